using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EvlaVio.Entities;


namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single row of the Risk database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Risk : RiskBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Risk"/> class.
		/// </summary>
		public Risk()
		{
		}
	}
}
