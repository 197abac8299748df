using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for Task.
	///</summary>	
	public interface ITask
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// TaskId
		/// </summary>		
		int TaskId
		{
			// TaskId is the row identity, while Id is a separate int field and Wbs and
			// OutlineNumber are strings.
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
		/// Id
		/// </summary>		
		int Id
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Wbs
		/// </summary>		
		string Wbs
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// OutlineNumber
		/// </summary>		
		string OutlineNumber
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// OutlineLevel
		/// </summary>		
		int OutlineLevel
		{
			// OutlineLevel gives the nesting depth that goes with OutlineNumber; IsSummary marks a
			// parent row.
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsSummary
		/// </summary>		
		bool IsSummary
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
		/// Work
		/// </summary>		
		int? Work
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Duration
		/// </summary>		
		int? Duration
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Start
		/// </summary>		
		DateTime Start
		{
			// Start and Finish are required, but the Actual* dates are nullable until work is
			// recorded.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Finish
		/// </summary>		
		DateTime Finish
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Cost
		/// </summary>		
		decimal? Cost
		{
			// Cost and ActualCost are nullable decimals, kept apart from Work and Duration.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ActualWork
		/// </summary>		
		int? ActualWork
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ActualDuration
		/// </summary>		
		int? ActualDuration
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ActualStart
		/// </summary>		
		DateTime? ActualStart
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ActualFinish
		/// </summary>		
		DateTime? ActualFinish
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ActualCost
		/// </summary>		
		decimal? ActualCost
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsAlert
		/// </summary>		
		bool IsAlert
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsMilestone
		/// </summary>		
		bool IsMilestone
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ConstraintType
		/// </summary>		
		byte? ConstraintType
		{
			// ConstraintType is a nullable byte code paired with ConstraintDate.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ConstraintDate
		/// </summary>		
		DateTime? ConstraintDate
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
		/// PercentComplete
		/// </summary>		
		byte? PercentComplete
		{
			// PercentComplete is a byte, so it holds 0 to 255; no cap at 100 is applied here.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Type
		/// </summary>		
		byte? Type
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsLock
		/// </summary>		
		bool IsLock
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// RiskId
		/// </summary>		
		int? RiskId
		{
			// RiskId, IssueId and ChangeId are optional links back to the item the task came from.
			get;
			set;
		} 
		
		
		/// <summary>
		/// IssueId
		/// </summary>		
		int? IssueId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ChangeId
		/// </summary>		
		int? ChangeId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Notes
		/// </summary>		
		string Notes
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// HasTimesheet
		/// </summary>		
		bool HasTimesheet
		{
			// HasTimesheet is a stored flag, kept separately from TimesheetCollection.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Color
		/// </summary>		
		int? Color
		{
			// Color is a nullable int.
			get;
			set;
		} 
		
		
		/// <summary>
		/// TaskAlertUser collection with members of type <c>TaskAlertUser</c>.
		/// </summary>
		/// <value>The collection of <c>TaskAlertUser</c> objects.</value>
		TList<TaskAlertUser> TaskAlertUserCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Resource collection class from Assignment table.
		/// </summary>
		/// <value>The collection of <c>Resource</c> objects.</value>
		TList<Resource> ResourceIdResourceCollection_From_Assignment
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// TaskBaseline collection with members of type <c>TaskBaseline</c>.
		/// </summary>
		/// <value>The collection of <c>TaskBaseline</c> objects.</value>
		TList<TaskBaseline> TaskBaselineCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Task collection class from Link table.
		/// </summary>
		/// <value>The collection of <c>Task</c> objects.</value>
		TList<Task> PredIdTaskCollection_From_Link
		{
			// Tasks that come before this one, reached through Link.PredId.
			get;
			set;
		} 
		
		
		/// <summary>
		/// BusinessUser collection class from TaskAlertUser table.
		/// </summary>
		/// <value>The collection of <c>BusinessUser</c> objects.</value>
		TList<BusinessUser> UserIdBusinessUserCollection_From_TaskAlertUser
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Project collection class from Assignment table.
		/// </summary>
		/// <value>The collection of <c>Project</c> objects.</value>
		TList<Project> ProjectIdProjectCollection_From_Assignment
		{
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
		/// Link collection with members of type <c>Link</c>.
		/// </summary>
		/// <value>The collection of <c>Link</c> objects.</value>
		TList<Link> LinkCollectionGetByPredId
		{
			// Link rows where this task is the predecessor. PredId and SuccId are both key columns
			// in LinkColumn.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Link collection with members of type <c>Link</c>.
		/// </summary>
		/// <value>The collection of <c>Link</c> objects.</value>
		TList<Link> LinkCollectionGetBySuccId
		{
			// Link rows where this task is the successor.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Task collection class from Link table.
		/// </summary>
		/// <value>The collection of <c>Task</c> objects.</value>
		TList<Task> SuccIdTaskCollection_From_Link
		{
			// Tasks that follow this one, reached through Link.SuccId.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Assignment collection with members of type <c>Assignment</c>.
		/// </summary>
		/// <value>The collection of <c>Assignment</c> objects.</value>
		TList<Assignment> AssignmentCollection
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ExtendedColumnValue collection with members of type <c>ExtendedColumnValue</c>.
		/// </summary>
		/// <value>The collection of <c>ExtendedColumnValue</c> objects.</value>
		TList<ExtendedColumnValue> ExtendedColumnValueCollection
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
