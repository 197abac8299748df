using System;
using System.Xml.Serialization;

using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	#region Business Class

	/// <summary>
	/// This is the business Class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Business : BusinessBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Business"/> class.
		/// </summary>
		public Business() : base()
		{
		}
		#endregion
		
	} // End Class
	#endregion Business Class
} // End Namespace
