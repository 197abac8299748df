namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseRecurrenceDaily
	{
		#region Properties
		/// <summary>
		/// DailyRecurrenceId : 
		/// </summary>
		int DailyRecurrenceId {get; set;}
		/// <summary>
		/// EveryXdays : 
		/// </summary>
		int? EveryXdays {get; set;}
		/// <summary>
		/// EveryWeekday : 
		/// </summary>
		bool EveryWeekday {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpenseRecurrenceDaily instance</returns>
		object Clone();
	}
	
}
