/*
 * Describes the six columns of table BaselineHeader as enum members numbered 1 to 6, each paired
 * with a text name and a ColumnEnum descriptor of type, DbType, three Boolean arguments and, for
 * strings, a length.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'BaselineHeader'.
    /// </summary>
    [System.Serializable]
    public enum BaselineHeaderColumn
    {
        /// <summary>
        /// The only member here whose first two Boolean arguments are both true; every other column
        /// has false in those positions.
        /// </summary>
        [EnumTextValue("BaselineHeaderId")]
        [ColumnEnum("BaselineHeaderId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        BaselineHeaderId = 1,
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        ProjectId = 2,
        /// <summary>
        /// The trailing 255 is the length argument, which only this String column passes.
        /// </summary>
        [EnumTextValue("BaselineName")]
        [ColumnEnum("BaselineName", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        BaselineName = 3,
        [EnumTextValue("Number")]
        [ColumnEnum("Number", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Number = 4,
        /// <summary>
        /// CreatedDate and CreatedBy are the only members with the third Boolean argument set.
        /// </summary>
        [EnumTextValue("CreatedDate")]
        [ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        CreatedDate = 5,
        [EnumTextValue("CreatedBy")]
        [ColumnEnum("CreatedBy", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
        CreatedBy = 6,
    }
}
