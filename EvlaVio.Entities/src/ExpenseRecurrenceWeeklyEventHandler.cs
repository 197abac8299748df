namespace EvlaVio.Entities
{
	#region ExpenseRecurrenceWeeklyEventHandler delegate
	/// <summary>
	/// Represents the method that handles the ExpenseRecurrenceWeeklyEventHandler events.
	/// </summary>
	public delegate void ExpenseRecurrenceWeeklyEventHandler(object sender, ExpenseRecurrenceWeeklyEventArgs e);
	#endregion
}
