namespace EvlaVio.Entities
{
    #region using directives

    using System.Collections;
    using System.Collections.Generic;
    using EvlaVio.Entities;
    using EvlaVio.Entities.Validation;
    using System.Linq.Expressions;


    #endregion

	/// <summary>
	/// Compares two <see cref="ExpenseRecurrenceMonthly"/> instances.
	/// </summary>
    public class ExpenseRecurrenceMonthlyComparer : IComparer<ExpenseRecurrenceMonthly>
    {
		/// <summary>
		/// Set by the parameterless constructor to the enum's lowest defined member until
		/// WhichComparison is assigned.
		/// </summary>
		internal ExpenseRecurrenceMonthlyColumn whichComparison;
		
		/// <summary>
		/// Create a new <c>ExpenseRecurrenceMonthlyComparer</c> with the default comparison strategy
		/// </summary>
		public ExpenseRecurrenceMonthlyComparer()
        {
            whichComparison = (ExpenseRecurrenceMonthlyColumn)System.Enum.GetValues(typeof(ExpenseRecurrenceMonthlyColumn)).GetValue(0);
        }
        
		/// <summary>
		/// Creates a new <c>ExpenseRecurrenceMonthlyComparer</c> that compare on the value specified by the <c>column</c> parameter.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseRecurrenceMonthlyColumn"/> to compare.</param>
        public ExpenseRecurrenceMonthlyComparer(ExpenseRecurrenceMonthlyColumn column)
        {
            this.whichComparison = column;
        }
        
		/// <summary>
		/// Determines whether the two <see cref="ExpenseRecurrenceMonthly"/> are equal using the <see cref="ExpenseRecurrenceMonthlyComparer"/>.
		/// </summary>
		/// <param name="a">The first <see cref="ExpenseRecurrenceMonthlyComparer"/>.</param>
		/// <param name="b">The second <see cref="ExpenseRecurrenceMonthlyComparer"/>.</param>
		/// <returns>boolean value</returns>
		public bool Equals(ExpenseRecurrenceMonthly a, ExpenseRecurrenceMonthly b)
        {   
			// Equality here means "sorts the same" on the chosen column only, so two rows
			// differing in other columns still count as equal.
			return (this.Compare(a,b) == 0);        
        }
        
		/// <summary>
		/// Gets the hash code for the <see cref="ExpenseRecurrenceMonthly"/> specified by the <c>entity</c>.
		/// </summary>
		/// <param name="entity">The <see cref="ExpenseRecurrenceMonthly"/> instance.</param>
		/// <returns>The hash code for the <see cref="ExpenseRecurrenceMonthly"/>.</returns>
		public int GetHashCode(ExpenseRecurrenceMonthly entity)
        {
            // Delegates to the entity's own hash, which is not tied to the chosen column; pairing
            // this with Equals in a hashed collection can place "equal" rows in different buckets.
            return entity.GetHashCode();
        }
        
		/// <summary>
		/// Performs a comparison of two <see cref="ExpenseRecurrenceMonthly"/> objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first <see cref="ExpenseRecurrenceMonthly"/> instance.</param>
		/// <param name="b">The second <see cref="ExpenseRecurrenceMonthly"/> instance.</param>
		/// <returns>Less than zero if a is less than b, zero if a is equal to b, or greater than zero if a is greater than b. </returns>
		public int Compare(ExpenseRecurrenceMonthly a, ExpenseRecurrenceMonthly b)
        {
			// The column is matched to a property by its enum name, so renaming an enum member
			// without renaming the property breaks sorting on it.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
        }
        
		/// <summary>
		/// Gets or sets the member to compare on.
		/// </summary>
		/// <value>A <see cref="ExpenseRecurrenceMonthlyColumn"></see> instance.</value>
        public ExpenseRecurrenceMonthlyColumn WhichComparison
        {
            get { return whichComparison; }
            // Takes effect on the next Compare call, since a fresh property comparer is built each
            // time.
            set { whichComparison = value; }
        }
    }
    
    
} // end namespace
