namespace EvlaVio.Entities
{		
	#region ExpenseRecurrenceWeeklyEventArgs class
	/// <summary>
	/// Provides data for the various ExpenseRecurrenceWeeklyEventHandler delegates.
	/// </summary>
	public class ExpenseRecurrenceWeeklyEventArgs : EntityEventArgs<ExpenseRecurrenceWeekly>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExpenseRecurrenceWeeklyEventArgs class.
		/// <param name="entity">ExpenseRecurrenceWeekly</param>
		/// </summary>
		public ExpenseRecurrenceWeeklyEventArgs(ExpenseRecurrenceWeekly entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
