using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface ICalendarDate
	{
		#region Properties
		/// <summary>
		/// Date : 
		/// </summary>
		DateTime Date {get; set;}
		/// <summary>
		/// OriginalDate : 
		/// </summary>
		DateTime OriginalDate {get; set;}
		/// <summary>
		/// DayOfYear : 
		/// </summary>
		int DayOfYear {get; set;}
		/// <summary>
		/// WeekDay : 
		/// </summary>
		int WeekDay {get; set;}
		/// <summary>
		/// Year : 
		/// </summary>
		int Year {get; set;}
		/// <summary>
		/// Week : 
		/// </summary>
		int Week {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new ICalendarDate instance</returns>
		object Clone();
	}
	
}
