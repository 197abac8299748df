namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IAssignment
	{
		#region Properties
		/// <summary>
		/// TaskId : 
		/// </summary>
		int TaskId {get; set;}
		/// <summary>
		/// OriginalTaskId : 
		/// </summary>
		int OriginalTaskId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// OriginalProjectId : 
		/// </summary>
		int OriginalProjectId {get; set;}
		/// <summary>
		/// ResourceId : 
		/// </summary>
		int ResourceId {get; set;}
		/// <summary>
		/// OriginalResourceId : 
		/// </summary>
		int OriginalResourceId {get; set;}
		/// <summary>
		/// PercentUsage : 
		/// </summary>
		short PercentUsage {get; set;}
		/// <summary>
		/// PercentContribution : 
		/// </summary>
		decimal PercentContribution {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IAssignment instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Timesheet rows for this assignment. Whether it is loaded or left empty depends on the
		/// caller; an assignment is keyed by its task, project and resource together, each of which
		/// keeps an Original value so the old key can still be matched after it changes.
		/// </summary>
		TList<Timesheet> TimesheetCollection { get; set;}

		#endregion
	}
	
}
