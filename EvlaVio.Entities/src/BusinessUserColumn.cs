/*
 * Names the three columns of table BusinessUser, numbered 1 to 3, each with its text name and
 * ColumnEnum descriptor.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'BusinessUser'.
    /// </summary>
    [System.Serializable]
    public enum BusinessUserColumn
    {
        /// <summary>
        /// UserId is the only member with the first Boolean argument set; BusinessId is the only
        /// one with the third set.
        /// </summary>
        [EnumTextValue("UserId")]
        [ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
        UserId = 1,
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
        BusinessId = 2,
        [EnumTextValue("IsEnabled")]
        [ColumnEnum("IsEnabled", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IsEnabled = 3,
    }
}
