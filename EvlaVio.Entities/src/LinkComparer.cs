#region Using Directives
using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{	
	///<summary>
	/// An IComparer for the <see cref="Link"/> type.
	///</summary>
	public class LinkComparer : IComparer<Link>
	{
		/// <summary>
		/// The parameterless constructor sets the enum to its lowest defined column, so that column is
		/// used for comparisons.
		/// </summary>
		internal LinkColumn _comparisonColumn;
				
        public LinkComparer()
        {
            _comparisonColumn = (LinkColumn)System.Enum.GetValues(typeof(LinkColumn)).GetValue(0);
        }
        
        public LinkComparer(LinkColumn column)
        { 
            _comparisonColumn = column;
        }
        
        #region IComparer Interface Impln
        
        public bool Equals(Link a, Link b)
        {
            return (Compare(a, b)==0);
        }
        
		public int GetHashCode(Link entity )
		{
			// Uses Link's value hash, which ignores the chosen comparison column.
			return entity.GetHashCode();
		}

        public int Compare(Link a, Link b)
        {
            // The enum name is used as the property name, so LinkColumn members must match Link
            // properties.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this._comparisonColumn.ToString());
            return comparer.Compare(a, b);
        }  
        #endregion IComparer Interface Impln    
        
        /// <summary>
		/// Gets or sets the EvlaVio.Entities.LinkColumn enumeration for comparisons.
		/// </summary>
        public LinkColumn WhichComparison
        {
            get { return this._comparisonColumn; }
            set { this._comparisonColumn = value; }
        }
    }
}
