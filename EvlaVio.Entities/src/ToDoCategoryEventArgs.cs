using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Typed DataRepository('ToDoCategoryColumn') EventArgs class
	/// </summary>
	public class ToDoCategoryEventArgs : EventArgs
	{
		/// <summary>
		/// ToDoCategoryColumn
		/// </summary>
		internal ToDoCategoryColumn _column;
		/// <summary>
		/// Old Value
		/// </summary>
		internal object _value;

		/// <summary>
		/// Creates a new instance of the <c>ToDoCategoryEventArgs</c> class.
		/// </summary>
		public ToDoCategoryEventArgs(ToDoCategoryColumn column)
		{
			_column = column;		
		}

		/// <summary>
		/// Creates a new instance of the <c>ToDoCategoryEventArgs</c> class.
		/// </summary>
		public ToDoCategoryEventArgs(ToDoCategoryColumn column, object value)
		{
			// Column events pass the value before the change when it is changing and the new value
			// once it has changed, despite the name "Old Value".
			_column = column;
			_value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value></value>
		public ToDoCategoryColumn Column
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
