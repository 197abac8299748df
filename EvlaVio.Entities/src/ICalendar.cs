using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface ICalendar
	{
		#region Properties
		/// <summary>
		/// CalendarId : 
		/// </summary>
		int CalendarId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid? BusinessId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int? ProjectId {get; set;}
		/// <summary>
		/// ResourceId : 
		/// </summary>
		int? ResourceId {get; set;}
		/// <summary>
		/// CalendarBaseId : 
		/// </summary>
		int? CalendarBaseId {get; set;}
		/// <summary>
		/// IsBaseCalendar : 
		/// </summary>
		bool IsBaseCalendar {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new ICalendar instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Working-time data rows for this calendar.
		/// </summary>
		TList<CalendarData> CalendarDataCollection { get; set;}
		
		/// <summary>
		/// Projects that refer to this calendar.
		/// </summary>
		TList<Project> ProjectCollection { get; set;}
		
		/// <summary>
		/// Calendars derived from this one through CalendarBaseId, so a base calendar lists its
		/// dependents here.
		/// </summary>
		TList<Calendar> CalendarCollection { get; set;}

		#endregion
	}
	
}
