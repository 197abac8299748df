namespace EvlaVio.Entities
{
	#region using directives

	using System;
	
	#endregion
	
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ExpenseRecurrenceMonthlyEventArgs : EventArgs
	{
		/// <summary>
		/// Internal fields let the raising entity fill the args directly; consumers only see the
		/// read-only properties.
		/// </summary>
		internal ExpenseRecurrenceMonthlyColumn column;
		internal object value;
		
		/// <summary>
		/// Creates a new instance of the ExpenseRecurrenceMonthlyEventArgs class.
		/// </summary>
		/// <param name="column">The column to change.</param>
		public ExpenseRecurrenceMonthlyEventArgs(ExpenseRecurrenceMonthlyColumn column)
		{
			// Value stays null with this overload, so handlers cannot tell "no value given" from a
			// null column value.
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the ExpenseRecurrenceMonthlyEventArgs class.
		/// </summary>
		/// <param name="column">The column to change.</param>
		/// <param name="value">the value to change to or changed to</param>
		public ExpenseRecurrenceMonthlyEventArgs(ExpenseRecurrenceMonthlyColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that's value is changing.
		/// </summary>
		public ExpenseRecurrenceMonthlyColumn Column
		{
			get { return this.column;}
		}
		
		/// <summary>
		/// Gets the changed value or the value to change to.
		/// </summary>
		public object Value
		{
			get { return this.value;}
		}
	}
} // end namespace
