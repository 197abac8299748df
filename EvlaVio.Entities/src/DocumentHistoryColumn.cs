/*
 * Lists the seven columns of table DocumentHistory, numbered 1 to 7, each with a text name and a
 * ColumnEnum descriptor. DocumentHistoryId alone sets the first two Boolean arguments.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'DocumentHistory'.
    /// </summary>
    [System.Serializable]
    public enum DocumentHistoryColumn
    {
        [EnumTextValue("DocumentHistoryId")]
        [ColumnEnum("DocumentHistoryId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        DocumentHistoryId = 1,
        /// <summary>
        /// All six columns after the first keep every Boolean argument false.
        /// </summary>
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
        BusinessId = 2,
        /// <summary>
        /// Number 3 here is DocumentId, whereas in DocumentColumn number 3 is ProjectId.
        /// </summary>
        [EnumTextValue("DocumentId")]
        [ColumnEnum("DocumentId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        DocumentId = 3,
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
    }
}
