namespace EvlaVio.Entities
{
	#region ExpenseTypeEventHandler delegate
	/// <summary>
	/// Represents the method that handles the ExpenseTypeEventHandler events.
	/// </summary>
	public delegate void ExpenseTypeEventHandler(object sender, ExpenseTypeEventArgs e);
	#endregion
}
