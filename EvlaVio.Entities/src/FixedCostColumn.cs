using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Strongly Typed Columns collection class which provides an Enum list of columns within the associated entity
	/// </summary>		
	[Serializable]
	public enum FixedCostColumn
	{
		/// <summary>Enum value</summary>
		[ColumnEnum("FixedCostId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("FixedCostId")]
		FixedCostId = 1,
		/// <summary>Enum value</summary>
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 2,
		/// <summary>Enum value</summary>
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 3,
		/// <summary>Enum value</summary>
		[EnumTextValue("Description")]
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		Description = 4,
		/// <summary>Enum value</summary>
		[ColumnEnum("Amount", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		[EnumTextValue("Amount")]
		Amount = 5,
		/// <summary>Enum value</summary>
		[EnumTextValue("Type")]
		[ColumnEnum("Type", typeof(System.Byte), System.Data.DbType.Byte, false, false, false)]
		Type = 6,
		/// <summary>Enum value</summary>
		[ColumnEnum("RecurringPeriod", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("RecurringPeriod")]
		RecurringPeriod = 7,
		/// <summary>Enum value</summary>
		[EnumTextValue("RecurringPeriodFormat")]
		[ColumnEnum("RecurringPeriodFormat", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		RecurringPeriodFormat = 8,
		/// <summary>Enum value</summary>
		[ColumnEnum("Start", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Start")]
		Start = 9,
		/// <summary>Enum value</summary>
		[ColumnEnum("Finish", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Finish")]
		Finish = 10,
	}//End enum

}
