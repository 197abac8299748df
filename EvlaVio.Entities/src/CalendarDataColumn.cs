/*
 * Lists the seven columns of table CalendarData, numbered 1 to 7, each with a text name and a
 * ColumnEnum descriptor. CalendarDataId alone sets the first two Boolean arguments.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'CalendarData'.
    /// </summary>
    [System.Serializable]
    public enum CalendarDataColumn
    {
        [EnumTextValue("CalendarDataId")]
        [ColumnEnum("CalendarDataId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        CalendarDataId = 1,
        [EnumTextValue("CalendarId")]
        [ColumnEnum("CalendarId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        CalendarId = 2,
        /// <summary>
        /// DayOrException and Hours are typed System.Byte, so each holds only 0 to 255; an Hours
        /// value of 256 or more cannot be stored.
        /// </summary>
        [EnumTextValue("DayOrException")]
        [ColumnEnum("DayOrException", typeof(System.Byte), System.Data.DbType.Byte, false, false, false)]
        DayOrException = 3,
        [EnumTextValue("Hours")]
        [ColumnEnum("Hours", typeof(System.Byte), System.Data.DbType.Byte, false, false, false)]
        Hours = 4,
        /// <summary>
        /// DateFrom, DateTo and LastModifiedDate set the third Boolean argument; the other four
        /// columns do not.
        /// </summary>
        [EnumTextValue("DateFrom")]
        [ColumnEnum("DateFrom", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        DateFrom = 5,
        [EnumTextValue("DateTo")]
        [ColumnEnum("DateTo", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        DateTo = 6,
        [EnumTextValue("LastModifiedDate")]
        [ColumnEnum("LastModifiedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        LastModifiedDate = 7,
    }
}
