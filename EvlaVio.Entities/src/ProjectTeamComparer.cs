using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	#region ProjectTeamComparer
	/// <summary>
	/// Compare two ProjectTeam objects.
	/// </summary>
	public class ProjectTeamComparer : System.Collections.Generic.IComparer<ProjectTeam>
	{
		#region Variable Declarations
		/// <summary>
		/// Defaults to the first ProjectTeamColumn value when the parameterless constructor is
		/// used.
		/// </summary>
		internal ProjectTeamColumn column;
		#endregion
		
		#region Constructors
		/// <summary>
		///		Default Constructor, uses the Primary Key(s).   
		/// </summary>
		public ProjectTeamComparer(){ column = (ProjectTeamColumn)System.Enum.GetValues(typeof(ProjectTeamColumn)).GetValue(0); }

		/// <summary>
		///		Specific column to compare.   
		/// </summary>
		public ProjectTeamComparer(ProjectTeamColumn column)
		{
			this.column = column;
		}
		#endregion
		
		#region IComparer Members

		/// <summary>
		/// Tests whether two objects are considered equal.
		/// </summary>
		/// <param name="a">The first object to be tested.</param>
		/// <param name="b">The second object to be tested.</param>
		/// <returns>
		///   <c>true</c> if <c>a</c> and <c>b</c> are considered equal; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(ProjectTeam a, ProjectTeam b)
		{
			return this.Compare(a, b) == 0;
		}


		/// <summary>
		/// Gets a hash code for the provided object.
		/// </summary>
		/// <param name="entity">The object for which to return a hash code.</param>
		/// <returns>
		/// A hash code for the provided <paramref name="entity"/> parameter.
		/// </returns>
		public int GetHashCode(ProjectTeam entity)
		{
			// Delegates to the entity hash, which covers non-key fields, so it can disagree with
			// Equals here, which compares one column only.
			return entity.GetHashCode();
		}


		public int Compare(ProjectTeam a, ProjectTeam b)
		{
			// Compares by the property whose name equals the column enum name, so each enum member
			// must match a property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(column.ToString());
			return comparer.Compare(a, b);
		}
		#endregion

		#region public properties
		/// <summary>
		/// Gets or sets the <see cref="ProjectTeamColumn"/> to be used for comparison.
		/// </summary>
		public ProjectTeamColumn WhichComparison
		{
			get
			{
				return this.column;
			}
			set
			{
				this.column = value;
			}
		}
		#endregion
	}
	#endregion
}
