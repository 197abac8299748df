using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for Timesheet.
	///</summary>	
	public interface ITimesheet
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// TimesheetId
		/// </summary>		
		int TimesheetId
		{
			// The time entry row identity; TaskId and ProjectId are both required.
			get;
			set;
		} 
		
		
		/// <summary>
		/// TaskId
		/// </summary>		
		int TaskId
		{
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
		/// ResourceId
		/// </summary>		
		int? ResourceId
		{
			// ResourceId is nullable, so an entry may exist without a resource.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Date
		/// </summary>		
		DateTime Date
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
		/// Approved
		/// </summary>		
		bool Approved
		{
			// Approved is a required bool, while ApprovedDate and ApprovedBy stay null until
			// approval.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Hours
		/// </summary>		
		decimal Hours
		{
			// Hours is a decimal, so fractional hours are allowed.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ApprovedDate
		/// </summary>		
		DateTime? ApprovedDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ApprovedBy
		/// </summary>		
		Guid? ApprovedBy
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// CreatedBy
		/// </summary>		
		Guid CreatedBy
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// CreatedDate
		/// </summary>		
		DateTime CreatedDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ModifiedBy
		/// </summary>		
		Guid ModifiedBy
		{
			// ModifiedBy is required here, unlike the nullable ModifiedBy on ProjectAreaAccess.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ModifiedDate
		/// </summary>		
		DateTime ModifiedDate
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
