/*
 * Lists the five columns of table Assignment as enum members numbered 1 to 5. Each member carries
 * its text name and a ColumnEnum descriptor giving the CLR type, the DbType and three Boolean
 * arguments. Because numbering starts at 1, default(AssignmentColumn) is 0, matches no member, and
 * its ToString() returns "0".
 */
namespace EvlaVio.Entities
{
    /// <summary>
    /// Enumerate the columns of table 'Assignment'.
    /// </summary>
    [System.Serializable]
    public enum AssignmentColumn
    {
        /// <summary>
        /// TaskId, ProjectId and ResourceId are the only members whose first Boolean argument is
        /// true; the two percentage columns have all three false.
        /// </summary>
        [EnumTextValue("TaskId")]
        [ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        TaskId = 1,
        [EnumTextValue("ProjectId")]
        [ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        ProjectId = 2,
        [EnumTextValue("ResourceId")]
        [ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        ResourceId = 3,
        /// <summary>
        /// The only Int16 column in this enum, so a value read for it is expected to fit in
        /// System.Int16.
        /// </summary>
        [EnumTextValue("PercentUsage")]
        [ColumnEnum("PercentUsage", typeof(System.Int16), System.Data.DbType.Int16, false, false, false)]
        PercentUsage = 4,
        [EnumTextValue("PercentContribution")]
        [ColumnEnum("PercentContribution", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        PercentContribution = 5,
    }
}
