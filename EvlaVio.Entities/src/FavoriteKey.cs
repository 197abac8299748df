#region Using Directives
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
#endregion
	
namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the key for a row in the Favorite table mapping to a datasource
	/// </summary>
        [Serializable]
        [CLSCompliant( true )]
	public class FavoriteKey : EntityKeyBase
	{
	
		private FavoriteBase _entity;
		private int _favoriteId;
				
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="FavoriteKey"/> class.
		///</summary>
		public FavoriteKey(){}
		
		///<summary>
		/// Initializes a new instance of the <see cref="FavoriteKey"/> class.
		///</summary>
		public FavoriteKey(FavoriteBase entity)
		{
			// Set before FavoriteId so the key reads the entity's id; setting the id again would
			// only write the same value back.
			this.Entity = entity;
			if(entity != null)
			{
				this.FavoriteId = entity.FavoriteId;					}
		}
		
        ///<summary>
		/// Initializes a new instance of the <see cref="FavoriteKey"/> class.
		///</summary>
		public FavoriteKey(int _favoriteId)
		{
			// No entity is attached, so this only sets the key's own field.
			this.FavoriteId = _favoriteId;			
		}
		
		#endregion Constructors


		#region Methods
		
		public FavoriteBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}
		
		#region FavoriteId
		public int FavoriteId
		{
			get
			{
				return this._favoriteId;
			}
			set
			{
				// Writes through to the bound entity first; that setter updates this key again
				// through EntityId, and the value is unchanged so the loop stops.
				if(this.Entity != null)
					this.Entity.FavoriteId = value;
					
				this._favoriteId = value;
			}
		}
		#endregion
		#endregion
		#region IEntityKey Members
		
		/// <summary>
		/// Loads values from a Dictionary into this object.
		/// Convenience method useful when trying to copy an object from one tier to another.
		/// </summary>
		/// <param name="values">IDictionary object to read values from.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry sets the id to zero; other values are converted to Int32
				// and may throw if conversion fails.
				this.FavoriteId = (values["FavoriteId"] != null) ? (int) EntityUtil.ChangeType(values["FavoriteId"], typeof(Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// Convenience method which converts an object to an IDictionary.
		/// </summary>
		/// <returns>IDictionary object with values from current object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Same key name that Load reads, so Load on ToDictionary output restores the id.
			values.Add("FavoriteId", this.FavoriteId);
			return values;
		}
		
		#endregion
		#region To String Override
		public override string ToString()
		{
			return 
				String.Format("FavoriteId: {0}{1}", this.FavoriteId, Environment.NewLine);
		}
		#endregion
	}
		
}
