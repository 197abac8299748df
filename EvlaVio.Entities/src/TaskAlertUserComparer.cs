using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Comparer for TaskAlertUser objects
	/// </summary>
	public  class TaskAlertUserComparer : System.Collections.Generic.IComparer<TaskAlertUser> 
	{
		/// <summary>
		/// The default constructor leaves this at the enum's zero value.
		/// </summary>
		internal TaskAlertUserColumn _intWhichComparison;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TaskAlertUserComparer()
		{
			_intWhichComparison = (TaskAlertUserColumn)System.Enum.GetValues(typeof(TaskAlertUserColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor from which column to sort on
		/// </summary>
		public TaskAlertUserComparer(TaskAlertUserColumn column)
		{
			_intWhichComparison = column;
		}
		
		/// <summary>
		/// Compares two TaskAlertUser objects
		/// </summary>
		public bool Equals(TaskAlertUser a, TaskAlertUser b) 
		{ 
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Gets the HashCode
		/// </summary>
		public int GetHashCode(TaskAlertUser entity)
		{
			// Uses the entity's key-based hash; a null entity throws here.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two TaskAlertUser objects
		/// </summary>
		public int Compare(TaskAlertUser a, TaskAlertUser b)
		{
			// Compares by the property named after the enum member, so enum names must match
			// TaskAlertUser property names.
			EntityPropertyComparer c = new EntityPropertyComparer(_intWhichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets an enum that represents the column the comparer will
		/// compare against
		/// </summary>
		public TaskAlertUserColumn WhichComparison
		{
			get { return _intWhichComparison; }
			set { _intWhichComparison = value; }
		}
	}
}
