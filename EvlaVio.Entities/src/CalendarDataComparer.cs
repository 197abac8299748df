using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;
namespace EvlaVio.Entities
{	
	///<summary>
	/// This class is implemented for the columns part of CalendarData type.
	/// This class is used to provide comparision for CalendarData objects.
	/// </summary>
	public class CalendarDataComparer : IComparer<CalendarData> {
	
		#region Variable declarations
		/// <summary>
		/// The column is stored as an enum. Compare uses its name as a property name, so each enum
		/// member must match a property on CalendarData.
		/// </summary>
		internal CalendarDataColumn whichComparison;
		#endregion
		
		#region Constructors
		///<summary>
		/// Default Constructor Implementation.
		/// </summary>

		public CalendarDataComparer() { whichComparison = (CalendarDataColumn)System.Enum.GetValues(typeof(CalendarDataColumn)).GetValue(0); }

		
		///<summary>
		/// Constructor taking sortColumn column in CalendarData type as a parameter and sets default comparer to the one in asc order
		///</summary>
		public CalendarDataComparer(CalendarDataColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<CalendarData> member
		
		///<summary>
		/// This member overrides the Equals of IComparer type.
		///</summary>
		public bool Equals(CalendarData a, CalendarData b)
		{
			// Two records count as equal when they tie on the selected column alone.
			return (this.Compare(a,b)==0);
		}
		
		///<summary>
		/// This member overrides the GetHashCode of IComparer type.
		///</summary>
		public int GetHashCode(CalendarData entity)
		{
			// The hash comes from the whole entity, which XORs all seven fields, not from the
			// selected column.
			return entity.GetHashCode();
		}

		///<summary>
		/// This member overrides the CompareTo of IComparer type.
		///</summary>
		public int Compare(CalendarData a, CalendarData b) 
		{
			// A new EntityPropertyComparer is built on every call, so a change to WhichComparison
			// applies to the next comparison. The property is looked up by the column's name.
			return new EntityPropertyComparer(this.whichComparison.ToString()).Compare(a, b);
		}
		
		///<summary>
		/// Property to set and get CalendarDataColumn for comparision
		///</summary>
		public CalendarDataColumn WhichComparison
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
