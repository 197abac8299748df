using System;
using System.Xml.Serialization;

using System.ComponentModel.Design;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the ExpenseRecurrence class object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ExpenseRecurrence : ExpenseRecurrenceBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrence"/> class.
		/// </summary>
		public ExpenseRecurrence()
		{
		}
		#endregion Constructors
	}
}
