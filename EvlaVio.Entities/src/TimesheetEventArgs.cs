using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The column of a Timesheet that is changing or has changed, and its value.
	/// </summary>
	public class TimesheetEventArgs : System.EventArgs
	{
		internal TimesheetColumn _column;
		internal object _value;

		public TimesheetEventArgs(TimesheetColumn column)
		{
			this._column = column;
		}

		public TimesheetEventArgs(TimesheetColumn column, object value)
		{
			this._column = column;
			this._value = value;
		}

		public TimesheetColumn Column
		{
			get { return this._column; }
		}

		public object Value
		{
			get { return this._value; }
		}
	}
}
