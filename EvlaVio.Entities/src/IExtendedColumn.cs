using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IExtendedColumn
	{
		#region Properties
		/// <summary>
		/// ExtendedColumnId : 
		/// </summary>
		int ExtendedColumnId {get; set;}
		/// <summary>
		/// ProjectId : 
		/// </summary>
		int ProjectId {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// Type : 
		/// </summary>
		string Type {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IExtendedColumn instance</returns>
		object Clone();
		#region Navigate Properties
		
		/// <summary>
		/// Values for this column across tasks, one row per task and column; the value is stored as
		/// text, with Type describing how to read it.
		/// </summary>
		TList<ExtendedColumnValue> ExtendedColumnValueCollection { get; set;}

		#endregion
	}
	
}
