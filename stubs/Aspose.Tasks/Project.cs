// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
using System;
using System.Collections.Generic;

namespace Aspose.Tasks
{
    /// <summary>
    /// A plan: a tree of tasks under RootTask (Id 0), with resources, assignments, links and
    /// calendars.
    /// </summary>
    public class Project
    {
        public Project()
        {
            RootTask = new Task();
            Resources = new List<Resource>();
            ResourceAssignments = new List<ResourceAssignment>();
            TaskLinks = new List<TaskLink>();
            Calendars = new List<Calendar>();
        }

        public string Title { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime FinishDate { get; set; }

        /// <summary>
        /// The outline's root (task 0); every other task is one of its descendants.
        /// </summary>
        public Task RootTask { get; set; }

        public List<Resource> Resources { get; private set; }
        public List<ResourceAssignment> ResourceAssignments { get; private set; }
        public List<TaskLink> TaskLinks { get; private set; }
        public List<Calendar> Calendars { get; private set; }

        /// <summary>
        /// Numbers the tasks 0, 1, 2, ... in outline order, the root first.
        /// </summary>
        public void CalcTaskIds()
        {
            Number(AllTasks(), 0, (task, n) => task.Id = n);
        }

        public void CalcTaskUids()
        {
            Number(AllTasks(), 0, (task, n) => task.Uid = n);
        }

        /// <summary>
        /// Numbers the resources 0, 1, 2, ... in list order (resource 0 being the blank one).
        /// </summary>
        public void CalcResourceIds()
        {
            Number(Resources, 0, (resource, n) => resource.Id = n);
        }

        public void CalcResourceUids()
        {
            Number(Resources, 0, (resource, n) => resource.Uid = n);
        }

        /// <summary>
        /// Numbers the assignments 1, 2, 3, ... in list order.
        /// </summary>
        public void CalcResourceAssignmentIds()
        {
            Number(ResourceAssignments, 1, (assignment, n) => assignment.Id = n);
        }

        public void CalcResourceAssignmentUids()
        {
            Number(ResourceAssignments, 1, (assignment, n) => assignment.Uid = n);
        }

        private static void Number<T>(List<T> items, int first, Action<T, int> set)
        {
            for (int i = 0; i < items.Count; i++)
            {
                set(items[i], first + i);
            }
        }

        /// <summary>
        /// The tasks of the tree in outline order (depth first, parents before children).
        /// </summary>
        internal List<Task> AllTasks()
        {
            List<Task> list = new List<Task>();
            if (RootTask != null)
            {
                AddTree(RootTask, list);
            }
            return list;
        }

        private static void AddTree(Task task, List<Task> list)
        {
            list.Add(task);
            foreach (Task child in task.Children)
            {
                AddTree(child, list);
            }
        }
    }

    /// <summary>
    /// A named calendar; tasks and resources refer to it by Uid in the file.
    /// </summary>
    public class Calendar
    {
        public Calendar(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public int Uid { get; set; }
    }
}
