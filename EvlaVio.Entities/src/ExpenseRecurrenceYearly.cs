using System;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	/// <summary>
	/// This type represents the domain instance of a record in the ExpenseRecurrenceYearly table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceYearly : ExpenseRecurrenceYearlyBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseRecurrenceYearly"/> class.
        /// </summary>
        public ExpenseRecurrenceYearly()
        {
        }   
	}
}
