/*
 * Carries the FixedCost column an event concerns and, optionally, a value with it; both are set
 * only through the constructors and are exposed read-only.
 */
using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// FixedCost EventArgs
	/// </summary>
	public class FixedCostEventArgs : EventArgs
	{
		#region Attributes
		internal FixedCostColumn _column;
		internal object _value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// With this overload Value stays null.
		/// </summary>
		public FixedCostEventArgs(FixedCostColumn column)
		{
			_column = column;
		}
		
		public FixedCostEventArgs(FixedCostColumn column, object value)
		{
			_column = column;
			_value = value;
		}
		#endregion
		
		#region Properties
		public FixedCostColumn Column 
		{
			get {return _column;}
		}
		
		public object Value
		{
			get {return _value;}
		}
		#endregion
	}
}
