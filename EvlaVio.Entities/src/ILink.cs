namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface ILink
	{
		#region Properties
		/// <summary>
		/// PredId : 
		/// </summary>
		int PredId {get; set;}
		/// <summary>
		/// OriginalPredId : 
		/// </summary>
		int OriginalPredId {get; set;}
		/// <summary>
		/// SuccId : 
		/// </summary>
		int SuccId {get; set;}
		/// <summary>
		/// OriginalSuccId : 
		/// </summary>
		int OriginalSuccId {get; set;}
		/// <summary>
		/// LinkType : 
		/// </summary>
		byte LinkType {get; set;}
		/// <summary>
		/// LinkLag : 
		/// </summary>
		int LinkLag {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new ILink instance</returns>
		object Clone();
	}
	
}
