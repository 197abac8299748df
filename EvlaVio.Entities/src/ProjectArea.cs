using System;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace EvlaVio.Entities
{
	#region ProjectArea
	/// <summary>
	/// This class is the enity class the ProjectArea_ table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProjectArea : ProjectAreaBase
	{
		/// <summary>
		/// Adds nothing to ProjectAreaBase; construction is left entirely to the base class.
		/// </summary>
		public ProjectArea() : base()
		{
		}
	
	}
	#endregion
}
