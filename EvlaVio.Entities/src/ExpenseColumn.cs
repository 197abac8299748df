/*
 * Lists the twelve columns of table Expense as enum members numbered 1 to 12. Each carries a text
 * name and a ColumnEnum descriptor of CLR type, DbType, three Boolean arguments and a length for
 * strings. ExpenseId alone sets the first two Boolean arguments.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Expense'.
    /// </summary>
    [System.Serializable]
    public enum ExpenseColumn
    {
        [EnumTextValue("ExpenseId")]
        [ColumnEnum("ExpenseId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        ExpenseId = 1,
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        ProjectId = 2,
        /// <summary>
        /// TaskId, ExpenseTypeId, ExpenseRecurrenceId and Description are the only members that set
        /// the third Boolean argument.
        /// </summary>
        [EnumTextValue("TaskId")]
        [ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        TaskId = 3,
        [EnumTextValue("Date")]
        [ColumnEnum("Date", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        Date = 4,
        /// <summary>
        /// Amount is a System.Decimal mapped to DbType.Currency, whereas
        /// AssignmentColumn.PercentContribution maps System.Decimal to DbType.Decimal.
        /// </summary>
        [EnumTextValue("Amount")]
        [ColumnEnum("Amount", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        Amount = 5,
        [EnumTextValue("ExpenseTypeId")]
        [ColumnEnum("ExpenseTypeId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ExpenseTypeId = 6,
        [EnumTextValue("Name")]
        [ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        Name = 7,
        [EnumTextValue("Description")]
        [ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
        Description = 8,
        /// <summary>
        /// Amortize and IsRecurrenceException are Boolean columns with every Boolean argument
        /// false.
        /// </summary>
        [EnumTextValue("Amortize")]
        [ColumnEnum("Amortize", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Amortize = 9,
        [EnumTextValue("ExpenseRecurrenceId")]
        [ColumnEnum("ExpenseRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ExpenseRecurrenceId = 10,
        [EnumTextValue("IsRecurrenceException")]
        [ColumnEnum("IsRecurrenceException", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IsRecurrenceException = 11,
        /// <summary>
        /// EnteredBy is a String of length 255 with the third Boolean argument false, unlike
        /// Description, which passes 1000.
        /// </summary>
        [EnumTextValue("EnteredBy")]
        [ColumnEnum("EnteredBy", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        EnteredBy = 12,
    }
}
