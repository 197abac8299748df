#region Using Directives

using EvlaVio.Entities;
using System;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Provides data for the <see cref="BusinessBase.ColumnChanging"/> and <see cref="BusinessBase.ColumnChanged"/> events.
	/// </summary>
	public class BusinessEventArgs : EventArgs
	{
		#region Variable Declarations
		/// <summary>
		/// Value holds whatever the caller passed, which for ColumnChanging is the old value and
		/// for ColumnChanged is the new one.
		/// </summary>
		internal BusinessColumn column;
		internal object value;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes this class with the specified column.
		/// </summary> 
		/// <param name="column">One of the <see cref="EvlaVio.Entities.BusinessColumn"/> enumeration values.</param>
		public BusinessEventArgs(BusinessColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes this class with the specified column.
		/// </summary> 
		/// <param name="column">One of the <see cref="EvlaVio.Entities.BusinessColumn"/> enumeration values.</param>
		/// <param name="value">The new value for the column.</param>
		public BusinessEventArgs(BusinessColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The column that generated this event.
		/// </summary>
		/// <value>One of the <see cref="EvlaVio.Entities.BusinessColumn"/> enumeration values.</value>
		public BusinessColumn Column
		{
			get{ return this.column; }
		}
		
		/// <summary>
		/// The new value for the column.
		/// </summary>
		public object Value
		{
			get{ return this.value; }
		}
		#endregion
	}
}
