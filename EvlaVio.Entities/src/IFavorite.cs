using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IFavorite
	{
		#region Properties
		/// <summary>
		/// FavoriteId : 
		/// </summary>
		int FavoriteId {get; set;}
		/// <summary>
		/// UserId : 
		/// </summary>
		Guid UserId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Url : 
		/// </summary>
		string Url {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IFavorite instance</returns>
		object Clone();
	}
	
}
