#region Using Directives
using System;

using System.Xml.Serialization;

using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a Calendar object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Calendar : CalendarBase
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="Calendar"/> instance.
		///</summary>
		public Calendar()
		{
		}
		#endregion 
	}
}
