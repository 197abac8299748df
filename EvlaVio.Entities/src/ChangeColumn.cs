/*
 * Lists the eighteen columns of table Change as enum members numbered 1 to 18. Each carries its
 * text name and a ColumnEnum descriptor of CLR type, DbType, three Boolean arguments and, for most
 * strings, a length. A number outside 1 to 18 cast to ChangeColumn gives an undefined value that
 * Enum.IsDefined reports as false.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Change'.
    /// </summary>
    [System.Serializable]
    public enum ChangeColumn
    {
        /// <summary>
        /// The only member whose first two Boolean arguments are true.
        /// </summary>
        [EnumTextValue("ChangeId")]
        [ColumnEnum("ChangeId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        ChangeId = 1,
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        ProjectId = 2,
        /// <summary>
        /// Title and RaisedBy pass a length of 255 and keep the third Boolean argument false, while
        /// Description passes 1000 and sets it.
        /// </summary>
        [EnumTextValue("Title")]
        [ColumnEnum("Title", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        Title = 3,
        [EnumTextValue("Description")]
        [ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
        Description = 4,
        [EnumTextValue("RaisedDate")]
        [ColumnEnum("RaisedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        RaisedDate = 5,
        [EnumTextValue("RaisedBy")]
        [ColumnEnum("RaisedBy", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        RaisedBy = 6,
        /// <summary>
        /// Impact and Priority set the third Boolean argument, while Status, also Int32, leaves it
        /// false.
        /// </summary>
        [EnumTextValue("Impact")]
        [ColumnEnum("Impact", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        Impact = 7,
        [EnumTextValue("Priority")]
        [ColumnEnum("Priority", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        Priority = 8,
        [EnumTextValue("DueDate")]
        [ColumnEnum("DueDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        DueDate = 9,
        [EnumTextValue("Status")]
        [ColumnEnum("Status", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Status = 10,
        /// <summary>
        /// Resolution is the only String column here called without a length argument.
        /// </summary>
        [EnumTextValue("Resolution")]
        [ColumnEnum("Resolution", typeof(System.String), System.Data.DbType.String, false, false, true)]
        Resolution = 11,
        /// <summary>
        /// IsAlert and Approved are Boolean columns that still set the third Boolean argument,
        /// unlike Boolean columns in most other tables.
        /// </summary>
        [EnumTextValue("IsAlert")]
        [ColumnEnum("IsAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
        IsAlert = 12,
        [EnumTextValue("ResourceId")]
        [ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        ResourceId = 13,
        [EnumTextValue("Approved")]
        [ColumnEnum("Approved", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
        Approved = 14,
        /// <summary>
        /// ApprovedDate, CloseDate, CreatedDate and LastModifiedDate set the third Boolean
        /// argument; RaisedDate does not.
        /// </summary>
        [EnumTextValue("ApprovedDate")]
        [ColumnEnum("ApprovedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        ApprovedDate = 15,
        [EnumTextValue("CloseDate")]
        [ColumnEnum("CloseDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        CloseDate = 16,
        [EnumTextValue("CreatedDate")]
        [ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        CreatedDate = 17,
        [EnumTextValue("LastModifiedDate")]
        [ColumnEnum("LastModifiedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        LastModifiedDate = 18,
    }
}
