using System;

namespace EvlaVio.Entities
{
    /// <summary>
    /// Provides data for a <see cref="Expense"/> related event.
    /// </summary>
    public class ExpenseEventArgs : EventArgs
	{
		#region Instance Variables
		
		/// <summary>
		/// Names the Expense property the event concerns; it is never reassigned after
		/// construction.
		/// </summary>
		internal ExpenseColumn _column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow a
		/// missing value.
		/// </summary>
		internal object _value;

		#endregion Instance Variables
		
		#region Constructors
		/// <summary>
		/// Constructs an instance of the <see cref="ExpenseEventArgs" /> class.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseColumn"/> property that the event occurred on.</param>
		public ExpenseEventArgs(ExpenseColumn column)
		{
			_column = column;
		}
		
		/// <summary>
		/// Constructs an instance of the <see cref="ExpenseEventArgs" /> class.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseColumn"/> property that the event occurred on.</param>
		/// <param name="value">The value of the property at the time that the event occurred.</param>
		public ExpenseEventArgs(ExpenseColumn column, object value)
		{
			_column = column;
			_value = value;
		}
	
		#endregion Constructors
		#region Properties
		
		/// <summary>
		/// Gets the related <see cref="Expense"/> property.
		/// </summary>
		public ExpenseColumn Column
		{
			// Read-only: no setter exists, so the column is fixed once the event data is created.
			get { return _column; }
		}

		/// <summary>
		/// Gets the value of the property when this event was raised.
		/// </summary>
		public object Value
		{
			get { return _value; }
		}

		#endregion Properties
	}
}
