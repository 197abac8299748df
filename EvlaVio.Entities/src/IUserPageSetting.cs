using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for UserPageSetting.
	///</summary>
	public interface IUserPageSetting
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// UserId
		/// </summary>		
		Guid UserId
		{
			// UserId keys the setting, with its original value kept apart from the editable one.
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
		
		
		/// <summary>
		/// CurrentPageId
		/// </summary>		
		int CurrentPageId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ProjectItemDisplayMode
		/// </summary>		
		byte ProjectItemDisplayMode
		{
			// ProjectItemDisplayMode is a byte code whose values are not defined here.
			get;
			set;
		} 
		
		
		/// <summary>
		/// CurrentProjectItemId
		/// </summary>		
		int CurrentProjectItemId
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
