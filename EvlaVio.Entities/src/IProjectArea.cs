namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IProjectArea
	{
		#region Properties
		/// <summary>
		/// ProjectAreaId : 
		/// </summary>
		int ProjectAreaId {get; set;}
		/// <summary>
		/// OriginalProjectAreaId : 
		/// </summary>
		int OriginalProjectAreaId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IProjectArea instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Access rows for this area; each one ties it to a business.
		/// </summary>
		TList<ProjectAreaAccess> ProjectAreaAccessCollection { get; set;}

		#endregion
	}
	
}
