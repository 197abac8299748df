using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for Risk.
	///</summary>
	public interface IRisk
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// RiskId
		/// </summary>		
		int RiskId
		{
			// RiskId is the row identity; ProjectId ties the risk to a project.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ProjectId
		/// </summary>		
		int ProjectId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Title
		/// </summary>		
		string Title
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
		/// RaisedDate
		/// </summary>		
		DateTime RaisedDate
		{
			// RaisedDate and Status are required, while most other risk fields may be null.
			get;
			set;
		} 
		
		
		/// <summary>
		/// RaisedBy
		/// </summary>		
		string RaisedBy
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// PreventativeAction
		/// </summary>		
		string PreventativeAction
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ContingencyAction
		/// </summary>		
		string ContingencyAction
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Likelihood
		/// </summary>		
		int? Likelihood
		{
			// Likelihood, Impact and Priority are nullable ints; no range is enforced at this
			// level.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Impact
		/// </summary>		
		int? Impact
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Priority
		/// </summary>		
		int? Priority
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// DueDate
		/// </summary>		
		DateTime? DueDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Status
		/// </summary>		
		int Status
		{
			// Status is a required int; StatusType lists Risk among its referencing collections.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Resolution
		/// </summary>		
		string Resolution
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsAlert
		/// </summary>		
		bool? IsAlert
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ResourceId
		/// </summary>		
		int? ResourceId
		{
			// ResourceId is nullable, so a risk need not be owned by any resource.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Approved
		/// </summary>		
		bool? Approved
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ApprovedDate
		/// </summary>		
		DateTime? ApprovedDate
		{
			// ApprovedDate may be set independently of Approved; the interface does not tie them
			// together.
			get;
			set;
		} 
		
		
		/// <summary>
		/// CloseDate
		/// </summary>		
		DateTime? CloseDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// CreatedDate
		/// </summary>		
		DateTime? CreatedDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// LastModifiedDate
		/// </summary>		
		DateTime? LastModifiedDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Task collection with members of type <c>Task</c>.
		/// </summary>
		/// <value>The collection of <c>Task</c> objects.</value>
		TList<Task> TaskCollection
		{
			// The tasks that point back at this risk through Task.RiskId.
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
