#region Using Directives
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

using EvlaVio.Entities;
		
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Comparer for ToDoCategory.
	/// </summary>
	public class ToDoCategoryComparer : IComparer<ToDoCategory>
	{
		/// <summary>
		/// Which comparison.
		/// </summary>
		internal ToDoCategoryColumn whichComparison;

		/// <summary>
		/// Creates a new <see cref="ToDoCategoryComparer"/> instance.
		/// </summary>
		public ToDoCategoryComparer()
		{
			whichComparison = (ToDoCategoryColumn)System.Enum.GetValues(typeof(ToDoCategoryColumn)).GetValue(0);
		}
		/// <summary>
		/// Creates a new <see cref="ToDoCategoryComparer"/> instance.
		/// </summary>
		/// <param name="column">The column.</param>
		public ToDoCategoryComparer(ToDoCategoryColumn column)
		{
			// The parameterless constructor sets the column to the enum's lowest defined member.
			whichComparison = column;
		}
		/// <summary>
		/// Equalses the specified a.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public bool Equals(ToDoCategory a, ToDoCategory b)
		{
			return Compare(a, b) == 0;
		}
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(ToDoCategory entity)
		{
			// This uses the entity's own hash of all fields, not the chosen column, so the hash
			// need not agree with Equals here.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Forward to the generic property comparer and return the results. The <c>direction</c> 
		/// does not play a part in the comparison.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public int Compare(ToDoCategory a, ToDoCategory b)
		{
			// The column name is taken from the enum member name, so each member must match a
			// property name on the entity.
			var entityPropComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropComparer.Compare(a, b);
		}//End-method

		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public ToDoCategoryColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}//End-class
} //End-namespace
