using System;

namespace EvlaVio.Entities
{
	
	#region ProjectItemTypeComparer

	///<summary>
	///  This is used by the TList type when a sort method occurs.
	///</summary>
	///<remarks>
	///  You can use this class as the basis to create your own custom comparers based on the specified column.  
	///  Methods you will want to override include Compare(ProjectItemType a, ProjectItemType b)
	///  This class is not generated so you can make changes at will.
	///</remarks>
	public class ProjectItemTypeComparer : System.Collections.Generic.IComparer<ProjectItemType>
	{
		
		/// <summary>
		/// Set to the enum's lowest defined member when the parameterless constructor is used, so Compare then
		/// sorts on whichever column that default names.
		/// </summary>
		internal ProjectItemTypeColumn m_whichComparison;

		///<summary>
		///  Default Constructor.
		///</summary>
		public ProjectItemTypeComparer(){ m_whichComparison = (ProjectItemTypeColumn)System.Enum.GetValues(typeof(ProjectItemTypeColumn)).GetValue(0); }
		
		///<summary>
		///  Constructor.
		///</summary>
		///<param name="column">Provide the ProjectItemTypeColumn this instance should use when performing a Compare() method.</param>
		public ProjectItemTypeComparer(ProjectItemTypeColumn column)
		{m_whichComparison = column;}		
		
		///<summary>
		///  Compares two objects to determine if their values are equivalent.
		///</summary>
		/// <param name="a">A first object to compare.</param>
		///<param name="b">A second object to compare.</param>
		/// <returns> true if the two specified objects are equal; otherwise, false. </returns>
		public bool Equals(ProjectItemType a, ProjectItemType b)
		{
			// Equality here means equal on the chosen column only, so two different rows with the
			// same value in that column count as equal.
			return (Compare(a, b) == 0);
		}
		
		///<summary>
		///  Gets a hash code for the given ProjectItemType.
		///</summary>
		/// <param name="entity">The instance of <see cref="ProjectItemType"/> to get the hash code for.</param>
		/// <returns> A hash code for the given ProjectItemType.</returns>
		public int GetHashCode(ProjectItemType entity)
		{
			// The entity's own hash combines every field and throws when Name is null, so it can
			// differ for rows this comparer calls equal.
			return entity.GetHashCode();
		}
		
		///<summary>
		///  Compares two ProjectItemType objects.
		///</summary>
		///<remarks>
		///  Called by the <see cref="TList.Sort()"/> method, this allows the implementation of any 
		///  business logic involved with comparing two ProjectItemType objects.
		///</remarks>
		/// <param name="a">A first object to compare. (Of type ProjectItemType)</param>
		/// <param name="b">A second object to compare. (Of type ProjectItemType)</param>
		/// <returns> A value indicating the relative order of the two specified objects. </returns>		
		public int Compare(ProjectItemType a, ProjectItemType b)
		{
		    // The enum member's name is used as the property name, so each ProjectItemTypeColumn
		    // value must match a ProjectItemType property name exactly.
		    var helper = new EntityPropertyComparer(m_whichComparison.ToString());			
			return helper.Compare(a, b);
		}
		
		///<summary>
		///  Gets or sets the column on which the comparison will be performed.
		///</summary>
		public ProjectItemTypeColumn WhichComparison
		{
			get{return m_whichComparison;}
			set{m_whichComparison=value;}
		}
	}
	#endregion
		
} // end namespace
