namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseRecurrenceType
	{
		#region Properties
		/// <summary>
		/// ExpenseRecurrenceTypeId : 
		/// </summary>
		int ExpenseRecurrenceTypeId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpenseRecurrenceType instance</returns>
		object Clone();
	}
	
}
