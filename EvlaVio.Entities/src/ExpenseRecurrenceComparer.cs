using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Provides methods to Compare a property of one <see cref="ExpenseRecurrence"/> to
	/// another <see cref="ExpenseRecurrence"/>.
	/// </summary>
	/// <remarks>
	/// Use <see cref="WhichComparison"/> to get/set type via the <see cref="ExpenseRecurrenceColumn"/> <see cref="Enum"/>.
	/// </remarks>
	public class ExpenseRecurrenceComparer :System.Collections.Generic.IComparer<ExpenseRecurrence>
	{
		#region Variable Declarations
		/// <summary>
		/// Defaults to the enum's lowest defined member when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		internal ExpenseRecurrenceColumn whichComparison;
		#endregion
		

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceComparer()
		{
			whichComparison = (ExpenseRecurrenceColumn)System.Enum.GetValues(typeof(ExpenseRecurrenceColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceComparer(ExpenseRecurrenceColumn column)
		{
			this.whichComparison = column;
		}
		#endregion


		#region Methods
		/// <summary>
		/// Determines whether the specified <see cref="ExpenseRecurrence"/> instances are considered equal. 
		/// </summary>
		/// <param name="a">A <see cref="ExpenseRecurrence"/> to compare.</param>
		/// <param name="b">A <see cref="ExpenseRecurrence"/> to compare.</param>
		public bool Equals(ExpenseRecurrence a, ExpenseRecurrence b)
		{
			// Equality here means only that the chosen column compares equal, not that the whole
			// entities match.
			return (Compare(a,b)==0);
		}

		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		/// <returns>The has of the entity.</returns>
		public int GetHashCode(ExpenseRecurrence entity)
		{
			// Hash codes come from the entity, not from the chosen column, so two entities that
			// are equal by column can still hash differently.
			return entity.GetHashCode();
		}


		/// <summary>
		/// Compares the two specified <see cref="ExpenseRecurrence"/>'s based on the property described by <see cref="ExpenseRecurrenceComparer.WhichComparison"/>.
		/// </summary>
		/// <param name="a">A <see cref="ExpenseRecurrence"/> to compare.</param>
		/// <param name="b">A <see cref="ExpenseRecurrence"/> to compare.</param>
		public int Compare(ExpenseRecurrence a, ExpenseRecurrence b)
		{
			// The column enum's name is passed as a property name, so each enum member must match
			// an entity property name exactly for the comparison to find a value.
			EntityPropertyComparer ec = new EntityPropertyComparer(whichComparison.ToString());
			return ec.Compare(a, b);
		}
		#endregion
		

		#region Properties
		/// <summary>
		/// Gets or Sets the valued used to compare a <see cref="ExpenseRecurrence"/>.
		/// </summary>
		public ExpenseRecurrenceColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		#endregion
	}
}
