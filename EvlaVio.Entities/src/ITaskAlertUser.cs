using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for TaskAlertUser.
	///</summary>	
	public interface ITaskAlertUser
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// TaskId
		/// </summary>		
		int TaskId
		{
			// TaskId and UserId together form the key, and both keep an original value.
			get;
			set;
		} 
		
		
		/// <summary>
		/// TaskId (Original Value)
		/// </summary>		
		int OriginalTaskId
		{
			// Holds the TaskId as first loaded, separate from the editable value.
			get;
			set;
		}
		
		
		/// <summary>
		/// UserId
		/// </summary>		
		Guid UserId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// UserId (Original Value)
		/// </summary>		
		Guid OriginalUserId
		{
			// Holds the UserId as first loaded, separate from the editable value.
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
