using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IDocument
	{
		#region Properties
		/// <summary>
		/// DocumentId : 
		/// </summary>
		int DocumentId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid BusinessId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int? ProjectId {get; set;}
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
		/// <summary>
		/// TombstonePath : 
		/// </summary>
		string TombstonePath {get; set;}
		/// <summary>
		/// DocumentLinkId : 
		/// </summary>
		int? DocumentLinkId {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IDocument instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Earlier stored versions of this document. Each history row repeats the filename, version
		/// and size so that past versions stay readable after the current document changes;
		/// DocumentLinkId places the document in a folder and may be null.
		/// </summary>
		TList<DocumentHistory> DocumentHistoryCollection { get; set;}

		#endregion
	}
	
}
