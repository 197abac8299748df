/*
 * Lists the nine columns of table Document, numbered 1 to 9, each with a text name and a
 * ColumnEnum descriptor. Members 4 to 7 (Filename, Version, Size, CreatedDate) use the same
 * numbers, types and arguments as in DocumentHistoryColumn. Number 3 differs between the two
 * enums, so casting by number from one to the other maps ProjectId to DocumentId.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Document'.
    /// </summary>
    [System.Serializable]
    public enum DocumentColumn
    {
        [EnumTextValue("DocumentId")]
        [ColumnEnum("DocumentId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        DocumentId = 1,
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
        BusinessId = 2,
        /// <summary>
        /// ProjectId and DocumentLinkId are the only Int32 columns that set the third Boolean
        /// argument.
        /// </summary>
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ProjectId = 3,
        [EnumTextValue("Filename")]
        [ColumnEnum("Filename", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        Filename = 4,
        [EnumTextValue("Version")]
        [ColumnEnum("Version", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Version = 5,
        [EnumTextValue("Size")]
        [ColumnEnum("Size", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Size = 6,
        [EnumTextValue("CreatedDate")]
        [ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        CreatedDate = 7,
        /// <summary>
        /// TombstonePath passes a length of 1000, against 255 for Filename.
        /// </summary>
        [EnumTextValue("TombstonePath")]
        [ColumnEnum("TombstonePath", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
        TombstonePath = 8,
        [EnumTextValue("DocumentLinkId")]
        [ColumnEnum("DocumentLinkId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DocumentLinkId = 9,
    }
}
