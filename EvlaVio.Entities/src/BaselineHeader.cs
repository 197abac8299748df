using System;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	///<summary>
	/// Represents a record of the 'BaselineHeader' table.
	///</summary>
	[CLSCompliant(true)]	
	[Serializable()]
	public class BaselineHeader : BaselineHeaderBase
	{
		#region Variable Declarations

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BaselineHeader"/> class.
		/// </summary>
		public BaselineHeader() : base()
		{
		}
		#endregion Constructors
	}
}
