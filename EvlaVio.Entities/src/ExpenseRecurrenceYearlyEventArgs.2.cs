namespace EvlaVio.Entities
{		
	#region ExpenseRecurrenceYearlyEventArgs class
	/// <summary>
	/// Provides data for the various ExpenseRecurrenceYearlyEventHandler delegates.
	/// </summary>
	public class ExpenseRecurrenceYearlyEventArgs : EntityEventArgs<ExpenseRecurrenceYearly>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExpenseRecurrenceYearlyEventArgs class.
		/// <param name="entity">ExpenseRecurrenceYearly</param>
		/// </summary>
		public ExpenseRecurrenceYearlyEventArgs(ExpenseRecurrenceYearly entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
