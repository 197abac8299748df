using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for Resource.
	///</summary>
	public interface IResource
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// ResourceId
		/// </summary>		
		int ResourceId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// BusinessId
		/// </summary>		
		Guid BusinessId
		{
			// BusinessId is required, but UserId is nullable, so a resource need not map to a
			// login user.
			get;
			set;
		} 
		
		
		/// <summary>
		/// UserId
		/// </summary>		
		Guid? UserId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Initials
		/// </summary>		
		string Initials
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Name
		/// </summary>		
		string Name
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
		/// IsActive
		/// </summary>		
		bool IsActive
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// StandardRate
		/// </summary>		
		decimal? StandardRate
		{
			// The rate, its format and the cost per use are all nullable, so callers must handle a
			// missing rate.
			get;
			set;
		} 
		
		
		/// <summary>
		/// StandardRateFormat
		/// </summary>		
		byte? StandardRateFormat
		{
			// StandardRateFormat is a byte code that goes with StandardRate; the shown code does
			// not define its values.
			get;
			set;
		} 
		
		
		/// <summary>
		/// OvertimeRate
		/// </summary>		
		decimal? OvertimeRate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// OvertimeRateFormat
		/// </summary>		
		byte? OvertimeRateFormat
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// CostPerUse
		/// </summary>		
		decimal? CostPerUse
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Type
		/// </summary>		
		byte? Type
		{
			// Type is a nullable byte code whose values are not defined by the shown code.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ProjectTeam collection with members of type <c>ProjectTeam</c>.
		/// </summary>
		/// <value>The collection of <c>ProjectTeam</c> objects.</value>
		TList<ProjectTeam> ProjectTeamCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Risk collection with members of type <c>Risk</c>.
		/// </summary>
		/// <value>The collection of <c>Risk</c> objects.</value>
		TList<Risk> RiskCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Issue collection with members of type <c>Issue</c>.
		/// </summary>
		/// <value>The collection of <c>Issue</c> objects.</value>
		TList<Issue> IssueCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Task collection class from Assignment table.
		/// </summary>
		/// <value>The collection of <c>Task</c> objects.</value>
		TList<Task> TaskIdTaskCollection_From_Assignment
		{
			// Tasks reached through the Assignment join table, not tasks owned by the resource.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Assignment collection with members of type <c>Assignment</c>.
		/// </summary>
		/// <value>The collection of <c>Assignment</c> objects.</value>
		TList<Assignment> AssignmentCollection
		{
			// Holds the raw Assignment rows that the task and project collections are derived
			// through.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Project collection class from Assignment table.
		/// </summary>
		/// <value>The collection of <c>Project</c> objects.</value>
		TList<Project> ProjectIdProjectCollection_From_Assignment
		{
			// Projects reached through Assignment; these can differ from the projects reached
			// through ProjectTeam.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Project collection class from ProjectTeam table.
		/// </summary>
		/// <value>The collection of <c>Project</c> objects.</value>
		TList<Project> ProjectIdProjectCollection_From_ProjectTeam
		{
			// Projects where this resource is a team member, reached through the ProjectTeam
			// table.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Timesheet collection with members of type <c>Timesheet</c>.
		/// </summary>
		/// <value>The collection of <c>Timesheet</c> objects.</value>
		TList<Timesheet> TimesheetCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Change collection with members of type <c>Change</c>.
		/// </summary>
		/// <value>The collection of <c>Change</c> objects.</value>
		TList<Change> ChangeCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Calendar collection with members of type <c>Calendar</c>.
		/// </summary>
		/// <value>The collection of <c>Calendar</c> objects.</value>
		TList<Calendar> CalendarCollection
		{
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
