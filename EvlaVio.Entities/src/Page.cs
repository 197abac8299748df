using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single row of the Page database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Page : PageBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Page"/> class.
		/// </summary>
		public Page()
		{
		}
	}
}
