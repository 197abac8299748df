using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single row of the Contact database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Contact : ContactBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Contact"/> class.
		/// </summary>
		public Contact()
		{
		}
	}
}
