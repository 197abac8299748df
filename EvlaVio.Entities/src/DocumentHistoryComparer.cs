using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{	
	#region DocumentHistoryComparer
	/// <summary>
	/// IComparer implementation for a collection for <see cref="DocumentHistory"/> instances.
	/// </summary>
	public class DocumentHistoryComparer: IComparer<DocumentHistory>
	{
		/// <summary>
		/// Defaults to the first DocumentHistoryColumn value when the parameterless constructor is
		/// used.
		/// </summary>
		internal DocumentHistoryColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistoryComparer"/> class.
		/// </summary>
		public DocumentHistoryComparer()
		{
			whichComparison = (DocumentHistoryColumn)Enum.GetValues(typeof(DocumentHistoryColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistoryComparer"/> class with specified Column for comparison.
		/// </summary>
		/// <param name="column">The column.</param>
		public DocumentHistoryComparer(DocumentHistoryColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Compares the specified two <see cref="DocumentHistory"/> for equality.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>True if all values of object A are same as object B. otherwise false</returns>
		public bool Equals(DocumentHistory a, DocumentHistory b)
		{
			// Entities count as equal when the selected column matches, even if the other columns
			// differ.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of an <see cref="DocumentHistory"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="DocumentHistory"/> object.</param>
		/// <returns>A hash code for the type.</returns>
		public int GetHashCode(DocumentHistory entity)
		{
			// Uses the all-column hash. This does not match the single-column Equals above, so
			// this comparer is not suited to hashing on one column.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Comapres specified column value of an DocumentHistory instances A and B.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of objects A and B.</returns>
		public int Compare(DocumentHistory a, DocumentHistory b)
		{
			// The column is looked up by its enum name, so each enum name must match a property
			// name. A new comparer is created on every call.
			EntityPropertyComparer c = new EntityPropertyComparer( whichComparison.ToString() );
			return c.Compare( a, b );
		}
		
		/// <summary>
		/// Gets and Sets DocumentHistoryColumn to compare for.
		/// </summary>
		public DocumentHistoryColumn WhichComparison
		{
			get { return whichComparison;}
			set { whichComparison = value;}
		}
	}
	#endregion
}
