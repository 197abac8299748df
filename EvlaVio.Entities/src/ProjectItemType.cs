using System;

namespace EvlaVio.Entities
{	
	#region ProjectItemType
	/// <summary>
	/// This is a business object class that encapsulates a single table row.
	/// </summary>
	/// <remarks>
	/// This is considered a business object given that the type of this object
	///  contains data as well as functionality to act on the data contained
	///  within the class.
	///  You can use instances of this class to transport data.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class ProjectItemType : ProjectItemTypeBase
	{
		#region Constructors
		
		///<summary>
		/// Default Constructor
		///</summary>
		///<remarks>
		/// Each property is initialized to it's default value as specified
		///  in the database.
		///</remarks>
		public ProjectItemType()
		{
		}
		#endregion		

		
	} // end class
	#endregion
	
} // end namespace
