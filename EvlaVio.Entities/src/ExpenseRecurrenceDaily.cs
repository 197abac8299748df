using System;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class represents the 'ExpenseRecurrenceDaily' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant( true )]
	public class ExpenseRecurrenceDaily : ExpenseRecurrenceDailyBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceDaily"/> class.
		/// </summary>
		public ExpenseRecurrenceDaily()
		{
		}
	}
}
