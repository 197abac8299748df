using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for RecurrenceDayType.
	///</summary>
	public interface IRecurrenceDayType
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// RecurrenceDayTypeId
		/// </summary>		
		int RecurrenceDayTypeId
		{
			// Both expense recurrence collections below are keyed back to this day type.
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
			// The yearly and monthly recurrences are separate collections, so one day type can be
			// referenced by both kinds.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ExpenseRecurrenceMonthly collection with members of type <c>ExpenseRecurrenceMonthly</c>.
		/// </summary>
		/// <value>The collection of <c>ExpenseRecurrenceMonthly</c> objects.</value>
		TList<ExpenseRecurrenceMonthly> ExpenseRecurrenceMonthlyCollection
		{
			// The monthly recurrences that use this day type, loaded separately from the yearly
			// ones.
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
