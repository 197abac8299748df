using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpense
	{
		#region Properties
		/// <summary>
		/// ExpenseId : 
		/// </summary>
		int ExpenseId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// TaskId : 
		/// </summary>
		int? TaskId {get; set;}
		/// <summary>
		/// Date : 
		/// </summary>
		DateTime Date {get; set;}
		/// <summary>
		/// Amount : 
		/// </summary>
		decimal Amount {get; set;}
		/// <summary>
		/// ExpenseTypeId : 
		/// </summary>
		int? ExpenseTypeId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		/// <summary>
		/// Amortize : 
		/// </summary>
		bool Amortize {get; set;}
		/// <summary>
		/// ExpenseRecurrenceId : 
		/// </summary>
		int? ExpenseRecurrenceId {get; set;}
		/// <summary>
		/// IsRecurrenceException : 
		/// </summary>
		bool IsRecurrenceException {get; set;}
		/// <summary>
		/// EnteredBy : 
		/// </summary>
		string EnteredBy {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpense instance</returns>
		object Clone();
	}
	
}
