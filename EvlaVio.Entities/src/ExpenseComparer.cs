using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Implements the <see cref="IComparer{Expense}"/> interface.
	/// </summary>
	public class ExpenseComparer : IComparer<Expense>
	{
		#region Instance Variables
		
		/// <summary>
		/// With the default constructor this holds the enum's lowest defined member until
		/// WhichComparison is set.
		/// </summary>
		internal ExpenseColumn _column;

		#endregion Instance Variables

		#region Constructors

		/// <summary>
		/// <para>Initializes an instance of the <see cref="ExpenseComparer"/> class.</para>
		/// </summary>
		public ExpenseComparer()
		{
			_column = (ExpenseColumn)System.Enum.GetValues(typeof(ExpenseColumn)).GetValue(0);
		}
		
		/// <summary>
		/// <para>Initializes an instance of the <see cref="ExpenseComparer"/> class.</para>
		/// </summary>
		/// <param name="column">The <see cref="ExpenseColumn"/> comparison to use when sorting.</param>
		public ExpenseComparer(ExpenseColumn column)
		{
			_column = column;
		}

		#endregion Constructors

		#region IComparer<Expense> Members (in compliance with .NET 2.0)
		/// <summary>
		/// <para>Determines whether two objects are equal.</para>
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>
		/// <para>true if both objects are equal; otherwise, false.</para>
		/// </returns>
		public bool Equals(Expense a, Expense b)
		{
			// Equality follows only the selected column, so two different expenses with the same
			// value in that column count as equal.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// <para>Gets the hash code.</para>
		/// </summary>
		/// <param name="entity">The entity reference.</param>
		/// <returns>
		/// <para>The hash code.</para>
		/// </returns>
		public int GetHashCode(Expense entity)
		{
			// The hash comes from the entity itself, not from the selected column, so two expenses
			// that Equals reports as equal can still hash differently.
			return entity.GetHashCode();
		}

		#endregion IComparer<Expense> Members
	
		#region IComparer<Expense> Members
		/// <summary>
		/// <para>Performs a comparison of two objects of the same type and returns a value indicating whether one object is less than, equal to, or greater than the other.</para>
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>
		/// <para>A signed integer that indicates whether the first object is less than (&lt; 0), equal to (= 0), or greater than (&gt; 0) the second object.</para>
		/// </returns>
		public int Compare(Expense a, Expense b)
		{
			// A new EntityPropertyComparer is built on every call, so changing WhichComparison
			// between calls takes effect at once; the column's enum name is passed as the property
			// name, so each ExpenseColumn member must match an Expense property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(_column.ToString());
			return comparer.Compare(a, b);
		}
		
		#endregion IComparer<Expense> Members
		#region Properties
		
		/// <summary>
		/// Gets or sets the comparison to make when sorting.
		/// </summary>
		/// <value>The <see cref="ExpenseColumn"/> to base the comparison on.</value>
		public ExpenseColumn WhichComparison
		{
			get { return _column; }
			set { _column = value; }
		}

		#endregion Properties
    }
}
