#region Using Directives
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;
#endregion
	
namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is used to compare two Favorite objects for sorting purposes.
	/// </summary>
	public class FavoriteComparer : IComparer<Favorite>
	{
	#region Variable Declarations
		internal FavoriteColumn column;
	#endregion Variable Declarations
	
	#region Constructors
		public FavoriteComparer(){ column = (FavoriteColumn)System.Enum.GetValues(typeof(FavoriteColumn)).GetValue(0); }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FavoriteComparer"/> class.
		/// <param name="column">The <see cref="FavoriteColumn"/> to compare.</param>
		/// </summary>
		public FavoriteComparer(FavoriteColumn column)
		{
			this.column = column;
		}
		
	#endregion Constructors
	
	#region Methods
		public bool Equals(Favorite a, Favorite b)
		{
			// Equality here means equal on the chosen column only, not on every value.
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(Favorite entity)
		{
			return entity.GetHashCode();
		}
		
		///<summary>
		/// Compares two values on the FavoriteColumn specified when the FavoriteComparer was created
        /// Useful when passed in to a System.Collections.Generic.List of Favorite's sorting method.
		///</summary>
		///<returns>Value Condition Less than zero x is less than y. Zero x equals y. Greater than zero x is greater than y.</returns>
		public int Compare(Favorite a, Favorite b)
		{
			// The enum member name is used as the property name, so members must match Favorite
			// property names.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.column.ToString());
			return propertyComparer.Compare(a, b);
		}
  	#endregion Methods
	
	#region Properties
		
		public FavoriteColumn WhichComparison
		{
			get{ return column; }
			set{ column = value; }
		}
	#endregion
	}
}
