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
	/// Compares two <see cref="ExpenseRecurrenceType"/> instances.
	/// </summary>
    public class ExpenseRecurrenceTypeComparer : IComparer<ExpenseRecurrenceType>
    {
		/// <summary>
		/// Lowest defined enum member until set, as the parameterless constructor sets it.
		/// </summary>
		internal ExpenseRecurrenceTypeColumn whichComparison;
		
		/// <summary>
		/// Create a new <c>ExpenseRecurrenceTypeComparer</c> with the default comparison strategy
		/// </summary>
		public ExpenseRecurrenceTypeComparer()
        {
            whichComparison = (ExpenseRecurrenceTypeColumn)System.Enum.GetValues(typeof(ExpenseRecurrenceTypeColumn)).GetValue(0);
        }
        
		/// <summary>
		/// Creates a new <c>ExpenseRecurrenceTypeComparer</c> that compare on the value specified by the <c>column</c> parameter.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseRecurrenceTypeColumn"/> to compare.</param>
        public ExpenseRecurrenceTypeComparer(ExpenseRecurrenceTypeColumn column)
        {
            this.whichComparison = column;
        }
        
		/// <summary>
		/// Determines whether the two <see cref="ExpenseRecurrenceType"/> are equal using the <see cref="ExpenseRecurrenceTypeComparer"/>.
		/// </summary>
		/// <param name="a">The first <see cref="ExpenseRecurrenceTypeComparer"/>.</param>
		/// <param name="b">The second <see cref="ExpenseRecurrenceTypeComparer"/>.</param>
		/// <returns>boolean value</returns>
		public bool Equals(ExpenseRecurrenceType a, ExpenseRecurrenceType b)
        {   
			// Equal means equal on the chosen column only, not on the whole row.
			return (this.Compare(a,b) == 0);        
        }
        
		/// <summary>
		/// Gets the hash code for the <see cref="ExpenseRecurrenceType"/> specified by the <c>entity</c>.
		/// </summary>
		/// <param name="entity">The <see cref="ExpenseRecurrenceType"/> instance.</param>
		/// <returns>The hash code for the <see cref="ExpenseRecurrenceType"/>.</returns>
		public int GetHashCode(ExpenseRecurrenceType entity)
        {
            // Hash comes from all fields, not the compared column, so it does not agree with
            // Equals above.
            return entity.GetHashCode();
        }
        
		/// <summary>
		/// Performs a comparison of two <see cref="ExpenseRecurrenceType"/> objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first <see cref="ExpenseRecurrenceType"/> instance.</param>
		/// <param name="b">The second <see cref="ExpenseRecurrenceType"/> instance.</param>
		/// <returns>Less than zero if a is less than b, zero if a is equal to b, or greater than zero if a is greater than b. </returns>
		public int Compare(ExpenseRecurrenceType a, ExpenseRecurrenceType b)
        {
			// Resolves the property by the enum member's name; both must stay spelled alike.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
        }
        
		/// <summary>
		/// Gets or sets the member to compare on.
		/// </summary>
		/// <value>A <see cref="ExpenseRecurrenceTypeColumn"></see> instance.</value>
        public ExpenseRecurrenceTypeColumn WhichComparison
        {
            get { return whichComparison; }
            // Applies from the next Compare, since the property comparer is rebuilt per call.
            set { whichComparison = value; }
        }
    }
    
    
} // end namespace
