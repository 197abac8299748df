using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseRecurrence
	{
		#region Properties
		/// <summary>
		/// ExpenseRecurrenceId : 
		/// </summary>
		int ExpenseRecurrenceId {get; set;}
		/// <summary>
		/// ExpenseRecurrenceTypeId : 
		/// </summary>
		int ExpenseRecurrenceTypeId {get; set;}
		/// <summary>
		/// DailyRecurrenceId : 
		/// </summary>
		int? DailyRecurrenceId {get; set;}
		/// <summary>
		/// WeeklyRecurrenceId : 
		/// </summary>
		int? WeeklyRecurrenceId {get; set;}
		/// <summary>
		/// MonthlyRecurrenceId : 
		/// </summary>
		int? MonthlyRecurrenceId {get; set;}
		/// <summary>
		/// YearlyRecurrenceId : 
		/// </summary>
		int? YearlyRecurrenceId {get; set;}
		/// <summary>
		/// StartDate : 
		/// </summary>
		DateTime StartDate {get; set;}
		/// <summary>
		/// UseProjectEndDate : 
		/// </summary>
		bool UseProjectEndDate {get; set;}
		/// <summary>
		/// OccurrenceCount : 
		/// </summary>
		int? OccurrenceCount {get; set;}
		/// <summary>
		/// EndDate : 
		/// </summary>
		DateTime? EndDate {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpenseRecurrence instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Expenses generated from this recurrence. Only the detail id that matches the recurrence
		/// type is expected to be set. The end is given by UseProjectEndDate, OccurrenceCount or
		/// EndDate, so both nullable end fields may be empty.
		/// </summary>
		TList<Expense> ExpenseCollection { get; set;}

		#endregion
	}
	
}
