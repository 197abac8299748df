using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IFixedCost
	{
		#region Properties
		/// <summary>
		/// FixedCostId : 
		/// </summary>
		int FixedCostId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Description : 
		/// </summary>
		string Description {get; set;}
		/// <summary>
		/// Amount : 
		/// </summary>
		decimal Amount {get; set;}
		/// <summary>
		/// Type : 
		/// </summary>
		byte Type {get; set;}
		/// <summary>
		/// RecurringPeriod : 
		/// </summary>
		int? RecurringPeriod {get; set;}
		/// <summary>
		/// RecurringPeriodFormat : 
		/// </summary>
		byte? RecurringPeriodFormat {get; set;}
		/// <summary>
		/// Start : 
		/// </summary>
		DateTime? Start {get; set;}
		/// <summary>
		/// Finish : 
		/// </summary>
		DateTime? Finish {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IFixedCost instance</returns>
		object Clone();
	}
	
}
