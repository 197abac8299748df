using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface ICalendarData
	{
		#region Properties
		/// <summary>
		/// CalendarDataId : 
		/// </summary>
		int CalendarDataId {get; set;}
		/// <summary>
		/// CalendarId : 
		/// </summary>
		int CalendarId {get; set;}
		/// <summary>
		/// DayOrException : 
		/// </summary>
		byte DayOrException {get; set;}
		/// <summary>
		/// Hours : 
		/// </summary>
		byte Hours {get; set;}
		/// <summary>
		/// DateFrom : 
		/// </summary>
		DateTime? DateFrom {get; set;}
		/// <summary>
		/// DateTo : 
		/// </summary>
		DateTime? DateTo {get; set;}
		/// <summary>
		/// LastModifiedDate : 
		/// </summary>
		DateTime? LastModifiedDate {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new ICalendarData instance</returns>
		object Clone();
	}
	
}
