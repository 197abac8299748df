using System;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Column changed event arguments for the "RecurrenceDayType" table.
	/// </summary>
	public class RecurrenceDayTypeEventArgs : EventArgs
	{
		#region EventArgs
		internal RecurrenceDayTypeColumn ColumnName;
	
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="column"> The column name </param>
		public RecurrenceDayTypeEventArgs(RecurrenceDayTypeColumn column)
		{
			// Without a value, Value stays null.
			this.ColumnName = column;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="column"> The column name </param>
		/// <param name="value"> The property value</param>
		public RecurrenceDayTypeEventArgs(RecurrenceDayTypeColumn column, object value)
		{
			this.ColumnName = column;
			// Holds the old value for ColumnChanging and the new value for ColumnChanged.
			this.ColumnValue = value;
		}

		/// <summary>
		/// Returns the column name.
		/// </summary>
		public RecurrenceDayTypeColumn Column 
		{
			get { return ColumnName; }
		}
		
		internal object ColumnValue;
		/// <summary>
		/// Returns the column value.
		/// </summary>
		public object Value
		{
			get { return ColumnValue; }
		}
		#endregion
	} // end class
} // end namespace
