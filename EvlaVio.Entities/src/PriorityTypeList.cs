using System;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{

	/// <summary>
	/// Enumerate the PriorityTypeList values.
	/// </summary>
	[Serializable]
	public enum PriorityTypeList
	{
		// Enumerate values from database
		/// <summary>
		/// PriorityType: VeryLow
		/// </summary>
		[EnumTextValue("")]
		VeryLow = 1,
		/// <summary>
		/// PriorityType: Low
		/// </summary>
		[EnumTextValue("")]
		Low,
		/// <summary>
		/// PriorityType: Medium
		/// </summary>
		[EnumTextValue("")]
		Medium,
		/// <summary>
		/// PriorityType: High
		/// </summary>
		[EnumTextValue("")]
		High,
		/// <summary>
		/// PriorityType: VeryHigh
		/// </summary>
		[EnumTextValue("")]
		VeryHigh
	}//End enum
}
