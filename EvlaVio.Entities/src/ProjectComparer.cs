using System;

namespace EvlaVio.Entities
{
	
	#region ProjectComparer

	///<summary>
	///  This is used by the TList type when a sort method occurs.
	///</summary>
	///<remarks>
	///  You can use this class as the basis to create your own custom comparers based on the specified column.  
	///  Methods you will want to override include Compare(Project a, Project b)
	///  This class is not generated so you can make changes at will.
	///</remarks>
	public class ProjectComparer : System.Collections.Generic.IComparer<Project>
	{
		
		/// <summary>
		/// Set to the enum's lowest defined member when the parameterless constructor is used, so Compare then
		/// sorts on whichever column that default names.
		/// </summary>
		internal ProjectColumn m_whichComparison;

		///<summary>
		///  Default Constructor.
		///</summary>
		public ProjectComparer(){ m_whichComparison = (ProjectColumn)System.Enum.GetValues(typeof(ProjectColumn)).GetValue(0); }
		
		///<summary>
		///  Constructor.
		///</summary>
		///<param name="column">Provide the ProjectColumn this instance should use when performing a Compare() method.</param>
		public ProjectComparer(ProjectColumn column)
		{m_whichComparison = column;}		
		
		///<summary>
		///  Compares two objects to determine if their values are equivalent.
		///</summary>
		/// <param name="a">A first object to compare.</param>
		///<param name="b">A second object to compare.</param>
		/// <returns> true if the two specified objects are equal; otherwise, false. </returns>
		public bool Equals(Project a, Project b)
		{
			// Equality here means equal on the chosen column only, so two different projects with
			// the same value in that column count as equal.
			return (Compare(a, b) == 0);
		}
		
		///<summary>
		///  Gets a hash code for the given Project.
		///</summary>
		/// <param name="entity">The instance of <see cref="Project"/> to get the hash code for.</param>
		/// <returns> A hash code for the given Project.</returns>
		public int GetHashCode(Project entity)
		{
			// The hash comes from the entity itself and covers all its values, not just the
			// compared column, so it can differ for two projects this comparer calls equal.
			return entity.GetHashCode();
		}
		
		///<summary>
		///  Compares two Project objects.
		///</summary>
		///<remarks>
		///  Called by the <see cref="TList.Sort()"/> method, this allows the implementation of any 
		///  business logic involved with comparing two Project objects.
		///</remarks>
		/// <param name="a">A first object to compare. (Of type Project)</param>
		/// <param name="b">A second object to compare. (Of type Project)</param>
		/// <returns> A value indicating the relative order of the two specified objects. </returns>		
		public int Compare(Project a, Project b)
		{
		    // The column enum's name is passed as the property name, so each ProjectColumn member
		    // must match a Project property name exactly.
		    var helper = new EntityPropertyComparer(m_whichComparison.ToString());			
			return helper.Compare(a, b);
		}
		
		///<summary>
		///  Gets or sets the column on which the comparison will be performed.
		///</summary>
		public ProjectColumn WhichComparison
		{
			get{return m_whichComparison;}
			set{m_whichComparison=value;}
		}
	}
	#endregion
		
} // end namespace
