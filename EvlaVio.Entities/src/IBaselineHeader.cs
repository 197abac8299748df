using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IBaselineHeader
	{
		#region Properties
		/// <summary>
		/// BaselineHeaderId : 
		/// </summary>
		int BaselineHeaderId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// BaselineName : 
		/// </summary>
		string BaselineName {get; set;}
		/// <summary>
		/// Number : 
		/// </summary>
		int Number {get; set;}
		/// <summary>
		/// CreatedDate : 
		/// </summary>
		DateTime? CreatedDate {get; set;}
		/// <summary>
		/// CreatedBy : 
		/// </summary>
		Guid? CreatedBy {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IBaselineHeader instance</returns>
		object Clone();
	}
	
}
