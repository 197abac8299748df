/*
 * Lists the seven columns of table Calendar as enum members numbered 1 to 7, each paired with its
 * text name and a ColumnEnum descriptor. Only CalendarId sets the first two Boolean arguments.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Calendar'.
    /// </summary>
    [System.Serializable]
    public enum CalendarColumn
    {
        [EnumTextValue("CalendarId")]
        [ColumnEnum("CalendarId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        CalendarId = 1,
        /// <summary>
        /// BusinessId, ProjectId, ResourceId and CalendarBaseId all set the third Boolean argument,
        /// unlike IsBaseCalendar.
        /// </summary>
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
        BusinessId = 2,
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ProjectId = 3,
        [EnumTextValue("ResourceId")]
        [ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ResourceId = 4,
        [EnumTextValue("CalendarBaseId")]
        [ColumnEnum("CalendarBaseId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        CalendarBaseId = 5,
        [EnumTextValue("IsBaseCalendar")]
        [ColumnEnum("IsBaseCalendar", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IsBaseCalendar = 6,
        /// <summary>
        /// The only String column here; it passes a length of 255 and sets the third Boolean
        /// argument.
        /// </summary>
        [EnumTextValue("Name")]
        [ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Name = 7,
    }
}
