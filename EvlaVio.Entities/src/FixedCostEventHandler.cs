namespace EvlaVio.Entities
{
	#region FixedCostEventHandler delegate
	/// <summary>
	/// Represents the method that handles the FixedCostEventHandler events.
	/// </summary>
	public delegate void FixedCostEventHandler(object sender, FixedCostEventArgs e);
	#endregion
}
