// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Aspose.Tasks.Saving;

namespace Aspose.Tasks
{
    /// <summary>
    /// Writes a Project as Microsoft Project XML (MSPDI). The task tree is written flat in outline
    /// order, each task's OutlineLevel being its depth under the root (level 0). The stream is
    /// left open.
    /// </summary>
    public class ProjectWriter
    {
        public void Write(Project project, Stream stream, TasksDataFormat format)
        {
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }
            if (format != TasksDataFormat.MSP)
            {
                throw new NotSupportedException("Only TasksDataFormat.MSP can be written.");
            }

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            settings.CloseOutput = false;
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument(true);
                w.WriteStartElement("Project", MspdiFormat.Namespace);
                Text(w, "Title", project.Title);
                w.WriteElementString("ScheduleFromStart", "1");
                Date(w, "StartDate", project.StartDate);
                Date(w, "FinishDate", project.FinishDate);

                w.WriteStartElement("Calendars");
                foreach (Calendar calendar in project.Calendars)
                {
                    w.WriteStartElement("Calendar");
                    Int(w, "UID", calendar.Uid);
                    Text(w, "Name", calendar.Name);
                    w.WriteElementString("IsBaseCalendar", "1");
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                WriteTasks(w, project);

                w.WriteStartElement("Resources");
                foreach (Resource resource in project.Resources)
                {
                    w.WriteStartElement("Resource");
                    Int(w, "UID", resource.Uid);
                    Int(w, "ID", resource.Id);
                    Text(w, "Name", resource.Name);
                    Int(w, "Type", (int)resource.Type);
                    w.WriteElementString("IsNull", "0");
                    Text(w, "Initials", resource.Initials);
                    w.WriteElementString("StandardRate", XmlConvert.ToString(resource.StandardRate));
                    w.WriteElementString("StandardRateFormat", "2");
                    w.WriteElementString("OvertimeCost", XmlConvert.ToString(resource.OvertimeCost));
                    if (resource.Calendar != null)
                    {
                        Int(w, "CalendarUID", resource.Calendar.Uid);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteStartElement("Assignments");
                foreach (ResourceAssignment assignment in project.ResourceAssignments)
                {
                    WriteAssignment(w, assignment);
                }
                w.WriteEndElement();

                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static void WriteTasks(XmlWriter w, Project project)
        {
            // Links are written on their successor, as PredecessorLink elements.
            Dictionary<Task, List<TaskLink>> linksBySucc = new Dictionary<Task, List<TaskLink>>();
            foreach (TaskLink link in project.TaskLinks)
            {
                if (link.PredTask == null || link.SuccTask == null)
                {
                    continue;
                }
                List<TaskLink> links;
                if (!linksBySucc.TryGetValue(link.SuccTask, out links))
                {
                    links = new List<TaskLink>();
                    linksBySucc.Add(link.SuccTask, links);
                }
                links.Add(link);
            }

            w.WriteStartElement("Tasks");
            if (project.RootTask != null)
            {
                WriteTaskTree(w, project.RootTask, 0, "0", linksBySucc);
            }
            w.WriteEndElement();
        }

        private static void WriteTaskTree(XmlWriter w, Task task, int level, string outline, Dictionary<Task, List<TaskLink>> linksBySucc)
        {
            string outlineNumber = string.IsNullOrEmpty(task.OutlineNumber) ? outline : task.OutlineNumber;
            w.WriteStartElement("Task");
            Int(w, "UID", task.Uid);
            Int(w, "ID", task.Id);
            Text(w, "Name", task.Name);
            Text(w, "WBS", string.IsNullOrEmpty(task.Wbs) ? outlineNumber : task.Wbs);
            Text(w, "OutlineNumber", outlineNumber);
            Int(w, "OutlineLevel", level);
            Int(w, "Priority", task.Priority);
            Date(w, "Start", task.Start);
            Date(w, "Finish", task.Finish);
            Duration(w, "Duration", task.Duration);
            w.WriteElementString("DurationFormat", "7");
            Duration(w, "Work", task.Work);
            w.WriteElementString("Milestone", MspdiFormat.FormatBool(task.IsMilestone));
            w.WriteElementString("Summary", MspdiFormat.FormatBool(task.IsSummary));
            Date(w, "EarlyStart", task.EarlyStart);
            Date(w, "EarlyFinish", task.EarlyFinish);
            Date(w, "LateStart", task.LateStart);
            Date(w, "LateFinish", task.LateFinish);
            Int(w, "PercentComplete", task.PercentComplete);
            Int(w, "PercentWorkComplete", task.PercentWorkComplete);
            w.WriteElementString("Cost", XmlConvert.ToString(task.Cost));
            Date(w, "ActualStart", task.ActualStart);
            Date(w, "ActualFinish", task.ActualFinish);
            Duration(w, "ActualDuration", task.ActualDuration);
            Duration(w, "ActualWork", task.ActualWork);
            Duration(w, "RemainingWork", task.RemainingWork);
            Int(w, "CalendarUID", task.Calendar == null ? -1 : task.Calendar.Uid);
            Date(w, "ConstraintDate", task.ConstraintDate);
            Text(w, "Notes", task.Notes);
            List<TaskLink> links;
            if (linksBySucc.TryGetValue(task, out links))
            {
                foreach (TaskLink link in links)
                {
                    w.WriteStartElement("PredecessorLink");
                    Int(w, "PredecessorUID", link.PredTask.Uid);
                    Int(w, "Type", (int)link.LinkType);
                    w.WriteElementString("CrossProject", "0");
                    Int(w, "LinkLag", link.LinkLag);
                    w.WriteElementString("LagFormat", "7");
                    w.WriteEndElement();
                }
            }
            w.WriteEndElement();

            for (int i = 0; i < task.Children.Count; i++)
            {
                string childOutline = level == 0 ? (i + 1).ToString() : outline + "." + (i + 1);
                WriteTaskTree(w, task.Children[i], level + 1, childOutline, linksBySucc);
            }
        }

        private static void WriteAssignment(XmlWriter w, ResourceAssignment assignment)
        {
            w.WriteStartElement("Assignment");
            Int(w, "UID", assignment.Uid);
            Int(w, "TaskUID", assignment.Task == null ? -1 : assignment.Task.Uid);
            // -65535 is the file's code for "no resource".
            Int(w, "ResourceUID", assignment.Resource == null ? -65535 : assignment.Resource.Uid);
            Date(w, "Finish", assignment.Finish);
            w.WriteElementString("WorkVariance", XmlConvert.ToString(assignment.WorkVariance));
            Int(w, "LevelingDelayFormat", MspdiFormat.DurationFormatCode(assignment.LevelingDelayFormat));
            w.WriteElementString("Milestone", MspdiFormat.FormatBool(assignment.Milestone));
            Duration(w, "RegularWork", assignment.RegularWork);
            Duration(w, "RemainingWork", assignment.RemainingWork);
            Date(w, "Start", assignment.Start);
            w.WriteElementString("Units", XmlConvert.ToString(assignment.Units));
            Duration(w, "Work", assignment.Work);
            Int(w, "WorkContour", (int)assignment.WorkContour);
            foreach (TimephasedData data in assignment.TimephasedData)
            {
                w.WriteStartElement("TimephasedData");
                Int(w, "Type", data.Type);
                Int(w, "UID", data.Uid);
                Date(w, "Start", data.Start);
                Date(w, "Finish", data.Finish);
                Int(w, "Unit", MspdiFormat.TimephasedUnitCode(data.Unit));
                Text(w, "Value", data.Value);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void Text(XmlWriter w, string name, string value)
        {
            if (value != null)
            {
                w.WriteElementString(name, value);
            }
        }

        private static void Int(XmlWriter w, string name, int value)
        {
            w.WriteElementString(name, XmlConvert.ToString(value));
        }

        /// <summary>
        /// Unset dates (DateTime.MinValue) are left out.
        /// </summary>
        private static void Date(XmlWriter w, string name, DateTime value)
        {
            if (value != DateTime.MinValue)
            {
                w.WriteElementString(name, MspdiFormat.FormatDate(value));
            }
        }

        private static void Duration(XmlWriter w, string name, TimeSpan value)
        {
            w.WriteElementString(name, MspdiFormat.FormatDuration(value));
        }
    }
}
