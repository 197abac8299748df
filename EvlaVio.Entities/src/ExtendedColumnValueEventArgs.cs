namespace EvlaVio.Entities
{		
	#region ExtendedColumnValueEventArgs class
	/// <summary>
	/// Provides data for the various ExtendedColumnValueEventHandler delegates.
	/// </summary>
	public class ExtendedColumnValueEventArgs : EntityEventArgs<ExtendedColumnValue>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExtendedColumnValueEventArgs class.
		/// <param name="entity">ExtendedColumnValue</param>
		/// </summary>
		public ExtendedColumnValueEventArgs(ExtendedColumnValue entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
