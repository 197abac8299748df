using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum ExpenseTypeColumn
	{
		/// <summary>Enum value</summary>
		[ColumnEnum("ExpenseTypeId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("ExpenseTypeId")]
		ExpenseTypeId = 1,
		/// <summary>Enum value</summary>
		[ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("BusinessId")]
		BusinessId = 2,
		/// <summary>Enum value</summary>
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 3,
		/// <summary>Enum value</summary>
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 4,
		/// <summary>Enum value</summary>
		[EnumTextValue("Reimbursable")]
		[ColumnEnum("Reimbursable", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Reimbursable = 5,
		/// <summary>Enum value</summary>
		[EnumTextValue("Billable")]
		[ColumnEnum("Billable", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Billable = 6,
	}//End enum

}
