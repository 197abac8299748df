using System;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Provides a class which can be used to do a custom comparison for a List{T} Contains statement.
	/// </summary>
	public class WidgetInstanceComparer : IComparer<WidgetInstance>
	{
		/// <summary>
		/// Column the comparison uses; the parameterless constructor sets it to the enum's
		/// lowest defined member.
		/// </summary>
		internal WidgetInstanceColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the class "WidgetInstanceComparer" into the comparer of the list.
		/// </summary>
		public WidgetInstanceComparer()
		{
			whichComparison = (WidgetInstanceColumn)System.Enum.GetValues(typeof(WidgetInstanceColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the class "WidgetInstanceComparer" with the specific field to compare.
		/// </summary>
		public WidgetInstanceComparer(WidgetInstanceColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		public bool Equals(WidgetInstance a, WidgetInstance b)
		{
			// Equal means the chosen column compares as zero, so two different records with the
			// same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		public int GetHashCode(WidgetInstance entity)
		{
			// The hash comes from the whole entity, not from the compared column, so it need not
			// agree with Equals.
			return entity.GetHashCode();
		}
		/// <summary>
		/// Compares two entities and returns an indication of their relative difference.
		/// </summary>
		public int Compare(WidgetInstance a, WidgetInstance b)
		{
			// The column's enum name is passed as text, so renaming an enum member changes which
			// property is compared.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		public WidgetInstanceColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
