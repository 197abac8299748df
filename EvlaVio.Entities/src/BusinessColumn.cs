/*
 * Names the three columns of table Business, numbered 1 to 3, with a text name and a ColumnEnum
 * type descriptor on each.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Business'.
    /// </summary>
    [System.Serializable]
    public enum BusinessColumn
    {
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
        BusinessId = 1,
        /// <summary>
        /// Both Byte[] columns map to DbType.Binary and set the third Boolean argument.
        /// </summary>
        [EnumTextValue("ReportLogo")]
        [ColumnEnum("ReportLogo", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
        ReportLogo = 2,
        [EnumTextValue("Banner")]
        [ColumnEnum("Banner", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
        Banner = 3,
    }
}
