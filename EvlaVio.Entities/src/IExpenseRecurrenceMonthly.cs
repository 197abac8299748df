namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseRecurrenceMonthly
	{
		#region Properties
		/// <summary>
		/// MonthlyRecurrenceId : 
		/// </summary>
		int MonthlyRecurrenceId {get; set;}
		/// <summary>
		/// DayRecurrence : 
		/// </summary>
		int? DayRecurrence {get; set;}
		/// <summary>
		/// MonthRecurrence : 
		/// </summary>
		int? MonthRecurrence {get; set;}
		/// <summary>
		/// RecurrenceSelectionTypeId : 
		/// </summary>
		int? RecurrenceSelectionTypeId {get; set;}
		/// <summary>
		/// RecurrenceDayTypeId : 
		/// </summary>
		int? RecurrenceDayTypeId {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpenseRecurrenceMonthly instance</returns>
		object Clone();
	}
	
}
