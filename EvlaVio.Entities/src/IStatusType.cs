using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for StatusType.
	///</summary>
	public interface IStatusType
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// StatusTypeId
		/// </summary>		
		int StatusTypeId
		{
			// Risks, changes and issues all reference this status type.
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
		/// Risk collection with members of type <c>Risk</c>.
		/// </summary>
		/// <value>The collection of <c>Risk</c> objects.</value>
		TList<Risk> RiskCollection
		{
			// Removing a status type affects all three of the collections below.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Change collection with members of type <c>Change</c>.
		/// </summary>
		/// <value>The collection of <c>Change</c> objects.</value>
		TList<Change> ChangeCollection
		{
			// The changes that use this status type.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Issue collection with members of type <c>Issue</c>.
		/// </summary>
		/// <value>The collection of <c>Issue</c> objects.</value>
		TList<Issue> IssueCollection
		{
			// The issues that use this status type.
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
