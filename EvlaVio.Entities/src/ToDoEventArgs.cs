using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Typed DataRepository('ToDoColumn') EventArgs class
	/// </summary>
	public class ToDoEventArgs : EventArgs
	{
		/// <summary>
		/// ToDoColumn
		/// </summary>
		internal ToDoColumn _column;
		/// <summary>
		/// Old Value
		/// </summary>
		internal object _value;

		/// <summary>
		/// Creates a new instance of the <c>ToDoEventArgs</c> class.
		/// </summary>
		public ToDoEventArgs(ToDoColumn column)
		{
			_column = column;		
		}

		/// <summary>
		/// Creates a new instance of the <c>ToDoEventArgs</c> class.
		/// </summary>
		public ToDoEventArgs(ToDoColumn column, object value)
		{
			// The value passed in depends on the caller. Column events may pass the old value or
			// the new one.
			_column = column;
			_value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value></value>
		public ToDoColumn Column
		{
			get { return _column; }
		}

		/// <summary>
		/// Gets the original value.
		/// </summary>
		/// <value></value>
		public object Value
		{
			get { return _value; }
		}
	}//End Class
} //End namespace
