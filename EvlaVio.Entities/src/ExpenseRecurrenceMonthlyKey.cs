namespace EvlaVio.Entities
{				
	#region using directives
	
	using System;
	using System.Collections;
	using EvlaVio.Entities;
	
	#endregion
	
	/// <summary>
	///		Encapsulates the 'primary key' (unique identifier) for associated <see cref="ExpenseRecurrenceMonthly"/> objects.
	///		Provides strongly-typed access to all Key properties in the <see cref="ExpenseRecurrenceMonthly"/> type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceMonthlyKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// The <see cref="ExpenseRecurrenceMonthlyBase"/> instance.
		/// </summary>
		private ExpenseRecurrenceMonthlyBase _entity;
		/// <summary>
		/// Defaults to 0 when the key is built without an entity or id.
		/// </summary>
		private int _monthlyRecurrenceId;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceMonthlyKey"/> class.
		/// </summary>
		public ExpenseRecurrenceMonthlyKey() 
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceMonthlyKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="ExpenseRecurrenceMonthlyBase"/> instance.</param>
		public ExpenseRecurrenceMonthlyKey(ExpenseRecurrenceMonthlyBase entity)
		{
		    // The entity is attached before the id is copied, so the MonthlyRecurrenceId setter
		    // below writes the same id back into the entity.
		    this.Entity = entity;
			
			if (entity != null)
			{
				MonthlyRecurrenceId = entity.MonthlyRecurrenceId;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceMonthlyKey"/> class.
		/// </summary>
		/// <param name="_monthlyRecurrenceId">The _monthly recurrence id.</param>
		public ExpenseRecurrenceMonthlyKey(int _monthlyRecurrenceId)
		{
			this.MonthlyRecurrenceId = _monthlyRecurrenceId;
		}
		
		/// <summary>
		/// Provides access to the associated <see cref="ExpenseRecurrenceMonthlyBase"/> instance.
		/// </summary>
		public ExpenseRecurrenceMonthlyBase Entity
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

                
        /// <summary>
		///	Get or sets the MonthlyRecurrenceId property.
		/// </summary>
		public int MonthlyRecurrenceId
		{
			get { return _monthlyRecurrenceId; }
			set
			{
			    // Keeps the bound entity in step with the key: changing the key id also changes
			    // the entity's id.
			    if (this.Entity != null)
			    {
					this.Entity.MonthlyRecurrenceId = value;
				}
			
				_monthlyRecurrenceId = value;
			}
		}
		

		/// <summary>
		/// Заполняет значения первичного ключа из переданной коллекции.
		/// </summary>
		/// <param name="values"><see cref="IDictionary"/>.</param>
		public override void Load(IDictionary values)
		{
		    if (values != null)
		    {
			    // A missing or null entry loads as 0 instead of failing; non-null values are
			    // converted to int and throw if they cannot be.
			    MonthlyRecurrenceId = values["MonthlyRecurrenceId"] != null ? (int) EntityUtil.ChangeType(values["MonthlyRecurrenceId"], typeof (int)) : (int) 0;
			}
		}




		/// <summary>
		/// Converts the values of this instance to an equivalent <see cref="IDictionary"/> collection.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> that contains key/value pairs that represent the values of this instance.</returns>
		public override IDictionary ToDictionary()
		{
			// A new Hashtable on each call, so callers may change it without touching the key.
			IDictionary dic = new Hashtable();
		
			dic.Add("MonthlyRecurrenceId", MonthlyRecurrenceId);
			return dic;
		}
		
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString() 
		{
			return string.Format("MonthlyRecurrenceId: {0}{1}", MonthlyRecurrenceId, Environment.NewLine);
		}
	} // end class
} // end namespace
