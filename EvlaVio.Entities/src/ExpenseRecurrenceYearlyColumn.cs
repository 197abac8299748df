using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum ExpenseRecurrenceYearlyColumn
	{
		/// <summary>Enum value</summary>
		[EnumTextValue("YearlyRecurrenceId")]
		[ColumnEnum("YearlyRecurrenceId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		YearlyRecurrenceId = 1,
		/// <summary>Enum value</summary>
		[EnumTextValue("Day")]
		[ColumnEnum("Day", typeof(System.Int16), System.Data.DbType.Int16, false, false, true)]
		Day = 2,
		/// <summary>Enum value</summary>
		[EnumTextValue("Month")]
		[ColumnEnum("Month", typeof(System.Int16), System.Data.DbType.Int16, false, false, true)]
		Month = 3,
		/// <summary>Enum value</summary>
		[EnumTextValue("RecurrenceSelectionTypeID")]
		[ColumnEnum("RecurrenceSelectionTypeID", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		RecurrenceSelectionTypeId = 4,
		/// <summary>Enum value</summary>
		[EnumTextValue("RecurrenceDayTypeId")]
		[ColumnEnum("RecurrenceDayTypeId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		RecurrenceDayTypeId = 5,
	}//End enum

}
