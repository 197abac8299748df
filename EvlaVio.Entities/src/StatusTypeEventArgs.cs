using System;

using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Provides data for the <see cref="StatusTypeBase.ColumnChanging"/> or <see cref="StatusTypeBase.ColumnChanged"/> event.
	/// </summary>
	public class StatusTypeEventArgs : EventArgs
	{
		#region Variables

		/// <summary>
		/// Callers outside this assembly can only read it, through Column.
		/// </summary>
		internal StatusTypeColumn WhichColumn;
		internal Object ColumnValue;
		#endregion


		/// <summary>
		/// Initializes a new instance of the StatusTypeEventArgs class.
		/// </summary>
		/// <param name="column">One of the StatusTypeColumn enumeration values.</param>
		public StatusTypeEventArgs(StatusTypeColumn column)
		{
			WhichColumn = column;
		}

		/// <summary>
		/// Initializes a new instance of the StatusTypeEventArgs class.
		/// </summary>
		/// <param name="column">One of the StatusTypeColumn enumeration values.</param>
		/// <param name="value">The value of the column.</param>
		public StatusTypeEventArgs(StatusTypeColumn column, Object value)
		{
			WhichColumn = column;
			// Without this second argument, ColumnValue stays null and Value returns null, as in
			// the overloads of OnColumnChanging and OnColumnChanged that take only a column.
			ColumnValue = value;
		}


		/// <summary>
		/// The Column.
		/// </summary>
		public StatusTypeColumn Column
		{
			get {return WhichColumn;}
		}

		/// <summary>
		/// The Value.
		/// </summary>
		public Object Value
		{
			get {return this.ColumnValue;}
		}
	}
}
