using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
/// <summary>
/// Exposes an EventArgs class for the events raised by the <see cref="UserPageSettingBase"/> entity
/// </summary>
public class UserPageSettingEventArgs : System.EventArgs
{	
	
		internal UserPageSettingColumn _column;
		/// <summary>
		/// Old value for ColumnChanging, new value for ColumnChanged; null from the single-argument
		/// OnColumnChanging and OnColumnChanged overloads.
		/// </summary>
		internal object _value;
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="UserPageSettingEventArgs"/> class.
	/// </summary>
	public UserPageSettingEventArgs(UserPageSettingColumn column)
	{
		this._column = column;
	}
	
	/// <summary>
	/// Initializes a new instance of the <see cref="UserPageSettingEventArgs"/> class.
	/// </summary>
	public UserPageSettingEventArgs(UserPageSettingColumn column, object value)
	{
		this._column = column;
		this._value = value;
	}
	
	#endregion
	
	
	// named as such to keep consistency w/ CSLA
	/// <summary>
	/// Name of the property changed
	/// </summary>
	public UserPageSettingColumn Column
	{
		get{ return _column; }
	}
	
	
	// named as such to keep consistency w/ .NET
	/// <summary>
	/// Value of the property
	/// </summary>
	public object Value
	{
		get{ return _value; }
	}
}
} // end namespace
