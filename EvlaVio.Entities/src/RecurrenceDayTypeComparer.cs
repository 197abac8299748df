using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is used to do complex sorts on a collection of RecurrenceDayType objects.
	/// </summary>
	public class RecurrenceDayTypeComparer : IComparer<RecurrenceDayType> 
	{
		internal RecurrenceDayTypeColumn whichComparison;
	
		public RecurrenceDayTypeComparer()
		{
			whichComparison = (RecurrenceDayTypeColumn)System.Enum.GetValues(typeof(RecurrenceDayTypeColumn)).GetValue(0);
		}

		public RecurrenceDayTypeComparer(RecurrenceDayTypeColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality here means only that the selected column compares equal, not that the whole
		/// entity is equal.
		/// </summary>
		public bool Equals(RecurrenceDayType a, RecurrenceDayType b)
		{
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Uses the entity's hash of all fields, which may differ for two entities this comparer
		/// calls equal.
		/// </summary>
		public int GetHashCode(RecurrenceDayType entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(RecurrenceDayType a, RecurrenceDayType b)
		{
			// Compares by the property whose name matches the chosen column; a new comparer is
			// built on every call.
			return new EntityPropertyComparer(whichComparison.ToString()).Compare(a, b);
		}

        /// <summary>
        /// Gets or sets the column used for the comparison.
        /// </summary>
	    public RecurrenceDayTypeColumn WhichComparison
	    {
			get {return whichComparison;}
			set {whichComparison = value;}	    
	    }
	}
} // end namespace
