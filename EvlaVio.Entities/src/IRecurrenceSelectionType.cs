using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for RecurrenceSelectionType.
	///</summary>
	public interface IRecurrenceSelectionType
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// RecurrenceSelectionTypeId
		/// </summary>		
		int RecurrenceSelectionTypeId
		{
			// Both expense recurrence collections below reference this selection type.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Name
		/// </summary>		
		string Name
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Description
		/// </summary>		
		string Description
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ExpenseRecurrenceYearly collection with members of type <c>ExpenseRecurrenceYearly</c>.
		/// </summary>
		/// <value>The collection of <c>ExpenseRecurrenceYearly</c> objects.</value>
		TList<ExpenseRecurrenceYearly> ExpenseRecurrenceYearlyCollection
		{
			// The yearly and monthly recurrences are held apart, so one selection type may be used
			// by either kind.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ExpenseRecurrenceMonthly collection with members of type <c>ExpenseRecurrenceMonthly</c>.
		/// </summary>
		/// <value>The collection of <c>ExpenseRecurrenceMonthly</c> objects.</value>
		TList<ExpenseRecurrenceMonthly> ExpenseRecurrenceMonthlyCollection
		{
			// The monthly recurrences that use this selection type, loaded separately from the
			// yearly ones.
			get;
			set;
		} 
		
		#endregion
		
		#region Interface Methods
		
		///<summary>
		/// Method for cloning the object
		///</summary>
		Object Clone();
		
		#endregion
	}
}
