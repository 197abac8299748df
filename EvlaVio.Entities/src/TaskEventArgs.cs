using System;

namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskEventArgs.
	/// </summary>
	public class TaskEventArgs : System.EventArgs
	{
		internal TaskColumn _column;
		/// <summary>
		/// Stays null when only the column is given.
		/// </summary>
		internal object _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskEventArgs"/> class.
		/// </summary>
		public TaskEventArgs(TaskColumn column) 
		{
			this._column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskEventArgs"/> class.
		/// </summary>
		public TaskEventArgs(TaskColumn column, object value)
		{
			this._column = column;
			// Value holds the column's value as object; handlers cast it to that column's type.
			this._value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public TaskColumn Column
		{
			get
			{
				return this._column;
			}
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get
			{
				return this._value;
			}
		}

	}
}
