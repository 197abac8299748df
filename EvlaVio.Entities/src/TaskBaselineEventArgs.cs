using System;

namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskBaselineEventArgs.
	/// </summary>
	public class TaskBaselineEventArgs : System.EventArgs
	{
		/// <summary>
		/// The value is optional; when the column-only constructor is used it stays null.
		/// </summary>
		internal TaskBaselineColumn _column;
		internal object _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineEventArgs"/> class.
		/// </summary>
		public TaskBaselineEventArgs(TaskBaselineColumn column) 
		{
			this._column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineEventArgs"/> class.
		/// </summary>
		public TaskBaselineEventArgs(TaskBaselineColumn column, object value)
		{
			this._column = column;
			// Value carries whatever the column now holds, boxed as object; handlers must cast it
			// to that column's type.
			this._value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public TaskBaselineColumn Column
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
