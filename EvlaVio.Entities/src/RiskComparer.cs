using System;
using System.Collections;

using System.Collections.Generic;

using System.Xml.Serialization;



namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a Type used for comparing two <see cref="Risk"/> instances.
	/// </summary>
	public class RiskComparer : IComparer<Risk>
	{
		/// <summary>
		/// Set to the lowest defined RiskColumn value when the parameterless constructor is used, so
		/// Compare then sorts by that column until WhichComparison is set.
		/// </summary>
		internal RiskColumn WhichValue;

			/// <summary>
		/// Initializes a new instance of the RiskComparer class.
		/// </summary>
		public RiskComparer()
		{
			WhichValue = (RiskColumn)System.Enum.GetValues(typeof(RiskColumn)).GetValue(0);
		}
			/// <summary>
		/// Initializes a new instance of the RiskComparer class.
		/// </summary>
		public RiskComparer(RiskColumn column)
		{
			WhichValue = column;
		}

		/// <summary>
		/// Determines whether the specified Objects are equal.
		/// </summary>
		public bool Equals(Risk a, Risk b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code for the specified Object.
		/// </summary>
		public int GetHashCode(Risk entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a case-insensitive comparison of two objects of the same type and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(Risk a, Risk b)
		{
			// The enum member's name is used as the property name, so each RiskColumn member must
			// match a Risk property name.
			EntityPropertyComparer epc = new EntityPropertyComparer(WhichValue.ToString());
			return epc.Compare(a, b);
		}
		/// <summary>
		/// Indicate whether which value to use for comparison.
		/// </summary>
		public RiskColumn WhichComparison
		{
			get {return this.WhichValue;}
			set {this.WhichValue = value;}
		} //end property
	}//end class
}//end namespace
