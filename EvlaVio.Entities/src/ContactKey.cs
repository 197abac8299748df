using System;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvlaVio.Entities;


namespace EvlaVio.Entities
{	
	/// <summary>
	/// Represents a primary key of EvlaVio.Entities.Contact object.
	/// </summary>
	[SerializableAttribute()]
	[CLSCompliant(true)]
	public class ContactKey : EntityKeyBase
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ContactKey"/> class.
		/// </summary>
		public ContactKey()
		{
			// no-op
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ContactKey"/> class.
		/// </summary>		
		public ContactKey(ContactBase entity)
		{
			// The entity is attached before ContactId is assigned, so the assignment writes the
			// entity's own id back to it; with a null entity the key stays 0.
			this.Entity = entity;
			if ( entity != null ) 
			{
				this.ContactId = entity.ContactId;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ContactKey"/> class.
		/// </summary>
		public ContactKey(System.Int32 _contactId)
		{
			this.ContactId = _contactId;
		}
		#endregion


		#region Properties.
		///<summary>
		/// Holds a reference to the entity object.
		///</summary>
		public ContactBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
		/// <summary>
		/// Gets or sets the ContactId property. 
		/// </summary>
		/// <value>The ContactId property.</value>
		public System.Int32 ContactId
		{
			get { return _contactId; }
			set 
			{
				// The key and its attached entity are kept in step: assigning the key rewrites the
				// entity's ContactId too.
				if( this.Entity != null)
				{
					this.Entity.ContactId = value;
				}
				
				_contactId = value; 
			}
		}
				
		#endregion
		
		#region Methods
		
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null "ContactId" entry loads as 0 rather than leaving the previous
				// key; a value that cannot convert to Int32 fails inside the conversion. Going
				// through the ContactId setter also pushes the loaded value into any attached
				// entity.
				ContactId = values["ContactId"] != null ? (System.Int32) EntityUtil.ChangeType(values["ContactId"], typeof(System.Int32)) : (int) 0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key matches the one Load reads, so ToDictionary output can be fed
			// back into Load.
			values.Add("ContactId", ContactId);
			return values;
		}
		
		/// <summary>
		/// Returns a string representation of this instance of <see cref="ContactKey"/> class.
		/// </summary>
		/// <returns>A string representation of this instance of <see cref="ContactKey"/> class.</returns>
		public override string ToString()
        {
            // The trailing newline lets several key strings be concatenated one per line.
            return string.Format("ContactId: {0}{1}", this.ContactId, Environment.NewLine);
        }
 
		#endregion
		
		#region Private Members

		private ContactBase _entity; 
		private System.Int32 _contactId;
		#endregion
	} // end class
} // end namespace
