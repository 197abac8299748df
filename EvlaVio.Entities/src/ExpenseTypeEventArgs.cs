namespace EvlaVio.Entities
{		
	#region ExpenseTypeEventArgs class
	/// <summary>
	/// Provides data for the various ExpenseTypeEventHandler delegates.
	/// </summary>
	public class ExpenseTypeEventArgs : EntityEventArgs<ExpenseType>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ExpenseTypeEventArgs class.
		/// <param name="entity">ExpenseType</param>
		/// </summary>
		public ExpenseTypeEventArgs(ExpenseType entity) : base(entity)
		{
		}
		#endregion
	}
	#endregion
}
