using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for ProjectAreaAccess.
	///</summary>	
	public interface IProjectAreaAccess
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// BusinessId
		/// </summary>		
		Guid BusinessId
		{
			// BusinessId, ProjectAreaId and ProjectId together form the key of a ProjectAreaAccess
			// row. All three are marked as key columns in ProjectAreaAccessColumn.
			get;
			set;
		} 
		
		
		/// <summary>
		/// BusinessId (Original Value)
		/// </summary>		
		Guid OriginalBusinessId
		{
			// Holds the key value as first loaded, kept apart from BusinessId, so an edited key
			// can still be told from the stored one.
			get;
			set;
		}
		
		
		/// <summary>
		/// ProjectAreaId
		/// </summary>		
		int ProjectAreaId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ProjectAreaId (Original Value)
		/// </summary>		
		int OriginalProjectAreaId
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
		/// ProjectId (Original Value)
		/// </summary>		
		int OriginalProjectId
		{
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
		
		
		/// <summary>
		/// ModifiedBy
		/// </summary>		
		Guid? ModifiedBy
		{
			// ModifiedBy may be null in the table, while ModifiedDate is required.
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
