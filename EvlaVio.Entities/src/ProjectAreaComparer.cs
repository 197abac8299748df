using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	#region ProjectAreaComparer
	
	/// <summary>
	/// Comparer class used to perform comparison and sorting operations on a list of ProjectArea
	/// instances.
	/// </summary>
	public class ProjectAreaComparer : IComparer<ProjectArea>
	{
		/// <summary>
		/// The default is the first enum member, so a comparer built with no arguments sorts by
		/// ProjectAreaId.
		/// </summary>
		internal ProjectAreaColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaComparer"/> class.
		/// </summary>
		public ProjectAreaComparer() : base() { whichComparison = (ProjectAreaColumn)System.Enum.GetValues(typeof(ProjectAreaColumn)).GetValue(0); }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaComparer"/> class.
		/// </summary>
		public ProjectAreaComparer(ProjectAreaColumn column) : base()
		{
			this.whichComparison = column;
		}
				
		/// <summary>
		/// Determines whether two <see cref="ProjectAreaBase"/> occurrences are equal.
		/// </summary>
        /// <param name="a">first <see cref="ProjectAreaBase"/> to compare</param>
        /// <param name="b">second <see cref="ProjectAreaBase"/> to compare</param>
        /// <returns>True if equal</returns>
		public bool Equals(ProjectArea a, ProjectArea b)
		{
			// Equality here means only that the chosen column compares equal, not that the whole
			// entity is equal.
			return (this.Compare(a,b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
        /// <param name="entity">entity to generate hash code for</param>
        /// <returns>hash code</returns>
		public int GetHashCode(ProjectArea entity)
		{
			// This uses the entity's hash over all columns, which can differ for two entities that
			// Equals treats as equal by one column.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the first argument <see cref="ProjectAreaBase"/> to the second
		/// argument <see cref="ProjectAreaBase"/>.
		/// </summary>
        /// <param name="a">first <see cref="ProjectAreaBase"/> to compare</param>
        /// <param name="b">second <see cref="ProjectAreaBase"/> to compare</param>
        /// <returns>0 if equal, -1 if a &lt; b, otherwise 1</returns>
		public int Compare(ProjectArea a, ProjectArea b)
		{
			// The enum member's name is used as the property name, so each enum member must match
			// a property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// <see cref="ProjectAreaColumn"/>
		/// </summary>
		public ProjectAreaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
