using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Contains event information for entity events.
	/// </summary>
	public class WidgetInstanceEventArgs : EventArgs
	{
		/// <summary>
		/// Column that raised the event.
		/// </summary>
		internal WidgetInstanceColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		internal object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="WidgetInstanceEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column.</param>
		public WidgetInstanceEventArgs(WidgetInstanceColumn column) 
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WidgetInstanceEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column.</param>
		/// <param name="value">Value.</param>
		public WidgetInstanceEventArgs(WidgetInstanceColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public WidgetInstanceColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
