namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IPageProject
	{
		#region Properties
		/// <summary>
		/// PageId : 
		/// </summary>
		int PageId {get; set;}
		/// <summary>
		/// OriginalPageId : 
		/// </summary>
		int OriginalPageId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// OriginalProjectId : 
		/// </summary>
		int OriginalProjectId {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IPageProject instance</returns>
		object Clone();
	}
	
}
