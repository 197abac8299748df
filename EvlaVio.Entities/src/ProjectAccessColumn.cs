using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>ProjectAccess</c> columns
	///</summary>
	[Serializable]
	public enum ProjectAccessColumn			
	{
		/// <summary>
		/// UserId: 
		/// </summary>
		[EnumTextValue("UserId")]
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, true, false, false )]
		UserId = 1,
		/// <summary>
		/// Projectid: 
		/// </summary>
		[EnumTextValue("Projectid")]
		[ColumnEnum("Projectid", typeof(System.Int32), System.Data.DbType.Int32, true, false, false )]
		Projectid = 2,
		/// <summary>
		/// Admin: 
		/// </summary>
		[EnumTextValue("Admin")]
		[ColumnEnum("Admin", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		Admin = 3,
		/// <summary>
		/// CanRead: 
		/// </summary>
		[EnumTextValue("CanRead")]
		[ColumnEnum("CanRead", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanRead = 4,
		/// <summary>
		/// CanEdit: 
		/// </summary>
		[EnumTextValue("CanEdit")]
		[ColumnEnum("CanEdit", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanEdit = 5,
		/// <summary>
		/// CanLevel: 
		/// </summary>
		[EnumTextValue("CanLevel")]
		[ColumnEnum("CanLevel", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanLevel = 6,
		/// <summary>
		/// CanAssign: 
		/// </summary>
		[EnumTextValue("CanAssign")]
		[ColumnEnum("CanAssign", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanAssign = 7,
		/// <summary>
		/// CanApproveTimeSheet: 
		/// </summary>
		[EnumTextValue("CanApproveTimeSheet")]
		[ColumnEnum("CanApproveTimeSheet", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanApproveTimeSheet = 8,
		/// <summary>
		/// TimeSheetAlert: 
		/// </summary>
		[EnumTextValue("TimeSheetAlert")]
		[ColumnEnum("TimeSheetAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		TimeSheetAlert = 9,
		/// <summary>
		/// CanApproveExpense: 
		/// </summary>
		[EnumTextValue("CanApproveExpense")]
		[ColumnEnum("CanApproveExpense", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanApproveExpense = 10,
		/// <summary>
		/// ExpenseAlert: 
		/// </summary>
		[EnumTextValue("ExpenseAlert")]
		[ColumnEnum("ExpenseAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		ExpenseAlert = 11,
		/// <summary>
		/// CanApproveChange: 
		/// </summary>
		[EnumTextValue("CanApproveChange")]
		[ColumnEnum("CanApproveChange", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanApproveChange = 12,
		/// <summary>
		/// ChangeAlert: 
		/// </summary>
		[EnumTextValue("ChangeAlert")]
		[ColumnEnum("ChangeAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		ChangeAlert = 13,
		/// <summary>
		/// CanApproveRisk: 
		/// </summary>
		[EnumTextValue("CanApproveRisk")]
		[ColumnEnum("CanApproveRisk", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanApproveRisk = 14,
		/// <summary>
		/// RiskAlert: 
		/// </summary>
		[EnumTextValue("RiskAlert")]
		[ColumnEnum("RiskAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		RiskAlert = 15,
		/// <summary>
		/// CanApproveIssue: 
		/// </summary>
		[EnumTextValue("CanApproveIssue")]
		[ColumnEnum("CanApproveIssue", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		CanApproveIssue = 16,
		/// <summary>
		/// IssueAlert: 
		/// </summary>
		[EnumTextValue("IssueAlert")]
		[ColumnEnum("IssueAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		IssueAlert = 17,
		/// <summary>
		/// TaskEmailAlert: 
		/// </summary>
		[EnumTextValue("TaskEmailAlert")]
		[ColumnEnum("TaskEmailAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false )]
		TaskEmailAlert = 18
	}//End enum
} // end namespace
