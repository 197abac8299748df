#region Using Directives
using System;
using System.Data.SqlClient;
#endregion

namespace EvlaVio.Entities
{
	#region ExpenseRecurrenceYearlyEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of <see cref="ExpenseRecurrenceYearly"/>.
	/// </summary>
	public class ExpenseRecurrenceYearlyEventArgs : EventArgs
	{
		/// <summary>
		/// Set only through the constructors; the public Column property has no setter.
		/// </summary>
		internal ExpenseRecurrenceYearlyColumn column;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyEventArgs"/> class.
		/// </summary>
		public ExpenseRecurrenceYearlyEventArgs(ExpenseRecurrenceYearlyColumn column)
		{
			this.column = column;
		}	

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyEventArgs"/> class.
		/// </summary>
		public ExpenseRecurrenceYearlyEventArgs(ExpenseRecurrenceYearlyColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	

		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		public ExpenseRecurrenceYearlyColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Stays null when the one-argument constructor is used.
		/// </summary>
		internal object value;
		/// <summary>
		/// Gets the value for the column being changed.
		/// </summary> 
		public object Value
		{
			get{ return this.value; }
		}

	}// End of ExpenseRecurrenceYearlyEventArgs
	#endregion
}
