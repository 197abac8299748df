#region Using Directives
using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{	
	///<summary>
	/// An IComparer for the <see cref="Issue"/> type.
	///</summary>
	public class IssueComparer : IComparer<Issue>
	{
		/// <summary>
		/// The column starts at the enum's lowest defined member when the parameterless constructor is
		/// used, so comparisons then use whichever column that default names.
		/// </summary>
		internal IssueColumn _comparisonColumn;
				
        public IssueComparer()
        {
            _comparisonColumn = (IssueColumn)System.Enum.GetValues(typeof(IssueColumn)).GetValue(0);
        }
        
        public IssueComparer(IssueColumn column)
        { 
            _comparisonColumn = column;
        }
        
        #region IComparer Interface Impln
        
        public bool Equals(Issue a, Issue b)
        {
            return (Compare(a, b)==0);
        }
        
		public int GetHashCode(Issue entity )
		{
			// Delegates to the entity's own hash, so it ignores the comparison column and may
			// disagree with Equals.
			return entity.GetHashCode();
		}

        public int Compare(Issue a, Issue b)
        {
            // The column is compared by its enum name, so each enum member must match a property
            // name on Issue; a new comparer is built on every call.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this._comparisonColumn.ToString());
            return comparer.Compare(a, b);
        }  
        #endregion IComparer Interface Impln    
        
        /// <summary>
		/// Gets or sets the EvlaVio.Entities.IssueColumn enumeration for comparisons.
		/// </summary>
        public IssueColumn WhichComparison
        {
            get { return this._comparisonColumn; }
            set { this._comparisonColumn = value; }
        }
    }
}
