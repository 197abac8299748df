using System;

using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Provides data for the <see cref="RiskBase.ColumnChanging"/> or <see cref="RiskBase.ColumnChanged"/> event.
	/// </summary>
	public class RiskEventArgs : EventArgs
	{
		#region Variables

		/// <summary>
		/// Callers outside this assembly can only read it, through Column.
		/// </summary>
		internal RiskColumn WhichColumn;
		internal Object ColumnValue;
		#endregion


		/// <summary>
		/// Initializes a new instance of the RiskEventArgs class.
		/// </summary>
		/// <param name="column">One of the RiskColumn enumeration values.</param>
		public RiskEventArgs(RiskColumn column)
		{
			WhichColumn = column;
		}

		/// <summary>
		/// Initializes a new instance of the RiskEventArgs class.
		/// </summary>
		/// <param name="column">One of the RiskColumn enumeration values.</param>
		/// <param name="value">The value of the column.</param>
		public RiskEventArgs(RiskColumn column, Object value)
		{
			WhichColumn = column;
			// Without this second argument, ColumnValue stays null and Value returns null.
			ColumnValue = value;
		}


		/// <summary>
		/// The Column.
		/// </summary>
		public RiskColumn Column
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
