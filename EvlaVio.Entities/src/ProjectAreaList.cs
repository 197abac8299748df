using System;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{

	/// <summary>
	/// Enumerate the ProjectAreaList values.
	/// </summary>
	[Serializable]
	public enum ProjectAreaList
	{
		// Enumerate values from database
		/// <summary>
		/// ProjectArea: None
		/// </summary>
		[EnumTextValue("")]
		None = 1,
		/// <summary>
		/// ProjectArea: Dashboard
		/// </summary>
		[EnumTextValue("")]
		Dashboard,
		/// <summary>
		/// ProjectArea: Tasks
		/// </summary>
		[EnumTextValue("")]
		Tasks,
		/// <summary>
		/// ProjectArea: TasksNew
		/// </summary>
		[EnumTextValue("")]
		TasksNew,
		/// <summary>
		/// ProjectArea: Resources
		/// </summary>
		[EnumTextValue("")]
		Resources,
		/// <summary>
		/// ProjectArea: Time
		/// </summary>
		[EnumTextValue("")]
		Time,
		/// <summary>
		/// ProjectArea: Expenses
		/// </summary>
		[EnumTextValue("")]
		Expenses,
		/// <summary>
		/// ProjectArea: Risks
		/// </summary>
		[EnumTextValue("")]
		Risks,
		/// <summary>
		/// ProjectArea: Issues
		/// </summary>
		[EnumTextValue("")]
		Issues,
		/// <summary>
		/// ProjectArea: Changes
		/// </summary>
		[EnumTextValue("")]
		Changes,
		/// <summary>
		/// ProjectArea: Reports
		/// </summary>
		[EnumTextValue("")]
		Reports,
		/// <summary>
		/// ProjectArea: Documents
		/// </summary>
		[EnumTextValue("")]
		Documents,
		/// <summary>
		/// ProjectArea: Details
		/// </summary>
		[EnumTextValue("")]
		Details
	}//End enum
}
