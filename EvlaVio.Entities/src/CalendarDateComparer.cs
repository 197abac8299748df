using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Implements <see cref="IComparer{T}"/> to support the sorting of 
	/// <see cref="CalendarDate"/> instances.
	/// </summary>
	public class CalendarDateComparer : IComparer<CalendarDate>
	{	
		#region Member Variables

		/// <summary>
		/// Defaults to the enum's lowest defined member when the parameterless constructor is used.
		/// </summary>
		internal CalendarDateColumn column;

		#endregion
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="CalendarDateComparer"/> class.
		///</summary>
		public CalendarDateComparer()
		{
			this.column = (CalendarDateColumn)System.Enum.GetValues(typeof(CalendarDateColumn)).GetValue(0);
		}
		
		///<summary>
		/// Instantiate strongly typed <see cref="CalendarDateComparer"/> to determine
		/// how the comparison plays out.
		///</summary>
		public CalendarDateComparer(CalendarDateColumn column)
		{
			this.column = column;
		}
		#endregion
		#region IComparer<CalendarDate> Members
		/// <summary>
		/// Determines if the two entities are equal.
		/// </summary>
		/// <param name="a">The first <see cref="CalendarDate"/> instance.</param>
		/// <param name="b">The second <see cref="CalendarDate"/> instance.</param>
		/// <returns></returns>
		public bool Equals(CalendarDate a, CalendarDate b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(CalendarDate entity)
		{
			// Hashes all columns, so entities equal by Compare on one column can still hash
			// differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares this instance to another <see cref="CalendarDate"/> instance
		/// to determine if objects should be swapped around.
		/// </summary>
		/// <param name="a">The first <see cref="CalendarDate"/> instance.</param>
		/// <param name="b">the second <see cref="CalendarDate"/> instance.</param>
		/// <returns></returns>
		public int Compare(CalendarDate a, CalendarDate b)
		{
			// A new comparer is made for every comparison, by property name through reflection.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(column.ToString());			
			return propertyComparer.Compare(a, b);			
		}
		
		///<summary>
		/// Strongly typed set and get method for determining which
		/// property comparision  will be done on.
		///</summary>
		public CalendarDateColumn WhichComparison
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
}
