#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace EvlaVio.Entities
{	
	/// <summary>
	/// Represents the [ExpenseType] table Primary Key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseTypeKey : EntityKeyBase
	{		
		#region Private members
		private ExpenseTypeBase _entity;
		private int _expenseTypeId;
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseTypeKey"/> class.
		/// </summary>
		public ExpenseTypeKey()	{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseTypeKey"/> class.
		/// </summary>
		/// <param name="entity">The Primary Key is populated with value from the <see cref="ExpenseType"/> object.</param>
		public ExpenseTypeKey(ExpenseTypeBase entity)
		{
			// The key holds the entity so that id changes made through the key reach the entity.
			this.Entity = entity;
			if( entity != null )
			{
				this.ExpenseTypeId = entity.ExpenseTypeId;
			}

		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseTypeKey"/> class.
		/// </summary>
		/// <param name="_expenseTypeId">.</param>
		public ExpenseTypeKey(System.Int32 _expenseTypeId)
		{
			this.ExpenseTypeId = _expenseTypeId;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the associated <see cref="ExpenseType"/> object.
		/// </summary>	
		/// <value>The ExpenseType object.</value>		
		public ExpenseTypeBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Gets or sets the _ExpenseTypeId.
		/// </summary>
		/// <value>The _ExpenseTypeId.</value>
		public  System.Int32 ExpenseTypeId
		{
			get { return _expenseTypeId; }
			set 
			{
				// Setting the key id also sets the entity's id, which fires its change events.
				if(Entity != null)
				{
					Entity.ExpenseTypeId = value;
				}
				_expenseTypeId = value;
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
				// A missing or null entry becomes zero; a value that cannot convert throws from
				// the conversion.
				ExpenseTypeId = ( values["ExpenseTypeId"] != null ) ? (System.Int32) EntityUtil.ChangeType(values["ExpenseTypeId"], typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// This method will convert the current key to an equivalent <see cref="IDictionary"/> key/value pair list collection.
		/// </summary>
		/// <returns>The equivalent <see cref="IDictionary"/> key/value pair list collection.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("ExpenseTypeId", ExpenseTypeId);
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
			return String.Format("ExpenseTypeId: {0}{1}", ExpenseTypeId, System.Environment.NewLine);
		}	
		#endregion
	} // End Class  
} // End namespace 
