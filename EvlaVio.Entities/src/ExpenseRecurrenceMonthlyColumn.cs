/*
 * Names the five columns of table ExpenseRecurrenceMonthly, numbered 1 to 5, each with a text name
 * and a ColumnEnum descriptor. Every member after MonthlyRecurrenceId sets the third Boolean
 * argument.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'ExpenseRecurrenceMonthly'.
    /// </summary>
    [System.Serializable]
    public enum ExpenseRecurrenceMonthlyColumn
    {
        [EnumTextValue("MonthlyRecurrenceId")]
        [ColumnEnum("MonthlyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        MonthlyRecurrenceId = 1,
        [EnumTextValue("DayRecurrence")]
        [ColumnEnum("DayRecurrence", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DayRecurrence = 2,
        [EnumTextValue("MonthRecurrence")]
        [ColumnEnum("MonthRecurrence", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        MonthRecurrence = 3,
        /// <summary>
        /// The member ends in "Id" but its text ends in "ID". ToString() gives
        /// "RecurrenceSelectionTypeId", so a case-sensitive match against
        /// "RecurrenceSelectionTypeID" fails.
        /// </summary>
        [EnumTextValue("RecurrenceSelectionTypeID")]
        [ColumnEnum("RecurrenceSelectionTypeID", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        RecurrenceSelectionTypeId = 4,
        [EnumTextValue("RecurrenceDayTypeId")]
        [ColumnEnum("RecurrenceDayTypeId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        RecurrenceDayTypeId = 5,
    }
}
