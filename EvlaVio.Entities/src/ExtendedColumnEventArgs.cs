using System;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the method that will handle the
	/// OnColumnChanging and OnColumnChanged event of a ExtendedColumn.
	/// </summary>
	public delegate void ExtendedColumnEventHandler(object sender, ExtendedColumnEventArgs e);
	
	/// <summary>
	/// Provides data for the OnColumnChanging and OnColumnChanged events of a ExtendedColumn.
	/// </summary>
	public class ExtendedColumnEventArgs : EventArgs
	{
		internal ExtendedColumnColumn column;
		/// <summary>
		/// For a changing event this holds the old value, and for a changed event the new value.
		/// The single-argument constructor leaves it null.
		/// </summary>
		internal object value;
		/// <summary>
		/// Initializes a new instance of the EventArgs class.
		/// </summary>
		public ExtendedColumnEventArgs(ExtendedColumnColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the EventArgs class.
		/// </summary>
		public ExtendedColumnEventArgs(ExtendedColumnColumn column, object value)
		{
			// The event carries only the column and its value. Handlers read the rest of the state
			// from the sender.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public ExtendedColumnColumn Column
		{
			get {return this.column;}
		}
		
	    /// <summary>
	    /// Gets the value.
	    /// </summary>
	    public object Value
	    {
	        get {return this.value;}
	    }
	}
}
