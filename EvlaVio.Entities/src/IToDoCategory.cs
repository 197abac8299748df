using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for ToDoCategory.
	///</summary>	
	public interface IToDoCategory
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// ToDoCategoryId
		/// </summary>		
		int ToDoCategoryId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// UserId
		/// </summary>		
		Guid UserId
		{
			// Categories are owned per user, like the to-dos they group.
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
		/// ToDo collection with members of type <c>ToDo</c>.
		/// </summary>
		/// <value>The collection of <c>ToDo</c> objects.</value>
		TList<ToDo> ToDoCollection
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
