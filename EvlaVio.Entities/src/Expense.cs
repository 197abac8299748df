using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single row of the Expense database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Expense : ExpenseBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Expense"/> class.
		/// </summary>
		public Expense()
		{
		}
	}
}
