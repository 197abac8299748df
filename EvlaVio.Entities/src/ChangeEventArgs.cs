using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The column of a Change that is changing or has changed, and its value.
	/// </summary>
	public class ChangeEventArgs : System.EventArgs
	{
		internal ChangeColumn _column;
		internal object _value;

		public ChangeEventArgs(ChangeColumn column)
		{
			this._column = column;
		}

		public ChangeEventArgs(ChangeColumn column, object value)
		{
			this._column = column;
			this._value = value;
		}

		public ChangeColumn Column
		{
			get { return this._column; }
		}

		public object Value
		{
			get { return this._value; }
		}
	}
}
