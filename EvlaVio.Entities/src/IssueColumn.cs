using System;

#region EvlaVio Namespaces
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Enumeration of <c>Issue</c> columns
	///</summary>
	[Serializable]
	public enum IssueColumn			
	{
		/// <summary>
		/// IssueId: 
		/// </summary>
		[EnumTextValue("IssueId")]
		[ColumnEnum("IssueId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false )]
		IssueId = 1,
		/// <summary>
		/// ProjectId: 
		/// </summary>
		[EnumTextValue("ProjectId")]
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false )]
		ProjectId = 2,
		/// <summary>
		/// Title: 
		/// </summary>
		[EnumTextValue("Title")]
		[ColumnEnum("Title", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		Title = 3,
		/// <summary>
		/// Description: 
		/// </summary>
		[EnumTextValue("Description")]
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		Description = 4,
		/// <summary>
		/// RaisedDate: 
		/// </summary>
		[EnumTextValue("RaisedDate")]
		[ColumnEnum("RaisedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false )]
		RaisedDate = 5,
		/// <summary>
		/// RaisedBy: 
		/// </summary>
		[EnumTextValue("RaisedBy")]
		[ColumnEnum("RaisedBy", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		RaisedBy = 6,
		/// <summary>
		/// Impact: 
		/// </summary>
		[EnumTextValue("Impact")]
		[ColumnEnum("Impact", typeof(System.Int32), System.Data.DbType.Int32, false, false, true )]
		Impact = 7,
		/// <summary>
		/// Priority: 
		/// </summary>
		[EnumTextValue("Priority")]
		[ColumnEnum("Priority", typeof(System.Int32), System.Data.DbType.Int32, false, false, true )]
		Priority = 8,
		/// <summary>
		/// DueDate: 
		/// </summary>
		[EnumTextValue("DueDate")]
		[ColumnEnum("DueDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true )]
		DueDate = 9,
		/// <summary>
		/// Status: 
		/// </summary>
		[EnumTextValue("Status")]
		[ColumnEnum("Status", typeof(System.Int32), System.Data.DbType.Int32, false, false, false )]
		Status = 10,
		/// <summary>
		/// Resolution: 
		/// </summary>
		[EnumTextValue("Resolution")]
		[ColumnEnum("Resolution", typeof(System.String), System.Data.DbType.String, false, false, true )]
		Resolution = 11,
		/// <summary>
		/// IsAlert: 
		/// </summary>
		[EnumTextValue("IsAlert")]
		[ColumnEnum("IsAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true )]
		IsAlert = 12,
		/// <summary>
		/// ResourceId: 
		/// </summary>
		[EnumTextValue("ResourceId")]
		[ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true )]
		ResourceId = 13,
		/// <summary>
		/// Approved: 
		/// </summary>
		[EnumTextValue("Approved")]
		[ColumnEnum("Approved", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true )]
		Approved = 14,
		/// <summary>
		/// ApprovedDate: 
		/// </summary>
		[EnumTextValue("ApprovedDate")]
		[ColumnEnum("ApprovedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true )]
		ApprovedDate = 15,
		/// <summary>
		/// CloseDate: 
		/// </summary>
		[EnumTextValue("CloseDate")]
		[ColumnEnum("CloseDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true )]
		CloseDate = 16,
		/// <summary>
		/// CreatedDate: 
		/// </summary>
		[EnumTextValue("CreatedDate")]
		[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true )]
		CreatedDate = 17,
		/// <summary>
		/// LastModifiedDate: 
		/// </summary>
		[EnumTextValue("LastModifiedDate")]
		[ColumnEnum("LastModifiedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true )]
		LastModifiedDate = 18
	}//End enum
} // end namespace
