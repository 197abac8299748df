using System;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	///<summary>
	/// Represents a record of the 'dbo.Assignment' table.
	///</summary>
	[CLSCompliant(true)]	
	[Serializable()]
	public class Assignment : AssignmentBase
	{
		#region Variable Declarations

	    /// <summary>
	    /// These public fields sit outside the entity data, so Copy, Equals, GetHashCode, undo and
	    /// change tracking all ignore them.
	    /// </summary>
	    public bool FlexIsNew;

	    public bool FlexIsDirty;

        public bool FlexIsDeleted;

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Assignment"/> class.
		/// </summary>
		public Assignment() : base()
		{
		}
		#endregion Constructors
	}
}
