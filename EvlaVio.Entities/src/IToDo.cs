using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for ToDo.
	///</summary>	
	public interface IToDo
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// ToDoId
		/// </summary>		
		int ToDoId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// UserId
		/// </summary>		
		Guid UserId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ToDoCategoryId
		/// </summary>		
		int? ToDoCategoryId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Name
		/// </summary>		
		string Name
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// DueDate
		/// </summary>		
		DateTime? DueDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Priority
		/// </summary>		
		byte? Priority
		{
			// Priority is a nullable byte; PriorityTypeList runs from 1 (VeryLow) to 5 (VeryHigh).
			get;
			set;
		} 
		
		
		/// <summary>
		/// Description
		/// </summary>		
		string Description
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Closed
		/// </summary>		
		bool Closed
		{
			// Closed is required, while IsAlert is nullable.
			get;
			set;
		} 
		
		
		/// <summary>
		/// CreatedDate
		/// </summary>		
		DateTime CreatedDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsAlert
		/// </summary>		
		bool? IsAlert
		{
			get;
			set;
		} 
		
		#endregion
		
		#region Interface Methods
		
		///<summary>
		/// Method for cloning the object
		///</summary>
		Object Clone();
		
		#endregion
	}
}
