#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace EvlaVio.Entities
{	
	/// <summary>
	/// Represents the [ExpenseRecurrenceYearly] table Primary Key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceYearlyKey : EntityKeyBase
	{		
		#region Private members
		private ExpenseRecurrenceYearlyBase _entity;
		private int _yearlyRecurrenceId;
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyKey"/> class.
		/// </summary>
		public ExpenseRecurrenceYearlyKey()	{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyKey"/> class.
		/// </summary>
		/// <param name="entity">The Primary Key is populated with value from the <see cref="ExpenseRecurrenceYearly"/> object.</param>
		public ExpenseRecurrenceYearlyKey(ExpenseRecurrenceYearlyBase entity)
		{
			// The key keeps the entity reference so that later key changes are pushed back into
			// the entity.
			this.Entity = entity;
			if( entity != null )
			{
				// Assigning through the property writes the same value back to the entity, which
				// returns at once because the value is unchanged.
				this.YearlyRecurrenceId = entity.YearlyRecurrenceId;
			}

		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyKey"/> class.
		/// </summary>
		/// <param name="_yearlyRecurrenceId">.</param>
		public ExpenseRecurrenceYearlyKey(System.Int32 _yearlyRecurrenceId)
		{
			this.YearlyRecurrenceId = _yearlyRecurrenceId;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the associated <see cref="ExpenseRecurrenceYearly"/> object.
		/// </summary>	
		/// <value>The ExpenseRecurrenceYearly object.</value>		
		public ExpenseRecurrenceYearlyBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Gets or sets the _YearlyRecurrenceId.
		/// </summary>
		/// <value>The _YearlyRecurrenceId.</value>
		public  System.Int32 YearlyRecurrenceId
		{
			get { return _yearlyRecurrenceId; }
			set 
			{
				// Changing the key also changes the entity's id, so both stay in step while Entity
				// is set.
				if(Entity != null)
				{
					Entity.YearlyRecurrenceId = value;
				}
				_yearlyRecurrenceId = value;
			}
		}

		#endregion
		
		#region "ToDictionary Method"
		/// <summary>
		/// Loads the key values from the given <see cref="IDictionary"/> key/value pair list collection.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary"/> object to load from.</param>
		public override void Load(IDictionary values)
		{
			if(values != null )
			{
				// A missing or null entry loads as zero rather than leaving the old id in place.
				YearlyRecurrenceId = ( values["YearlyRecurrenceId"] != null ) ? (System.Int32) EntityUtil.ChangeType(values["YearlyRecurrenceId"], typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// This method will convert the current key to an equivalent <see cref="IDictionary"/> key/value pair list collection.
		/// </summary>
		/// <returns>The equivalent <see cref="IDictionary"/> key/value pair list collection.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("YearlyRecurrenceId", YearlyRecurrenceId);
			return values;
		}
		#endregion
		
		#region (Optional) ToString Methods
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="EntityKeyBase"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="EntityKeyBase"/>.</returns>
		public override string ToString()
		{
			// The text always ends with a newline.
			return String.Format("YearlyRecurrenceId: {0}{1}", YearlyRecurrenceId, System.Environment.NewLine);
		}	
		#endregion
	} // End Class  
} // End namespace 
