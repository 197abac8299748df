using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the class that is used to perform a comparison on two Resource object instances
	/// based upon the specified column.
	/// </summary>
	public class ResourceComparer : IComparer<Resource>
	{
		/// <summary>
		/// Set to the enum's lowest defined member when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		internal ResourceColumn _column;
		
		/// <summary>
		/// Initializes a new instance of the ResourceComparer class.
		/// </summary>
		public ResourceComparer()
		{
			_column = (ResourceColumn)System.Enum.GetValues(typeof(ResourceColumn)).GetValue(0);
		}//end:Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceComparer"/>
		/// class using the specified column to perform the comparison.
		/// </summary>
		public ResourceComparer(ResourceColumn column)
			: base()
		{
			this._column = column;
		}//end:Constructor
		
		/// <summary>
		/// Indicates whether both Resource instances are considered equal
		/// for the selected column.
		/// </summary>
		public bool Equals(Resource a, Resource b)
		{
			// Equality here means equal only in the selected column; two different records with
			// the same value in that column count as equal.
			return Compare(a, b) == 0;
		}//end:Equals
		
		/// <summary>
		/// Returns the hash code for the specified Resource.
		/// </summary>
		public int GetHashCode(Resource entity)
		{
			// The hash ignores the selected column, so records this comparer calls equal can still
			// hash differently.
			return entity.GetHashCode();
		}//end:GetHashCode
		
		/// <summary>
		/// Compare two Resource objects.
		/// </summary>
		/// <param name="a">The first Resource instance to compare.</param>
		/// <param name="b">The second Resource instance to compare.</param>
		public int Compare(Resource a, Resource b)
		{
			// A new property comparer is built on every call, using the enum member's name as the
			// property name, so the column must match a Resource property name exactly.
			EntityPropertyComparer compare = new EntityPropertyComparer(this._column.ToString());
			return compare.Compare(a, b);
		}//end:Compare
		
		/// <summary>
		/// Represents the column name to compare when performing the Compare object for the ResourceComparer object.
		/// </summary>
		/// <remarks>Returns a ResourceColumn object.</remarks>
		public ResourceColumn WhichComparison
		{
			get {return this._column;}
			// Changing the column takes effect on the next Compare call, since no comparer is
			// cached.
			set {this._column = value;}
		}//end:WhichComparison
	}//end:ResourceComparer
	
}//end:EvlaVio.Entities
