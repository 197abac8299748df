#region using directives

using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using EvlaVio.Entities;
using System.Runtime.CompilerServices;

#endregion

namespace EvlaVio.Entities
{
	#region ToDoCategory

	///<summary>
	/// An object representation of the 'ToDoCategory' table. [No description found]<br/>
	///<br/>
	///</summary>
	[CLSCompliant(true)]
	[Serializable]	
	public class ToDoCategory : ToDoCategoryBase
	{	
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ToDoCategory"/> class.
		/// </summary>
		public ToDoCategory() : base()
		{
		}
		
		#endregion Constructors
	}
	#endregion
}
