using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum ExpenseRecurrenceWeeklyColumn
	{
		/// <summary>Enum value</summary>
		[ColumnEnum("WeeklyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("WeeklyRecurrenceId")]
		WeeklyRecurrenceId = 1,
		/// <summary>Enum value</summary>
		[EnumTextValue("WeeklyRecurrence")]
		[ColumnEnum("WeeklyRecurrence", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		WeeklyRecurrence = 2,
		/// <summary>Enum value</summary>
		[EnumTextValue("Monday")]
		[ColumnEnum("Monday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Monday = 3,
		/// <summary>Enum value</summary>
		[EnumTextValue("Tuesday")]
		[ColumnEnum("Tuesday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Tuesday = 4,
		/// <summary>Enum value</summary>
		[EnumTextValue("Wednesday")]
		[ColumnEnum("Wednesday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Wednesday = 5,
		/// <summary>Enum value</summary>
		[EnumTextValue("Thursday")]
		[ColumnEnum("Thursday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Thursday = 6,
		/// <summary>Enum value</summary>
		[EnumTextValue("Friday")]
		[ColumnEnum("Friday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Friday = 7,
		/// <summary>Enum value</summary>
		[EnumTextValue("Saturday")]
		[ColumnEnum("Saturday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Saturday = 8,
		/// <summary>Enum value</summary>
		[EnumTextValue("Sunday")]
		[ColumnEnum("Sunday", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Sunday = 9,
	}//End enum

}
