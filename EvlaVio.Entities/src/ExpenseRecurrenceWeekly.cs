namespace EvlaVio.Entities
{
	#region using directives

	using System;
	using System.Xml.Serialization;
	using EvlaVio.Entities;
	using EvlaVio.Entities.Validation;
	
	#endregion

	/// <summary>
	/// Represents a single row of data in the 'dbo.ExpenseRecurrenceWeekly' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceWeekly : ExpenseRecurrenceWeeklyBase
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceWeekly"/> class.
		/// </summary>
		public ExpenseRecurrenceWeekly() : base()
		{
		}

		#endregion Constructors
	} // end class
} // end namespace
