using System;
using System.Data.Common; 
using System.Xml.Serialization;

namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of the 'CalendarDate' table. The type inherits from the CalendarDateBase class,
	/// which inherits from the EntityBase class. <br/><br/>
	///	
	/// The base class CalendarDateBase implements the abstract members from
	/// the EntityBase class (AcceptChanges).	
	///</summary>
	[Serializable,
	CLSCompliant(true)]
	public class CalendarDate : CalendarDateBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="CalendarDate"/> instance.
		/// </summary>
		public CalendarDate() : base(){}
		#endregion
	}
}
