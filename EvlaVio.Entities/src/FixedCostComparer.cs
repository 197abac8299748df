using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Compares FixedCost entities by a chosen column
	/// </summary>
	public class FixedCostComparer : IComparer<FixedCost>
	{
		#region Attributes
		internal FixedCostColumn _column;
		#endregion
		
		#region Constructors
		/// <summary>
		/// The default column is the enum's lowest defined member until WhichComparison is set.
		/// </summary>
		public FixedCostComparer()
		{
			_column = (FixedCostColumn)System.Enum.GetValues(typeof(FixedCostColumn)).GetValue(0);
		}
		
		public FixedCostComparer(FixedCostColumn column)
		{
			_column = column;
		}
		#endregion
		
		#region Methods
		public bool Equals(FixedCost a, FixedCost b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(FixedCost entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Builds a property comparer from the column enum's name on every call, so each enum
		/// member must match a property name on FixedCost.
		/// </summary>
		public int Compare(FixedCost a, FixedCost b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(_column.ToString());
			return comparer.Compare(a, b);
		}
		#endregion
		
		#region Properties
		public FixedCostColumn WhichComparison
		{
			get {return _column;}
			set {_column = value;}
		}
		#endregion
	}
}
