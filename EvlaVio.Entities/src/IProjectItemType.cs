using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for ProjectItemType.
	///</summary>
	public interface IProjectItemType
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// ProjectItemId
		/// </summary>		
		int ProjectItemId
		{
			// Identifies the item type that UserPageSettingCollection entries point at.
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
		/// UserPageSetting collection with members of type <c>UserPageSetting</c>.
		/// </summary>
		/// <value>The collection of <c>UserPageSetting</c> objects.</value>
		TList<UserPageSetting> UserPageSettingCollection
		{
			// The UserPageSetting rows that use this item type, loaded as a child collection.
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
