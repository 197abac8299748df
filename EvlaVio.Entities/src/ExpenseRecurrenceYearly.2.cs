#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a record of the 'ExpenseRecurrenceYearly' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExpenseRecurrenceYearly : ExpenseRecurrenceYearlyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes an empty instance of the <see cref="ExpenseRecurrenceYearly"/> class.
		/// </summary>
		public ExpenseRecurrenceYearly() : base() {}
		#endregion
	}
	#region ExpenseRecurrenceYearlyComparer
	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer{T}"/> implementation to compare 2 <see cref="ExpenseRecurrenceYearly"/>.
	/// A default comparison is supplied.
	/// A column can be passed to this class to do comparisons based on
	/// this property.
	/// This class can be passed to a generic list to sort the list
	/// based on that property.
	///</summary>
	public class ExpenseRecurrenceYearlyComparer : System.Collections.Generic.IComparer<ExpenseRecurrenceYearly>
	{
#region property variable declarations
		/// <summary>
		/// With the default constructor this holds the enum's default member, which sets the column
		/// compared.
		/// </summary>
		internal ExpenseRecurrenceYearlyColumn columnName;
#endregion
		
		/// <summary>
		/// A default comparer.
		/// </summary>
		public ExpenseRecurrenceYearlyComparer(){ columnName = (ExpenseRecurrenceYearlyColumn)System.Enum.GetValues(typeof(ExpenseRecurrenceYearlyColumn)).GetValue(0); }
		/// <summary>
		/// Pass the property to compare on.
		/// </summary>
		/// <param name="column">The column to compare on.</param>
		public ExpenseRecurrenceYearlyComparer(ExpenseRecurrenceYearlyColumn column)
		{
			this.columnName = column;																								
		}
	
		#region IComparer<ExpenseRecurrenceYearly> members

		/// <summary>
		/// Equality here means the two entities compare as zero on the selected column only, so
		/// entities differing in other columns are still equal.
		/// </summary>
		public bool Equals(ExpenseRecurrenceYearly a, ExpenseRecurrenceYearly b)
		{
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// The hash comes from the entity's own hash over all column values, so it can differ for
		/// two entities this comparer calls equal; do not use this pair as a dictionary comparer
		/// without matching them up.
		/// </summary>
		public int GetHashCode(ExpenseRecurrenceYearly entity)
		{
			 // A null entity throws here.
			 return entity.GetHashCode();
		}
	
		/// <summary>
		/// Compares two <see cref="ExpenseRecurrenceYearly"/> objects on the selected column.
		/// </summary>
		/// <param name="a">The first entity.</param>
		/// <param name="b">The second entity.</param>
		/// <returns>Returns a -1, 0 or 1 to indicate whether the first entity 
		/// <see cref="ExpenseRecurrenceYearly"/> is less than, equal to, or greater than the second.</returns>
		public int Compare(
			ExpenseRecurrenceYearly a, 
			ExpenseRecurrenceYearly b)
		{
			// The column enum name is passed as a property name, so each enum member must match a
			// property name exactly.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.columnName.ToString());
			return propertyComparer.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// The selected ExpenseRecurrenceYearlyColumn.
		/// </summary>
		public ExpenseRecurrenceYearlyColumn WhichComparison
		{
			get { return columnName; }
			set { this.columnName = value; }
		}
	} // End Comparer
	#endregion
}
