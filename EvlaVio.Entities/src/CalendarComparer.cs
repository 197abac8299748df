using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;
namespace EvlaVio.Entities
{	
	///<summary>
	/// This class is implemented for the columns part of Calendar type.
	/// This class is used to provide comparision for Calendar objects.
	/// </summary>
	public class CalendarComparer : IComparer<Calendar> {
	
		#region Variable declarations
		internal CalendarColumn whichComparison;
		#endregion
		
		#region Constructors
		///<summary>
		/// Default Constructor Implementation.
		/// </summary>

		public CalendarComparer() { whichComparison = (CalendarColumn)System.Enum.GetValues(typeof(CalendarColumn)).GetValue(0); }

		
		///<summary>
		/// Constructor taking sortColumn column in Calendar type as a parameter and sets default comparer to the one in asc order
		///</summary>
		public CalendarComparer(CalendarColumn column)
		{
			// The column is stored as an enum. Compare uses its name as a property name, so each
			// enum member must match a property on Calendar.
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<Calendar> member
		
		///<summary>
		/// This member overrides the Equals of IComparer type.
		///</summary>
		public bool Equals(Calendar a, Calendar b)
		{
			// Two calendars count as equal here when they tie on the selected column alone, not on
			// every field.
			return (this.Compare(a,b)==0);
		}
		
		///<summary>
		/// This member overrides the GetHashCode of IComparer type.
		///</summary>
		public int GetHashCode(Calendar entity)
		{
			// The hash comes from the whole entity, not from the selected column.
			return entity.GetHashCode();
		}

		///<summary>
		/// This member overrides the CompareTo of IComparer type.
		///</summary>
		public int Compare(Calendar a, Calendar b) 
		{
			// A new EntityPropertyComparer is built on every call, so a change to WhichComparison
			// applies to the next comparison. The property to compare is looked up by the column's
			// name.
			return new EntityPropertyComparer(this.whichComparison.ToString()).Compare(a, b);
		}
		
		///<summary>
		/// Property to set and get CalendarColumn for comparision
		///</summary>
		public CalendarColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		#endregion
	}
}
