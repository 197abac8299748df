#region Using Directives
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using EvlaVio.Entities.Validation;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a record of the 'ExpenseType' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ExpenseType : ExpenseTypeBase
	{
		#region Constructors
		/// <summary>
		/// Initializes an empty instance of the <see cref="ExpenseType"/> class.
		/// </summary>
		public ExpenseType() : base() {}
		#endregion
	}
	#region ExpenseTypeComparer
	///<summary>
	/// An <see cref="System.Collections.Generic.IComparer{T}"/> implementation to compare 2 <see cref="ExpenseType"/>.
	/// A default comparison is supplied.
	/// A column can be passed to this class to do comparisons based on
	/// this property.
	/// This class can be passed to a generic list to sort the list
	/// based on that property.
	///</summary>
	public class ExpenseTypeComparer : System.Collections.Generic.IComparer<ExpenseType>
	{
#region property variable declarations
		internal ExpenseTypeColumn columnName;
#endregion
		
		/// <summary>
		/// A default comparer.
		/// </summary>
		public ExpenseTypeComparer(){ columnName = (ExpenseTypeColumn)System.Enum.GetValues(typeof(ExpenseTypeColumn)).GetValue(0); }
		/// <summary>
		/// Pass the property to compare on.
		/// </summary>
		/// <param name="column">The column to compare on.</param>
		public ExpenseTypeComparer(ExpenseTypeColumn column)
		{
			this.columnName = column;																								
		}
	
		#region IComparer<ExpenseType> members

		/// <summary>
		/// Equal only on the selected column, not across all values.
		/// </summary>
		public bool Equals(ExpenseType a, ExpenseType b)
		{
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(ExpenseType entity)
		{
			 // The hash covers all column values, so it may differ for entities this comparer
			 // calls equal.
			 return entity.GetHashCode();
		}
	
		/// <summary>
		/// Compares two <see cref="ExpenseType"/> objects on the selected column.
		/// </summary>
		/// <param name="a">The first entity.</param>
		/// <param name="b">The second entity.</param>
		/// <returns>Returns a -1, 0 or 1 to indicate whether the first entity 
		/// <see cref="ExpenseType"/> is less than, equal to, or greater than the second.</returns>
		public int Compare(
			ExpenseType a, 
			ExpenseType b)
		{
			// The enum member name must match an ExpenseType property name for this lookup to
			// work.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.columnName.ToString());
			return propertyComparer.Compare(a, b);
		}
		#endregion
		
		/// <summary>
		/// The selected ExpenseTypeColumn.
		/// </summary>
		public ExpenseTypeColumn WhichComparison
		{
			get { return columnName; }
			set { this.columnName = value; }
		}
	} // End Comparer
	#endregion
}
