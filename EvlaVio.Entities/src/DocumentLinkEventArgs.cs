#region Using Directives

using System;

#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// The delegate type that defines the handler method signature for an OnDocumentLinkChanged event.
	/// </summary>
	public delegate void DocumentLinkEventHandler(object sender, DocumentLinkEventArgs e);

	/// <summary>
	/// Encapsulates the data that is sent when a column of a DocumentLink changes.
	/// </summary>
	public class DocumentLinkEventArgs : System.EventArgs
	{
		#region Instance Variables
	
		internal DocumentLinkColumn whichColumn;
		internal object changedValue;
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Use this constructor to get the column that changed.
		/// </summary>
		public DocumentLinkEventArgs(DocumentLinkColumn column)
		{
			// Value stays null when this constructor is used.
			this.whichColumn = column;
		}
		
		/// <summary>
		/// Use this constructor to get the column that changed and provide a valid 
		/// string representation of the column that changed if the column is a complex class not supported by this EventArg type. 
		/// </summary>
		public DocumentLinkEventArgs(DocumentLinkColumn column, object value)
		{
			this.whichColumn = column;
			// The entity passes the old value when raising ColumnChanging and the new value when
			// raising ColumnChanged.
			this.changedValue = value;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets which column has been changed.
		/// </summary>
		public DocumentLinkColumn Column
		{
			get { return whichColumn; }
		}
		
		/// <summary>
		/// Gets the changed value if the <see cref="DocumentLinkEventArgs.Column" /> value is not one
		/// of the types supported by this class.  Otherwise this value is undefined.
		/// </summary>
		public object Value
		{
			// The meaning depends on the event: it is the previous value for ColumnChanging and
			// the assigned value for ColumnChanged. The no-argument OnColumnChanging and
			// OnColumnChanged overloads pass null.
			get { return changedValue; }
		}
		#endregion
	}
}
