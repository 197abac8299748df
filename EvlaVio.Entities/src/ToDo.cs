using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single row of the ToDo database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ToDo : ToDoBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ToDo"/> class.
		/// </summary>
		public ToDo()
		{
		}
	}
}
