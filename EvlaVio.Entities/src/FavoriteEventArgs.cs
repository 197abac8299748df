#region Using Directives
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
#endregion
	
namespace EvlaVio.Entities
{
	///<summary>
	///	Provides data for the Column Changing and Column Changed events
	///</summary>
	public class FavoriteEventArgs : System.EventArgs
	{
	
		#region Variable Declarations
		internal FavoriteColumn column;
		internal object columnValue;
		#endregion Variable Declarations	
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="FavoriteEventArgs"/> class with the specified <see cref="FavoriteColumn"/> column.
		///</summary>
		///<param name="column"><see cref="FavoriteColumn"/></param>
		public FavoriteEventArgs(FavoriteColumn column)
		{
			// The value is left null with this constructor.
			this.column = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="FavoriteEventArgs"/> class with the specified <see cref="FavoriteColumn"/> column and value.
		///</summary>
		///<param name="column"><see cref="FavoriteColumn"/></param>
		public FavoriteEventArgs(FavoriteColumn column, object value)
		{
			this.column = column;
			this.columnValue = value;
		}
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// The <see cref="FavoriteColumn"/>
		/// </summary>
		public FavoriteColumn Column
		{
			get{ return this.column; }
		}
		
		///<summary>
		/// Gets the columnValue property
		///</summary>
		public object Value
		{
			// Null when the args were built without a value.
			get{ return this.columnValue; }
		}
		
		#endregion Properties

	}
}
