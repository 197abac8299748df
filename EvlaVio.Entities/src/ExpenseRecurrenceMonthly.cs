using System;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class represents the 'ExpenseRecurrenceMonthly' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant( true )]
	public class ExpenseRecurrenceMonthly : ExpenseRecurrenceMonthlyBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceMonthly"/> class.
		/// </summary>
		public ExpenseRecurrenceMonthly()
		{
		}
	}
}
