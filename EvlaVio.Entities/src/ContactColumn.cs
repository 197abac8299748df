/*
 * Lists the twenty-six columns of table Contact as enum members numbered 1 to 26. Each pairs its
 * text name with a ColumnEnum descriptor of CLR type, DbType, three Boolean arguments and a length
 * for strings. Only ContactId sets the first two Boolean arguments. BusinessId, FirstName,
 * LastName and ContactType are the only others that leave the third Boolean argument false.
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Contact'.
    /// </summary>
    [System.Serializable]
    public enum ContactColumn
    {
        [EnumTextValue("ContactId")]
        [ColumnEnum("ContactId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
        ContactId = 1,
        /// <summary>
        /// BusinessId leaves the third Boolean argument false while UserId, the other Guid, sets
        /// it.
        /// </summary>
        [EnumTextValue("BusinessId")]
        [ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
        BusinessId = 2,
        [EnumTextValue("UserId")]
        [ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
        UserId = 3,
        /// <summary>
        /// FirstName and LastName keep the third Boolean argument false, but Name, also 255 long,
        /// sets it.
        /// </summary>
        [EnumTextValue("FirstName")]
        [ColumnEnum("FirstName", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        FirstName = 4,
        [EnumTextValue("LastName")]
        [ColumnEnum("LastName", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        LastName = 5,
        [EnumTextValue("Name")]
        [ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Name = 6,
        /// <summary>
        /// ContactType is typed System.Byte, so it holds only 0 to 255.
        /// </summary>
        [EnumTextValue("ContactType")]
        [ColumnEnum("ContactType", typeof(System.Byte), System.Data.DbType.Byte, false, false, false)]
        ContactType = 7,
        /// <summary>
        /// Email1, Email2 and LogonEmail pass a length of 128; every other String column in this
        /// enum passes 255.
        /// </summary>
        [EnumTextValue("Email1")]
        [ColumnEnum("Email1", typeof(System.String), System.Data.DbType.String, false, false, true, 128)]
        Email1 = 8,
        [EnumTextValue("Email2")]
        [ColumnEnum("Email2", typeof(System.String), System.Data.DbType.String, false, false, true, 128)]
        Email2 = 9,
        [EnumTextValue("LogonEmail")]
        [ColumnEnum("LogonEmail", typeof(System.String), System.Data.DbType.String, false, false, true, 128)]
        LogonEmail = 10,
        [EnumTextValue("Company")]
        [ColumnEnum("Company", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Company = 11,
        /// <summary>
        /// From Address1 through Website, every member is a 255-length String with the third
        /// Boolean argument set.
        /// </summary>
        [EnumTextValue("Address1")]
        [ColumnEnum("Address1", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Address1 = 12,
        [EnumTextValue("Address2")]
        [ColumnEnum("Address2", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Address2 = 13,
        [EnumTextValue("City")]
        [ColumnEnum("City", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        City = 14,
        [EnumTextValue("State")]
        [ColumnEnum("State", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        State = 15,
        [EnumTextValue("Zip")]
        [ColumnEnum("Zip", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Zip = 16,
        [EnumTextValue("Country")]
        [ColumnEnum("Country", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Country = 17,
        [EnumTextValue("Mobile")]
        [ColumnEnum("Mobile", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Mobile = 18,
        [EnumTextValue("HomePhone")]
        [ColumnEnum("HomePhone", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        HomePhone = 19,
        [EnumTextValue("BusinessPhone")]
        [ColumnEnum("BusinessPhone", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        BusinessPhone = 20,
        [EnumTextValue("Fax")]
        [ColumnEnum("Fax", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Fax = 21,
        [EnumTextValue("Website")]
        [ColumnEnum("Website", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Website = 22,
        /// <summary>
        /// Custom1 to Custom4 share the same descriptor apart from the name, numbered 23 to 26.
        /// </summary>
        [EnumTextValue("Custom1")]
        [ColumnEnum("Custom1", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Custom1 = 23,
        [EnumTextValue("Custom2")]
        [ColumnEnum("Custom2", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Custom2 = 24,
        [EnumTextValue("Custom3")]
        [ColumnEnum("Custom3", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Custom3 = 25,
        [EnumTextValue("Custom4")]
        [ColumnEnum("Custom4", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Custom4 = 26,
    }
}
