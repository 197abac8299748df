using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum FavoriteColumn
	{
		/// <summary>Enum value</summary>
		[ColumnEnum("FavoriteId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("FavoriteId")]
		FavoriteId = 1,
		/// <summary>Enum value</summary>
		[EnumTextValue("UserId")]
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		UserId = 2,
		/// <summary>Enum value</summary>
		[EnumTextValue("Name")]
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Name = 3,
		/// <summary>Enum value</summary>
		[EnumTextValue("URL")]
		[ColumnEnum("URL", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Url = 4,
	}//End enum

}
