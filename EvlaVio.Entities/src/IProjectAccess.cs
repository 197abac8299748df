using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IProjectAccess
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
		/// Projectid : 
		/// </summary>
		int Projectid {get; set;}
		/// <summary>
		/// OriginalProjectid : 
		/// </summary>
		int OriginalProjectid {get; set;}
		/// <summary>
		/// Admin : 
		/// </summary>
		bool Admin {get; set;}
		/// <summary>
		/// CanRead : 
		/// </summary>
		bool CanRead {get; set;}
		/// <summary>
		/// CanEdit : 
		/// </summary>
		bool CanEdit {get; set;}
		/// <summary>
		/// CanLevel : 
		/// </summary>
		bool CanLevel {get; set;}
		/// <summary>
		/// CanAssign : 
		/// </summary>
		bool CanAssign {get; set;}
		/// <summary>
		/// CanApproveTimeSheet : 
		/// </summary>
		bool CanApproveTimeSheet {get; set;}
		/// <summary>
		/// TimeSheetAlert : 
		/// </summary>
		bool TimeSheetAlert {get; set;}
		/// <summary>
		/// CanApproveExpense : 
		/// </summary>
		bool CanApproveExpense {get; set;}
		/// <summary>
		/// ExpenseAlert : 
		/// </summary>
		bool ExpenseAlert {get; set;}
		/// <summary>
		/// CanApproveChange : 
		/// </summary>
		bool CanApproveChange {get; set;}
		/// <summary>
		/// ChangeAlert : 
		/// </summary>
		bool ChangeAlert {get; set;}
		/// <summary>
		/// CanApproveRisk : 
		/// </summary>
		bool CanApproveRisk {get; set;}
		/// <summary>
		/// RiskAlert : 
		/// </summary>
		bool RiskAlert {get; set;}
		/// <summary>
		/// CanApproveIssue : 
		/// </summary>
		bool CanApproveIssue {get; set;}
		/// <summary>
		/// IssueAlert : 
		/// </summary>
		bool IssueAlert {get; set;}
		/// <summary>
		/// TaskEmailAlert : 
		/// </summary>
		bool TaskEmailAlert {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IProjectAccess instance</returns>
		object Clone();
	}
	
}
