namespace EvlaVio.Entities
{				
	#region using directives
	
	using System;
	using System.Collections;
	using EvlaVio.Entities;
	
	#endregion
	
	/// <summary>
	///		Encapsulates the 'primary key' (unique identifier) for associated <see cref="ExpenseRecurrenceType"/> objects.
	///		Provides strongly-typed access to all Key properties in the <see cref="ExpenseRecurrenceType"/> type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceTypeKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// The <see cref="ExpenseRecurrenceTypeBase"/> instance.
		/// </summary>
		private ExpenseRecurrenceTypeBase _entity;
		/// <summary>
		/// Zero until set by a constructor, Load or the property.
		/// </summary>
		private int _expenseRecurrenceTypeId ;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceTypeKey"/> class.
		/// </summary>
		public ExpenseRecurrenceTypeKey() 
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceTypeKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="ExpenseRecurrenceTypeBase"/> instance.</param>
		public ExpenseRecurrenceTypeKey(ExpenseRecurrenceTypeBase entity)
		{
		    // Entity set first so the id assignment below is also written back to the entity.
		    this.Entity = entity;
			
			if (entity != null)
			{
				ExpenseRecurrenceTypeId = entity.ExpenseRecurrenceTypeId;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceTypeKey"/> class.
		/// </summary>
		/// <param name="_expenseRecurrenceTypeId">The _expense recurrence type id.</param>
		public ExpenseRecurrenceTypeKey(int _expenseRecurrenceTypeId)
		{
			this.ExpenseRecurrenceTypeId = _expenseRecurrenceTypeId;
		}
		
		/// <summary>
		/// Provides access to the associated <see cref="ExpenseRecurrenceTypeBase"/> instance.
		/// </summary>
		public ExpenseRecurrenceTypeBase Entity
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
		///	Get or sets the ExpenseRecurrenceTypeId property.
		/// </summary>
		public int ExpenseRecurrenceTypeId
		{
			get { return _expenseRecurrenceTypeId; }
			set
			{
			    // Writing the key id updates the bound entity's id, which raises its change events
			    // and may mark it Changed.
			    if (this.Entity != null)
			    {
					this.Entity.ExpenseRecurrenceTypeId = value;
				}
			
				_expenseRecurrenceTypeId = value;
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
			    // Null or absent entries become 0; values that cannot convert to int throw.
			    ExpenseRecurrenceTypeId = values["ExpenseRecurrenceTypeId"] != null ? (int) EntityUtil.ChangeType(values["ExpenseRecurrenceTypeId"], typeof (int)) : (int) 0;
			}
		}




		/// <summary>
		/// Converts the values of this instance to an equivalent <see cref="IDictionary"/> collection.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> that contains key/value pairs that represent the values of this instance.</returns>
		public override IDictionary ToDictionary()
		{
			// Fresh Hashtable each call; changing it does not affect the key.
			IDictionary dic = new Hashtable();
		
			dic.Add("ExpenseRecurrenceTypeId", this.ExpenseRecurrenceTypeId);
			return dic;
		}
		
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString() 
		{
			return string.Format("ExpenseRecurrenceTypeId: {0}{1}", ExpenseRecurrenceTypeId, Environment.NewLine);
		}
	} // end class
} // end namespace
