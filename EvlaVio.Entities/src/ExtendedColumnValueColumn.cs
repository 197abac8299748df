using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum ExtendedColumnValueColumn
	{
		/// <summary>Enum value</summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		/// <summary>Enum value</summary>
		[EnumTextValue("TaskId")]
		[ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		TaskId = 2,
		/// <summary>Enum value</summary>
		[ColumnEnum("ExtendedColumnId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ExtendedColumnId")]
		ExtendedColumnId = 3,
		/// <summary>Enum value</summary>
		[ColumnEnum("Value", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Value")]
		Value = 4,
	}//End enum

}
