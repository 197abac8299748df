using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IDocumentHistory
	{
		#region Properties
		/// <summary>
		/// DocumentHistoryId : 
		/// </summary>
		int DocumentHistoryId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid BusinessId {get; set;}
		/// <summary>
		/// DocumentId : 
		/// </summary>
		int DocumentId {get; set;}
		/// <summary>
		/// Filename : 
		/// </summary>
		string Filename {get; set;}
		/// <summary>
		/// Version : 
		/// </summary>
		int Version {get; set;}
		/// <summary>
		/// Size : 
		/// </summary>
		int Size {get; set;}
		/// <summary>
		/// CreatedDate : 
		/// </summary>
		DateTime CreatedDate {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IDocumentHistory instance</returns>
		object Clone();
	}
	
}
