/*
 * Names the three columns of table ExpenseRecurrenceDaily, numbered 1 to 3, each with a text name
 * and a ColumnEnum descriptor.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'ExpenseRecurrenceDaily'.
    /// </summary>
    [System.Serializable]
    public enum ExpenseRecurrenceDailyColumn
    {
        [EnumTextValue("DailyRecurrenceId")]
        [ColumnEnum("DailyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        DailyRecurrenceId = 1,
        /// <summary>
        /// The member name EveryXdays differs in case from its text "EveryXDays". ToString()
        /// returns "EveryXdays", and a case-sensitive Enum.Parse of "EveryXDays" throws.
        /// </summary>
        [EnumTextValue("EveryXDays")]
        [ColumnEnum("EveryXDays", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        EveryXdays = 2,
        [EnumTextValue("EveryWeekday")]
        [ColumnEnum("EveryWeekday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        EveryWeekday = 3,
    }
}
