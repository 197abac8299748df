/*
 * Carries a column and a value for entity change events; the base entity's property setters pass
 * the old value when raising ColumnChanging and the new value when raising ColumnChanged.
 */
#region Using Directives
using System;
#endregion

namespace EvlaVio.Entities
{
	public class ExpenseRecurrenceWeeklyEventArgs : EventArgs
	{
		#region Declarations
		internal ExpenseRecurrenceWeeklyColumn m_column;
		internal object m_value;
		#endregion
		
		#region	Constructors
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public ExpenseRecurrenceWeeklyEventArgs(ExpenseRecurrenceWeeklyColumn column)
		{
			m_column = column;
		}
		public ExpenseRecurrenceWeeklyEventArgs(ExpenseRecurrenceWeeklyColumn column, object value)
		{
			m_column = column;
			m_value = value;
		}
		#endregion
		
	#region Properties
	public ExpenseRecurrenceWeeklyColumn Column
	{
		get { return m_column; }
	}
	
	public object Value
	{
		get { return m_value; }
	}
	#endregion
	}
}
