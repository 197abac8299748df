namespace EvlaVio.Entities
{
	#region ExtendedColumnValueEventHandler delegate
	/// <summary>
	/// Represents the method that handles the ExtendedColumnValueEventHandler events.
	/// </summary>
	public delegate void ExtendedColumnValueEventHandler(object sender, ExtendedColumnValueEventArgs e);
	#endregion
}
