/*
 * Lists the eight columns of table DocumentLink, numbered 1 to 8, with a text name and a
 * ColumnEnum descriptor on each. DocumentLinkId is the only member that sets the first two Boolean
 * arguments.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'DocumentLink'.
    /// </summary>
    [System.Serializable]
    public enum DocumentLinkColumn
    {
        [EnumTextValue("DocumentLinkId")]
        [ColumnEnum("DocumentLinkId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        DocumentLinkId = 1,
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
        BusinessId = 2,
        [EnumTextValue("Name")]
        [ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        Name = 3,
        /// <summary>
        /// ParentId and ProjectId are the only members with the third Boolean argument set.
        /// </summary>
        [EnumTextValue("ParentId")]
        [ColumnEnum("ParentId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ParentId = 4,
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ProjectId = 5,
        /// <summary>
        /// ProjectRootFolder, RecycleBinFolder and IsProjectFolder are Boolean columns with every
        /// Boolean argument false.
        /// </summary>
        [EnumTextValue("ProjectRootFolder")]
        [ColumnEnum("ProjectRootFolder", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        ProjectRootFolder = 6,
        [EnumTextValue("RecycleBinFolder")]
        [ColumnEnum("RecycleBinFolder", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        RecycleBinFolder = 7,
        [EnumTextValue("IsProjectFolder")]
        [ColumnEnum("IsProjectFolder", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IsProjectFolder = 8,
    }
}
