namespace EvlaVio.Entities
{
	#region using directives

	using System;
	
	#endregion
	
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ExpenseRecurrenceTypeEventArgs : EventArgs
	{
		/// <summary>
		/// Filled by the entity when raising ColumnChanging/ColumnChanged; exposed read-only below.
		/// </summary>
		internal ExpenseRecurrenceTypeColumn column;
		internal object value;
		
		/// <summary>
		/// Creates a new instance of the ExpenseRecurrenceTypeEventArgs class.
		/// </summary>
		/// <param name="column">The column to change.</param>
		public ExpenseRecurrenceTypeEventArgs(ExpenseRecurrenceTypeColumn column)
		{
			// Value is left null here, indistinguishable from a column whose value is null.
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the ExpenseRecurrenceTypeEventArgs class.
		/// </summary>
		/// <param name="column">The column to change.</param>
		/// <param name="value">the value to change to or changed to</param>
		public ExpenseRecurrenceTypeEventArgs(ExpenseRecurrenceTypeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that's value is changing.
		/// </summary>
		public ExpenseRecurrenceTypeColumn Column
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
