namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExtendedColumnValue
	{
		#region Properties
		/// <summary>
		/// Id : 
		/// </summary>
		int Id {get; set;}
		/// <summary>
		/// TaskId : 
		/// </summary>
		int TaskId {get; set;}
		/// <summary>
		/// ExtendedColumnId : 
		/// </summary>
		int ExtendedColumnId {get; set;}
		/// <summary>
		/// Value : 
		/// </summary>
		string Value {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExtendedColumnValue instance</returns>
		object Clone();
	}
	
}
