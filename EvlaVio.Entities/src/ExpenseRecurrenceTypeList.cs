/*
 * Enumerates seven recurrence kinds numbered 1 to 7 in alphabetical order of name; an int outside
 * that range cast to this enum is undefined.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the 'expenserecurrencetype' table list.
    /// </summary>
    [System.Serializable]
    public enum ExpenseRecurrenceTypeList
    {
        [EnumTextValue("")]
        DailyEveryDay = 1,
        [EnumTextValue("")]
        DailyEveryWeekday = 2,
        [EnumTextValue("")]
        MonthlyDayOfMonth = 3,
        [EnumTextValue("")]
        MonthlySpecificDay = 4,
        /// <summary>
        /// Weekly has no Daily, Monthly or Yearly variants, unlike the other six members.
        /// </summary>
        [EnumTextValue("")]
        Weekly = 5,
        [EnumTextValue("")]
        YearlyDayOfMonth = 6,
        [EnumTextValue("")]
        YearlySpecificDay = 7,
    }
}
