namespace EvlaVio.Entities
{
	#region ExtendedColumnEventHandler delegate
	/// <summary>
	/// Represents the method that handles the ExtendedColumnEventHandler events.
	/// </summary>
	public delegate void ExtendedColumnEventHandler(object sender, ExtendedColumnEventArgs e);
	#endregion
}
