/*
 * Converts project plans in both directions between the EvlaVio entity model, reached through
 * IFlexBasicService, and Aspose.Tasks projects. Export loads a project's tasks, links, team
 * resources and assignments, converts them to Aspose objects, rebuilds the outline tree with a
 * stack, adds timephased work per assignment and writes the result in MSP format. Import reads a
 * file and walks its task tree depth-first into a dictionary. It then renumbers and inserts the
 * tasks with fresh WBS codes, stores finish-start links, imports resources, team rows and
 * assignments for full imports, and finally updates the project dates. Do_ASPOSE_Import must fill
 * the instance fields (project, business, lists, import type, parameters) before the private
 * import helpers read them. Both paths need a service passed to the second constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using EvlaVio.Entities;
using ValviTo.FlexServices;
using Aspose.Tasks;
using System.IO;

namespace ValviTo.AsposeService
{
    /// <summary>
    /// The import fields are shared across the private helpers of one Do_ASPOSE_Import call. The
    /// export path reads only service.
    /// </summary>
    public class DesktopAsposeProject
    {

        #region Members

        /// <summary>
        /// Resources of the business, used to match imported resources by initials and name. It is
        /// empty for a Full import, and each newly inserted resource is appended so later
        /// assignments in the same file find it.
        /// </summary>
        internal TList<EvlaVio.Entities.Resource> mResList = null;
        /// <summary>
        /// Team rows of the project, searched by ResourceId so a resource joins the team at most
        /// once per import. New rows are appended as they are inserted.
        /// </summary>
        internal TList<ProjectTeam> mProjectTeamList = null;
        /// <summary>
        /// Project and business keys, copied from ImportParameters at the start of
        /// Do_ASPOSE_Import.
        /// </summary>
        internal int mProjectID = 0;
        internal Guid mBusinessID = Guid.Empty;
        internal int currentTaskId = 0;
        internal int totalTaskCount = 0;
        internal Nullable<int> totalTaskDuration;
        /// <summary>
        /// Collects the Success flag and messages returned to the import caller.
        /// </summary>
        internal MSProjectImportResult mMSProjectImportResult;
        internal ImportType mImportType;
        /// <summary>
        /// When true, existing task data is cleared and project dates are rebuilt from the file
        /// alone. When false, imported tasks are numbered after the existing ones and existing
        /// dates seed the bounds.
        /// </summary>
        internal bool overrideExisting = true;
        /// <summary>
        /// Kept so the import can read projectRate for the project and for new team rows.
        /// </summary>
        internal ImportParameters importParams;
        /// <summary>
        /// Stays null with the parameterless constructor. Every import and export method calls
        /// through it.
        /// </summary>
        internal FlexServices.IFlexBasicService service;

        internal object missing = System.Reflection.Missing.Value;

        #endregion

        #region Constructors

        public DesktopAsposeProject()
        {
        }

        /// <summary>
        /// Use this constructor for import or export, because both need the service.
        /// </summary>
        public DesktopAsposeProject(FlexServices.IFlexBasicService service)
        {
            this.service = service;
        }

        #endregion

        /// <summary>
        /// Builds an ISO 8601 style duration from hours and minutes only; units does not affect the
        /// text. For example (0.5, 8, 0) gives "PT8H0M0S".
        /// </summary>
        private string GetPeriod(double units, int hours, int minutes)
        {
            return string.Format("PT{0}H{1}M0S", hours, minutes);
        }

        /// <summary>
        /// Exports one stored project to an MSP-format file at saveLocation and returns that same
        /// path. The project's StartDate and FinishDate must be non-null, since .Value throws
        /// otherwise. Tasks are converted first, then nested, then linked, then given resources and
        /// assignments, and Ids are recalculated before writing.
        /// </summary>
        public string doExport(int projectID, string saveLocation)
        {
            EvlaVio.Entities.Project prj = service.GetProjectByProjectId(projectID);
            // The license is applied before any Aspose project object is created.
            License lic = new License();
            lic.SetLicense("Aspose.Tasks.lic");

            service.GetTaskByProjectId(projectID);
            Aspose.Tasks.Project wrPrj = new Aspose.Tasks.Project();
            wrPrj.StartDate = prj.StartDate.Value;
            wrPrj.FinishDate = prj.FinishDate.Value;
            wrPrj.Title = prj.Name;
            TList<EvlaVio.Entities.Task> daTasks = service.GetTaskByProjectId(projectID);
            // Maps each entity TaskId (the stored key, not the display Id) to its converted Aspose
            // task. Links and assignments are resolved through this map later, and a repeated
            // TaskId would make Add throw.
            Dictionary<int, Aspose.Tasks.Task> dict = new Dictionary<int, Aspose.Tasks.Task>();
            // The stack pass below assumes Id order is outline order, with every parent before its
            // children.
            daTasks.Sort("Id");
            // A task with Id 0 is treated as the project's root task instead of an ordinary task.
            bool rootTaskFound = false;
            Aspose.Tasks.Task wrTask;
            foreach (EvlaVio.Entities.Task daTask in daTasks)
            {
                wrTask = this.doConvert(daTask);
                dict.Add(daTask.TaskId, wrTask);
                if (daTask.Id == 0)
                {
                    rootTaskFound = true;
                }
            }

            daTasks.Sort("Id");


            // The stack holds the chain of open ancestors, from the root down to the most recently
            // placed task.
            List<Aspose.Tasks.Task> outlineStack = new List<Aspose.Tasks.Task>();
            Aspose.Tasks.Task newOutlineStackItem;
            Aspose.Tasks.Task outlineStackTop;
            // Without an Id 0 task, a synthetic level-0 root seeds the stack so every task has a
            // parent. With one, the ascending sort makes it arrive first and seed the empty stack.
            if (!rootTaskFound)
            {
                newOutlineStackItem = new Aspose.Tasks.Task("RootTask");
                newOutlineStackItem.OutlineLevel = 0;
                wrPrj.RootTask = newOutlineStackItem;
                outlineStack.Add(newOutlineStackItem);
            }
            foreach (EvlaVio.Entities.Task daTask in daTasks)
            {
                wrTask = dict[daTask.TaskId];
                if (daTask.Id == 0)
                {
                    wrTask.OutlineLevel = 0;
                    wrPrj.RootTask = wrTask;
                    outlineStack.Add(wrTask);
                    continue;
                }
                else
                {
                    // Worked example for levels 1, 2, 2, 1 under a level-0 root. The first task
                    // becomes a child of the root. The first level-2 task becomes its child. The
                    // second level-2 task pops the first and attaches to the level-1 task. The
                    // last level-1 task pops back to the root.
                    outlineStackTop = outlineStack[outlineStack.Count - 1];
                    // A deeper level than the top means the task is the top's direct child.
                    if (outlineStackTop.OutlineLevel < wrTask.OutlineLevel)
                    {
                        outlineStackTop.Children.Add(wrTask);
                        outlineStack.Add(wrTask);
                        continue;
                    }
                    // Pops ancestors at the same or deeper level. Count > 1 keeps the root on the
                    // stack, so a parent always remains.
                    while (outlineStack.Count > 1 && outlineStackTop.OutlineLevel >= wrTask.OutlineLevel)
                    {
                        outlineStack.RemoveAt(outlineStack.Count - 1);
                        outlineStackTop = outlineStack[outlineStack.Count - 1];
                    }

                    outlineStack[outlineStack.Count - 1].Children.Add(wrTask);
                    outlineStack.Add(wrTask);
                }
            }


            #region Import the Links from the Project

            // For each exported task, fetches the stored links where it is the successor. A link
            // is written only when both ends are in the export map, and every written link uses
            // the finish-start type.
            foreach (KeyValuePair<int, Aspose.Tasks.Task> dictItem in dict)
            {
                TList<Link> Links = service.GetLinksBySuccId(dictItem.Key);
                foreach (Link Link in Links)
                {
                    Aspose.Tasks.Task predTask = null;
                    Aspose.Tasks.Task succTask = null;
                    dict.TryGetValue(Link.PredId, out predTask);
                    dict.TryGetValue(Link.SuccId, out succTask);
                    if (predTask != null && succTask != null)
                    {
                        wrPrj.TaskLinks.Add(new TaskLink(predTask, succTask, TaskLinkType.FinishSatart));
                    }
                }
            }
            #endregion

            #region Import resources and assign them
            // Maps entity ResourceId to the Aspose resource so assignments can find it. Uids are
            // handed out from 1 in collection order.
            Dictionary<int, Aspose.Tasks.Resource> reslist = new Dictionary<int, Aspose.Tasks.Resource>();
            int resuid = 1;
            if (prj.ResourceIdResourceCollection_From_ProjectTeam != null && prj.ResourceIdResourceCollection_From_ProjectTeam.Count > 0)
            {
                // The "dummy" resource is added ahead of the team resources and is not placed in
                // reslist, so no assignment points to it.
                wrPrj.Resources.Add(new Aspose.Tasks.Resource("dummy"));
                foreach (EvlaVio.Entities.Resource daResource in prj.ResourceIdResourceCollection_From_ProjectTeam)
                {
                    Aspose.Tasks.Resource resource = new Aspose.Tasks.Resource();
                    resource.Name = daResource.Name;
                    resource.Initials = daResource.Initials;
                    // A null rate counts as 0, and the rate is set only when positive.
                    decimal rate = daResource.StandardRate ?? 0;
                    if (rate > 0)
                    {
                        resource.StandardRate = rate;
                    }
                    resource.Uid = resuid;
                    reslist.Add(daResource.ResourceId, resource);

                    resource.Type = Aspose.Tasks.ResourceType.Work;
                    wrPrj.Resources.Add(resource);
                    resuid++;
                }
            }

            // Numbers the timephased rows continuously across all assignments of all tasks.
            int assignmentUid = 0;
            foreach (KeyValuePair<int, Aspose.Tasks.Task> dictItem in dict)
            {

                // Assignments are read per exported task through its stored TaskId.
                TList<Assignment> assignments = service.GetAssignmentsByTaskId(dictItem.Key);

                double sumUsage = 0;
                foreach (Assignment daAssignment in assignments)
                {
                    // An assignment with zero usage gets an even share by integer division. With
                    // three assignments each gets 100 / 3 = 33. The change is made on the
                    // in-memory entity before summing.
                    if (daAssignment.PercentUsage == 0)
                    {
                        daAssignment.PercentUsage = Convert.ToInt16(100 / assignments.Count);
                    }
                    sumUsage = sumUsage + daAssignment.PercentUsage;
                }

                foreach (Assignment daAssignment in assignments)
                {
                    Aspose.Tasks.Resource resource = null;
                    // Assignments whose resource is not on the project team have no entry in
                    // reslist and are skipped.
                    reslist.TryGetValue(daAssignment.ResourceId, out resource);
                    if (resource != null)
                    {
                        Aspose.Tasks.ResourceAssignment resAssignment = new ResourceAssignment(dictItem.Value, resource);
                        // Stored usage is a percentage, and Aspose units are a fraction: 50
                        // becomes 0.5.
                        resAssignment.Units = Convert.ToDouble(daAssignment.PercentUsage) / 100;
                        double taskDurMinutes = dictItem.Value.Duration.TotalMinutes;
                        // Splits task work in proportion to usage. With 480 minutes of work and
                        // usage 50 out of a total of 100, the assignment gets 240 minutes.
                        // Convert.ToInt32 then rounds to whole minutes.
                        double taskWorkMinutes = dictItem.Value.Work.TotalMinutes * (daAssignment.PercentUsage / sumUsage);
                        TimeSpan taskWork = new TimeSpan(0, Convert.ToInt32(taskWorkMinutes), 0);

                        //Following is changed to accommodate assignments crossing 5p/8a change of day
                        int durHr = Convert.ToInt32(dictItem.Value.Duration.Hours);
                        // Duration.Hours and Minutes are the hour and minute components, not
                        // totals. A 26-hour duration has Hours 2.
                        int durMin = Convert.ToInt32(dictItem.Value.Duration.Minutes);
                        // Adds one hour when the hour part exceeds 4. A 6-hour duration gives 7,
                        // so the assignment finishes at 15:00. A 3-hour duration finishes at
                        // 11:00.
                        int durDays = durHr > 4 ? durHr + 1 : durHr;
                        //Set resource work hours
                        resAssignment.Start = dictItem.Value.Start.Date.AddHours(8);
                        // When the hour part is zero, the assignment ends at 17:00 on the finish
                        // date instead.
                        if (durHr != 0)
                        {
                            resAssignment.Finish = dictItem.Value.Finish.Date.AddHours(8 + durDays);
                        }
                        else
                            resAssignment.Finish = dictItem.Value.Finish.Date.AddHours(17);
                        resAssignment.Work = taskWork;
                        resAssignment.WorkContour = WorkContourType.Flat;
                        resAssignment.RemainingWork = taskWork;
                        resAssignment.RegularWork = taskWork;
                        resAssignment.LevelingDelayFormat = TimeUnitType.DefaultUnitForCurrentCulture;
                        // WorkVariance is set to total work minutes times 1000. For 240 minutes it
                        // is 240000.
                        resAssignment.WorkVariance = taskWork.TotalMinutes * 1000;
                        resAssignment.Milestone = dictItem.Value.IsMilestone;
                        // Timephased rows are written only for tasks with a positive duration.
                        // Zero-duration tasks get an assignment without them.
                        if (taskDurMinutes > 0)
                        {
                            // Counts calendar days inclusively: a task from day 1 to day 3 spans 2
                            // + 1 = 3 days. The loop writes one full 08:00-to-08:00 row of
                            // "PT8H0M0S" for each day except the last.
                            int resourceAssLen = Convert.ToInt32(dictItem.Value.Finish.Date.Subtract(dictItem.Value.Start.Date).Days) + 1;
                            DateTime calcedDate = dictItem.Value.Start.Date;
                            TimephasedData timephasedData;
                            for (int i = 0; i < resourceAssLen - 1; i++)
                            {
                                timephasedData = new TimephasedData();
                                timephasedData.Uid = assignmentUid;
                                timephasedData.Type = 1;
                                timephasedData.Start = calcedDate.AddDays(i).AddHours(8);
                                timephasedData.Finish = calcedDate.AddDays(i + 1).AddHours(8);
                                timephasedData.Unit = TimeUnitType.Hour;
                                timephasedData.Value = this.GetPeriod(resAssignment.Units, 8, 0);
                                resAssignment.TimephasedData.Add(timephasedData);
                                assignmentUid++;
                            }
                            // The last day's row starts at 08:00 and ends where the assignment
                            // ends, plus the duration's minute part when the hour part is
                            // non-zero. Its value is the assignment's work hours and minutes in
                            // that case, otherwise a flat 8 hours.
                            timephasedData = new TimephasedData();
                            timephasedData.Uid = assignmentUid;
                            timephasedData.Type = 1;
                            timephasedData.Start = calcedDate.AddDays(resourceAssLen - 1).AddHours(8);
                            if (durHr != 0)
                            {
                                timephasedData.Finish = dictItem.Value.Finish.Date.AddHours(8 + durDays).AddMinutes(durMin);
                            }
                            else
                                timephasedData.Finish = dictItem.Value.Finish.Date.AddHours(17);
                            timephasedData.Unit = TimeUnitType.Hour;
                            timephasedData.Value = durHr != 0 ? this.GetPeriod(resAssignment.Units, resAssignment.Work.Hours, resAssignment.Work.Minutes) : this.GetPeriod(resAssignment.Units, 8, 0);
                            resAssignment.TimephasedData.Add(timephasedData);
                            assignmentUid++;
                        }
                        wrPrj.ResourceAssignments.Add(resAssignment);
                    }
                }
            }

            // The Ids and Uids are recalculated after every task, link, resource and assignment
            // has been added, so the numbering covers all of them.
            wrPrj.CalcTaskIds();
            wrPrj.CalcTaskUids();
            wrPrj.CalcResourceIds();
            wrPrj.CalcResourceUids();
            wrPrj.CalcResourceAssignmentIds();
            wrPrj.CalcResourceAssignmentUids();

            ProjectWriter writer = new ProjectWriter();
            // FileMode.Create replaces any existing file at saveLocation.
            FileStream writeStream = new FileStream(saveLocation, FileMode.Create, FileAccess.Write);
            writer.Write(wrPrj, writeStream, TasksDataFormat.MSP);
            writeStream.Close();

            return saveLocation;
            #endregion
        }

        #region Aspose Test

        /// <summary>
        /// Converts one stored task to an Aspose task. Stored durations and work are minutes, and
        /// the stored 24-hour clock is compressed onto an 8-hour working day that starts at 08:00.
        /// </summary>
        private Aspose.Tasks.Task doConvert(EvlaVio.Entities.Task daTask)
        {
            Aspose.Tasks.Task wrTask = new Aspose.Tasks.Task();
            wrTask.Id = daTask.Id;
            wrTask.Name = daTask.Name;

            double workingHours;


            // A null or zero duration zeroes Duration, Work and ActualWork together, so any stored
            // Work is ignored.
            if (daTask.Duration == null || daTask.Duration == 0)
            {
                wrTask.Duration = wrTask.Work = wrTask.ActualWork = new TimeSpan(0, 0, 0);
            }
            else
            {
                // Stored minutes become TimeSpans: 480 becomes 8 hours. ActualWork starts equal to
                // Work and may be replaced below when progress exists.
                wrTask.Duration = new TimeSpan(0, Convert.ToInt32(daTask.Duration), 0);
                wrTask.Work = daTask.Work == null ? new TimeSpan(0, 0, 0) : new TimeSpan(0, Convert.ToInt32(daTask.Work), 0);
                wrTask.ActualWork = daTask.Work == null ? new TimeSpan(0, 0, 0) : new TimeSpan(0, Convert.ToInt32(daTask.Work), 0);
            }

            workingHours = 0;

            int startHour = 8;
            // Maps the start hour onto 08:00–16:00. Hour 0 gives 08:00, hour 12 gives 8 + 12/24 ×
            // 8 = 12:00, and hour 18 gives 14:00. Convert.ToInt32 rounds fractional results to the
            // nearest hour.
            workingHours = startHour + (daTask.Start.Hour / 24d) * 8;
            wrTask.Start = wrTask.EarlyStart = wrTask.LateStart = daTask.Start.Date.Add(new TimeSpan(Convert.ToInt32(workingHours), 0, 0));

            int finishHour;
            // A finish at minute 59 counts as the next full hour, so 16:59 is read as 17.
            if (daTask.Finish.Minute != 59)
                finishHour = daTask.Finish.Hour;
            else
                finishHour = daTask.Finish.Hour + 1;

            // Finishes after noon get one extra hour. A stored 17:59 becomes hour 18, and 8 + 6 +
            // 1 = 15 gives 15:00. A stored 12:00 gives 8 + 4 = 12:00.
            int dummyHour = finishHour > 12 ? 1 : 0;
            double workFinish = 8 + ((finishHour / 24d) * 8) + dummyHour;

            wrTask.Finish = wrTask.EarlyFinish = wrTask.LateFinish = daTask.Finish.Date.Add(new TimeSpan(Convert.ToInt32(workFinish), 0, 0));


            wrTask.Wbs = daTask.Wbs;
            wrTask.OutlineLevel = daTask.OutlineLevel;
            wrTask.OutlineNumber = daTask.OutlineNumber;
            wrTask.IsMilestone = daTask.IsMilestone;
            wrTask.Notes = daTask.Notes;
            wrTask.PercentComplete = wrTask.PercentWorkComplete = Convert.ToInt32(daTask.PercentComplete);
            // The constraint date and actual dates start as copies of the converted planned dates.
            wrTask.ConstraintDate = wrTask.Start;
            wrTask.ActualStart = wrTask.Start;
            wrTask.ActualFinish = wrTask.Finish;
            // ActualWork still equals Work here, so the difference is zero. The clamp keeps it
            // from going negative.
            wrTask.RemainingWork = wrTask.Work - wrTask.ActualWork;
            if(wrTask.RemainingWork < new TimeSpan(0))
                wrTask.RemainingWork = new TimeSpan(0);

            // With progress, actual work is the stored Work scaled by percent complete, falling
            // back to Duration and then to the converted duration. For example, 600 minutes at 50%
            // gives 300. A stored ActualDuration wins over the scaled duration.
            if (daTask.PercentComplete > 0)
            {

                if (daTask.PercentComplete == 100)
                {
                    wrTask.ActualStart = wrTask.Start;
                    wrTask.ActualFinish = wrTask.Finish;
                }


                double actualWorkingMinutes = wrTask.Duration.TotalMinutes;
                TimeSpan spentActual = new TimeSpan(0, Convert.ToInt32(actualWorkingMinutes * (daTask.PercentComplete / 100d)), 0);
                if (daTask.Work != null)
                {
                    wrTask.ActualWork = new TimeSpan(0, Convert.ToInt32(daTask.Work * (daTask.PercentComplete / 100.0)), 0);
                }
                else if (daTask.Duration != null)
                {
                    wrTask.ActualWork = new TimeSpan(0, Convert.ToInt32(daTask.Duration * (daTask.PercentComplete / 100.0)), 0);
                }
                else
                {
                    wrTask.ActualWork = spentActual;
                }
                wrTask.ActualDuration = daTask.ActualDuration != null ? new TimeSpan(0, Convert.ToInt32(daTask.ActualDuration), 0) : spentActual;
            }

            // A milestone's actual finish is pinned to its start.
            if (daTask.IsMilestone)
            {
                wrTask.ActualStart = wrTask.Start;
                wrTask.ActualFinish = wrTask.Start;
            }
            return wrTask;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Writes a fixed sample project into the given folder and returns the path of the written file.
        /// </summary>
        private string Do_ASPOSE_Export(int projectID, string saveLocation)
        {

            // Two calendars with Uids 1 and 2 are shared by tasks and resources below.
            Aspose.Tasks.Project wrPrj = new Aspose.Tasks.Project();
            Aspose.Tasks.Calendar cal = new Aspose.Tasks.Calendar("Cal1");
            cal.Uid = 1;
            Aspose.Tasks.Calendar cal2 = new Aspose.Tasks.Calendar("Cal2");
            cal2.Uid = 2;
            wrPrj.Calendars.Add(cal);
            wrPrj.Calendars.Add(cal2);

            Aspose.Tasks.Task ts1 = new Aspose.Tasks.Task("task1");
            Aspose.Tasks.Task ts2 = new Aspose.Tasks.Task("task2");
            Aspose.Tasks.Task ts3 = new Aspose.Tasks.Task("task3");
            Aspose.Tasks.Task ts4 = new Aspose.Tasks.Task("task4");
            Aspose.Tasks.Task ts5 = new Aspose.Tasks.Task("task5");


            // Builds the tree: task1 is the root with children task2, task4 and task5, and task3
            // sits under task2.
            wrPrj.RootTask = ts1;
            ts1.Children.Add(ts2);
            ts1.Children.Add(ts4);
            ts1.Children.Add(ts5);
            ts2.Children.Add(ts3);
            ts1.Calendar = cal;
            ts2.Calendar = cal;
            ts3.Calendar = cal2;
            ts5.Calendar = cal2;

            // A single finish-start link runs from task4 to task5.
            TaskLink tl = new TaskLink(ts4, ts5, TaskLinkType.FinishSatart);
            wrPrj.TaskLinks.Add(tl);


            Aspose.Tasks.Resource resource1 = new Aspose.Tasks.Resource("resource1");
            resource1.Uid = 1;
            Aspose.Tasks.Resource resource2 = new Aspose.Tasks.Resource("resource2");
            resource2.Uid = 2;
            wrPrj.Resources.Add(resource1);
            wrPrj.Resources.Add(resource2);
            resource1.Calendar = cal2;
            resource2.Calendar = cal;

            // Three assignments are created, with resource1 on task2 and task3 and resource2 on
            // task4.
            Aspose.Tasks.ResourceAssignment ra1 = new ResourceAssignment(ts2, resource1);
            Aspose.Tasks.ResourceAssignment ra2 = new ResourceAssignment(ts4, resource2);
            Aspose.Tasks.ResourceAssignment ra3 = new ResourceAssignment(ts3, resource1);
            wrPrj.ResourceAssignments.Add(ra1);
            wrPrj.ResourceAssignments.Add(ra2);
            wrPrj.ResourceAssignments.Add(ra3);

            wrPrj.CalcTaskIds();
            wrPrj.CalcTaskUids();
            wrPrj.CalcResourceIds();
            wrPrj.CalcResourceUids();
            wrPrj.CalcResourceAssignmentIds();
            wrPrj.CalcResourceAssignmentUids();



            // The file name is a new GUID plus ".xml", appended directly to saveLocation. The
            // folder path must therefore already end with a directory separator.
            string myGuid = Guid.NewGuid().ToString();
            string newFileName = myGuid + ".xml";

            string saveLoc2 = saveLocation + newFileName;


            ProjectWriter writer = new ProjectWriter();
            FileStream writeStream = new FileStream(saveLoc2, FileMode.Create, FileAccess.Write);
            writer.Write(wrPrj, writeStream, TasksDataFormat.MSP);
            writeStream.Close();

            return saveLoc2;
            
        }


        /// <summary>
        /// Entry point for importing a project file into project param.projectId. It fills the
        /// shared fields, reads the file and delegates to InsertAsposeProjectTasks. Any exception
        /// from reading or inserting is turned into Success = false with the error message instead
        /// of propagating.
        /// </summary>
        public MSProjectImportResult Do_ASPOSE_Import(string filePath, ImportParameters param)
        {
            Aspose.Tasks.License lic = new Aspose.Tasks.License();
            lic.SetLicense("Aspose.Tasks.lic");
            mBusinessID = param.businessID;
            mProjectID = param.projectId;
            // Non-Full imports start from the business's existing resources and the project's
            // team, so matching entries are reused. A Full import starts with empty lists.
            if (param.importType != ImportType.Full)
            {
                mResList = service.GetResourceByBusinessId(mBusinessID);
                mProjectTeamList = service.GetProjectTeamsByProjectId(mProjectID);
            }
            else
            {
                mResList = new TList<EvlaVio.Entities.Resource>();
                mProjectTeamList = new TList<ProjectTeam>();
            }

            mMSProjectImportResult = new MSProjectImportResult();
            mImportType = param.importType;
            overrideExisting = param.deleteExisting;
            importParams = param;
            try
            {
                ProjectReader reader = new ProjectReader();
                // Opens the file read/write with FileMode.Open, which throws if the file does not
                // exist; that case lands in the catch below.
                FileStream readStream = new FileStream(filePath, FileMode.Open);
                Aspose.Tasks.Project project = reader.Read(readStream);

                InsertAsposeProjectTasks(project);
                mMSProjectImportResult.Success = true;
                mMSProjectImportResult.Add("Evlavio imported successfully.");
                readStream.Close();
                readStream = null;
            }
            catch (Exception err)
            {
                mMSProjectImportResult.Success = false;
                mMSProjectImportResult.Add(string.Format("An error occurred importing the evlavio: {0}", err.Message));

                return mMSProjectImportResult;
            }

            return mMSProjectImportResult;
        }

        /// <summary>
        /// Adds increment to the first dotted segment of a WBS code and keeps the rest. For example
        /// ("3.2.1", 2) gives "5.2.1" and ("4", 1) gives "5". A first segment that is not an
        /// integer makes Convert.ToInt32 throw.
        /// </summary>
        private string AddWBS(int increment, string wbs)
        {
            string retwbs = wbs;
            int x = 0;

            int c = wbs.IndexOf(".");
            if (c < 0)
            {
                x = Convert.ToInt32(wbs) + increment;
                retwbs = x.ToString();
            }
            else
            {
                x = Convert.ToInt32(wbs.Substring(0, c)) + increment;
                retwbs = x.ToString() + wbs.Substring(c);
            }

            return retwbs;
        }

        /// <summary>
        /// Converts the tasks of the given project, stores them with their links and updates the project dates.
        /// </summary>
        private void InsertAsposeProjectTasks(Aspose.Tasks.Project project)
        {
            try
            {
                // The stored project is loaded first. Its dates seed the bounds when appending,
                // and it is saved last with the new dates.
                EvlaVio.Entities.Project proj = service.GetProjectByProjectId(mProjectID);

                // Declare our actual start and end date...
                Nullable<DateTime> projectStart = null;
                Nullable<DateTime> projectEnd = null;
                Nullable<DateTime> actualStart = null;
                Nullable<DateTime> actualFinish = null;
                // With override, the stored task data is cleared and the bounds start empty.
                // Otherwise the existing planned and actual dates seed them, so imported tasks can
                // only widen the range.
                if (overrideExisting)
                {
                    DeleteTasksAndRelatedEntities();
                }
                else
                {
                    projectStart = proj.StartDatePlanned;
                    projectEnd = proj.FinishDatePlanned;
                    actualStart = proj.StartDateActual;
                    actualFinish = proj.FinishDateActual;
                }

                // Keyed by the file's task Id. Entries are added in depth-first order, and the
                // loop below assigns Ids and WBS codes in the dictionary's enumeration order.
                Dictionary<int, EvlaVio.Entities.Task> dictionary = new Dictionary<int, EvlaVio.Entities.Task>();
                
                totalTaskCount = 0;
                Nullable<int> level = null;
                String parentWBS = String.Empty;
                int levelOneWBSMaxInt = 0;
                int previousTaskId = 0;
                
                //Traverse the MS Project file...
                RecursivelyConvertAsposeTask(project.RootTask, ref level, ref parentWBS, ref levelOneWBSMaxInt, ref projectStart, ref projectEnd, ref actualStart, ref actualFinish, dictionary);
                // When appending, the final entry of the existing tasks at outline level 1 or
                // deeper supplies the starting point. Its first outline number, from
                // WBS.GetFirstOutlineNumber, plus one seeds the WBS counter, and new Ids continue
                // after its Id.
                if (!overrideExisting)
                {
                    TList<EvlaVio.Entities.Task> daTask = service.GetTasksByProjectId_OutLvl1Plus(mProjectID);
                    if (daTask != null && daTask.Count > 0)
                    {
                        EvlaVio.Entities.Task lastPlan = daTask[daTask.Count - 1];
                        levelOneWBSMaxInt = WBS.GetFirstOutlineNumber(lastPlan.OutlineNumber);
                        previousTaskId = lastPlan.Id;
                    }
                }

                WBS wbs = new WBS(levelOneWBSMaxInt + 1);
                int currentTaskId = previousTaskId;
                // Each task gets the next sequential Id and a WBS built from its outline level,
                // with OutlineNumber mirroring it. The links below read TaskId from these same
                // objects after InsertTask.
                foreach (KeyValuePair<int, EvlaVio.Entities.Task> item in dictionary)
                {
                    currentTaskId++;
                    wbs.AddItem(item.Value.OutlineLevel);
                    item.Value.Id = currentTaskId;
                    item.Value.Wbs = wbs.ToString();
                    item.Value.OutlineNumber = item.Value.Wbs;
                    service.InsertTask(item.Value);
                }

                // Finally update the start and finish of the evlavio...
                proj.StartDateActual = actualStart;
                proj.FinishDateActual = actualFinish;
                
                // Planned dates fall back to today when no task or existing value supplied one.
                proj.StartDatePlanned = projectStart ?? DateTime.Today;
                proj.FinishDatePlanned = projectEnd ?? DateTime.Today;


                //Date below to be taken from the evlavio.
                proj.StartDate = proj.StartDateEntered = proj.StartDateActual == null ? proj.StartDatePlanned : proj.StartDatePlanned.Value < proj.StartDateActual.Value ? proj.StartDatePlanned : proj.StartDateActual;
                // Entered dates take the earlier of planned and actual start and the later of
                // planned and actual finish. The two lines below then widen the range by one week
                // before and six months after.
                proj.FinishDate = proj.FinishDateEntered = proj.FinishDateActual == null ? proj.FinishDatePlanned : proj.FinishDatePlanned.Value > proj.FinishDateActual.Value ? proj.FinishDatePlanned : proj.FinishDateActual;
                proj.FinishDate = proj.FinishDateEntered = proj.FinishDate.Value.AddMonths(6); //setting it to some final time
                proj.StartDate = proj.StartDateEntered = proj.StartDate.Value.AddDays(-7); //setting it to some initial time

                proj.StandardRate = importParams.projectRate;


                //Add links after all tasks are done.
                foreach (Aspose.Tasks.TaskLink link in project.TaskLinks)
                {
                    // Only finish-start links are imported. Both ends must exist in the
                    // dictionary, so links touching skipped tasks (nameless, invalid or root) are
                    // dropped. ptask holds the successor and stask the predecessor.
                    if (link.LinkType == TaskLinkType.FinishSatart)
                    {
                        EvlaVio.Entities.Task ptask = null;
                        if (dictionary.TryGetValue(link.SuccTask.Id, out ptask))
                        {
                            EvlaVio.Entities.Task stask = null;
                            if (dictionary.TryGetValue(link.PredTask.Id, out stask))
                            {
                                EvlaVio.Entities.Link dalink = new EvlaVio.Entities.Link();
                                dalink.PredId = stask.TaskId;
                                dalink.SuccId = ptask.TaskId;
                                dalink.LinkLag = link.LinkLag / 4800;
                                service.InsertLink(dalink);
                            }
                        }
                    }
                }
                // Resources, team rows and assignments are created only for Full imports.
                if (mImportType == ImportType.Full)
                {
                    ResourceExtraction(project, dictionary);
                }
                // The project is saved only after tasks, links and resources have been inserted.
                service.UpdateProject(proj);
            }
            catch (Exception)
            {
                // Rethrows unchanged so Do_ASPOSE_Import's catch reports it.
                throw;
            }
        }

        /// <summary>
        /// Determines if a Task has all necessary fields needed to convert it into a 
        /// EvlaVio object.
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        private bool IsValidatedTask(Aspose.Tasks.Task task)
        {
            // Valid means the start lies strictly between DateTime.MinValue and DateTime.MaxValue,
            // so neither sentinel counts as a real date.
            return (task.Start > DateTime.MinValue && task.Start < DateTime.MaxValue);
        }

        /// <summary>
        /// Recursively traverse an MS-Project file converting its tasks into the given dictionary.
        /// </summary>
        private void RecursivelyConvertAsposeTask(Aspose.Tasks.Task task, ref Nullable<int> level, ref string parentWBS, ref int levelOneWBSMaxInt, ref Nullable<DateTime> actualStart, ref Nullable<DateTime> actualFinish, ref Nullable<DateTime> projectStart, ref Nullable<DateTime> projectEnd, Dictionary<int, EvlaVio.Entities.Task> dictionary)
        {
            int progressValue = dictionary.Count;
            // Null tasks and nameless tasks without children are skipped with their whole (empty)
            // subtree.
            if (task == null ||
                (((task.Name == null || task.Name == string.Empty) && task.Children.Count == 0)))
                return;
            // A nameless task with children is imported as "..." if its start is valid. Otherwise
            // it is left out and its children are converted in its place.
            if (task.Name == null || task.Name == string.Empty)
            {
                if (task.Children.Count > 0)
                {
                    if (IsValidatedTask(task))
                    {
                        task.Name = "...";
                    }
                    else
                    {
                        foreach (Aspose.Tasks.Task childTask in task.Children)
                        {
                            this.RecursivelyConvertAsposeTask(childTask, ref level, ref parentWBS, ref levelOneWBSMaxInt, ref actualStart, ref actualFinish, ref projectStart, ref projectEnd, dictionary);
                        }
                        return;
                    }
                }
                
            }

            // Id 0 is the file's root: only its children are converted, and the root itself is
            // never stored.
            if (task.Id == 0)
            { //Root Task
                foreach (Aspose.Tasks.Task childTask in task.Children)
                {
                    this.RecursivelyConvertAsposeTask(childTask, ref level, ref parentWBS, ref levelOneWBSMaxInt, ref actualStart, ref actualFinish, ref projectStart, ref projectEnd, dictionary);
                }
                return;
            }

            EvlaVio.Entities.Task evlaVio = new EvlaVio.Entities.Task();
            evlaVio.ProjectId = mProjectID;
            evlaVio.Id = task.Id;
            // Missing WBS or outline numbers default to "0". InsertAsposeProjectTasks replaces
            // both with its own numbering anyway.
            evlaVio.Wbs = task.Wbs == null ? "0" : task.Wbs;
            evlaVio.OutlineNumber = task.OutlineNumber ==null? "0":task.OutlineNumber;
            evlaVio.OutlineLevel = task.OutlineLevel;
            evlaVio.IsSummary = task.IsSummary;
            evlaVio.IsMilestone = task.IsMilestone;
            evlaVio.Name = task.Name == null ? "..." : task.Name;
            // Tries to read the notes as RTF through a WinForms RichTextBox and keeps its plain
            // text. If anything throws, the raw notes are stored instead.
            if (!string.IsNullOrEmpty(task.Notes))
            {
                try
                {
                    byte[] encodedBytes = Encoding.Unicode.GetBytes(task.Notes);
                    String realString = Encoding.ASCII.GetString(encodedBytes);
                    var rtb = new System.Windows.Forms.RichTextBox();
                    rtb.Rtf = realString;
                    evlaVio.Notes = rtb.Text;
                }
                catch
                {
                    evlaVio.Notes = task.Notes;
                }
            }


            evlaVio.Description = null;
            
            // TimeSpans are converted back to whole stored minutes, rounded by Convert.ToInt32.
            evlaVio.Duration = Convert.ToInt32(task.Duration.TotalMinutes);
            double workingHours;
            double startShiftHour = 8;
            double finishShiftHour = 8;
            if (task.Work.Ticks == 0)
                evlaVio.Work = 0;
            else
                evlaVio.Work = Convert.ToInt32(task.Work.TotalMinutes);
            evlaVio.Start = task.Start;
            evlaVio.Finish = task.Finish;
            evlaVio.Cost = Convert.ToDecimal(task.Cost);
            evlaVio.ActualWork = Convert.ToInt32(task.ActualWork.TotalMinutes);
            evlaVio.ActualDuration = Convert.ToInt32(task.ActualDuration.TotalMinutes);
            // DateTime.MinValue marks an unset actual date, which leaves the stored value null.
            if (task.ActualStart != DateTime.MinValue)
            {
                evlaVio.ActualStart = task.ActualStart;
            }
            if (task.ActualFinish != DateTime.MinValue)
            {
                evlaVio.ActualFinish = task.ActualFinish;
            }

            #region Adjustment to the hour alignment of imported v3 Project Plans
            // Maps the working-day clock back to 24 hours, using the afternoon formula from 13:00.
            // Hour 12 gives (12 − 8) / 8 × 24 = 12:00, hour 14 gives (14 − 9) / 8 × 24 = 15:00,
            // and hour 17 gives 24, which is midnight of the next day. Starts before 08:00 are
            // left unchanged.
            double workingHoursAMStart = 8;
            double workingHoursPMStart = 8;
            workingHours = 0;
            if (evlaVio.Start.Hour >= 8)
            {
                if (evlaVio.Start.Hour >= 13)
                {
                    workingHours = ((evlaVio.Start.Hour - startShiftHour - 1) / workingHoursAMStart * 24);
                }
                else
                {
                    workingHours = ((evlaVio.Start.Hour - startShiftHour) / workingHoursAMStart * 24);
                }
                evlaVio.Start = evlaVio.Start.Date.Add(new TimeSpan(Convert.ToInt32(workingHours), 0, 0));
            }

            // Finishes at hour 23, zero-length tasks and milestones keep their time. Others are
            // mapped like the start, then placed one second before the mapped hour. For example,
            // 17:00 maps to 24 and becomes 23:59:59 the same day, and 12:00 becomes 11:59:59.
            if (evlaVio.Finish.Hour != 23)
            {
                if (!evlaVio.Start.Equals(evlaVio.Finish))
                {

                    if (evlaVio.Finish.Hour >= 13)
                    {
                        workingHours = ((evlaVio.Finish.Hour - finishShiftHour - 1) / workingHoursPMStart * 24);
                    }
                    else
                    {
                        workingHours = ((evlaVio.Finish.Hour - startShiftHour) / workingHoursPMStart * 24);
                    }
                    evlaVio.Finish = evlaVio.IsMilestone ? evlaVio.Finish : evlaVio.Finish.Date.Add(new TimeSpan(Convert.ToInt32(workingHours - 1), 59, 59));
                }
            }

            // Actual start and finish use the same mapping as the planned ones. The zero-length
            // test compares the two nullable actual dates.
            if (evlaVio.ActualStart != null)
            {
                if (evlaVio.ActualStart.Value.Hour >= 8)
                {

                    if (evlaVio.ActualStart.Value.Hour >= 13)
                    {
                        workingHours = ((evlaVio.ActualStart.Value.Hour - startShiftHour - 1) / workingHoursAMStart * 24);
                    }
                    else
                    {
                        workingHours = ((evlaVio.ActualStart.Value.Hour - startShiftHour) / workingHoursAMStart * 24);
                    }
                    evlaVio.ActualStart = evlaVio.ActualStart.Value.Date.Add(new TimeSpan(Convert.ToInt32(workingHours), 0, 0));
                }
            }

            if (evlaVio.ActualFinish != null)
            {
                if (evlaVio.ActualFinish.Value.Hour != 23)
                {
                    if (!evlaVio.ActualStart.Equals(evlaVio.ActualFinish))
                    {
                        if (evlaVio.ActualFinish.Value.Hour >= 13)
                        {
                            workingHours = ((evlaVio.ActualFinish.Value.Hour - finishShiftHour - 1) / workingHoursPMStart * 24);
                        }
                        else
                        {
                            workingHours = ((evlaVio.ActualFinish.Value.Hour - startShiftHour) / workingHoursPMStart * 24);
                        }
                        evlaVio.ActualFinish = evlaVio.ActualFinish.Value.Date.Add(new TimeSpan(Convert.ToInt32(workingHours - 1), 59, 59));
                    }
                }
            }
            // Bound by position to the caller's projectStart and projectEnd, so these track the
            // earliest adjusted Start and latest adjusted Finish, which become the planned project
            // dates.
            if (actualStart == null || actualStart.Value > evlaVio.Start)
            {
                actualStart = evlaVio.Start;
            }
            if (actualFinish == null || actualFinish.Value < evlaVio.Finish)
            {
                actualFinish = evlaVio.Finish;
            }
            #endregion
            
            // Bound by position to the caller's actualStart and actualFinish, so these track the
            // earliest ActualStart and latest ActualFinish, which become the project's actual
            // dates.
            if (evlaVio.ActualStart.HasValue)
            {
                if (!projectStart.HasValue || projectStart.Value > evlaVio.ActualStart)
                {
                    projectStart = evlaVio.ActualStart;
                }
            }
            if (evlaVio.ActualFinish.HasValue)
            {
                if (!projectEnd.HasValue || projectEnd < evlaVio.ActualFinish)
                {
                    projectEnd = evlaVio.ActualFinish;
                }
            }

            evlaVio.IsAlert = false;
            evlaVio.ConstraintType = 0;           
            evlaVio.Priority = task.Priority;
            // byte.Parse throws for percent values outside 0–255, and that aborts the whole
            // import.
            evlaVio.PercentComplete = byte.Parse(task.PercentComplete.ToString());
            evlaVio.IsLock = false;
            evlaVio.RiskId = null;
            evlaVio.IssueId = null;
            evlaVio.ChangeId = null;

            // Writes each converted task's Id and name to the trace listeners.
            Trace.WriteLine((task.Id).ToString());
            Trace.WriteLine(evlaVio.Name);

            progressValue++;

            // The parent is added before its children, giving a depth-first preorder. A repeated
            // Id makes Add throw.
            dictionary.Add(task.Id, evlaVio);

            // Children share the same accumulators, so the date bounds cover the whole tree.
            foreach (Aspose.Tasks.Task childTask in task.Children)
            {
                this.RecursivelyConvertAsposeTask(childTask, ref level, ref parentWBS, ref levelOneWBSMaxInt, ref actualStart, ref actualFinish, ref projectStart, ref projectEnd, dictionary);
            }
        }


        /// <summary>
        /// Clears the data of the project currently being imported.
        /// </summary>
        private void DeleteTasksAndRelatedEntities()
        {
            DeleteTasksAndRelatedEntities(mProjectID);
        }

                
        /// <summary>
        /// Works on service.ProjectInDisk, replacing its team resources, baselines, baseline
        /// headers and tasks with new empty lists. It returns without change when there is no
        /// project in memory.
        /// </summary>
        public void DeleteTasksAndRelatedEntities(int projectId)
        {
            if (service.ProjectInDisk == null)
            {
                return;
            }

            service.ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam = new TList<EvlaVio.Entities.Resource>();
            service.ProjectInDisk.TaskBaselineCollection = new TList<EvlaVio.Entities.TaskBaseline>();
            service.ProjectInDisk.BaselineHeaderCollection = new TList<EvlaVio.Entities.BaselineHeader>();
            service.ProjectInDisk.TaskCollection = new TList<EvlaVio.Entities.Task>();
        }

        /// <summary>
        /// Handles the extraction of any ResourceList found in a given Aspose.Tasks.Project.
        /// </summary>
        /// <param name="project">The Aspose.Tasks.Project object to extract the ResourceList from.</param>
        private void ResourceExtraction(Aspose.Tasks.Project project, Dictionary<int, EvlaVio.Entities.Task> dictionary)
        {
            #region Converting Resources from Microsoft Project file
            // Total units across all assignments form the denominator for PercentContribution. A
            // zero total means no resources, team rows or assignments are imported.
            decimal totalResUnits = 0;
            foreach (Aspose.Tasks.ResourceAssignment resUnits in project.ResourceAssignments)
            {
                totalResUnits += Convert.ToDecimal(resUnits.Units); 
            }
            if (totalResUnits == 0)
            {
                return;
            }

            foreach (Aspose.Tasks.ResourceAssignment ResAssignment in project.ResourceAssignments)
            {
                if (ResAssignment.Resource != null)
                {
                    EvlaVio.Entities.Resource res = null;
                    // Resources with Uid 0 or an empty name are skipped, together with their
                    // assignments.
                    if (ResAssignment.Resource.Uid != 0)
                    {
                        Aspose.Tasks.Resource resource = ResAssignment.Resource;
                        if (!String.IsNullOrEmpty(resource.Name))
                        {
                            // Missing initials default to the name's first letter, and longer ones
                            // are cut to 7 characters. The Aspose resource object is changed, so
                            // later assignments to it see the fixed value.
                            if (String.IsNullOrEmpty(resource.Initials))
                            {
                                if (!String.IsNullOrEmpty(resource.Name))
                                {
                                    resource.Initials = resource.Name.Substring(0, 1);
                                }
                            }
                            else if (resource.Initials.Length > 7)
                            {
                                resource.Initials = resource.Initials.Substring(0, 7);
                            }

                            //Adding Resources if Not existing
                            try
                            {
                                // Matches an existing resource by both initials and name. If the
                                // search throws, the result stays null and a new resource is
                                // created.
                                res = mResList.Find(rl => rl.Initials.Equals(resource.Initials) && rl.Name.Equals(resource.Name));
                            }
                            catch (Exception)
                            {
                            }
                            if (res == null)
                            {
                                res = new EvlaVio.Entities.Resource();
                                // A new resource takes the file's Uid as its ResourceId and joins
                                // mResList so repeats in the file reuse it.
                                res.ResourceId = resource.Uid;
                                res.Initials = resource.Initials;
                                res.BusinessId = mBusinessID;
                                res.Name = resource.Name;
                                res.Description = resource.Name;
                                if (resource.StandardRate > 0)
                                {
                                    res.StandardRate = resource.StandardRate;
                                }
                                res.OvertimeRate = Convert.ToDecimal(resource.OvertimeCost);
                                res.IsActive = true;
                                service.InsertResource(res);
                                try
                                {
                                    mResList.Add(res);
                                }
                                catch
                                {
                                }
                            }
                            
                            EvlaVio.Entities.ProjectTeam ProjectTeam = null;
                            // The resource is added to the team only if no team row with its
                            // ResourceId exists yet.
                            foreach (ProjectTeam prt in mProjectTeamList)
                            {
                                if (prt.ResourceId == res.ResourceId)
                                {
                                    ProjectTeam = prt;
                                    break;
                                }
                            }

                            if (ProjectTeam == null)
                            {
                                ProjectTeam = new EvlaVio.Entities.ProjectTeam();
                                ProjectTeam.ResourceId = res.ResourceId;
                                ProjectTeam.ProjectId = mProjectID;
                                ProjectTeam.PercentAvailable = 100;
                                // The team rate is the resource's own rate when positive,
                                // otherwise the import's project rate.
                                if (res.StandardRate != null && res.StandardRate > 0)
                                {
                                    ProjectTeam.StandardRate = res.StandardRate.Value;
                                }
                                else
                                {
                                    ProjectTeam.StandardRate = importParams.projectRate;
                                }
                                service.InsertProjectTeam(ProjectTeam);
                                mProjectTeamList.Add(ProjectTeam);
                            }

                            //Create Assignments here
                            EvlaVio.Entities.Task EvlaVio = null;
                            // An assignment is stored only when its task was converted, and it
                            // uses that task's stored TaskId.
                            if (dictionary.TryGetValue(ResAssignment.Task.Id, out EvlaVio))
                            {
                                EvlaVio.Entities.Assignment assignMent = new EvlaVio.Entities.Assignment();
                                assignMent.TaskId = EvlaVio.TaskId;
                                assignMent.ResourceId = res.ResourceId;
                                assignMent.ProjectId = mProjectID;
                                decimal multiplier = Convert.ToDecimal(ResAssignment.Units);
                                // Usage is units × 100, rounded to Int16 and capped at 32767, the
                                // Int16 maximum. Units of 0.333 give 33.
                                if ((multiplier * 100) <= 32767)
                                {
                                    assignMent.PercentUsage = Convert.ToInt16(multiplier * 100);
                                }
                                else
                                {
                                    assignMent.PercentUsage = 32767;
                                }
                                // Contribution is this assignment's share of all units as a
                                // percentage with 4 decimals. Units 0.5 out of a total of 2 give
                                // 25.0000.
                                assignMent.PercentContribution = Math.Round(multiplier * 100 / totalResUnits, 4);
                                service.InsertAssignment(assignMent);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

    }
}
