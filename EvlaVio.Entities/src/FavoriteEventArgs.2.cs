namespace EvlaVio.Entities
{		
	#region FavoriteEventArgs class
	/// <summary>
	/// Provides data for the various FavoriteEventHandler delegates.
	/// </summary>
	public class FavoriteEventArgs : EntityEventArgs<Favorite>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the FavoriteEventArgs class.
		/// <param name="entity">Favorite</param>
		/// </summary>
		public FavoriteEventArgs(Favorite entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
