using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for TaskBaseline.
	///</summary>	
	public interface ITaskBaseline
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// BaselineId
		/// </summary>		
		int BaselineId
		{
			// BaselineId identifies the snapshot row; Number tells which baseline of the task it
			// is.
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
		/// Number
		/// </summary>		
		int Number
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
		/// Work
		/// </summary>		
		int? Work
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Start
		/// </summary>		
		DateTime Start
		{
			// Start is required, but Finish is nullable in a baseline, while Task.Finish is
			// required.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Finish
		/// </summary>		
		DateTime? Finish
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Cost
		/// </summary>		
		decimal? Cost
		{
			// Cost is nullable in a baseline snapshot.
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
