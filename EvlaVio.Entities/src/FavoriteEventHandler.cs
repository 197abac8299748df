namespace EvlaVio.Entities
{
	#region FavoriteEventHandler delegate
	/// <summary>
	/// Represents the method that handles the FavoriteEventHandler events.
	/// </summary>
	public delegate void FavoriteEventHandler(object sender, FavoriteEventArgs e);
	#endregion
}
