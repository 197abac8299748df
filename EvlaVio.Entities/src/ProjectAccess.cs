using System;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	/// <summary>
	///		Encapsulates the 'ProjectAccess' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class ProjectAccess : ProjectAccessBase
	{
		/// <summary>
		/// All columns and behaviour come from ProjectAccessBase.
		/// </summary>
		public ProjectAccess()
		{

		}
	}//End Class

}//end namespace
