/*
 * Declares column metadata and fixed value sets for a project-management entity layer, plus the
 * event delegate types those entities use. Each enum whose name ends in Column puts a ColumnEnum
 * attribute on every member. That attribute gives a stored column name, a CLR type, a
 * System.Data.DbType, three boolean flags and, on most string columns, a trailing length; an
 * EnumTextValue repeats the column name. The enums ending in List carry only EnumTextValue, so
 * they hold named values rather than column descriptions. Nothing here executes: the attributes
 * are data that other code reads through reflection, so strings, types and numbers must be kept in
 * step with the stored schema by hand.
 */
using System;
using System.Data;

namespace EvlaVio.Entities
{
	#region Enumerations

	#region ProjectColumn Enum
	/// <summary>
	/// Column descriptions for a project record, numbered 1 to 32 in declaration order. ProjectId
	/// has the flag pattern true, true, false, which is also on the first member of every
	/// single-key Column enum in this file. The composite ProjectTeamColumn and TaskAlertUserColumn
	/// put true, false, false on each key member instead. Every other member in the file has false,
	/// false for the first two flags, so only the third flag varies among non-key columns. A new
	/// column is appended with the next number, because renumbering shifts the integer value of
	/// every later member.
	/// </summary>
	[Serializable]
	public enum ProjectColumn
	{
		/// <summary>
		/// RiskColumn, TaskBaselineColumn, TaskColumn, TimesheetColumn and ProjectTeamColumn each
		/// declare a column with this same name and Int32 type, though none of them gives it the
		/// true, true pattern used here.
		/// </summary>
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 1,
		
		/// <summary>
		/// BusinessId is a Guid with its third flag false; ResourceColumn declares a column of the
		/// same name with the same type and flags.
		/// </summary>
		[ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("BusinessId")]
		BusinessId = 2,
		
		/// <summary>
		/// Within ProjectColumn every String member carries a trailing length argument: 255 here,
		/// 10 on Prefix, 1000 on Description and 7 on ShortName.
		/// </summary>
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 3,
		
		/// <summary>
		/// Prefix is the only member in the file declared with DbType.StringFixedLength rather than
		/// DbType.String.
		/// </summary>
		[ColumnEnum("Prefix", typeof(System.String), System.Data.DbType.StringFixedLength, false, false, true, 10)]
		[EnumTextValue("Prefix")]
		Prefix = 4,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 5,
		
