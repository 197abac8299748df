/*
 * Flattens a Task into plain public fields, keeping Start and Finish both as DateTime values and
 * as strings formatted with a pattern the caller supplies.
 */
using System;

namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskSummary.
	/// </summary>
	public class TaskSummary
	{
		public int Id;
		public int TaskId;
		public string Name;
		public DateTime Start;
		public string FlexStart;
		public DateTime Finish;
		public string FlexFinish;
		public bool IsSummary;
		public int OutlineLevel;
		public string OutlineNumber;
		public bool IsMilestone;

		public TaskSummary() : base()
		{
		}
	
		/// <summary>
		/// Task must not be null, because its members are read with no check.
		/// </summary>
		public TaskSummary(Task task, string dateFormat)
		{
			this.Id = task.Id;
			this.TaskId = task.TaskId;
			this.Name = task.Name;
			this.Start = task.Start;
			// DateTime.ToString(string) applies dateFormat under the current culture, and
			// FlexFinish below uses the same pattern.
			this.FlexStart = task.Start.ToString(dateFormat);
			this.Finish = task.Finish;
			this.FlexFinish = task.Finish.ToString(dateFormat);
			this.IsSummary = task.IsSummary;
			this.OutlineLevel = task.OutlineLevel;
			this.OutlineNumber = task.OutlineNumber;
			this.IsMilestone = task.IsMilestone;
		}
	}
}
