using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for ProjectTeam.
	///</summary>	
	public interface IProjectTeam
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// ProjectId
		/// </summary>		
		int ProjectId
		{
			// ProjectId and ResourceId together identify one team membership, and both keep an
			// original value.
			get;
			set;
		} 
		
		
		/// <summary>
		/// ProjectId (Original Value)
		/// </summary>		
		int OriginalProjectId
		{
			// Holds the ProjectId as first loaded, separate from the editable value.
			get;
			set;
		}
		
		
		/// <summary>
		/// ResourceId
		/// </summary>		
		int ResourceId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ResourceId (Original Value)
		/// </summary>		
		int OriginalResourceId
		{
			get;
			set;
		}
		
		
		/// <summary>
		/// PercentAvailable
		/// </summary>		
		short PercentAvailable
		{
			// PercentAvailable is a short here, not a byte as on other percentage fields.
			get;
			set;
		} 
		
		
		/// <summary>
		/// StandardRate
		/// </summary>		
		decimal StandardRate
		{
			// StandardRate is not nullable here, unlike Resource.StandardRate, so a team member
			// always carries its own rate.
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
