/*
 * Names the three columns of table ExpenseRecurrenceType, numbered 1 to 3, each with a text name
 * and a ColumnEnum descriptor.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'ExpenseRecurrenceType'.
    /// </summary>
    [System.Serializable]
    public enum ExpenseRecurrenceTypeColumn
    {
        /// <summary>
        /// The member name ends in "Id" while both text arguments end in "ID", so ToString() and
        /// the text value differ in case.
        /// </summary>
        [EnumTextValue("ExpenseRecurrenceTypeID")]
        [ColumnEnum("ExpenseRecurrenceTypeID", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        ExpenseRecurrenceTypeId = 1,
        [EnumTextValue("Name")]
        [ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        Name = 2,
        [EnumTextValue("Description")]
        [ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
        Description = 3,
    }
}
