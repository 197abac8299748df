using System;
using System.Data.Common; 
using System.Xml.Serialization;

namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of the 'Change' table. The type inherits from the ChangeBase class,
	/// which inherits from the EntityBase class. <br/><br/>
	///	
	/// The base class ChangeBase implements the abstract members from
	/// the EntityBase class (AcceptChanges).	
	///</summary>
	[Serializable,
	CLSCompliant(true)]
	public class Change : ChangeBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="Change"/> instance.
		/// </summary>
		public Change() : base(){}
		#endregion
	}
}
