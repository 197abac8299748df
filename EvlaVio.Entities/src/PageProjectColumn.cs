using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>PageProject</c> columns
	///</summary>
	[Serializable]
	public enum PageProjectColumn			
	{
		/// <summary>
		/// PageId: 
		/// </summary>
		[EnumTextValue("PageId")]
		[ColumnEnum("PageId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		PageId = 1,
		/// <summary>
		/// ProjectId: 
		/// </summary>
		[EnumTextValue("ProjectId")]
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		ProjectId = 2
	}//End enum
} // end namespace
