using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the primary key used by the ExtendedColumn type
	///	when performing certain operations such as Save() and Delete() in the DataRepository.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ExtendedColumnKey : EntityKeyBase
	{
		private ExtendedColumnBase _entity;
		private int _extendedColumnId;
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedColumnKey"/> class.
		/// </summary>
		public ExtendedColumnKey()
		{	
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedColumnKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public ExtendedColumnKey(ExtendedColumnBase entity)
		{
			// The entity is set first. Because of that, the ExtendedColumnId assignment below
			// writes back to the entity, which ignores it when the value is unchanged.
			this.Entity = entity;
			if (entity != null)
			{
				this.ExtendedColumnId = entity.ExtendedColumnId;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedColumnKey"/> class.
		/// </summary>
		/// <param name="_extendedColumnId"></param>
		public ExtendedColumnKey(int _extendedColumnId)
		{
			this.ExtendedColumnId = _extendedColumnId;
		}
		#endregion Constructors
					
		#region Properties
		/// <summary>
		/// Gets or sets the ExtendedColumn entity.
		/// </summary>
		public ExtendedColumnBase Entity
		{
			get	{ return _entity; }
			set	{ _entity = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public int ExtendedColumnId
		{
			get
			{ 
				return _extendedColumnId; 
			}
			set
			{ 
				// Setting the key's id also updates the entity it is bound to, so a key and its
				// entity never hold different ids.
				if (this.Entity != null)
				{
					this.Entity.ExtendedColumnId = value; 
				}
				_extendedColumnId = value;
			}
		}								
		
		#endregion Properties

		#region IPrimaryKey members

		/// <summary>
		/// Initializes the key values from a <see cref="IDictionary"/> instance.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary"/> instance to load from.</param>
		public override void Load(IDictionary values)
		{			
			#pragma warning disable 612, 618
			if (values != null)
			{
				// A missing or null "ExtendedColumnId" entry loads 0. Other values are converted
				// to Int32.
				ExtendedColumnId = values["ExtendedColumnId"] != null ? (System.Int32) EntityUtil.ChangeType(values["ExtendedColumnId"], typeof(System.Int32)) : (int)0;
			}
			#pragma warning restore 612, 618
		}

		/// <summary>
		/// Creates and returns a IDictionary object set with the entity's primary key values.
		/// </summary>
		/// <returns>A <see cref="IDictionary"/> instance.</returns>
		public override IDictionary ToDictionary()
		{			
			IDictionary values = new Hashtable();
			
			// The dictionary key must match the name read by Load, so the two round-trip.
			values.Add("ExtendedColumnId", ExtendedColumnId);		
			
			return values;
		}
		#endregion IKey Members
				
		#region ToString Method

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current object.</returns>
		public override string ToString()
		{
			System.Text.StringBuilder results = new System.Text.StringBuilder();
			results.Length = 0; 
			results.AppendFormat("ExtendedColumnId: {0}{1}", ExtendedColumnId, Environment.NewLine);
			
			return results.ToString();
		}

		#endregion	
	}
}
