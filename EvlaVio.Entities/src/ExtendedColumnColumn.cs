using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum ExtendedColumnColumn
	{
		/// <summary>Enum value</summary>
		[EnumTextValue("ExtendedColumnId")]
		[ColumnEnum("ExtendedColumnId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		ExtendedColumnId = 1,
		/// <summary>Enum value</summary>
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 2,
		/// <summary>Enum value</summary>
		[EnumTextValue("Name")]
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Name = 3,
		/// <summary>Enum value</summary>
		[EnumTextValue("Type")]
		[ColumnEnum("Type", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Type = 4,
	}//End enum

}
