using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// An object representation of the 'StatusType' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class StatusType : StatusTypeBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StatusType"/> class.
		/// </summary>
		public StatusType()
		{
		}
	}
}
