using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>ProjectAreaAccess</c> columns
	///</summary>
	[Serializable]
	public enum ProjectAreaAccessColumn			
	{
		/// <summary>
		/// BusinessId: 
		/// </summary>
		[EnumTextValue("BusinessId")]
		[ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, true, false, false )]
		BusinessId = 1,
		/// <summary>
		/// ProjectAreaId: 
		/// </summary>
		[EnumTextValue("ProjectAreaId")]
		[ColumnEnum("ProjectAreaId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		ProjectAreaId = 2,
		/// <summary>
		/// ProjectId: 
		/// </summary>
		[EnumTextValue("ProjectId")]
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		ProjectId = 3,
		/// <summary>
		/// ModifiedDate: 
		/// </summary>
		[EnumTextValue("ModifiedDate")]
		[ColumnEnum("ModifiedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false )]
		ModifiedDate = 4,
		/// <summary>
		/// ModifiedBy: 
		/// </summary>
		[EnumTextValue("ModifiedBy")]
		[ColumnEnum("ModifiedBy", typeof(System.Guid), System.Data.DbType.Guid, false, false, true )]
		ModifiedBy = 5
	}//End enum
} // end namespace
