namespace EvlaVio.Entities
{
	#region ExpenseRecurrenceYearlyEventHandler delegate
	/// <summary>
	/// Represents the method that handles the ExpenseRecurrenceYearlyEventHandler events.
	/// </summary>
	public delegate void ExpenseRecurrenceYearlyEventHandler(object sender, ExpenseRecurrenceYearlyEventArgs e);
	#endregion
}
