using System;
using System.Collections;

using System.Collections.Generic;

using System.Xml.Serialization;



namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a Type used for comparing two <see cref="StatusType"/> instances.
	/// </summary>
	public class StatusTypeComparer : IComparer<StatusType>
	{
		/// <summary>
		/// Set to the lowest defined StatusTypeColumn value when the parameterless constructor is used,
		/// so Compare sorts by that column until WhichComparison is set.
		/// </summary>
		internal StatusTypeColumn WhichValue;

			/// <summary>
		/// Initializes a new instance of the StatusTypeComparer class.
		/// </summary>
		public StatusTypeComparer()
		{
			WhichValue = (StatusTypeColumn)System.Enum.GetValues(typeof(StatusTypeColumn)).GetValue(0);
		}
			/// <summary>
		/// Initializes a new instance of the StatusTypeComparer class.
		/// </summary>
		public StatusTypeComparer(StatusTypeColumn column)
		{
			WhichValue = column;
		}

		/// <summary>
		/// Determines whether the specified Objects are equal.
		/// </summary>
		public bool Equals(StatusType a, StatusType b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code for the specified Object.
		/// </summary>
		public int GetHashCode(StatusType entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a case-insensitive comparison of two objects of the same type and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(StatusType a, StatusType b)
		{
			// The enum member's name is used as the property name, so each StatusTypeColumn member
			// must match a StatusType property name.
			EntityPropertyComparer epc = new EntityPropertyComparer(WhichValue.ToString());
			return epc.Compare(a, b);
		}
		/// <summary>
		/// Indicate whether which value to use for comparison.
		/// </summary>
		public StatusTypeColumn WhichComparison
		{
			get {return this.WhichValue;}
			set {this.WhichValue = value;}
		} //end property
	}//end class
}//end namespace
