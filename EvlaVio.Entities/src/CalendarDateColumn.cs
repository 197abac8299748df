/*
 * Names the five columns of table CalendarDate, numbered 1 to 5, with a text name and a ColumnEnum
 * descriptor on each. Date is the only member with the first Boolean argument set.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'CalendarDate'.
    /// </summary>
    [System.Serializable]
    public enum CalendarDateColumn
    {
        [EnumTextValue("Date")]
        [ColumnEnum("Date", typeof(System.DateTime), System.Data.DbType.DateTime, true, false, false)]
        Date = 1,
        /// <summary>
        /// DayOfYear, WeekDay, Year and Week are all Int32 with every Boolean argument false.
        /// </summary>
        [EnumTextValue("DayOfYear")]
        [ColumnEnum("DayOfYear", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        DayOfYear = 2,
        [EnumTextValue("WeekDay")]
        [ColumnEnum("WeekDay", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        WeekDay = 3,
        [EnumTextValue("Year")]
        [ColumnEnum("Year", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Year = 4,
        [EnumTextValue("Week")]
        [ColumnEnum("Week", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Week = 5,
    }
}
