namespace EvlaVio.Entities
{		
	#region FixedCostEventArgs class
	/// <summary>
	/// Provides data for the various FixedCostEventHandler delegates.
	/// </summary>
	public class FixedCostEventArgs : EntityEventArgs<FixedCost>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the FixedCostEventArgs class.
		/// <param name="entity">FixedCost</param>
		/// </summary>
		public FixedCostEventArgs(FixedCost entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
