using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IPage
	{
		#region Properties
		/// <summary>
		/// Id : 
		/// </summary>
		int Id {get; set;}
		/// <summary>
		/// Title : 
		/// </summary>
		string Title {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		/// <summary>
		/// UserId : 
		/// </summary>
		Guid UserId {get; set;}
		/// <summary>
		/// CreatedDate : 
		/// </summary>
		DateTime CreatedDate {get; set;}
		/// <summary>
		/// LastUpdate : 
		/// </summary>
		DateTime LastUpdate {get; set;}
		/// <summary>
		/// VersionNo : 
		/// </summary>
		int VersionNo {get; set;}
		/// <summary>
		/// OrderNo : 
		/// </summary>
		int OrderNo {get; set;}
		/// <summary>
		/// IsSelected : 
		/// </summary>
		bool IsSelected {get; set;}
		/// <summary>
		/// IsOpen : 
		/// </summary>
		bool IsOpen {get; set;}
		/// <summary>
		/// UserPageType : 
		/// </summary>
		byte UserPageType {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IPage instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Join rows placing this page against projects.
		/// </summary>
		TList<PageProject> PageProjectCollection { get; set;}
		
		/// <summary>
		/// Projects reached through PageProject, without the join rows.
		/// </summary>
		TList<Project> ProjectIdProjectCollection_From_PageProject { get; set;}
		
		/// <summary>
		/// Widgets placed on this page. OrderNo orders pages for their owner, and VersionNo is an
		/// integer that is kept with every page.
		/// </summary>
		TList<WidgetInstance> WidgetInstanceCollection { get; set;}

		#endregion
	}
	
}
