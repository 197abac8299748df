using System;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Provides data for the <see cref="CalendarData.ColumnChanging"/> and <see cref="CalendarData.ColumnChanged"/> events.
	/// </summary>	
	public class CalendarDataEventArgs : System.EventArgs
	{
		internal CalendarDataColumn column;
		/// <summary>
		/// The setters pass the old value to ColumnChanging and the new value to ColumnChanged.
		/// </summary>
		internal object value;

		///<summary>
		/// Constructor taking CalendarDataColumn will sets the initial state of Event to the one its enclosed EventArgs.
		///</summary>
		public CalendarDataEventArgs(CalendarDataColumn column)
		{
			// With this constructor, Value stays null.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarDataEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="CalendarDataColumn"/> column value being changed.</param>
		/// <param name="value">The value of the column.</param>
		public CalendarDataEventArgs(CalendarDataColumn column, object value)
		{
			this.column = column;
			// Value may be null, either because a nullable date was cleared or because the
			// one-argument OnColumnChanging or OnColumnChanged was used.
			this.value = value;
		}
	
		/// <summary>
		/// Provides values for <see cref="CalendarDataColumn"/>.
		/// </summary>
		public CalendarDataColumn Column
		{
			get { return this.column; }
		}
	
		/// <summary>
		/// The value of changing column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
