#region Using Directives
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

using EvlaVio.Entities;
		
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Comparer for ToDo.
	/// </summary>
	public class ToDoComparer : IComparer<ToDo>
	{
		/// <summary>
		/// Which comparison.
		/// </summary>
		internal ToDoColumn whichComparison;

		/// <summary>
		/// Creates a new <see cref="ToDoComparer"/> instance.
		/// </summary>
		public ToDoComparer()
		{
			whichComparison = (ToDoColumn)System.Enum.GetValues(typeof(ToDoColumn)).GetValue(0);
		}
		/// <summary>
		/// Creates a new <see cref="ToDoComparer"/> instance.
		/// </summary>
		/// <param name="column">The column.</param>
		public ToDoComparer(ToDoColumn column)
		{
			whichComparison = column;
		}
		/// <summary>
		/// Equalses the specified a.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public bool Equals(ToDo a, ToDo b)
		{
			return Compare(a, b) == 0;
		}
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(ToDo entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Forward to the generic property comparer and return the results. The <c>direction</c> 
		/// does not play a part in the comparison.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public int Compare(ToDo a, ToDo b)
		{
			var entityPropComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropComparer.Compare(a, b);
		}//End-method

		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public ToDoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}//End-class
} //End-namespace
