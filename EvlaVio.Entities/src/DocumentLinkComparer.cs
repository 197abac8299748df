/*
 * Orders DocumentLink entities by one chosen column. Compare hands the column's name to an
 * EntityPropertyComparer and returns its result, and Equals counts a zero result as equal.
 */
#region Using Directives

using System.Collections;
using System.Collections.Generic;

#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Defines an <see cref="DocumentLink"/> Comparer type, which can watch particular properties and which direction to sort in.
	///</summary>
	public class DocumentLinkComparer : IComparer<DocumentLink>
	{
		#region Instance Variables
		internal DocumentLinkColumn whichComparison;
		#endregion
	
		#region Constructors
		public DocumentLinkComparer()
		{
			// With no column given, the first value that Enum.GetValues returns for
			// DocumentLinkColumn is used.
			this.whichComparison = (DocumentLinkColumn)System.Enum.GetValues(typeof(DocumentLinkColumn)).GetValue(0);
		}
		
		public DocumentLinkComparer(DocumentLinkColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
	
		#region Methods
		
		public bool Equals(DocumentLink a, DocumentLink b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(DocumentLink entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(DocumentLink a, DocumentLink b)
		{
			// A new comparer is built on each call, so a change to WhichComparison applies from
			// the next comparison on.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion
	
		#region Properties
		
		public DocumentLinkColumn WhichComparison
		{
			get { return whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
