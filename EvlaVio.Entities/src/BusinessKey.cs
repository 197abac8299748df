#region Using Directives

using EvlaVio.Entities;
using System;
using System.Data.SqlClient;

using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the entity with a single-part primary key.
	/// </summary>	
	#region BusinessKey Class
	[Serializable]
	[CLSCompliant(true)]
	public class BusinessKey : EntityKeyBase
	{
		#region Variable Declarations
		private BusinessBase _entity;
		private System.Guid _businessId;
		#endregion 
	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="BusinessKey"/> instance.
		/// </summary>
		public BusinessKey()
		{
		}
		/// <summary>
		/// Creates a new <see cref="BusinessKey"/> instance.
		/// </summary>
		/// <param name="entity">The related <see cref="BusinessBase"/> instance for this key.</param>
		public BusinessKey(BusinessBase entity)
		{
			// Entity is set before BusinessId, so the BusinessId setter writes the entity's own
			// value back to it, which returns early on equality.
			this.Entity = entity;
			if(entity!=null)
			{
													
				this.BusinessId = entity.BusinessId; 
				
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="BusinessKey"/> instance.
		/// </summary>				
		public BusinessKey(System.Guid _businessId)
		{
							
			this.BusinessId = _businessId;
		}
		#endregion // End of Constructors
		
		#region Properties	
		/// <summary>
		/// The related <see cref="BusinessBase"/> instance for this key.
		/// </summary>
		public BusinessBase Entity
		{
			get{ return this._entity; }
			set{ this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the _businessId property.
		/// </summary>
		public System.Guid BusinessId
		{
			get{ return this._businessId; }
			set 
			{ 
				// With an entity bound, setting the key also sets the entity's BusinessId, raising
				// its change events.
				if(this.Entity != null) 
					this.Entity.BusinessId = value;
				this._businessId = value;
			}
		}

		#endregion // End of Properties
		
		
		#region Methods
		/// <summary>
		/// Loads the IDictionary collection with the property values of this instance.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{				
				// A missing or null entry becomes Guid.Empty; any other value is converted to a
				// Guid and may throw if it cannot be.
				this.BusinessId = (values["BusinessId"] != null) ? (System.Guid)EntityUtil.ChangeType(values["BusinessId"], typeof(System.Guid)) : Guid.Empty;				
			}
		}
		
		/// <summary>
		/// Returns a <see cref="System.Collections.IDictionary">IDictionary</see> object that contains the property values that make of this primary key.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary">IDictionary</see> object that contains the property values that make of this primary key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			
			values.Add("BusinessId", this.BusinessId);
			
			return values;
		}		
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>Returns a String that represents the current object.</returns>		
		public override string ToString()
		{
			return String.Format
				(
				"BusinessId: {0}{1}", this.BusinessId, Environment.NewLine
				);
		}
		
		#endregion	

	}//End of class
	#endregion
}//End of namespace
