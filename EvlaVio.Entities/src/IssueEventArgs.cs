#region Using Directives
using System;


using EvlaVio.Entities;
using EvlaVio.Entities.Validation;
#endregion

namespace EvlaVio.Entities
{	
	/// <summary>
	/// Defines the event arguments for the Issue object.
	/// </summary>
	public class IssueEventArgs : EventArgs
	{
		internal IssueColumn _column;
		/// <summary>
		/// Stays null when the one-argument constructor is used.
		/// </summary>
		internal object _value;
		// Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="IssueEventArgs"/> class.
		/// </summary>
		public IssueEventArgs(IssueColumn column)
		{
			_column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IssueEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public IssueEventArgs(IssueColumn column, object value)
		{
			_column = column;
			_value = value;
		}

		// Properties
		public IssueColumn Column
		{
			get { return this._column; }
		}

		/// <summary>
		/// May be null; the Link setters pass the old value before the change here, not the new
		/// one.
		/// </summary>
		public object Value
		{
			get { return this._value; }
		}
	}
}
