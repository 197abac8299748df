using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IChange
	{
		#region Properties
		/// <summary>
		/// ChangeId : 
		/// </summary>
		int ChangeId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// Title : 
		/// </summary>
		string Title {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		/// <summary>
		/// RaisedDate : 
		/// </summary>
		DateTime RaisedDate {get; set;}
		/// <summary>
		/// RaisedBy : 
		/// </summary>
		string RaisedBy {get; set;}
		/// <summary>
		/// Impact : 
		/// </summary>
		int? Impact {get; set;}
		/// <summary>
		/// Priority : 
		/// </summary>
		int? Priority {get; set;}
		/// <summary>
		/// DueDate : 
		/// </summary>
		DateTime? DueDate {get; set;}
		/// <summary>
		/// Status : 
		/// </summary>
		int Status {get; set;}
		/// <summary>
		/// Resolution : 
		/// </summary>
		string Resolution {get; set;}
		/// <summary>
		/// IsAlert : 
		/// </summary>
		bool? IsAlert {get; set;}
		/// <summary>
		/// ResourceId : 
		/// </summary>
		int? ResourceId {get; set;}
		/// <summary>
		/// Approved : 
		/// </summary>
		bool? Approved {get; set;}
		/// <summary>
		/// ApprovedDate : 
		/// </summary>
		DateTime? ApprovedDate {get; set;}
		/// <summary>
		/// CloseDate : 
		/// </summary>
		DateTime? CloseDate {get; set;}
		/// <summary>
		/// CreatedDate : 
		/// </summary>
		DateTime? CreatedDate {get; set;}
		/// <summary>
		/// LastModifiedDate : 
		/// </summary>
		DateTime? LastModifiedDate {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IChange instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Tasks linked to this change. A change carries nullable Approved, ApprovedDate and
		/// CloseDate, so an open or unapproved change leaves those empty, while RaisedDate and
		/// Status are always set. Treat Status as an integer code; its meaning is not held on the
		/// entity itself, and tasks in this list should be updated together with the change they
		/// point to.
		/// </summary>
		TList<Task> TaskCollection { get; set;}

		#endregion
	}
	
}
