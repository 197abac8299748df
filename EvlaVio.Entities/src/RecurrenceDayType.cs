#region Using Directives
using System;
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single record in the 'RecurrenceDayType' table.
	/// </summary>
	/// <remarks>All customizations go in this file.</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class RecurrenceDayType : RecurrenceDayTypeBase
	{	
	}
}
