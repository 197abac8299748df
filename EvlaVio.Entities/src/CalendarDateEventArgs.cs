using System;

namespace EvlaVio.Entities
{	
	///<summary>
	/// Provides data for the ColumnChanging / ColumnChanged events.
	///</summary>
	public class CalendarDateEventArgs : EventArgs
	{
		#region Constructors
		///<summary>
		/// Strongly typed EventArgs which specify the column being changed and the
		/// value it is being changed to which can then be checked/approved/rejected,
		/// etc.
		///</summary>
		public CalendarDateEventArgs(EvlaVio.Entities.CalendarDateColumn column)
		{
			// Value stays null with this overload.
			this.column = column;
		}
		
		///<summary>
		/// Strongly typed EventArgs which specify the column being changed and the
		/// value it is being changed to which can then be checked/approved/rejected,
		/// etc.
		///</summary>
		public CalendarDateEventArgs(EvlaVio.Entities.CalendarDateColumn column, object value)
		{
			this.column = column;
			// The entity setters pass the old value here, before the change.
			this.value = value;
		}
		#endregion
		
		#region Property
		internal EvlaVio.Entities.CalendarDateColumn column;
		///<summary>
		/// Represents the column which will/has been changed.
		///</summary>
		public EvlaVio.Entities.CalendarDateColumn Column
		{
			get { return column; }
		}

		internal object value;
		///<summary>
		/// Represents the value which may/has replaced the original value.
		///</summary>
		public object Value
		{
			get { return value; }
		}
		#endregion
	}
}
