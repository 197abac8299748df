#region Using Directives
using System;


using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{	
	/// <summary>
	/// Defines the event arguments for the Link object.
	/// </summary>
	public class LinkEventArgs : EventArgs
	{
		internal LinkColumn _column;
		/// <summary>
		/// Stays null when the one-argument constructor is used.
		/// </summary>
		internal object _value;
		// Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LinkEventArgs"/> class.
		/// </summary>
		public LinkEventArgs(LinkColumn column)
		{
			_column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public LinkEventArgs(LinkColumn column, object value)
		{
			_column = column;
			_value = value;
		}

		// Properties
		public LinkColumn Column
		{
			get { return this._column; }
		}

		/// <summary>
		/// For Link property changes this is the old value in ColumnChanging and the new value in
		/// ColumnChanged.
		/// </summary>
		public object Value
		{
			get { return this._value; }
		}
	}
}
