using System;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// ExtendedColumn business entity type
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ExtendedColumn : EvlaVio.Entities.ExtendedColumnBase
	{
		#region FlexState
	
		/// <summary>
		///A flag indicating if the entity is new. 
		/// </summary>
		public bool FlexIsNew;
			
		/// <summary>
		///A flag indicating if the properties have changed. 
		/// </summary>
		public bool FlexIsDirty;
		
		/// <summary>
		///A flag indicating if the entity is deleted. 
		/// </summary>
		public bool FlexIsDeleted;
		
		/// <summary>
		///Used only when the entity is new, tracks the entity in the EntityManager until the entity is saved.
		/// </summary>
		public string FlexTempId;
		
		
	
		#endregion
			
		/// <summary>
		/// Initializes a new instance of the ExtendedColumn class.
		/// </summary>
		public ExtendedColumn() : base() {}
		
		
	}
}
