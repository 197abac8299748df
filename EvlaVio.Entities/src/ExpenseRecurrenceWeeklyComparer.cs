#region Using Directives
using System.Collections.Generic;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// A wrapper class for the comparison methods that require an IComparer{ExpenseRecurrenceWeekly} reference.
	/// </summary>
	public class ExpenseRecurrenceWeeklyComparer : IComparer<ExpenseRecurrenceWeekly>
	{
		#region Declarations
		/// <summary>
		/// Defaults to the enum's lowest defined member when the parameterless constructor is used.
		/// </summary>
		internal ExpenseRecurrenceWeeklyColumn _whichComparison;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ExpenseRecurrenceWeeklyComparer()
		{
			_whichComparison = (ExpenseRecurrenceWeeklyColumn)System.Enum.GetValues(typeof(ExpenseRecurrenceWeeklyColumn)).GetValue(0);
		}

		public ExpenseRecurrenceWeeklyComparer(ExpenseRecurrenceWeeklyColumn column)
		{
			this._whichComparison = column;
		}
		#endregion
		
		#region IComparer<ExpenseRecurrenceWeekly> Members

		/// <summary>
		/// Determines whether the specified ExpenseRecurrenceWeekly objects are equal.
		/// </summary>
		/// <param name="x">The first object of type ExpenseRecurrenceWeekly to compare.</param>
		/// <param name="y">The second object of type ExpenseRecurrenceWeekly to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(ExpenseRecurrenceWeekly x, ExpenseRecurrenceWeekly y)
		{
			// Equality here means equal in the chosen column only, unlike ValueEquals, which
			// compares every column.
			return ( Compare(x as ExpenseRecurrenceWeekly, y as ExpenseRecurrenceWeekly) == 0 );
		}
		
		/// <summary>
		/// Serves as a hash function for the specified ExpenseRecurrenceWeekly type.
		/// </summary>
		/// <param name="entity">ExpenseRecurrenceWeekly instance.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(ExpenseRecurrenceWeekly entity)
		{
			// Hashes all columns while Equals compares one column, so this pair is not consistent
			// for use as hash-set or dictionary keys.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two ExpenseRecurrenceWeekly instances.
		/// </summary>
		/// <param name="x">An ExpenseRecurrenceWeekly instance to compare.</param>
		/// <param name="y">An ExpenseRecurrenceWeekly instance to compare.</param>
		/// <returns>An Integer value indicating the relative values of x and y.</returns>
		public int Compare(ExpenseRecurrenceWeekly x, ExpenseRecurrenceWeekly y)
		{
			// The column's enum name is passed as the property name, so enum names must match the
			// property names. A new comparer is created on every call.
			EntityPropertyComparer epc = new EntityPropertyComparer(this._whichComparison.ToString());
			return epc.Compare(x, y);
		}
		#endregion
		
		public ExpenseRecurrenceWeeklyColumn WhichComparison
		{
			get { return _whichComparison; }
			set { _whichComparison = value; }
		}
	}
}
