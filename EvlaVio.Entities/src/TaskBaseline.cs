using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity that stores information about a task baseline
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TaskBaseline : TaskBaselineBase
	{		
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public TaskBaseline()
		{}

        /// <summary>
        /// String value as sent by MS project table
        /// </summary>
        public String FlexStart;

        /// <summary>
        /// String value as sent by MS project table
        /// </summary>
        public String FlexFinish;

        /// <summary>
        /// Null means no duration value was supplied; the nullable type keeps that distinct from a
        /// zero duration.
        /// </summary>
        public Decimal? FlexDuration;

        public Decimal? FlexWork;
    }
}
