using System;

namespace EvlaVio.Entities
{		
	/// <summary>
	/// Provides data for DocumentHistory events
	/// </summary>
	public class DocumentHistoryEventArgs : System.EventArgs
	{
		
		/// <summary>
		/// Value holds whatever the caller passed. The entity setters pass the old value to
		/// ColumnChanging and the new value to ColumnChanged.
		/// </summary>
		internal DocumentHistoryColumn column;
		internal object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistoryEventArgs"/> class.
		/// </summary>
		public DocumentHistoryEventArgs(DocumentHistoryColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistoryEventArgs"/> class.
		/// </summary>
		public DocumentHistoryEventArgs(DocumentHistoryColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the DocumentHistoryColumn which value is changing or changed.
		/// </summary>
		public DocumentHistoryColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets column value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
