using System;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace EvlaVio.Entities
{
	#region ProjectAreaAccess
	/// <summary>
	/// This class is the enity class the ProjectAreaAccess table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProjectAreaAccess : ProjectAreaAccessBase
	{
		/// <summary>
		/// Adds nothing to ProjectAreaAccessBase; construction is left entirely to the base class.
		/// </summary>
		public ProjectAreaAccess() : base()
		{
		}
	
	}
	#endregion
}
