using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseType
	{
		#region Properties
		/// <summary>
		/// ExpenseTypeId : 
		/// </summary>
		int ExpenseTypeId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid BusinessId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		/// <summary>
		/// Reimbursable : 
		/// </summary>
		bool Reimbursable {get; set;}
		/// <summary>
		/// Billable : 
		/// </summary>
		bool Billable {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpenseType instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Expenses classified by this type. The Reimbursable and Billable flags live on the type,
		/// so changing them affects every expense that refers to it.
		/// </summary>
		TList<Expense> ExpenseCollection { get; set;}

		#endregion
	}
	
}
