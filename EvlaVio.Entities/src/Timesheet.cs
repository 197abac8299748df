namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for Timesheet.
	/// </summary>
	[System.CLSCompliant(true)]
	[System.Serializable()]
	public class Timesheet : TimesheetBase
	{
		#region Contstuctors

		/// <summary>
		/// Initializes a new instance of the <see cref="Timesheet"/> class.
		/// </summary>
		public Timesheet()
		{
			
		}
		#endregion
	}
}
