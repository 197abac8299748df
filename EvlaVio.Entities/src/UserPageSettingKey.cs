using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	///		KeyClass to uniquely identify the business entity
	///		<see cref="UserPageSetting"/> by its primarykey(s)
	/// This class is defined in the base class and will be replicated on to every
	/// business entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserPageSettingKey : EntityKeyBase
	{
		#region Private Members
		// member variable for the Entity property
		private UserPageSettingBase _entity;
		// member variables for each column/property primary key or otherwise
			private System.Guid _userId;
		#endregion 
			
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="UserPageSettingKey"/> class.
		/// </summary>
		public UserPageSettingKey()
		{ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserPageSettingKey"/> class.
		/// </summary>
		public UserPageSettingKey(UserPageSettingBase entity)
		{
			// Entity is set first, so the UserId assignment below writes back to the entity.
			this.Entity = entity;
			if (entity != null)
			{
			this.UserId = entity.UserId;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="UserPageSettingKey"/> class.
		/// </summary>
		public UserPageSettingKey(System.Guid _userId)
		{
			// No entity is attached here, so only the key itself is set.
			this.UserId = _userId;
		}
		#endregion
		#region Public Properties
		/// <summary>
		///		Represents the entity for which this object serves as the unique identifier.
		/// </summary>
		public UserPageSettingBase Entity
		{ 
			get{ return _entity; } 
			set{ _entity = value; }
		}
		
		/// <summary>
		/// UserId
		/// </summary>
		public System.Guid UserId
		{ 
			get{ return _userId; } 
			set
			{
				// Writes through to the entity, whose UserId setter then sets EntityId.UserId.
				// This ends only because both setters return early on an equal value.
				if ( Entity != null)
					Entity.UserId = value;
			 _userId = value; 
			}
		}
		#endregion
		/// <summary>
		/// Loads the the object from an IDictionary object, this is useful in
		/// force loading the object with information from another source
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
			// A missing or null "UserId" entry sets Guid.Empty. Values that are not Guids are
			// converted through EntityUtil.ChangeType.
			this.UserId = values["UserId"] != null ? (System.Guid) EntityUtil.ChangeType(values["UserId"], typeof(System.Guid)) : System.Guid.Empty;
			}
		}
		
		/// <summary>
		/// Converts to an IDictionary object
		/// </summary>
		/// <returns>An IDictionary object</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("UserId", this.UserId);
			return values;
		}
		
		/// <summary>
		/// Gets a string of <see cref="System.Type"/> name  and the primary key property and value(s)
		/// </summary>
		public override string ToString()
		{
			return string.Format("UserId: {0}{1}", this.UserId, Environment.NewLine);
		}
	}
} // end namespace
