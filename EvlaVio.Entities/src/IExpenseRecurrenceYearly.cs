namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseRecurrenceYearly
	{
		#region Properties
		/// <summary>
		/// YearlyRecurrenceId : 
		/// </summary>
		int YearlyRecurrenceId {get; set;}
		/// <summary>
		/// Day : 
		/// </summary>
		short? Day {get; set;}
		/// <summary>
		/// Month : 
		/// </summary>
		short? Month {get; set;}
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
		/// <returns>A new IExpenseRecurrenceYearly instance</returns>
		object Clone();
	}
	
}
