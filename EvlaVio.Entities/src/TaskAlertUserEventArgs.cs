using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// TaskAlertUser event argument class
	/// </summary>
	public class TaskAlertUserEventArgs : EventArgs
	{	
		internal TaskAlertUserColumn _intColumn;
		/// <summary>
		/// Holds the value passed by the raiser. The property setters pass the old value to
		/// ColumnChanging and the new value to ColumnChanged, despite the summary on Value.
		/// </summary>
		internal object _sValue;

		/// <summary>
		/// Constructor
		/// </summary>
		public TaskAlertUserEventArgs(TaskAlertUserColumn column) 
		{ 
			_intColumn = column;	
		}
		
		/// <summary>
		///	Constructor 
		/// </summary>
		public TaskAlertUserEventArgs(TaskAlertUserColumn column, object value)
		{
			_intColumn = column;
			this._sValue = value;
		}
		
		/// <summary>
		/// Gets the column that is changing.
		/// </summary>
		public TaskAlertUserColumn Column {get {return _intColumn;}}
		
		/// <summary>
		/// Gets the new value being placed in the column
		/// </summary>
		public object Value {get {return _sValue;}}
	}
}
