using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is used to pass information to the client applications
    /// for events such as OnPropertyChanging and OnPropertyChanged to indicate
	/// which column was updated and optionally, the new value.
	/// </summary>
	public class ResourceEventArgs : EventArgs
	{
		#region Private Fields
		/// <summary>
		/// Internal, so code in the same assembly can change the column after the event args are
		/// created.
		/// </summary>
		internal ResourceColumn _column;
		internal object _value;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceEventArgs"/> class.
		/// </summary>
		/// <param name="column">The name of the column that is associated with the event.</param>
		public ResourceEventArgs(ResourceColumn column)
		{
			// Used where only the changed column matters, such as a changing notification before a
			// value exists.
			this._column = column;
		}//end:Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceEventArgs"/> class.
		/// </summary>
		/// <param name="column">The name of the column that is associated with the event.</param>
		/// <param name="value">The new value.</param>
		public ResourceEventArgs(ResourceColumn column, object value)
		{
			this._column = column;
			// Only this constructor sets a value; the single-argument form leaves Value null, so a
			// null Value does not mean the new value is null.
			this._value = value;
		}//end:Constructor
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the column name.
		/// </summary>
		public ResourceColumn Column
		{
			get {return this._column;}
		}//end:Column
		
		/// <summary>
		/// Gets the new value.
		/// </summary>
		public object Value
		{
			get {return this._value;}
		}//end:Value
		#endregion
	}//end:ResourceEventArgs
	
}//end:EvlaVio.Entities
