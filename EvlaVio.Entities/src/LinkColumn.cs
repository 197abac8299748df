using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>Link</c> columns
	///</summary>
	[Serializable]
	public enum LinkColumn			
	{
		/// <summary>
		/// PredId: 
		/// </summary>
		[EnumTextValue("PredId")]
		[ColumnEnum("PredId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		PredId = 1,
		/// <summary>
		/// SuccId: 
		/// </summary>
		[EnumTextValue("SuccId")]
		[ColumnEnum("SuccId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		SuccId = 2,
		/// <summary>
		/// LinkType: 
		/// </summary>
		[EnumTextValue("LinkType")]
		[ColumnEnum("LinkType", typeof(System.Byte), System.Data.DbType.Byte, false, false, false )]
		LinkType = 3,
		/// <summary>
		/// LinkLag: 
		/// </summary>
		[EnumTextValue("LinkLag")]
		[ColumnEnum("LinkLag", typeof(System.Int32), System.Data.DbType.Int32, false, false, false )]
		LinkLag = 4
	}//End enum
} // end namespace
