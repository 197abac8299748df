namespace EvlaVio.Entities
{
	#region using directives

	using System;
	using System.Xml.Serialization;
	using EvlaVio.Entities;
	using EvlaVio.Entities.Validation;
	
	#endregion

	/// <summary>
	/// Represents a single row of data in the 'dbo.ExpenseRecurrenceType' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceType : ExpenseRecurrenceTypeBase
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceType"/> class.
		/// </summary>
		public ExpenseRecurrenceType() : base()
		{
		}

		#endregion Constructors
	} // end class
} // end namespace
