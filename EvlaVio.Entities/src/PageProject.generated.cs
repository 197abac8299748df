#region Using Directives
using System;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;


using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// This object is an 'ER' mapping object that inherits from the 'PageProjectBase' type
	///</summary>

    [Serializable]	
	[CLSCompliant(true)]
	public class PageProject : PageProjectBase	
	{
		/// <summary>
		/// Empty shell over the generated base, so custom members can go in this class without
		/// being lost when the base file is regenerated.
		/// </summary>
		public PageProject() : base() {}
	}	
}
