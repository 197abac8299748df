// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Aspose.Tasks.Saving;

namespace Aspose.Tasks
{
    /// <summary>
    /// Reads Microsoft Project XML (MSPDI) into a Project: the task tree is rebuilt from the
    /// outline levels under a root task with Id 0, and links and assignments get their task and
    /// resource objects. Elements are matched by local name, so a file without the namespace
    /// reads too. The stream is left open.
    /// </summary>
    public class ProjectReader
    {
        /// <summary>
        /// This stub accepts only Microsoft Project XML and throws FormatException on any other
        /// input, whereas the real Aspose.Tasks reader also opens other formats such as binary MPP
        /// files.
        /// </summary>
        public Project Read(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.LocalName != "Project")
            {
                throw new FormatException("Not a Microsoft Project XML file: the root element is not <Project>.");
            }

            Project project = new Project();
            project.Title = Text(root, "Title");
            project.StartDate = Date(root, "StartDate");
            project.FinishDate = Date(root, "FinishDate");

            Dictionary<int, Calendar> calendars = new Dictionary<int, Calendar>();
            foreach (XmlElement e in Items(root, "Calendars", "Calendar"))
            {
                // Each calendar keeps only its name and UID here; the working days, working times
                // and exceptions that the real library reads for a calendar are dropped.
                Calendar calendar = new Calendar(Text(e, "Name"));
                calendar.Uid = Int(e, "UID", 0);
                project.Calendars.Add(calendar);
                calendars[calendar.Uid] = calendar;
            }

            Dictionary<int, Task> tasks = ReadTasks(root, project, calendars);

            Dictionary<int, Resource> resources = new Dictionary<int, Resource>();
            foreach (XmlElement e in Items(root, "Resources", "Resource"))
            {
                // Resources get only the handful of fields set below; every other resource element
                // in the file is ignored, while the real reader loads far more of them.
                Resource resource = new Resource(Text(e, "Name"));
                resource.Uid = Int(e, "UID", 0);
                resource.Id = Int(e, "ID", resource.Uid);
                resource.Type = (ResourceType)Int(e, "Type", (int)ResourceType.Work);
                resource.Initials = Text(e, "Initials");
                resource.StandardRate = Decimal(e, "StandardRate");
                resource.OvertimeCost = Decimal(e, "OvertimeCost");
                resource.Calendar = Find(calendars, Int(e, "CalendarUID", -1));
                project.Resources.Add(resource);
                resources[resource.Uid] = resource;
            }

            foreach (XmlElement e in Items(root, "Assignments", "Assignment"))
            {
                Task task = Find(tasks, Int(e, "TaskUID", -1));
                if (task == null)
                {
                    continue;
                }
                // A resource UID of the file's "no resource" code (-65535) leaves Resource null.
                ResourceAssignment assignment = new ResourceAssignment(task, Find(resources, Int(e, "ResourceUID", -65535)));
                assignment.Uid = Int(e, "UID", 0);
                assignment.Id = assignment.Uid;
                assignment.Units = Double(e, "Units", 1);
                assignment.Start = Date(e, "Start");
                assignment.Finish = Date(e, "Finish");
                assignment.Work = Duration(e, "Work");
                assignment.RemainingWork = Duration(e, "RemainingWork");
                assignment.RegularWork = Duration(e, "RegularWork");
                assignment.WorkVariance = Double(e, "WorkVariance", 0);
                assignment.WorkContour = (WorkContourType)Int(e, "WorkContour", 0);
                assignment.LevelingDelayFormat = MspdiFormat.DurationFormatUnit(Int(e, "LevelingDelayFormat", 53));
                assignment.Milestone = Bool(e, "Milestone");
                foreach (XmlElement t in Children(e, "TimephasedData"))
                {
                    TimephasedData data = new TimephasedData();
                    data.Type = Int(t, "Type", 0);
                    data.Uid = Int(t, "UID", 0);
                    data.Start = Date(t, "Start");
                    data.Finish = Date(t, "Finish");
                    data.Unit = MspdiFormat.TimephasedUnit(Int(t, "Unit", 2));
                    data.Value = Text(t, "Value");
                    assignment.TimephasedData.Add(data);
                }
                project.ResourceAssignments.Add(assignment);
            }
            return project;
        }

