using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IIssue
	{
		#region Properties
		/// <summary>
		/// IssueId : 
		/// </summary>
		int IssueId {get; set;}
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
		/// <returns>A new IIssue instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Tasks linked to this issue. Approved, ApprovedDate and CloseDate are nullable, so an
		/// open issue leaves them empty, while RaisedDate and Status are always set. The fields
		/// mirror Change, so code that handles both should keep them in step.
		/// </summary>
		TList<Task> TaskCollection { get; set;}

		#endregion
	}
	
}
