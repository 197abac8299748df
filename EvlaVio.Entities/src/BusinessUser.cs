using System;

namespace EvlaVio.Entities
{
	
	/// <summary>
	///  Object representation of the 'BusinessUser' table in the database, allowing you to interact with 
	///	 the underlying schema through this class cohesively with Entity classes.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class BusinessUser : BusinessUserBase
	{	
		/// <summary>
		/// All behaviour comes from BusinessUserBase.
		/// </summary>
		public BusinessUser() : base()
		{
		}
	}// end class BusinessUser
} // end namespace EvlaVio.Entities
