using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Class used for comparing two ExtendedColumn objects based on a selected column.
	/// </summary>
	public class ExtendedColumnComparer : IComparer<ExtendedColumn>
	{
		/// <summary>
		/// This defaults to the first ExtendedColumnColumn member when the parameterless
		/// constructor is used.
		/// </summary>
		internal ExtendedColumnColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the ExtendedColumnComparer class.
		/// </summary>
		public ExtendedColumnComparer()
		{
			whichComparison = (ExtendedColumnColumn)System.Enum.GetValues(typeof(ExtendedColumnColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the ExtendedColumnComparer class.
		/// </summary>
		/// <param name="column">Determines the column to use for comparison.</param>
		public ExtendedColumnComparer(ExtendedColumnColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <returns>
		/// true if <paramref name="a"/> is equal to <paramref name="b"/>; otherwise, false.
		/// </returns>
		/// <param name="a">An object to compare with this object.</param>
		/// <param name="b">An object to compare with this object.</param>
		public bool Equals(ExtendedColumn a, ExtendedColumn b)
		{
			// Equality here means equal on the selected column only, not on all fields.
			return (Compare(a, b) == 0);
		}
	
		/// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <param name="entity">The entity for which a hash code is to be returned.</param>
        public int GetHashCode(ExtendedColumn entity)
        {
            // The hash comes from all fields. Two entities that are equal on the selected column
            // can still get different hashes, so this is not consistent with Equals for use as a
            // dictionary comparer.
            return entity.GetHashCode();
        }

		/// <summary>
		/// Compares the current instance with another ExtendedColumn and returns an integer that indicates
		///  whether the current instance precedes, follows, or occurs in the same position in the sort order as the other ExtendedColumn
		/// </summary>
		/// <param name="a">A ExtendedColumn to compare with this instance.</param>
		/// <param name="b">A ExtendedColumn to compare with this instance.</param>
		/// <returns>
		/// Value Condition Less than zero <paramref name="a"/> is less than <paramref name="b"/>
		/// Zero        <paramref name="a"/> is equal to <paramref name="b"/>
		/// Greater than zero <paramref name="a"/> is greater than <paramref name="b"/>
		/// </returns>
		public int Compare(ExtendedColumn a, ExtendedColumn b)
		{
		    // The comparison is made by property name, so each ExtendedColumnColumn member name
		    // must match a property of ExtendedColumn.
		    EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets a value indicating which member of the ExtendedColumn should be compared
		/// </summary>
		/// <remarks><see cref="ExtendedColumnColumn"/></remarks>
		public ExtendedColumnColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
