namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExpenseRecurrenceWeekly
	{
		#region Properties
		/// <summary>
		/// WeeklyRecurrenceId : 
		/// </summary>
		int WeeklyRecurrenceId {get; set;}
		/// <summary>
		/// WeeklyRecurrence : 
		/// </summary>
		int WeeklyRecurrence {get; set;}
		/// <summary>
		/// Monday : 
		/// </summary>
		bool Monday {get; set;}
		/// <summary>
		/// Tuesday : 
		/// </summary>
		bool Tuesday {get; set;}
		/// <summary>
		/// Wednesday : 
		/// </summary>
		bool Wednesday {get; set;}
		/// <summary>
		/// Thursday : 
		/// </summary>
		bool Thursday {get; set;}
		/// <summary>
		/// Friday : 
		/// </summary>
		bool Friday {get; set;}
		/// <summary>
		/// Saturday : 
		/// </summary>
		bool Saturday {get; set;}
		/// <summary>
		/// Sunday : 
		/// </summary>
		bool Sunday {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExpenseRecurrenceWeekly instance</returns>
		object Clone();
	}
	
}
