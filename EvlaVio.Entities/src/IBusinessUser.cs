using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IBusinessUser
	{
		#region Properties
		/// <summary>
		/// UserId : 
		/// </summary>
		Guid UserId {get; set;}
		/// <summary>
		/// OriginalUserId : 
		/// </summary>
		Guid OriginalUserId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid? BusinessId {get; set;}
		/// <summary>
		/// IsEnabled : 
		/// </summary>
		bool IsEnabled {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IBusinessUser instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Per-project permission rows for this user; the related projects are also reachable
		/// directly through ProjectidProjectCollection_From_ProjectAccess.
		/// </summary>
		TList<ProjectAccess> ProjectAccessCollection { get; set;}
		
		/// <summary>
		/// Resources linked to this user.
		/// </summary>
		TList<Resource> ResourceCollection { get; set;}
		
		/// <summary>
		/// Task alert subscriptions for this user.
		/// </summary>
		TList<TaskAlertUser> TaskAlertUserCollection { get; set;}
		
		/// <summary>
		/// Contacts linked to this user; Contact.UserId is nullable, so some contacts have no user.
		/// </summary>
		TList<Contact> ContactCollection { get; set;}
		
		/// <summary>
		/// A single settings record rather than a list, so a user has at most one page setting.
		/// </summary>
		UserPageSetting UserPageSetting { get; set;}
		
		/// <summary>
		/// Projects reached through the ProjectAccess join rows, skipping the rows themselves.
		/// </summary>
		TList<Project> ProjectidProjectCollection_From_ProjectAccess { get; set;}
		
		/// <summary>
		/// Tasks reached through TaskAlertUser join rows.
		/// </summary>
		TList<Task> TaskIdTaskCollection_From_TaskAlertUser { get; set;}
		
		/// <summary>
		/// Favorites saved by this user.
		/// </summary>
		TList<Favorite> FavoriteCollection { get; set;}
		
		/// <summary>
		/// Pages owned by this user.
		/// </summary>
		TList<Page> PageCollection { get; set;}
		
		TList<ToDoCategory> ToDoCategoryCollection { get; set;}
		
		TList<ToDo> ToDoCollection { get; set;}

		#endregion
	}
	
}
