namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IPriorityType
	{
		#region Properties
		/// <summary>
		/// PriorityTypeId : 
		/// </summary>
		int PriorityTypeId {get; set;}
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
		/// <returns>A new IPriorityType instance</returns>
		object Clone();
	}
	
}
