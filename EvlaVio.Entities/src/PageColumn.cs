using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>Page</c> columns
	///</summary>
	[Serializable]
	public enum PageColumn			
	{
		/// <summary>
		/// Id: 
		/// </summary>
		[EnumTextValue("ID")]
		[ColumnEnum("ID", typeof(System.Int32), System.Data.DbType.Int32, true, true, false )]
		Id = 1,
		/// <summary>
		/// Title: 
		/// </summary>
		[EnumTextValue("Title")]
		[ColumnEnum("Title", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Title = 2,
		/// <summary>
		/// Description: 
		/// </summary>
		[EnumTextValue("Description")]
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		Description = 3,
		/// <summary>
		/// UserId: 
		/// </summary>
		[EnumTextValue("UserId")]
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false )]
		UserId = 4,
		/// <summary>
		/// CreatedDate: 
		/// </summary>
		[EnumTextValue("CreatedDate")]
		[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false )]
		CreatedDate = 5,
		/// <summary>
		/// LastUpdate: 
		/// </summary>
		[EnumTextValue("LastUpdate")]
		[ColumnEnum("LastUpdate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false )]
		LastUpdate = 6,
		/// <summary>
		/// VersionNo: 
		/// </summary>
		[EnumTextValue("VersionNo")]
		[ColumnEnum("VersionNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false )]
		VersionNo = 7,
		/// <summary>
		/// OrderNo: 
		/// </summary>
		[EnumTextValue("OrderNo")]
		[ColumnEnum("OrderNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false )]
		OrderNo = 8,
		/// <summary>
		/// IsSelected: 
		/// </summary>
		[EnumTextValue("IsSelected")]
		[ColumnEnum("IsSelected", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		IsSelected = 9,
		/// <summary>
		/// IsOpen: 
		/// </summary>
		[EnumTextValue("IsOpen")]
		[ColumnEnum("IsOpen", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		IsOpen = 10,
		/// <summary>
		/// UserPageType: 
		/// </summary>
		[EnumTextValue("UserPageType")]
		[ColumnEnum("UserPageType", typeof(System.Byte), System.Data.DbType.Byte, false, false, false )]
		UserPageType = 11
	}//End enum
} // end namespace
