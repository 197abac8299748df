using System;
using System.Collections;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The class represents a strongly typed composite PK class for the "RecurrenceDayType" table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class RecurrenceDayTypeKey : EntityKeyBase
	{	
		#region Private members
		
		private RecurrenceDayTypeBase _entity;
		
		private int _recurrenceDayTypeId;
		
		#endregion
		
		#region Constructors
		
		public RecurrenceDayTypeKey()
		{
		}
	
		public RecurrenceDayTypeKey(RecurrenceDayTypeBase entity)
		{
			// Linked before the id is copied, so the setter below writes the id back to the
			// entity, where it is a no-op because the values already match.
			this.Entity = entity;
			if (entity != null)
			{
				this.RecurrenceDayTypeId = entity.RecurrenceDayTypeId;
				
			}
		}
		
		/// <summary>
		/// Create an instance of <see cref="RecurrenceDayTypeKey"/> class.
		/// </summary>
		public RecurrenceDayTypeKey(int _recurrenceDayTypeId)
		{
			this.RecurrenceDayTypeId = _recurrenceDayTypeId;
		}
		#endregion
		
		#region Source Properties
	
		/// <summary>
		/// The underlying entity object for which this  is a key.
		/// </summary>
		public RecurrenceDayTypeBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		} // End Property

		
	
		/// <summary>
		/// Gets or sets the RecurrenceDayTypeId property.
		/// </summary>
		public int RecurrenceDayTypeId
		{
			get	{ return this._recurrenceDayTypeId; }
			set
			{
				// A key tied to an entity updates that entity's id first, which keeps both in
				// step.
				if (this.Entity != null) 
				{
					this.Entity.RecurrenceDayTypeId = value;
				}

				this._recurrenceDayTypeId = value;
			}

		}
		#endregion
	
		/// <summary>
		/// Loads the key parts from the container <paramref name="values"/>. 
		/// </summary>
		/// <param name="values">Container with the key parts.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; other values are converted to int by
				// EntityUtil.ChangeType.
				this.RecurrenceDayTypeId = values["RecurrenceDayTypeId"] == null ?  0 : (int) EntityUtil.ChangeType(values["RecurrenceDayTypeId"], typeof(int));
			}
		}

		/// <summary>
		/// Returns a <see cref="IDictionary" /> containing the keys.
		/// </summary>			
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The dictionary key matches the column name used in TableColumns and Load.
			values.Add("RecurrenceDayTypeId", this.RecurrenceDayTypeId);
			return values;
		}
		
		/// <summary>
		/// Creates a string containing the Keys values.
		/// </summary>
		public override string ToString()
		{
			return String.Format("RecurrenceDayTypeId: {0}{1}", this.RecurrenceDayTypeId, Environment.NewLine);
		}
	}
	
} // end namespace
