#region Using Directives
using System;
using System.Security;

#endregion

namespace EvlaVio.Entities
{	
	///<summary>
	/// This class is the Entity or Model for the <see cref="FixedCost"/> class 	
	/// that is a representation of a row in the 'FixedCosts' table
	///</summary>
	[CLSCompliant( true )]
	[Serializable]
	public class FixedCost : FixedCostBase
	{	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="FixedCost"/> Class.
		///</summary>
		public FixedCost(){}
		
		#endregion Constructors
			
	} // End Class  (FixedCost)
} // End Namespace
