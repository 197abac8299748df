using System;

namespace EvlaVio.Entities
{
	
	#region ProjectItemTypeEventArgs

	///<summary>
	/// This event is fired when an entity property changes.
	///</summary>
	public class ProjectItemTypeEventArgs : EventArgs
	{
				
		///<summary>
		///  Constructor.
		///</summary>
		///<param name="column">The affected entity property.</param>
		public ProjectItemTypeEventArgs(ProjectItemTypeColumn column)
		{
			// The value stays null with this constructor; the entity's Changing and Changed
			// methods always use the two-argument form.
			_column = column;
		}
		
		///<summary>
		///  Constructor.
		///</summary>
		///<param name="column">The affected entity property.</param>
		///<param name="value">The new value for property.</param>
		public ProjectItemTypeEventArgs(ProjectItemTypeColumn column, object value)
		{
			_column = column;
			_value = value;
		}
	
		///<summary>
		///  Gets the affected property.
		///</summary>
		public ProjectItemTypeColumn Column 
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
		internal ProjectItemTypeColumn _column;
		internal object _value;
	}
	#endregion

} // end namespace
