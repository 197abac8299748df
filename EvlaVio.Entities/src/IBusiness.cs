using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IBusiness
	{
		#region Properties
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid BusinessId {get; set;}
		/// <summary>
		/// OriginalBusinessId : 
		/// </summary>
		Guid OriginalBusinessId {get; set;}
		/// <summary>
		/// ReportLogo : 
		/// </summary>
		byte[] ReportLogo {get; set;}
		/// <summary>
		/// Banner : 
		/// </summary>
		byte[] Banner {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IBusiness instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Documents owned by this business. Like the other collections here it can be swapped as a
		/// whole through the setter, so no caller should assume it keeps holding the same list
		/// instance.
		/// </summary>
		TList<Document> DocumentCollection { get; set;}
		
		/// <summary>
		/// Contacts whose BusinessId is this business.
		/// </summary>
		TList<Contact> ContactCollection { get; set;}
		
		/// <summary>
		/// Resources belonging to this business.
		/// </summary>
		TList<Resource> ResourceCollection { get; set;}
		
		/// <summary>
		/// Projects whose BusinessId matches this business.
		/// </summary>
		TList<Project> ProjectCollection { get; set;}
		
		/// <summary>
		/// Calendars scoped to this business; a calendar may instead be tied to a project or a
		/// resource, since its BusinessId is nullable.
		/// </summary>
		TList<Calendar> CalendarCollection { get; set;}
		
		/// <summary>
		/// Area access rows granted to this business.
		/// </summary>
		TList<ProjectAreaAccess> ProjectAreaAccessCollection { get; set;}
		
		/// <summary>
		/// Expense types defined for this business.
		/// </summary>
		TList<ExpenseType> ExpenseTypeCollection { get; set;}

		#endregion
	}
	
}