		[ColumnEnum("ProjectManager", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("ProjectManager")]
		ProjectManager = 6,
		
		[ColumnEnum("Customer", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		[EnumTextValue("Customer")]
		Customer = 7,
		
		[ColumnEnum("Priority", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Priority")]
		Priority = 8,
		
		/// <summary>
		/// Budget maps its decimal to DbType.Currency, while every other Decimal column in this
		/// file, including StandardRate below, uses DbType.Decimal. Changing either value changes
		/// the DbType recorded for that column.
		/// </summary>
		[ColumnEnum("Budget", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue("Budget")]
		Budget = 9,
		
		[ColumnEnum("ScheduleFrom", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("ScheduleFrom")]
		ScheduleFrom = 10,
		
		/// <summary>
		/// StartDate and FinishDate, and the Entered, Planned and Actual pairs below, are all
		/// DateTime with their third flag true.
		/// </summary>
		[ColumnEnum("StartDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("StartDate")]
		StartDate = 11,
		
		[ColumnEnum("FinishDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("FinishDate")]
		FinishDate = 12,
		
		/// <summary>
		/// The four User flags and IsActive are Boolean with all three flags false, unlike the date
		/// columns around them.
		/// </summary>
		[ColumnEnum("UserRead", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("UserRead")]
		UserRead = 13,
		
		[ColumnEnum("UserModify", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("UserModify")]
		UserModify = 14,
		
		[ColumnEnum("UserLevel", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("UserLevel")]
		UserLevel = 15,
		
		[ColumnEnum("UserAssign", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("UserAssign")]
		UserAssign = 16,
		
		[ColumnEnum("IsActive", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("IsActive")]
		IsActive = 17,
		
		[ColumnEnum("DefaultCalendarId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("DefaultCalendarId")]
		DefaultCalendarId = 18,
		
		/// <summary>
		/// The member is spelled WbsMask while the column string is WBSMask. The attribute records
		/// the string, so renaming the member leaves the recorded column name unchanged.
		/// </summary>
		[ColumnEnum("WBSMask", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		[EnumTextValue("WBSMask")]
		WbsMask = 19,
		
		/// <summary>
		/// StandardRate has its third flag false here, while the StandardRate in ResourceColumn has
		/// it true; both use DbType.Decimal.
		/// </summary>
		[ColumnEnum("StandardRate", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		[EnumTextValue("StandardRate")]
		StandardRate = 20,
		
		[ColumnEnum("StartDateEntered", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("StartDateEntered")]
		StartDateEntered = 21,
		
		[ColumnEnum("FinishDateEntered", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("FinishDateEntered")]
		FinishDateEntered = 22,
		
		[ColumnEnum("StartDatePlanned", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("StartDatePlanned")]
		StartDatePlanned = 23,
		
		[ColumnEnum("FinishDatePlanned", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("FinishDatePlanned")]
		FinishDatePlanned = 24,
		
		[ColumnEnum("StartDateActual", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("StartDateActual")]
		StartDateActual = 25,
		
		[ColumnEnum("FinishDateActual", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("FinishDateActual")]
		FinishDateActual = 26,
		
		[ColumnEnum("ShortName", typeof(System.String), System.Data.DbType.String, false, false, false, 7)]
		[EnumTextValue("ShortName")]
		ShortName = 27,
		
		/// <summary>
		/// The four format and scale columns and MinutesPerDay are Int32 with all three flags
		/// false.
		/// </summary>
		[ColumnEnum("MajorFormat", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("MajorFormat")]
		MajorFormat = 28,
		
		[ColumnEnum("MajorScale", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("MajorScale")]
		MajorScale = 29,
		
		[ColumnEnum("MinorFormat", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("MinorFormat")]
		MinorFormat = 30,
		
		[ColumnEnum("MinorScale", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("MinorScale")]
		MinorScale = 31,
		
		[ColumnEnum("MinutesPerDay", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("MinutesPerDay")]
		MinutesPerDay = 32
	}
	#endregion

	#region ProjectItemTypeColumn Enum
	/// <summary>
	/// Names the key column ProjectItemID while the member is ProjectItemId. Like
	/// RecurrenceDayTypeColumn, RecurrenceSelectionTypeColumn and StatusTypeColumn, it pairs a key
	/// with a Name of length 255 (flags false, false, false) and a Description of length 1000
	/// (flags false, false, true).
	/// </summary>
	[Serializable]
	public enum ProjectItemTypeColumn
	{
		[ColumnEnum("ProjectItemID", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("ProjectItemID")]
		ProjectItemId = 1,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 2,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 3
	}
	#endregion

	#region ProjectItemTypeList Enum
	/// <summary>
	/// Runs from 0 to 10 with None at 0, so default(ProjectItemTypeList), and any field of this
	/// type left unassigned, equals None. Every member carries the same EnumTextValue, so the
	/// members differ only by their numeric values.
	/// </summary>
	[Serializable]
	public enum ProjectItemTypeList
	{
		[EnumTextValue("")]
		None = 0,
		
		[EnumTextValue("")]
		Dashboard = 1,
		
		[EnumTextValue("")]
		Tasks = 2,
		
		[EnumTextValue("")]
		Resources = 3,
		
		[EnumTextValue("")]
		Time = 4,
		
		[EnumTextValue("")]
		Expenses = 5,
		
		[EnumTextValue("")]
		Risks = 6,
		
		[EnumTextValue("")]
		Issues = 7,
		
		[EnumTextValue("")]
		Changes = 8,
		
		[EnumTextValue("")]
		Reports = 9,
		
		[EnumTextValue("")]
		Documents = 10
	}
	#endregion

	#region ProjectTeamColumn Enum
	/// <summary>
	/// Its two key members, ProjectId and ResourceId, both use the pattern true, false, false, and
	/// neither gets the true, true pattern of single-key enums.
	/// </summary>
	[Serializable]
	public enum ProjectTeamColumn
	{
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 1,
		
		[ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValue("ResourceId")]
		ResourceId = 2,
		
		/// <summary>
		/// PercentAvailable is the only column in the file declared as System.Int16 with
		/// DbType.Int16; every other whole-number column is Int32 or Byte.
		/// </summary>
		[ColumnEnum("PercentAvailable", typeof(System.Int16), System.Data.DbType.Int16, false, false, false)]
		[EnumTextValue("PercentAvailable")]
		PercentAvailable = 3,
		
		[ColumnEnum("StandardRate", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		[EnumTextValue("StandardRate")]
		StandardRate = 4
	}
	#endregion

	#region RecurrenceDayTypeColumn Enum
	/// <summary>
	/// Follows the same key, Name, Description layout as ProjectItemTypeColumn, with identical
	/// lengths and flags.
	/// </summary>
	[Serializable]
	public enum RecurrenceDayTypeColumn
	{
		[ColumnEnum("RecurrenceDayTypeId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("RecurrenceDayTypeId")]
		RecurrenceDayTypeId = 1,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 2,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 3
	}
	#endregion

	#region RecurrenceDayTypeList Enum
	/// <summary>
	/// Numbered from 1 with no member at 0, so default(RecurrenceDayTypeList) is an unnamed value.
	/// Casting an integer outside 1 to 9 also gives an unnamed value rather than an error. The
	/// group values Weekday and Weekend_Day come first and the single days run Monday at 3 to
	/// Sunday at 9. These numbers therefore do not line up with System.DayOfWeek, where Sunday is 0
	/// and Monday is 1.
	/// </summary>
	[Serializable]
	public enum RecurrenceDayTypeList
	{
		[EnumTextValue("Weekday")]
		Weekday = 1,
		
		/// <summary>
		/// The member name uses an underscore while its text value has a space, so looking it up by
		/// member name and by text gives different strings.
		/// </summary>
		[EnumTextValue("Weekend Day")]
		Weekend_Day = 2,
		
		[EnumTextValue("Monday")]
		Monday = 3,
		
		[EnumTextValue("Tuesday")]
		Tuesday = 4,
		
		[EnumTextValue("Wednesday")]
		Wednesday = 5,
		
		[EnumTextValue("Thursday")]
		Thursday = 6,
		
		[EnumTextValue("Friday")]
		Friday = 7,
		
		[EnumTextValue("Saturday")]
		Saturday = 8,
		
		[EnumTextValue("Sunday")]
		Sunday = 9
	}
	#endregion

	#region RecurrenceSelectionTypeColumn Enum
	/// <summary>
	/// The key column string is RecurrenceSelectionTypeID while the member is
	/// RecurrenceSelectionTypeId; the layout otherwise matches the other three Name and Description
	/// enums.
	/// </summary>
	[Serializable]
	public enum RecurrenceSelectionTypeColumn
	{
		[ColumnEnum("RecurrenceSelectionTypeID", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("RecurrenceSelectionTypeID")]
		RecurrenceSelectionTypeId = 1,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 2,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 3
	}
	#endregion

	#region RecurrenceSelectionTypeList Enum
	/// <summary>
	/// According to their text values, First through Fourth (1 to 4) count days from the start of a
	/// period and Last (5) stands apart. There is no member for a fifth position, and as in
	/// RecurrenceDayTypeList and StatusTypeList, 0 is unnamed.
	/// </summary>
	[Serializable]
	public enum RecurrenceSelectionTypeList
	{
		[EnumTextValue("First day of the period")]
		First = 1,
		
		[EnumTextValue("Second day of the period")]
		Second = 2,
		
		[EnumTextValue("Third day of the period")]
		Third = 3,
		
		[EnumTextValue("Fourth day of the period")]
		Fourth = 4,
		
		[EnumTextValue("Last day of the period")]
		Last = 5
	}
	#endregion

	#region ResourceColumn Enum
	/// <summary>
	/// Numbered 1 to 13. Name here is the only Name member in the file with its third flag true,
	/// while Initials, which also has length 255, has it false.
	/// </summary>
	[Serializable]
	public enum ResourceColumn
	{
		[ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("ResourceId")]
		ResourceId = 1,
		
		[ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("BusinessId")]
		BusinessId = 2,
		
		/// <summary>
		/// UserId is a Guid with its third flag true; BusinessId above has it false.
		/// </summary>
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("UserId")]
		UserId = 3,
		
		[ColumnEnum("Initials", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Initials")]
		Initials = 4,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		[EnumTextValue("Name")]
		Name = 5,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 6,
		
		[ColumnEnum("IsActive", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("IsActive")]
		IsActive = 7,
		
		/// <summary>
		/// Each rate is paired with a Byte column right after it, and all four have their third
		/// flag true.
		/// </summary>
		[ColumnEnum("StandardRate", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("StandardRate")]
		StandardRate = 8,
		
		/// <summary>
		/// Byte columns declare typeof(System.Byte) with DbType.Byte, so any value written to them
		/// must fit in 0 to 255.
		/// </summary>
		[ColumnEnum("StandardRateFormat", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("StandardRateFormat")]
		StandardRateFormat = 9,
		
		[ColumnEnum("OvertimeRate", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("OvertimeRate")]
		OvertimeRate = 10,
		
		[ColumnEnum("OvertimeRateFormat", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("OvertimeRateFormat")]
		OvertimeRateFormat = 11,
		
		[ColumnEnum("CostPerUse", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("CostPerUse")]
		CostPerUse = 12,
		
		[ColumnEnum("Type", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("Type")]
		Type = 13
	}
	#endregion

	#region RiskColumn Enum
	/// <summary>
	/// Column descriptions for a risk record, numbered 1 to 21. ProjectId here has flags false,
	/// false, false, so it does not carry the key pattern that RiskId has.
	/// </summary>
	[Serializable]
	public enum RiskColumn
	{
		[ColumnEnum("RiskId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("RiskId")]
		RiskId = 1,
		
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 2,
		
		[ColumnEnum("Title", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Title")]
		Title = 3,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 4,
		
		/// <summary>
		/// RaisedDate and RaisedBy have their third flag false, unlike every other DateTime member
		/// of this enum.
		/// </summary>
		[ColumnEnum("RaisedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("RaisedDate")]
		RaisedDate = 5,
		
		[ColumnEnum("RaisedBy", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("RaisedBy")]
		RaisedBy = 6,
		
		[ColumnEnum("PreventativeAction", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("PreventativeAction")]
		PreventativeAction = 7,
		
		[ColumnEnum("ContingencyAction", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("ContingencyAction")]
		ContingencyAction = 8,
		
		/// <summary>
		/// Likelihood, Impact and Priority are all Int32 with their third flag true.
		/// </summary>
		[ColumnEnum("Likelihood", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Likelihood")]
		Likelihood = 9,
		
		[ColumnEnum("Impact", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Impact")]
		Impact = 10,
		
		[ColumnEnum("Priority", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Priority")]
		Priority = 11,
		
		[ColumnEnum("DueDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("DueDate")]
		DueDate = 12,
		
		/// <summary>
		/// Status is Int32 with its third flag false; the attribute links it to no other enum.
		/// </summary>
		[ColumnEnum("Status", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("Status")]
		Status = 13,
		
		/// <summary>
		/// Resolution is the only String column in the file declared without the trailing length
		/// argument, so it uses the same six-argument form as the non-string columns.
		/// </summary>
		[ColumnEnum("Resolution", typeof(System.String), System.Data.DbType.String, false, false, true)]
		[EnumTextValue("Resolution")]
		Resolution = 14,
		
		[ColumnEnum("IsAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("IsAlert")]
		IsAlert = 15,
		
		[ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ResourceId")]
		ResourceId = 16,
		
		[ColumnEnum("Approved", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("Approved")]
		Approved = 17,
		
		[ColumnEnum("ApprovedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("ApprovedDate")]
		ApprovedDate = 18,
		
		[ColumnEnum("CloseDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("CloseDate")]
		CloseDate = 19,
		
		[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("CreatedDate")]
		CreatedDate = 20,
		
		[ColumnEnum("LastModifiedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("LastModifiedDate")]
		LastModifiedDate = 21
	}
	#endregion

	#region StatusTypeColumn Enum
	/// <summary>
	/// Same key, Name and Description layout as ProjectItemTypeColumn.
	/// </summary>
	[Serializable]
	public enum StatusTypeColumn
	{
		[ColumnEnum("StatusTypeId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("StatusTypeId")]
		StatusTypeId = 1,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 2,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 3
	}
	#endregion

	#region StatusTypeList Enum
	/// <summary>
	/// Open, Approved and Closed are 1, 2 and 3, so 0 is unnamed. All three carry the same
	/// EnumTextValue, so only their numbers tell them apart.
	/// </summary>
	[Serializable]
	public enum StatusTypeList
	{
		[EnumTextValue("")]
		Open = 1,
		
		[EnumTextValue("")]
		Approved = 2,
		
		[EnumTextValue("")]
		Closed = 3
	}
	#endregion

	#region TaskAlertUserColumn Enum
	/// <summary>
	/// Both members use the pattern true, false, false, the same as ProjectTeamColumn's two
	/// members. Neither gets the true, true pattern that single-key enums give their first member.
	/// </summary>
	[Serializable]
	public enum TaskAlertUserColumn
	{
		[ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValue("TaskId")]
		TaskId = 1,
		
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("UserId")]
		UserId = 2
	}
	#endregion

	#region TaskBaselineColumn Enum
	/// <summary>
	/// Column descriptions numbered 1 to 9. TaskId and ProjectId are plain Int32 columns with all
	/// flags false; only BaselineId has the key pattern.
	/// </summary>
	[Serializable]
	public enum TaskBaselineColumn
	{
		[ColumnEnum("BaselineId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("BaselineId")]
		BaselineId = 1,
		
		[ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("TaskId")]
		TaskId = 2,
		
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 3,
		
		[ColumnEnum("Number", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("Number")]
		Number = 4,
		
		[ColumnEnum("Duration", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Duration")]
		Duration = 5,
		
		[ColumnEnum("Work", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Work")]
		Work = 6,
		
		/// <summary>
		/// Start has its third flag false and Finish has it true. In TaskColumn both Start and
		/// Finish have it false, so the two enums are not interchangeable for these columns.
		/// </summary>
		[ColumnEnum("Start", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("Start")]
		Start = 7,
		
		[ColumnEnum("Finish", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("Finish")]
		Finish = 8,
		
		[ColumnEnum("Cost", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("Cost")]
		Cost = 9
	}
	#endregion

	#region TaskColumn Enum
	/// <summary>
	/// Column descriptions for a task record, numbered 1 to 33, the largest enum in the file
	/// together with ProjectColumn's 32.
	/// </summary>
	[Serializable]
	public enum TaskColumn
	{
		[ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("TaskId")]
		TaskId = 1,
		
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 2,
		
		/// <summary>
		/// Id, stored as column ID, is a separate Int32 with all flags false, distinct from the key
		/// column TaskId above.
		/// </summary>
		[ColumnEnum("ID", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ID")]
		Id = 3,
		
		/// <summary>
		/// The member is Wbs while the column string is WBS; as with WbsMask, only the string is
		/// recorded in the attribute.
		/// </summary>
		[ColumnEnum("WBS", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		[EnumTextValue("WBS")]
		Wbs = 4,
		
		/// <summary>
		/// OutlineNumber is a String of length 255 while OutlineLevel is an Int32; both have their
		/// third flag false.
		/// </summary>
		[ColumnEnum("OutlineNumber", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("OutlineNumber")]
		OutlineNumber = 5,
		
		[ColumnEnum("OutlineLevel", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("OutlineLevel")]
		OutlineLevel = 6,
		
		[ColumnEnum("IsSummary", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("IsSummary")]
		IsSummary = 7,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 8,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 9,
		
		[ColumnEnum("Work", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Work")]
		Work = 10,
		
		[ColumnEnum("Duration", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Duration")]
		Duration = 11,
		
		[ColumnEnum("Start", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("Start")]
		Start = 12,
		
		[ColumnEnum("Finish", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("Finish")]
		Finish = 13,
		
		[ColumnEnum("Cost", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("Cost")]
		Cost = 14,
		
		[ColumnEnum("ActualWork", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ActualWork")]
		ActualWork = 15,
		
		[ColumnEnum("ActualDuration", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ActualDuration")]
		ActualDuration = 16,
		
		[ColumnEnum("ActualStart", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("ActualStart")]
		ActualStart = 17,
		
		[ColumnEnum("ActualFinish", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("ActualFinish")]
		ActualFinish = 18,
		
		[ColumnEnum("ActualCost", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue("ActualCost")]
		ActualCost = 19,
		
		[ColumnEnum("IsAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("IsAlert")]
		IsAlert = 20,
		
		[ColumnEnum("IsMilestone", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("IsMilestone")]
		IsMilestone = 21,
		
		/// <summary>
		/// ConstraintType, PercentComplete and Type are the Byte columns of this enum, each limited
		/// to 0 to 255 by its type; the attribute states no narrower range.
		/// </summary>
		[ColumnEnum("ConstraintType", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("ConstraintType")]
		ConstraintType = 22,
		
		[ColumnEnum("ConstraintDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("ConstraintDate")]
		ConstraintDate = 23,
		
		[ColumnEnum("Priority", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Priority")]
		Priority = 24,
		
		[ColumnEnum("PercentComplete", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("PercentComplete")]
		PercentComplete = 25,
		
		[ColumnEnum("Type", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("Type")]
		Type = 26,
		
		[ColumnEnum("IsLock", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("IsLock")]
		IsLock = 27,
		
		/// <summary>
		/// RiskId, IssueId and ChangeId are Int32 with their third flag true, unlike ProjectId,
		/// which has it false.
		/// </summary>
		[ColumnEnum("RiskId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("RiskId")]
		RiskId = 28,
		
		[ColumnEnum("IssueId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("IssueId")]
		IssueId = 29,
		
		[ColumnEnum("ChangeId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ChangeId")]
		ChangeId = 30,
		
		/// <summary>
		/// Notes carries a length of 4000, the largest length argument in the file; other long text
		/// columns use 1000.
		/// </summary>
		[ColumnEnum("Notes", typeof(System.String), System.Data.DbType.String, false, false, true, 4000)]
		[EnumTextValue("Notes")]
		Notes = 31,
		
		[ColumnEnum("HasTimesheet", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("HasTimesheet")]
		HasTimesheet = 32,
		
		/// <summary>
		/// Color is an Int32 with its third flag true.
		/// </summary>
		[ColumnEnum("Color", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("Color")]
		Color = 33
	}
	#endregion

	#region TimesheetColumn Enum
	/// <summary>
	/// Column descriptions for a timesheet record, numbered 1 to 14. The three Guid columns
	/// ApprovedBy, CreatedBy and ModifiedBy differ in their third flag: only ApprovedBy has it
	/// true.
	/// </summary>
	[Serializable]
	public enum TimesheetColumn
	{
		[ColumnEnum("TimesheetId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("TimesheetId")]
		TimesheetId = 1,
		
		[ColumnEnum("TaskId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("TaskId")]
		TaskId = 2,
		
		[ColumnEnum("ProjectId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("ProjectId")]
		ProjectId = 3,
		
		[ColumnEnum("ResourceId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ResourceId")]
		ResourceId = 4,
		
		[ColumnEnum("Date", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("Date")]
		Date = 5,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 6,
		
		[ColumnEnum("Approved", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("Approved")]
		Approved = 7,
		
		/// <summary>
		/// Hours is a Decimal with its third flag false and no length argument, like every
		/// non-string column.
		/// </summary>
		[ColumnEnum("Hours", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		[EnumTextValue("Hours")]
		Hours = 8,
		
		/// <summary>
		/// ApprovedDate and ApprovedBy have their third flag true while Approved itself has it
		/// false.
		/// </summary>
		[ColumnEnum("ApprovedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("ApprovedDate")]
		ApprovedDate = 9,
		
		[ColumnEnum("ApprovedBy", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("ApprovedBy")]
		ApprovedBy = 10,
		
		[ColumnEnum("CreatedBy", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("CreatedBy")]
		CreatedBy = 11,
		
		[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("CreatedDate")]
		CreatedDate = 12,
		
		[ColumnEnum("ModifiedBy", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("ModifiedBy")]
		ModifiedBy = 13,
		
		[ColumnEnum("ModifiedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("ModifiedDate")]
		ModifiedDate = 14
	}
	#endregion

	#region ToDoCategoryColumn Enum
	/// <summary>
	/// Three columns. UserId is a Guid with all flags false, and Name has the usual length of 255.
	/// </summary>
	[Serializable]
	public enum ToDoCategoryColumn
	{
		[ColumnEnum("ToDoCategoryId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("ToDoCategoryId")]
		ToDoCategoryId = 1,
		
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("UserId")]
		UserId = 2,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 3
	}
	#endregion

	#region ToDoColumn Enum
	[Serializable]
	public enum ToDoColumn
	{
		[ColumnEnum("ToDoId", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("ToDoId")]
		ToDoId = 1,
		
		[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("UserId")]
		UserId = 2,
		
		[ColumnEnum("ToDoCategoryId", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ToDoCategoryId")]
		ToDoCategoryId = 3,
		
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		[EnumTextValue("Name")]
		Name = 4,
		
		[ColumnEnum("DueDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("DueDate")]
		DueDate = 5,
		
		/// <summary>
		/// Priority is a Byte here, while the Priority columns in ProjectColumn, RiskColumn and
		/// TaskColumn are Int32.
		/// </summary>
		[ColumnEnum("Priority", typeof(System.Byte), System.Data.DbType.Byte, false, false, true)]
		[EnumTextValue("Priority")]
		Priority = 6,
		
		[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, true, 1000)]
		[EnumTextValue("Description")]
		Description = 7,
		
		[ColumnEnum("Closed", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("Closed")]
		Closed = 8,
		
		[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("CreatedDate")]
		CreatedDate = 9,
		
		[ColumnEnum("IsAlert", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("IsAlert")]
		IsAlert = 10
	}
	#endregion

	#region TrackingPolicy Enum
	/// <summary>
	/// Marked Flags with the single-bit values 1 and 2, so the two can be combined as 3 and tested
	/// with a bitwise AND or HasFlag. Neither 0 nor 3 has a name, so default(TrackingPolicy) is 0,
	/// and 3 formats through ToString as "TrackingUnchanged, TrackingChanged".
	/// </summary>
	[Flags]
	public enum TrackingPolicy
	{
		TrackingUnchanged = 1,
		
		TrackingChanged = 2
	}
	#endregion

	#endregion

	#region Event Delegates

	/// <summary>
	/// Each of these 14 delegates shares a prefix with one of the 14 Column enums above. Every
	/// delegate takes the raising object and that entity's own EventArgs type. Since only the
	/// argument type differs, a method written for one delegate cannot be attached where another is
	/// expected.
	/// </summary>
	public delegate void ProjectEventHandler(object sender, ProjectEventArgs e);
	public delegate void ProjectItemTypeEventHandler(object sender, ProjectItemTypeEventArgs e);
	public delegate void ProjectTeamEventHandler(object sender, ProjectTeamEventArgs e);
	public delegate void RecurrenceDayTypeEventHandler(object sender, RecurrenceDayTypeEventArgs e);
	public delegate void RecurrenceSelectionTypeEventHandler(object sender, RecurrenceSelectionTypeEventArgs e);
	public delegate void ResourceEventHandler(object sender, ResourceEventArgs e);
	public delegate void RiskEventHandler(object sender, RiskEventArgs e);
	public delegate void StatusTypeEventHandler(object sender, StatusTypeEventArgs e);
	public delegate void TaskAlertUserEventHandler(object sender, TaskAlertUserEventArgs e);
	public delegate void TaskBaselineEventHandler(object sender, TaskBaselineEventArgs e);
	public delegate void TaskEventHandler(object sender, TaskEventArgs e);
	public delegate void TimesheetEventHandler(object sender, TimesheetEventArgs e);
	public delegate void ToDoCategoryEventHandler(object sender, ToDoCategoryEventArgs e);
	public delegate void ToDoEventHandler(object sender, ToDoEventArgs e);

	#endregion

}
