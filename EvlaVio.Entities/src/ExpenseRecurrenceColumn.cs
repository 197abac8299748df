/*
 * Lists the ten columns of table ExpenseRecurrence, numbered 1 to 10, each with a text name and a
 * ColumnEnum descriptor. Only ExpenseRecurrenceId sets the first two Boolean arguments. The four
 * Int32 columns from DailyRecurrenceId to YearlyRecurrenceId share the same descriptor apart from
 * the name.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'ExpenseRecurrence'.
    /// </summary>
    [System.Serializable]
    public enum ExpenseRecurrenceColumn
    {
        [EnumTextValue("ExpenseRecurrenceId")]
        [ColumnEnum("ExpenseRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        ExpenseRecurrenceId = 1,
        /// <summary>
        /// ExpenseRecurrenceTypeId keeps the third Boolean argument false, while the four
        /// period-specific ids after it set it.
        /// </summary>
        [EnumTextValue("ExpenseRecurrenceTypeId")]
        [ColumnEnum("ExpenseRecurrenceTypeId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        ExpenseRecurrenceTypeId = 2,
        [EnumTextValue("DailyRecurrenceId")]
        [ColumnEnum("DailyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DailyRecurrenceId = 3,
        [EnumTextValue("WeeklyRecurrenceId")]
        [ColumnEnum("WeeklyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        WeeklyRecurrenceId = 4,
        [EnumTextValue("MonthlyRecurrenceId")]
        [ColumnEnum("MonthlyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        MonthlyRecurrenceId = 5,
        [EnumTextValue("YearlyRecurrenceId")]
        [ColumnEnum("YearlyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        YearlyRecurrenceId = 6,
        /// <summary>
        /// StartDate and UseProjectEndDate leave the third Boolean argument false; OccurrenceCount
        /// and EndDate set it.
        /// </summary>
        [EnumTextValue("StartDate")]
        [ColumnEnum("StartDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        StartDate = 7,
        [EnumTextValue("UseProjectEndDate")]
        [ColumnEnum("UseProjectEndDate", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        UseProjectEndDate = 8,
        [EnumTextValue("OccurrenceCount")]
        [ColumnEnum("OccurrenceCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        OccurrenceCount = 9,
        [EnumTextValue("EndDate")]
        [ColumnEnum("EndDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        EndDate = 10,
    }
}
