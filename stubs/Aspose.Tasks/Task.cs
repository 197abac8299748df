// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
using System;
using System.Collections.Generic;

namespace Aspose.Tasks
{
    /// <summary>
    /// A task of the outline. Durations and work are TimeSpans; unset dates are DateTime.MinValue.
    /// </summary>
    public class Task
    {
        public Task()
        {
            Priority = 500;
            Children = new List<Task>();
        }

        public Task(string name) : this()
        {
            Name = name;
        }

        public int Id { get; set; }
        public int Uid { get; set; }
        public string Name { get; set; }
        public string Wbs { get; set; }
        public string OutlineNumber { get; set; }
        public int OutlineLevel { get; set; }
        public int Priority { get; set; }

        public DateTime Start { get; set; }
        public DateTime Finish { get; set; }
        public TimeSpan Duration { get; set; }
        public TimeSpan Work { get; set; }
        public bool IsMilestone { get; set; }

        /// <summary>
        /// A task with children is a summary task.
        /// </summary>
        public bool IsSummary
        {
            get { return Children.Count > 0; }
        }

        public DateTime EarlyStart { get; set; }
        public DateTime EarlyFinish { get; set; }
        public DateTime LateStart { get; set; }
        public DateTime LateFinish { get; set; }
        public int PercentComplete { get; set; }
        public int PercentWorkComplete { get; set; }
        public decimal Cost { get; set; }
        public DateTime ActualStart { get; set; }
        public DateTime ActualFinish { get; set; }
        public TimeSpan ActualDuration { get; set; }
        public TimeSpan ActualWork { get; set; }
        public TimeSpan RemainingWork { get; set; }
        public DateTime ConstraintDate { get; set; }
        public Calendar Calendar { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// The subtasks, in outline order.
        /// </summary>
        public List<Task> Children { get; private set; }
    }

    /// <summary>
    /// A dependency between two tasks. LinkLag is in tenths of a minute, as in the file
    /// (4800 = one 8-hour day).
    /// </summary>
    public class TaskLink
    {
        public TaskLink(Task predTask, Task succTask, TaskLinkType linkType)
        {
            PredTask = predTask;
            SuccTask = succTask;
            LinkType = linkType;
        }

        public Task PredTask { get; set; }
        public Task SuccTask { get; set; }
        public TaskLinkType LinkType { get; set; }
        public int LinkLag { get; set; }
    }
}
