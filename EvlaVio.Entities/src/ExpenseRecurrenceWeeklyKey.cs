using System;
using System.Collections;
using System.Security;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the key structure for the <see cref="ExpenseRecurrenceWeekly"/> type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceWeeklyKey : EntityKeyBase
	{
		private ExpenseRecurrenceWeeklyBase _entity;
		private int _weeklyRecurrenceId;
	
		/// <summary>
		/// Constructs a new instance of the <see cref="ExpenseRecurrenceWeeklyKey"/> class.
		/// </summary>
		public ExpenseRecurrenceWeeklyKey()
		{}

		/// <summary>
		/// Constructs a new instance of the <see cref="ExpenseRecurrenceWeeklyKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="ExpenseRecurrenceWeekly"/> associated with this key.</param>
		public ExpenseRecurrenceWeeklyKey(ExpenseRecurrenceWeeklyBase entity)
		{
			// Entity is set first so the identifier assignment below also writes back to it.
			Entity = entity;
			// A null entity is kept as-is and the identifier stays at its default of 0.
			if (entity != null)
			{
			this.WeeklyRecurrenceId = entity.WeeklyRecurrenceId;
			}
		}
	
		/// <summary>
		/// Constructs a new instance of the <see cref="ExpenseRecurrenceWeeklyKey"/> class.
		/// </summary>
		public ExpenseRecurrenceWeeklyKey(int _weeklyRecurrenceId)
		{
			this.WeeklyRecurrenceId = _weeklyRecurrenceId;
		}

		/// <summary>
		/// Gets or sets the entity associated with this key.
		/// </summary>
		public ExpenseRecurrenceWeeklyBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		public int WeeklyRecurrenceId
		{
			get { return _weeklyRecurrenceId; }
			set
			{
				// Writes through to the linked entity so key and record never disagree; with no
				// entity only the key field changes.
				if (Entity != null)
				{
					Entity.WeeklyRecurrenceId = value;
				}
				_weeklyRecurrenceId = value;
			}
		}
	
        
		///<summary>
		/// Loads values from the supplied <see cref="IDictionary"/>.
		///</summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
			    // A missing or null entry yields 0 rather than leaving the old value; going
			    // through the property also updates the linked entity's identifier.
			    WeeklyRecurrenceId = values["WeeklyRecurrenceId"] !=  null ? (int)EntityUtil.ChangeType(values["WeeklyRecurrenceId"], typeof(int)) : (int)0;
			}
		}
	
		///<summary>
		///Creates a new <see cref="IDictionary"/> object and loads it with the property values for this instance.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
		    // Each call builds a fresh table, so callers may change it without affecting this key.
		    System.Collections.IDictionary values = new Hashtable();
			values.Add("WeeklyRecurrenceId", WeeklyRecurrenceId);
			return values;
		}
	
		/// <summary>
		/// Returns a <see langword="string"/> that represents the current <see cref="ExpenseRecurrenceWeeklyKey"/>.
		/// </summary>
		public override string ToString()
		{
			// The trailing newline lets several keys be joined one per line.
			return string.Format("WeeklyRecurrenceId: {0}{1}", WeeklyRecurrenceId, Environment.NewLine);
		}
	}
}
