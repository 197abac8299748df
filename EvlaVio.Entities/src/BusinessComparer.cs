#region Using Directives

using EvlaVio.Entities;

using System.Collections.Generic;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class BusinessComparer : System.Collections.Generic.IComparer<Business>
	{
		#region Variable Declarations
		internal BusinessColumn column;
		#endregion
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public BusinessComparer(){ column = (BusinessColumn)System.Enum.GetValues(typeof(BusinessColumn)).GetValue(0); }
		
		/// <summary>
		/// Initializes an instance of the <see cref="BusinessComparer"/> class.
		/// </summary>
		public BusinessComparer(BusinessColumn column)
		{
			this.column = column;
		}
		#endregion

		#region IComparer<Business> Members
		/// <summary>
		/// Whether the objects are equal.
		/// </summary>
		public bool Equals(Business a, Business b)
		{
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code.
		/// </summary>
		public int GetHashCode(Business entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two objects.
		/// </summary>
		public int Compare(Business a, Business b)
		{
			// The column enum name is used as the property name to compare, so enum names must
			// match the Business property names.
			EntityPropertyComparer c = new EntityPropertyComparer(this.column.ToString());
			
			// Perform the comparison
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the member of the business for which 
		/// to perform the comparison.
		/// </summary>
		public BusinessColumn WhichComparison
		{
			get { return this.column; }
			set { this.column = value; }
		}
		#endregion
	}
}
