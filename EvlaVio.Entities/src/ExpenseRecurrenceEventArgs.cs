using System;

namespace EvlaVio.Entities
{
	#region ExpenseRecurrenceEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ExpenseRecurrenceEventArgs : System.EventArgs 
	{
		internal ExpenseRecurrenceColumn column;
		internal object value;

		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceEventArgs(ExpenseRecurrenceColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceEventArgs(ExpenseRecurrenceColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the ExpenseRecurrence column.
		/// </summary>
		public ExpenseRecurrenceColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value for the ExpenseRecurrence column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region ExpenseRecurrenceKey class
	/// <summary>
	///  Wraps the unique identifier values for the ExpenseRecurrence component.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ExpenseRecurrenceKey : EntityKeyBase
	{
	
		#region Private Members
		private	ExpenseRecurrenceBase _entity;
		private int _expenseRecurrenceId;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceKey"/> class.
		/// </summary>
		public ExpenseRecurrenceKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceKey"/> class.
		/// </summary>
		///	<param name="entity"> An <c>ExpenseRecurrence</c> instance.</param>
		public ExpenseRecurrenceKey( ExpenseRecurrenceBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// Copies the id only when an entity is given. A null entity leaves the key unbound
				// with id 0.
				this.ExpenseRecurrenceId = entity.ExpenseRecurrenceId;
			}
		}		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceKey"/> class.
		/// </summary>
		public ExpenseRecurrenceKey(
 		int _expenseRecurrenceId)
		{
			this.ExpenseRecurrenceId = _expenseRecurrenceId;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets a typed ExpenseRecurrence object relate to this key.
		/// </summary>
		public ExpenseRecurrenceBase Entity
		{
			get{ return this._entity;}
			set{ this._entity = value;}
		}

		/// <summary>
		/// Gets or sets the ExpenseRecurrenceId property.
		/// </summary>
		public int ExpenseRecurrenceId
		{
			get{ return this._expenseRecurrenceId;}			
			set
			{ 
				// Writing the id through the key also updates the bound entity's
				// ExpenseRecurrenceId.
				if (this.Entity != null)
				{
					this.Entity.ExpenseRecurrenceId = value;
				}
				this._expenseRecurrenceId = value;
			}
		}

		#endregion

		/// <summary>
		/// Loads the object with parameters specified in a Dictionary object.
		/// </summary>
		/// <param name="values">
		/// Hashtable of parameters and the values to set. 
		/// </param>
		/// <remarks>
		/// Parameter names must match table column names.
		/// </remarks>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null ExpenseRecurrenceId entry loads as 0. Any other value is
				// converted to Int32 and may throw if it cannot be converted.
				this.ExpenseRecurrenceId = (values["ExpenseRecurrenceId"] != null)? (System.Int32)EntityUtil.ChangeType(values["ExpenseRecurrenceId"],typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns a collection of Parameter/Value pairs for the ExpenseRecurrence component.
		/// </summary>
		/// <returns>A Dictionary object with keys mapped to ExpenseRecurrence properties.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Keys match the column names that Load reads, so a dictionary from ToDictionary can
			// be loaded back.
			values.Add("ExpenseRecurrenceId", this.ExpenseRecurrenceId);
			return values;
		}

		#region String Parsers
		/// <summary>
		/// Returns a String that represents the current ExpenseRecurrence, using properties 
		/// as name/value pairs, separated by a new line character.
		/// </summary>
		/// <returns>A String that represents the current ExpenseRecurrence.</returns>		
		public override string ToString()
		{
			return String.Format("ExpenseRecurrenceId: {0}{1}", this.ExpenseRecurrenceId, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
	
}
