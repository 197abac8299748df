using System;

namespace EvlaVio.Entities
{
	
	#region ProjectEventArgs

	///<summary>
	/// This event is fired when an entity property changes.
	///</summary>
	public class ProjectEventArgs : EventArgs
	{
				
		///<summary>
		///  Constructor.
		///</summary>
		///<param name="column">The affected entity property.</param>
		public ProjectEventArgs(ProjectColumn column)
		{
			// The value stays null with this constructor, so handlers cannot tell "no value given"
			// from a null value.
			_column = column;
		}
		
		///<summary>
		///  Constructor.
		///</summary>
		///<param name="column">The affected entity property.</param>
		///<param name="value">The new value for property.</param>
		public ProjectEventArgs(ProjectColumn column, object value)
		{
			_column = column;
			_value = value;
		}
	
		///<summary>
		///  Gets the affected property.
		///</summary>
		public ProjectColumn Column 
		{
			get { return _column; }
		}
		
		///<summary>
		///  Gets the updated/new value of the affected property.
		///</summary>
		public object Value 
		{
			get { return _value; }
		}

		/// <summary>
		/// Internal so code in the same assembly can set the fields directly, without going through
		/// the read-only properties.
		/// </summary>
		internal ProjectColumn _column;
		internal object _value;
	}
	#endregion

} // end namespace