        private static Dictionary<int, Task> ReadTasks(XmlElement root, Project project, Dictionary<int, Calendar> calendars)
        {
            Dictionary<int, Task> byUid = new Dictionary<int, Task>();
            List<KeyValuePair<Task, XmlElement>> read = new List<KeyValuePair<Task, XmlElement>>();
            // The stack holds the current ancestor chain, the root at the bottom.
            List<Task> stack = new List<Task>();
            foreach (XmlElement e in Items(root, "Tasks", "Task"))
            {
                // Tasks get only the fields set below; other task elements such as baselines or
                // extended attributes are ignored here, whereas the real reader loads them into
                // the task.
                Task task = new Task(Text(e, "Name"));
                task.Uid = Int(e, "UID", 0);
                task.Id = Int(e, "ID", task.Uid);
                task.Wbs = Text(e, "WBS");
                task.OutlineNumber = Text(e, "OutlineNumber");
                task.OutlineLevel = Int(e, "OutlineLevel", task.Id == 0 ? 0 : 1);
                task.Priority = Int(e, "Priority", 500);
                task.Start = Date(e, "Start");
                task.Finish = Date(e, "Finish");
                task.Duration = Duration(e, "Duration");
                task.Work = Duration(e, "Work");
                task.IsMilestone = Bool(e, "Milestone");
                task.EarlyStart = Date(e, "EarlyStart");
                task.EarlyFinish = Date(e, "EarlyFinish");
                task.LateStart = Date(e, "LateStart");
                task.LateFinish = Date(e, "LateFinish");
                task.PercentComplete = Int(e, "PercentComplete", 0);
                task.PercentWorkComplete = Int(e, "PercentWorkComplete", 0);
                task.Cost = Decimal(e, "Cost");
                task.ActualStart = Date(e, "ActualStart");
                task.ActualFinish = Date(e, "ActualFinish");
                task.ActualDuration = Duration(e, "ActualDuration");
                task.ActualWork = Duration(e, "ActualWork");
                task.RemainingWork = Duration(e, "RemainingWork");
                task.ConstraintDate = Date(e, "ConstraintDate");
                task.Calendar = Find(calendars, Int(e, "CalendarUID", -1));
                task.Notes = Text(e, "Notes");

                if (stack.Count == 0 && task.OutlineLevel != 0)
                {
                    // A file without task 0 gets an empty root so the outline has one top.
                    project.RootTask = new Task();
                    stack.Add(project.RootTask);
                }
                if (stack.Count == 0)
                {
                    project.RootTask = task;
                }
                else
                {
                    while (stack.Count > 1 && stack[stack.Count - 1].OutlineLevel >= task.OutlineLevel)
                    {
                        stack.RemoveAt(stack.Count - 1);
                    }
                    stack[stack.Count - 1].Children.Add(task);
                }
                stack.Add(task);
                byUid[task.Uid] = task;
                read.Add(new KeyValuePair<Task, XmlElement>(task, e));
            }

            foreach (KeyValuePair<Task, XmlElement> item in read)
            {
                foreach (XmlElement e in Children(item.Value, "PredecessorLink"))
                {
                    Task pred = Find(byUid, Int(e, "PredecessorUID", int.MinValue));
                    if (pred != null)
                    {
                        TaskLink link = new TaskLink(pred, item.Key, (TaskLinkType)Int(e, "Type", (int)TaskLinkType.FinishSatart));
                        link.LinkLag = Int(e, "LinkLag", 0);
                        project.TaskLinks.Add(link);
                    }
                }
            }
            return byUid;
        }

        private static T Find<T>(Dictionary<int, T> map, int uid) where T : class
        {
            T value;
            return map.TryGetValue(uid, out value) ? value : null;
        }

        private static IEnumerable<XmlElement> Children(XmlElement parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e != null && e.LocalName == name)
                {
                    yield return e;
                }
            }
        }

        private static IEnumerable<XmlElement> Items(XmlElement root, string listName, string itemName)
        {
            foreach (XmlElement list in Children(root, listName))
            {
                foreach (XmlElement e in Children(list, itemName))
                {
                    yield return e;
                }
            }
        }

        /// <summary>
        /// The text of the named child, or null when there is none.
        /// </summary>
        private static string Text(XmlElement parent, string name)
        {
            foreach (XmlElement e in Children(parent, name))
            {
                return e.InnerText;
            }
            return null;
        }

        private static int Int(XmlElement parent, string name, int missing)
        {
            string text = Text(parent, name);
            return string.IsNullOrWhiteSpace(text) ? missing : XmlConvert.ToInt32(text.Trim());
        }

        private static double Double(XmlElement parent, string name, double missing)
        {
            string text = Text(parent, name);
            return string.IsNullOrWhiteSpace(text) ? missing : XmlConvert.ToDouble(text.Trim());
        }

        private static decimal Decimal(XmlElement parent, string name)
        {
            string text = Text(parent, name);
            return string.IsNullOrWhiteSpace(text) ? 0 : XmlConvert.ToDecimal(text.Trim());
        }

        private static bool Bool(XmlElement parent, string name)
        {
            string text = Text(parent, name);
            return text != null && MspdiFormat.ParseBool(text);
        }

        /// <summary>
        /// DateTime.MinValue when the date is missing.
        /// </summary>
        private static DateTime Date(XmlElement parent, string name)
        {
            string text = Text(parent, name);
            return string.IsNullOrWhiteSpace(text) ? DateTime.MinValue : MspdiFormat.ParseDate(text);
        }

        private static TimeSpan Duration(XmlElement parent, string name)
        {
            string text = Text(parent, name);
            return string.IsNullOrWhiteSpace(text) ? TimeSpan.Zero : MspdiFormat.ParseDuration(text);
        }
    }
}
