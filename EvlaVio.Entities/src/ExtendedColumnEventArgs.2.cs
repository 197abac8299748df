namespace EvlaVio.Entities
{		
	#region ExtendedColumnEventArgs class
	/// <summary>
	/// Provides data for the various ExtendedColumnEventHandler delegates.
	/// </summary>
	public class ExtendedColumnEventArgs : EntityEventArgs<ExtendedColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExtendedColumnEventArgs class.
		/// <param name="entity">ExtendedColumn</param>
		/// </summary>
		public ExtendedColumnEventArgs(ExtendedColumn entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
