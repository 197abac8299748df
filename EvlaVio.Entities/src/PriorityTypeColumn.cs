using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>PriorityType</c> columns
	///</summary>
	[Serializable]
	public enum PriorityTypeColumn			
	{
		/// <summary>
		/// PriorityTypeId: 
		/// </summary>
		[EnumTextValue("PriorityTypeId")]
		[ColumnEnum("PriorityTypeId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false )]
		PriorityTypeId = 1,
		/// <summary>
		/// Name: 
		/// </summary>
		[EnumTextValue("Name")]
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Name = 2,
		/// <summary>
		/// Description: 
		/// </summary>
		[EnumTextValue("Description")]
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		Description = 3
	}//End enum
} // end namespace
