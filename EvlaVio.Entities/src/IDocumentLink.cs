using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IDocumentLink
	{
		#region Properties
		/// <summary>
		/// DocumentLinkId : 
		/// </summary>
		int DocumentLinkId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid BusinessId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// ParentId : 
		/// </summary>
		int? ParentId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int? ProjectId {get; set;}
		/// <summary>
		/// ProjectRootFolder : 
		/// </summary>
		bool ProjectRootFolder {get; set;}
		/// <summary>
		/// RecycleBinFolder : 
		/// </summary>
		bool RecycleBinFolder {get; set;}
		/// <summary>
		/// IsProjectFolder : 
		/// </summary>
		bool IsProjectFolder {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IDocumentLink instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Child folders whose ParentId is this link, which gives the folder tree; a null ParentId
		/// marks a top-level folder. The ProjectRootFolder and RecycleBinFolder flags set apart
		/// special folders within that tree.
		/// </summary>
		TList<DocumentLink> DocumentLinkCollection { get; set;}

		#endregion
	}
	
}
