/*
 * Serves a paged Gantt client from one cached project. The public methods check a hash against the
 * project id, then call the private GetProject. That method loads the project and its related
 * lists from IFlexBasicService when nothing is cached or a different project is cached; otherwise
 * it merges the client's edited page into the cache through SaveCurrentPage. It returns a clone of
 * the cached project holding one page of tasks, plus ancestor rows repeated from earlier pages,
 * with stored minutes turned into the client's days and hours. Saving merges the page, writes the
 * queued deletions, inserts and updates through the service, clears the cache and rereads the
 * page, and reports temporary client ids in a FlexReturn so the client can swap them for database
 * ids.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities;

namespace ValviTo.FlexServices
{
    /// <summary>
    /// Every read and write goes through the IFlexBasicService given to the constructor. The cached
    /// project and the last page task are kept on that service object rather than on this instance,
    /// so a new FlexBasicService built over the same service object sees the same cache.
    /// </summary>
    public class FlexBasicService
    {
        /// <summary>
        /// 10 × 1024 × 1024 bytes.
        /// </summary>
        public const int MaximumFileSize = 10485760;
        /// <summary>
        /// The .NET sortable date and time pattern (year-month-day, a T, then hours, minutes and
        /// seconds). Every Flex date string that GetProject and the baseline code send to the
        /// client uses it.
        /// </summary>
        public const string DateFormat = "s";
        private IFlexBasicService _flexService;
        /// <summary>
        /// Static, so the value is shared by every instance in the process. Each constructor
        /// overwrites it with the service's NumberOfPerPage, so the most recently built instance
        /// sets the page size for all of them, and 50 holds only until the first constructor runs.
        /// </summary>
        public static int g_NumberOfTasksPerPage = 50;
        /// <summary>
        /// Filled by DeleteChildTasksInNextPage during SaveCurrentPage. It holds session tasks that
        /// sat under a parent the client deleted but that belonged to the next page. Each
        /// SaveCurrentPage call replaces it with a new list, and AddDeletedTaskToSession later
        /// moves its entries into ActiveProject.DeletedTasks.
        /// </summary>
        private TList<Task> _deletedTaskInNextPage;
        /// <summary>
        /// Tasks the client marked deleted on the page being merged, gathered by
        /// RemoveTaskFromSession. Like the next-page list, it is recreated by every SaveCurrentPage
        /// call and emptied into ActiveProject.DeletedTasks by AddDeletedTaskToSession.
        /// </summary>
        private TList<Task> _deletedTaskInCurrentPage;

        public FlexBasicService(IFlexBasicService service)
        {
            _flexService = service;
            // Overwrites the static page size shared by all instances.
            g_NumberOfTasksPerPage = _flexService.NumberOfPerPage;
        }
        /// <summary>
        /// Public entry for reading a page. A failed hash check throws instead of returning null.
        /// The client page passed in is merged into the cache before the requested page is built.
        /// </summary>
        public Project GetProject(string hash, int projectId, int pageNumber, Project clientProject)
        {
            if (!_flexService.CheckHash(hash, projectId.ToString()))
                throw new Exception("Security Exception");
            Project result = GetProject(projectId, pageNumber, clientProject);

            // Remembers the last row actually sent. SaveCurrentPage later looks up this task in
            // the session list to know how far the page reached when it removes and reinserts that
            // page's rows. An empty page leaves the earlier value in place.
            if (result.TaskCollection.Count > 0)
                _PageLastTask = result.TaskCollection[result.TaskCollection.Count - 1];

            return result;
        }
        /// <summary>
        /// Setting ActiveProject to null makes the private GetProject reload everything from the
        /// service. Passing null as the client project means any edits on the client's page are not
        /// merged first.
        /// </summary>
        public Project GetNonCacheProject(string hash, int projectId, int pageNumber, Project clientProject)
        {
            ActiveProject = null;
            return this.GetProject(hash ,projectId, pageNumber, null);
        }
        /// <summary>
        /// Returns the requested page together with the task to copy and the tasks under it in
        /// outline order. When the task to copy was already deleted, it is looked up in the
        /// session's deleted list instead of on the page.
        /// </summary>
        public CopyTaskResult CopyProjectTask(string hash, int projectId, int pageNumber, Project clientProject, Task taskToCopy)
        {
            CopyTaskResult result = new CopyTaskResult();

            result.project = this.GetProject(hash, projectId, pageNumber, clientProject);
            if (taskToCopy.FlexIsDeleted == false)
            {
                GetCopyTassk(result.project.TaskCollection, taskToCopy, result);
            }
            else
            {
                // A deleted task is only present in DeletedTasks, so the subtree is gathered from
                // there.
                GetCopyTassk(ActiveProject.DeletedTasks, taskToCopy, result);
                // GetCopyTassk sets result.tasks to null when the task is not found, so the empty
                // list keeps the loop from throwing.
                foreach (Task task in result.tasks ?? new List<Task>())
                {
                    // Each task is reset as a new, undeleted row with Id 0, so the client treats
                    // it as a fresh insert rather than a restore of the deleted row.
                    task.FlexIsDeleted = false;
                    task.FlexIsNew = true;
                    task.Id = 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Pastes a copied task and its children into the client page at the row whose Id equals
        /// pastePosition. It gives the copies temporary TaskIds, shifts their outline levels to fit
        /// the target, and keeps only the links whose two ends are both among the copies. It then
        /// renumbers the page and returns it through GetProject, which also merges the pasted rows
        /// into the session.
        /// </summary>
        public Project SavePaste(Project clientPage, Task taskToPaste, int pastePosition)
        {
            int nextTempId = -1;
            //Recalculate Id, since client doesn't refresh all task from server, new added task can have the same id as another new task from out server scape.
            ArrayList.Adapter(clientPage.FlexTaskCollection).Sort(new TaskIdComparer());
            // Besides returning the highest TaskId in the session, RecalculateWBSID rewrites every
            // session task's Id, Wbs and OutlineNumber in list order. The returned value seeds the
            // temporary ids below.
            nextTempId = RecalculateWBSID(ActiveProject.TaskCollection);

            TList<Task> copyTask = new TList<Task>();
            bool found = false;
            // A nonzero FlexCopyFromTaskId marks the pasted task as itself a copy, so the task it
            // was copied from is used as the source.
            int targetTaskId = taskToPaste.FlexCopyFromTaskId == 0 ? taskToPaste.TaskId : taskToPaste.FlexCopyFromTaskId;
            foreach (Task candidate in clientPage.FlexTaskCollection)
            {
                // Rows flagged FlexFromPreviousPage are ancestor rows repeated from the earlier
                // page. Skipping them makes the match land on the page's own row. From that row to
                // the end of the page, every row is cloned.
                if (!candidate.FlexFromPreviousPage && candidate.TaskId == targetTaskId)
                {
                    found = true; //Found the copied task, from now on, all task are need to be copied.
                }
                if (found)
                {
                    // CreateNewTask fills the copy's Flex assignment, link and alert-user lists,
                    // which the loops below rewrite.
                    Task newTask = CreateNewTask(candidate);
                    copyTask.Add(newTask);
                }
            }

            // When true, the tasks below are taken back out of the deleted list rather than
            // cloned, and the id loop at the end leaves their TaskIds unchanged.
            bool fromDeletedTasks = false;
            if (copyTask.Count == 0) //We haven't reached the copied task, meaning copied open task is the last task in the collection.
            {
                //First, try to see if task is in session.
                int index = ActiveProject.TaskCollection.FindIndex(t => t.TaskId == targetTaskId);
                if (index >= 0) //The copied task is in session
                {
                    for (int i = index; i < ActiveProject.TaskCollection.Count; i++)
                    {
                        // Stops at the first row whose outline number does not start with the
                        // copied task's outline number. For example, copying "2.1" takes "2.1",
                        // "2.1.1" and "2.1.2" and stops at "2.2".
                        if (ActiveProject.TaskCollection[i].OutlineNumber.IndexOf(ActiveProject.TaskCollection[index].OutlineNumber) != 0)
                            break;
                        Task newTask = CreateNewTask(ActiveProject.TaskCollection[i]);
                        // With IsFirstLoad false, GetProject will not replace the copy's
                        // collections with rows read from the database by TaskId.
                        newTask.IsFirstLoad = false;
                        copyTask.Add(newTask);
                    }
                }
                else //The copied task is in delete task
                {
                    index = ActiveProject.DeletedTasks.FindIndex(t => t.TaskId == targetTaskId);
                    if (index >= 0) //Found
                    {
                        fromDeletedTasks = true;
                        Task firstTask = ActiveProject.DeletedTasks[index];
                        // Each pass reads DeletedTasks[index], because the RemoveAt at the end of
                        // the pass shifts the next candidate into that slot. j only limits the
                        // number of passes to the list's starting count.
                        for (int i = ActiveProject.DeletedTasks.Count, j = index; j < i; j++) //We really need i, since we remove task 
                        {
                            if (ActiveProject.DeletedTasks.Count <= 0 || ActiveProject.DeletedTasks[index].OutlineNumber.IndexOf(firstTask.OutlineNumber) != 0)
                                break;
                            Task newTask = ActiveProject.DeletedTasks[index];
                            // A restored task goes back as an existing row marked dirty, not as a
                            // new one, so a later save updates it instead of inserting it.
                            newTask.FlexIsDeleted = false;
                            newTask.FlexIsNew = false;
                            newTask.FlexIsDirty = true;
                            newTask.IsFirstLoad = false;
                            copyTask.Add(newTask);
                            ActiveProject.DeletedTasks.RemoveAt(index);

                        }
                    }
                }
            }
            else
            {
                // The copied task was on the page, so any of its children that spill onto the next
                // page are taken from the session as well.
                Task firstTaskNextPage = GetFirstTaskNextPage(ActiveProject, clientPage.FlexCurrentPageNumber);
                Task lastTaskInCurrentPage = GetLastTaskCurrentPage(ActiveProject, clientPage.FlexCurrentPageNumber);

                if (firstTaskNextPage != null)
                {
                    // Session rows after the page are added while they are deeper than the first
                    // copied task. The first row at its level or above ends the subtree.
                    int level = copyTask.Count > 0 ? copyTask[0].OutlineLevel : 1;
                    // The loop starts at the session index of the next page's first task. That
                    // task is non-null here, so FindIndex locates it in the list it came from.
                    for (int i = ActiveProject.TaskCollection.FindIndex(t => t.TaskId == firstTaskNextPage.TaskId);
                             i < ActiveProject.TaskCollection.Count; i++)
                    {
                        if (ActiveProject.TaskCollection[i].OutlineLevel <= level)
                        {
                            break;
                        }
                        Task newTask = CreateNewTask(ActiveProject.TaskCollection[i]);
                        newTask.IsFirstLoad = false;
                        copyTask.Add(newTask);
                    }
                }

            }
            // pastePosition is compared with Id, the row number on the page, not with TaskId.
            // Ancestor rows repeated from the previous page cannot be a paste target.
            int idx = clientPage.TaskCollection.FindIndex(t => t.FlexFromPreviousPage == false && t.Id == pastePosition);

            // The copied root's level drives the level shift applied to every pasted task.
            int curLevel = copyTask[0].OutlineLevel;
            int diffLevel = 0;
            // With no target row, the copies are appended after the last row, and diffLevel moves
            // the root to level 1. For example, a root at level 3 gives diffLevel 2, so levels 3
            // and 4 become 1 and 2.
            if (idx < 0)
            {
                idx = clientPage.TaskCollection.Count > 0 ? clientPage.TaskCollection.Count : 0;
                diffLevel = curLevel - 1;
            }
            else
            {
                // The pasted root takes the level of the row it is pasted at. For example, a root
                // at level 1 pasted at a level-2 row gives diffLevel −1, so every copy moves one
                // level deeper.
                Task curTask = (Task)clientPage.FlexTaskCollection[idx];
                diffLevel = curLevel - curTask.OutlineLevel;
            }


            // Maps each copy's old TaskId to its temporary one, so that links among the copies can
            // be rewired below.
            Dictionary<int, int> taskIdMap = new Dictionary<int, int>();
            int insertPosition = idx;
            foreach (Task targetTask in copyTask)
            {
                if (!fromDeletedTasks)
                {
                    int oldTaskId = targetTask.TaskId;
                    // The temporary id is the highest session TaskId times 100 plus the insert
                    // row. For example, a highest TaskId of 250 and insert row 7 give 25007, and
                    // the next copy gets 25008.
                    targetTask.TaskId = nextTempId * 100 + insertPosition;
                    taskIdMap.Add(oldTaskId, targetTask.TaskId);
                    targetTask.FlexIsNew = true;
                    targetTask.FlexIsDeleted = false;
                }

                // Applies the shift worked out above, so the subtree keeps its inner shape
                // relative to its root.
                targetTask.OutlineLevel -= diffLevel;
                targetTask.FlexStart = targetTask.Start.ToString();
                targetTask.FlexFinish = targetTask.Finish.ToString();
                // Refreshes the client fields from the stored minutes, for example 960 minutes of
                // duration as 2 days and 90 minutes of work as 1.5 hours.
                targetTask.FlexActualDuration = ConvertMinutesToDays(targetTask.ActualDuration);
                targetTask.FlexActualWork = ConvertMinutesToHours(targetTask.ActualWork);
                targetTask.FlexDuration = ConvertMinutesToDays(targetTask.Duration);
                targetTask.FlexWork = ConvertMinutesToHours(targetTask.Work);

                // Ensures the list exists, so that the loop and UpdateAssignmentToSession always
                // have one to read.
                if (targetTask.FlexAssignmentCollection == null)
                    targetTask.FlexAssignmentCollection = new System.Collections.Generic.List<Assignment>();
                foreach (Assignment assignment in targetTask.FlexAssignmentCollection)
                {
                    // Assignments point at the new TaskId and are flagged new, so SaveProject
                    // inserts them instead of updating the source task's rows.
                    assignment.TaskId = targetTask.TaskId;
                    assignment.FlexIsNew = true;
                }

                // Rebuilds AssignmentCollection from the Flex list and recomputes each
                // assignment's PercentContribution.
                UpdateAssignmentToSession(targetTask);

                if (targetTask.FlexTaskAlertUserCollection == null)
                    targetTask.FlexTaskAlertUserCollection = new System.Collections.Generic.List<TaskAlertUser>();
                foreach (TaskAlertUser alertUser in targetTask.FlexTaskAlertUserCollection)
                {
                    alertUser.TaskId = targetTask.TaskId;
                    alertUser.FlexIsNew = true;
                }
                UpdateTaskAlertUserToSession(targetTask);

                // Each copy goes in right after the previous one, so the subtree keeps its order
                // on the page.
                clientPage.FlexTaskCollection.Insert(insertPosition, targetTask);


                insertPosition++;
            }

            //Update the link.
            foreach (Task targetTask in copyTask)
            {
                // The client-side links are walked backwards, so that RemoveAt does not skip the
                // entry after a removed one.
                if (targetTask.FlexLinkCollectionGetBySuccId == null)
                    targetTask.FlexLinkCollectionGetBySuccId = new System.Collections.Generic.List<Link>();
                for (int i = targetTask.FlexLinkCollectionGetBySuccId.Count - 1; i >= 0; i--)
                {
                    Link link = (Link)targetTask.FlexLinkCollectionGetBySuccId[i];
                    int newPredId = 0, newSuccId = 0;
                    // A link is kept only when both ends were copied; both ends then get the new
                    // ids and the link is flagged new. For example, with tasks 10 and 11 copied, a
                    // 10→11 link is kept under their temporary ids, while a 5→10 link is removed.
                    if (taskIdMap.TryGetValue(link.PredId, out newPredId) && taskIdMap.TryGetValue(link.SuccId, out newSuccId))
                    {
                        link.PredId = newPredId;
                        link.SuccId = newSuccId;
                        link.FlexIsNew = true;
                    }
                    else
                    {
                        targetTask.FlexLinkCollectionGetBySuccId.RemoveAt(i);
                    }
                }

                // Server-side links with an end outside the copies are queued in DeletedLinks and
                // removed from the task. When the tasks came back from the deleted list, taskIdMap
                // is empty, so every such link is queued.
                for (int i = targetTask.LinkCollectionGetBySuccId.Count - 1; i >= 0; i--)
                {
                    Link link = targetTask.LinkCollectionGetBySuccId[i];
                    int newPredId = 0, newSuccId = 0;
                    if (!taskIdMap.TryGetValue(link.PredId, out newPredId) || !taskIdMap.TryGetValue(link.SuccId, out newSuccId))
                    {
                        ActiveProject.DeletedLinks.Add(link);
                        targetTask.LinkCollectionGetBySuccId.RemoveAt(i);
                    }
                }
            }
            // Renumbers the page's Id, Wbs and OutlineNumber after the inserts.
            RecalculateWBSID(clientPage.FlexTaskCollection);
            // Because the client page is passed in, GetProject merges it into the session through
            // SaveCurrentPage before building the returned page.
            Project result = GetProject(clientPage.ProjectId, clientPage.FlexCurrentPageNumber, clientPage);

            if (result.TaskCollection.Count > 0)
                _PageLastTask = result.TaskCollection[result.TaskCollection.Count - 1];

            return result;
        }
        /// <summary>
        /// Discards every session edit: after ClearCache, the private GetProject rereads the
        /// project and its lists from the service. A failed hash check throws.
        /// </summary>
        public Project RestoreProject(string hash, int projectId, int pageNumber)
        {
            if (!_flexService.CheckHash(hash, projectId.ToString()))
                throw new Exception("Security Exception");
            this.ClearCache();

            Project result = GetProject(projectId, pageNumber, null);

            if (result.TaskCollection.Count > 0)
                _PageLastTask = result.TaskCollection[result.TaskCollection.Count - 1];

            return result;
        }
        /// <summary>
        /// Leaves ActiveProject null, which makes the next private GetProject reload the project
        /// and all of its related lists.
        /// </summary>
        public void ClearCache()
        {
            ActiveProject = new Project();
            ActiveProject.DeletedTasks = new TList<Task>();
            ActiveProject.DeletedLinks = new TList<Link>();
            ActiveProject.DeletedAssignments = new TList<Assignment>();
            ActiveProject.DeletedTaskAlertUsers = new TList<TaskAlertUser>();
            ActiveProject.DeletedResources = new TList<Resource>();
            ActiveProject = null;
        }
        /// <summary>
        /// Returns null when the hash does not match, and otherwise a new empty list.
        /// </summary>
        public TList<Contact> GetEmailContact(string hash, int projectId)
        {
            if (!_flexService.CheckHash(hash, projectId.ToString()))
                return null;
            return new TList<Contact>();
        }
        /// <summary>
        /// Returns null when the hash does not match; otherwise it returns the service's
        /// availability data set for the project.
        /// </summary>
        public System.Data.DataSet GetResourceAvailabilityList(string hash, int projectId)
        {
            if (!_flexService.CheckHash(hash, projectId.ToString()))
                return null;
            return _flexService.GetResourceAvailabilities(projectId);
        }
        /// <summary>
        /// Builds both dates at midnight from their parts; an invalid date such as month 13 or 30
        /// February makes the DateTime constructor throw. GetProject and GetFinishDate read the
        /// returned list by day offset from the start date.
        /// </summary>
        public List<bool> GetCalendar(int? projectId, int? resourceId,
            int startYear, int startMonth, int startDay, int endYear, int endMonth, int endDay)
        {
            DateTime startDate = new DateTime(startYear, startMonth, startDay);
            DateTime finishDate = new DateTime(endYear, endMonth, endDay);
            return _flexService.GetCalendarDays(projectId, resourceId, startDate, finishDate);
        }
        /// <summary>
        /// Builds one calendar per distinct resource on the project team. A resource listed on the
        /// team more than once is fetched only the first time.
        /// </summary>
        public Dictionary<int, List<bool>> GetResourceCalendars(int projectId,
            int startYear, int startMonth, int startDay, int endYear, int endMonth, int endDay)
        {
            Dictionary<int, List<bool>> result = new Dictionary<int, List<bool>>();
            TList<ProjectTeam> projectTeams = this._flexService.GetProjectTeamsByProjectId(projectId);
            foreach (ProjectTeam item in projectTeams)
            {
                if (!result.ContainsKey(item.ResourceId))
                    result.Add(item.ResourceId, GetCalendar(projectId, item.ResourceId,
                             startYear, startMonth, startDay,
                             endYear, endMonth, endDay));
            }
            return result;
        }

        /// <summary>
        /// Returns null when the hash does not match. Otherwise it saves without a baseline and
        /// returns the id updates gathered during the save. The rows the private SaveProject
        /// rereads are not returned to the client.
        /// </summary>
        public FlexReturn SaveProject(string hash, Project project)
        {
            if (!_flexService.CheckHash(hash, project.ProjectId.ToString()))
                return null;
            SaveProject(project, false);

            // The last task is taken from the client's own page, for the next SaveCurrentPage to
            // find. An empty page sets it to null, and that stops SaveCurrentPage from removing
            // any session rows.
            if (project.FlexTaskCollection.Count > 0)
                _PageLastTask = (Task)project.FlexTaskCollection[project.FlexTaskCollection.Count - 1];
            else
                _PageLastTask = null;

            // While AfterImport is true, CheckResource treats every resource as new and
            // UpdateAssignment inserts every assignment, so it is turned off once the save has
            // run.
            _flexService.AfterImport = false;

            return project.FlexUpdates;
        }
        /// <summary>
        /// Same checks and save as SaveProject, but it also writes baseline 0 for every task and
        /// returns the whole project object rather than only its id updates.
        /// </summary>
        public Project SaveProjectWithBaseline(string hash, Project project)
        {
            //Add baseline.
             if (!_flexService.CheckHash(hash, project.ProjectId.ToString()))
                 return null;
            SaveProject(project, true);

            if (project.FlexTaskCollection.Count > 0)
                _PageLastTask = (Task)project.FlexTaskCollection[project.FlexTaskCollection.Count - 1];
            else
                _PageLastTask = null;

            return project;
        }
        /// <summary>
        /// Case-insensitive substring search over the cached tasks; summaries and milestones are
        /// never returned, and an empty string matches every remaining task. It needs ActiveProject
        /// to be loaded, and a null search string makes ToLower throw.
        /// </summary>
        public List<TaskSummary> SearchTask(int projectId, string searchString)
        {
            searchString = searchString.ToLower();
            //Only not summary task can be searched.
            TList<Task> tasks = ActiveProject.TaskCollection.FindAll(t => !t.IsSummary && !t.IsMilestone && (searchString == "" || t.Name.ToLower().Contains(searchString)));
            List<TaskSummary> tsList = new List<TaskSummary>();
            tasks.ForEach(delegate(Task t) { tsList.Add(new TaskSummary(t, DateFormat)); });
            return tsList;
        }
        /// <summary>
        /// Records that the Tasks area of the project was modified: the access row is inserted if
        /// absent, otherwise updated. ModifiedBy is set only when a user context is available,
        /// while ModifiedDate is set either way.
        /// </summary>
        public void UpdateAccess(Guid businessId, int projectId)
        {
            ProjectAreaAccess paa = _flexService.GetProjectAreaAccessByBusinessIdProjectAreaIdProjectId(businessId, (int)ProjectAreaList.Tasks, projectId);
            if (paa == null)
            {
                paa = new ProjectAreaAccess();
                paa.BusinessId = businessId;
                paa.ProjectAreaId = (int)ProjectAreaList.Tasks;
                paa.ProjectId = projectId;

                IFlexService flexService = _flexService.GetContext();
                if (flexService != null)
                    paa.ModifiedBy = flexService.UserId();
                paa.ModifiedDate = DateTime.Now;

                _flexService.InsertProjectAreaAccess(paa);
            }
            else
            {
                IFlexService flexService = _flexService.GetContext();
                if (flexService != null)
                    paa.ModifiedBy = flexService.UserId();
                paa.ModifiedDate = DateTime.Now;

                _flexService.UpdateProjectAreaAccess(paa);
            }
        }

        /// <summary>
        /// Throws when the hash does not match. Without a user context the entry is written with
        /// Guid.Empty as the user.
        /// </summary>
        public void Log(int LogLevel, string LogMessage,string UserHash, string ProjectID)
        {
            if (!this._flexService.CheckHash(UserHash, ProjectID))
            {
                throw new Exception("Security Exception from logging");
            }
            Guid currentUserId = Guid.Empty;
            IFlexService flexService = _flexService.GetContext();
            if(flexService != null)
                currentUserId = flexService.UserId();

            _flexService.WriteLog(currentUserId, "FlexService", LogMessage, ProjectID);
        }
        /// <summary>
        /// Finds the task by FlexTempId when it is new, since a new task has no database TaskId
        /// yet, and otherwise by TaskId. It then collects the following contiguous rows whose
        /// outline number starts with the found task's own; the found task itself is always
        /// included.
        /// </summary>
        private static void GetCopyTassk(TList<Task> sourceTasks, Task taskToCopy, CopyTaskResult result)
        {
            int idx = -1;

            if (taskToCopy.FlexIsNew)
                idx = sourceTasks.FindIndex(t => t.FlexTempId == taskToCopy.FlexTempId);
            else
                idx = sourceTasks.FindIndex(t => t.TaskId == taskToCopy.TaskId);

            // A null result tells the caller that the task was not found.
            result.tasks = null;
            if (idx >= 0)
            {
                //We copy all task start from the source task but not a summary task itself.
                result.tasks = new System.Collections.Generic.List<Task>();
                Task firstTask = (Task)sourceTasks[idx];

                string outline = firstTask.OutlineNumber;
                while (idx < sourceTasks.Count && sourceTasks[idx].OutlineNumber.IndexOf(outline) == 0)
                {
                    result.tasks.Add(sourceTasks[idx++]);
                }
            }
        }
        /// <summary>
        /// Clones the task and fills its Flex lists with clones of the source's assignments, links
        /// and alert users. These are the lists that SavePaste rewires and that the ToSession
        /// methods read.
        /// </summary>
        private Task CreateNewTask(Task task)
        {
            Task newTask = (Task)task.Clone();
            newTask.FlexAssignmentCollection = new System.Collections.Generic.List<Assignment>();
            foreach (Assignment assign in task.AssignmentCollection)
            {
                newTask.FlexAssignmentCollection.Add((Assignment)assign.Clone());
            }

            newTask.FlexLinkCollectionGetBySuccId = new System.Collections.Generic.List<Link>();
            foreach (Link l in task.LinkCollectionGetBySuccId)
            {
                newTask.FlexLinkCollectionGetBySuccId.Add((Link)l.Clone());
            }

            newTask.FlexTaskAlertUserCollection = new System.Collections.Generic.List<TaskAlertUser>();
            foreach (TaskAlertUser tau in task.TaskAlertUserCollection)
            {
                newTask.FlexTaskAlertUserCollection.Add((TaskAlertUser)tau.Clone());
            }
            return newTask;
        }

        /// <summary>
        /// Pages are numbered from 0. For example, page 2 at 50 tasks a page gives index 150 for
        /// the first task of the next page and 149 for the last task of this one.
        /// </summary>
        private Task GetFirstTaskNextPage(Project project, int pageNumber)
        {
            return GetTask(project, pageNumber, project.FlexNumberOfTaskPerPage);
        }

        private Task GetLastTaskCurrentPage(Project project, int pageNumber)
        {
            return GetTask(project, pageNumber, project.FlexNumberOfTaskPerPage - 1);
        }

        /// <summary>
        /// Returns null when the index lies beyond the end of the session list.
        /// </summary>
        private Task GetTask(Project project, int pageNumber, int row)
        {
            int idx = pageNumber * project.FlexNumberOfTaskPerPage + row;
            Task task = null;
            if (project.TaskCollection.Count > idx)
            {
                task = (Task)project.TaskCollection[idx];
            }
            return task;
        }
        /// <summary>
        /// Builds the page the client shows. The step string records how far the work got, and any
        /// exception is rethrown with that text as its message and the original as the inner
        /// exception.
        /// </summary>
        private Project GetProject(int projectId, int pageNumber, Project clientProject)
        {
            DateTime executeStart = DateTime.Now;
            string step = "start";
            try
            {
                step = "after sec, before get project into session.";

                //The request project it different from the active one or the client has been refreshed. Retrieve a new project from the datebase.
                if (ActiveProject == null || ActiveProject.ProjectId != projectId)
                {
                    // Reset before the reload, then set to the highest TaskId found among the
                    // loaded tasks.
                    _flexService.HighestTaskId = 0;
                    ActiveProject = _flexService.GetProjectByProjectId(projectId);
                    ActiveProject.TaskCollection = _flexService.GetTasksByProjectId_OutLvl1Plus(projectId);
                    // From here on projectId is the loaded project's own id, which is used for
                    // every related lookup.
                    projectId = ActiveProject.ProjectId;
                    int highestTaskId = 0;

                    foreach (Task t in ActiveProject.TaskCollection)
                    {
                        // Entity events are suppressed on every loaded task.
                        t.SuppressEntityEvents = true;
                        t.ProjectId = projectId;

                        if (highestTaskId < t.TaskId)
                            highestTaskId = t.TaskId;
                    }

                    _flexService.HighestTaskId = highestTaskId;
                    ActiveProject.IssueCollection = _flexService.GetIssuesByProjectId(projectId);
                    ActiveProject.RiskCollection = _flexService.GetRisksByProjectId(projectId);
                    ActiveProject.ChangeCollection = _flexService.GetChangesByProjectId(projectId);
                    ActiveProject.ResourceIdResourceCollection_From_ProjectTeam = _flexService.GetResourcesByProjectIdFromProjectTeam(projectId);
                    ActiveProject.ResourceIdResourceCollection_From_Assignment = _flexService.GetResourcesGetByProjectIdFromAssignment(projectId);

                    // A freshly loaded project starts with empty deletion queues, so anything
                    // queued earlier for the cached project is dropped.
                    ActiveProject.DeletedTasks = new TList<Task>();
                    ActiveProject.DeletedLinks = new TList<Link>();
                    ActiveProject.DeletedAssignments = new TList<Assignment>();
                    ActiveProject.DeletedTaskAlertUsers = new TList<TaskAlertUser>();
                    ActiveProject.DeletedResources = new TList<Resource>();

                    // A lone task with Id 1, outline number "0" and name "." is treated as a
                    // placeholder: it is marked deleted, queued for deletion and taken out of the
                    // list, so the client sees an empty plan and the next save deletes that row.
                    if (ActiveProject.TaskCollection != null && ActiveProject.TaskCollection.Count == 1 && ActiveProject.TaskCollection[0].Id == 1
                             && ActiveProject.TaskCollection[0].OutlineNumber == "0" && ActiveProject.TaskCollection[0].Name == ".")
                    {
                        ActiveProject.TaskCollection[0].FlexIsDeleted = true;
                        ActiveProject.DeletedTasks.Add(ActiveProject.TaskCollection[0]);
                        ActiveProject.TaskCollection.Clear();
                    }
                }
                else if (clientProject != null && clientProject.ProjectId == ActiveProject.ProjectId && clientProject.FlexTaskCollection != null)
                {
                    // The same project is cached and the client sent its page, so the client's
                    // edits are merged into the session before the new page is built.
                    SaveCurrentPage(clientProject, pageNumber);
                }

                step = "after activeproject, before security permission.";
                //Security.
                Project nextPage = (Project)ActiveProject.Clone();
                // These two values are assigned from the session project onto the clone
                // explicitly.
                nextPage.ExtendedColumnCollection = ActiveProject.ExtendedColumnCollection;
                nextPage.PMDesktopWorkingDays = this.ActiveProject.PMDesktopWorkingDays;//Temporary flag to indicate PMDesktop requests - so project finish date is correct in the Gantt
                nextPage.FlexNumberOfTaskPerPage = g_NumberOfTasksPerPage;
                // Pulls the page number back until the page start lies within the task list. For
                // example, with 120 tasks at 50 a page, a request for page 5 steps down to page 2,
                // which shows rows 100 to 119.
                while (pageNumber != 0 && ActiveProject.TaskCollection.Count < pageNumber * g_NumberOfTasksPerPage)
                {
                    pageNumber--;
                }
                nextPage.FlexCurrentPageNumber = pageNumber;
                // Both permissions stay false unless a user context is available to grant them.
                nextPage.UserModify = false;
                nextPage.UserRead = false;

                IFlexService flexService = _flexService.GetContext(); 

                if (flexService != null)
                {
                    nextPage.UserModify = flexService.CanModify();
                    nextPage.UserRead = flexService.CanRead(nextPage.ProjectId);
                }

                step = "after security permission, before add task into shown page";

                TList<Task> allTasks = ActiveProject.TaskCollection;

                // The page size is written onto the session project as well, because
                // GetFirstTaskNextPage and SavePaste read it from there.
                ActiveProject.FlexNumberOfTaskPerPage = nextPage.FlexNumberOfTaskPerPage;
                nextPage.FlexTotalTasks = allTasks.Count;
                nextPage.FlexCurrentPageNumber = pageNumber;
                //Q&D fix to handle project's that don't have enough tasks to fill a page
                if (nextPage.TaskCollection == null) nextPage.TaskCollection = new TList<Task>();
                else nextPage.TaskCollection.Clear();

                // When the total does not reach past the start of the page before this one, the
                // page becomes the total divided by the page size, rounded down.
                if (nextPage.FlexTotalTasks <= ((nextPage.FlexCurrentPageNumber - 1) * nextPage.FlexNumberOfTaskPerPage))
                {
                    nextPage.FlexCurrentPageNumber = nextPage.FlexTotalTasks / nextPage.FlexNumberOfTaskPerPage;
                    pageNumber = nextPage.FlexCurrentPageNumber;
                }

                // Copies rows from page × size up to the next page's start, stopping at the end of
                // the list. Each copied row is marked as belonging to this page.
                for (int i = pageNumber * nextPage.FlexNumberOfTaskPerPage; i < pageNumber * nextPage.FlexNumberOfTaskPerPage + nextPage.FlexNumberOfTaskPerPage; i++)
                {
                    if (allTasks.Count <= i)
                        break;
                    if (allTasks[i] != null)
                    {
                        allTasks[i].FlexFromPreviousPage = false;
                        nextPage.TaskCollection.Add(allTasks[i]);
                    }
                }
                // Used below to mark summaries that have children on the following page.
                Task firstTaskNextPage = GetFirstTaskNextPage(ActiveProject, pageNumber);
                step = "after add task, before retrieving the last page collection.";
                //Add the parent task for the first task of the next page
                if (pageNumber > 0)
                {
                    // Starting from the last row of the previous page, this walks back over
                    // milestones to find a non-milestone anchor row. Its chain of ancestors, top
                    // level first, is then gathered into FlexLastPageCollection.
                    int idx = 1;
                    Task pageStartTask = (Task)allTasks[pageNumber * nextPage.FlexNumberOfTaskPerPage - idx];
                    while (pageStartTask != null && pageStartTask.IsMilestone)
                    {
                        idx++;
                        pageStartTask = (Task)allTasks[pageNumber * nextPage.FlexNumberOfTaskPerPage - idx];
                    }

                    if (pageStartTask != null)
                    {
                        if (nextPage.FlexLastPageCollection == null)
                            nextPage.FlexLastPageCollection = new TList<Task>();
                        else
                            nextPage.FlexLastPageCollection.Clear();
                        if (pageStartTask.OutlineLevel != 1) //Find the path back to the top level task.
                        {
                            while (pageStartTask.OutlineLevel != 1)
                            {
                                //Find the parent task                        
                                int end = pageStartTask.OutlineNumber.LastIndexOf('.');
                                // The parent's outline number is the anchor's with its last
                                // segment cut off, for example "3.2" for "3.2.4".
                                string outlineNumber = pageStartTask.OutlineNumber.Substring(0, end);
                                Task parentTask = (Task)allTasks.Find(t => t.OutlineNumber == outlineNumber);

                                // Stops climbing when no task carries the parent outline number.
                                if (parentTask == null)
                                    break;

                                if (pageStartTask.OutlineLevel != 1)
                                {
                                    // Each anchor or ancestor is inserted at the front, so the
                                    // list ends top level first. For example, an anchor "3.2.4"
                                    // yields "3", "3.2", "3.2.4".
                                    pageStartTask.FlexFromPreviousPage = true;
                                    nextPage.FlexLastPageCollection.Insert(0, pageStartTask);
                                }
                                pageStartTask = parentTask;
                            }
                            if (pageStartTask.OutlineLevel == 1)
                            {
                                pageStartTask.FlexFromPreviousPage = true;
                                nextPage.FlexLastPageCollection.Insert(0, pageStartTask);
                            }
                        }
                        else
                        {
                            pageStartTask.FlexFromPreviousPage = true;
                            nextPage.FlexLastPageCollection.Insert(0, pageStartTask);
                        }
                    }
                    step = "Inserting last page collection";
                    //Insert all nessacery task into next page for indentation and summary task.
                    if (nextPage.TaskCollection.Count > 0 && nextPage.TaskCollection[0].OutlineLevel > 1)
                    {
                        // When the page's first row is at level L, the first L−1 entries of
                        // FlexLastPageCollection are put ahead of it and flagged as coming from
                        // the previous page. For example, a level-3 first row gets two rows
                        // inserted before it.
                        int outLevel = nextPage.TaskCollection[0].OutlineLevel;
                        for (int i = 1; i < outLevel; i++)
                        {
                            nextPage.TaskCollection.Insert(i - 1, (Task)nextPage.FlexLastPageCollection[i - 1]);
                            nextPage.TaskCollection[i - 1].FlexFromPreviousPage = true;
                        }
                    }
                }
                step = "after flexlastpagecollection, before working on each task.";
                // The null-conditional call leaves the client date null when the project has no
                // date; the defaults further down fill these in.
                nextPage.FlexStartDate = nextPage.StartDate?.ToString(DateFormat);
                nextPage.FlexFinishDate = nextPage.FinishDate?.ToString(DateFormat);

                step = "after set finish date";

                DateTime earliestStart = DateTime.MaxValue;
                DateTime latestFinish = DateTime.MinValue;
                foreach (Task task in nextPage.TaskCollection)
                {
                    //The client side is not converting this.
                    task.ResourceIdResourceCollection_From_Assignment = null;
                    // Each task on the page is sent clean and undeleted, with its minutes
                    // converted to days and hours for the client.
                    task.FlexIsDeleted = false;
                    task.FlexIsDirty = false;
                    task.FlexDuration = ConvertMinutesToDays(task.Duration);
                    task.FlexWork = ConvertMinutesToHours(task.Work);
                    task.FlexActualDuration = ConvertMinutesToDays(task.ActualDuration);
                    task.FlexActualWork = ConvertMinutesToHours(task.ActualWork);
                    // The client reads InTimesheet, which starts out as the stored HasTimesheet.
                    task.InTimesheet = task.HasTimesheet;
                    task.FlexStart = task.Start.ToString(DateFormat);
                    if (task.Start != DateTime.MinValue && earliestStart > task.Start)
                        earliestStart = task.Start;
                    task.FlexFinish = task.Finish.ToString(DateFormat);
                    if (task.Finish != DateTime.MinValue && latestFinish > task.Finish)
                        latestFinish = task.Start;

                    // A summary is flagged when the next page's first task lies under its outline
                    // number, that is, when it has a descendant on the next page.
                    if (task.IsSummary && firstTaskNextPage != null && firstTaskNextPage.OutlineNumber.IndexOf(task.OutlineNumber) == 0)
                    {
                        task.FlexHasChildrenOnOtherPage = true;
                    }
                    else
                    {
                        task.FlexHasChildrenOnOtherPage = false;
                    }


                    // Keeps the outline number as sent, so that FindDeletedParentTask can still
                    // match it after the client renumbers rows.
                    task.FlexOriginalOutlineNumber = task.OutlineNumber;
                    task.FlexActualStart = task.ActualStart != null ? task.ActualStart.Value.ToString(DateFormat) : string.Empty;
                    // The actual finish is sent as 23:59 of its day, so that a finish date covers
                    // the whole day.
                    task.FlexActualFinish = task.ActualFinish != null ? task.ActualFinish.Value.Date.AddHours(23).AddMinutes(59).ToString(DateFormat) : string.Empty;
                    // Full details are read from the database only on a task's first load.
                    // ConvertTaskForSave and SavePaste clear the flag, so later pages keep the
                    // edited collections held in the session.
                    if (task.IsFirstLoad)
                    {
                        //Load all details
                        task.AssignmentCollection = _flexService.GetAssignmentsByTaskId(task.TaskId);
                        task.ResourceIdResourceCollection_From_Assignment = _flexService.GetResourcesGetByProjectIdFromAssignment(task.ProjectId);
                        foreach (Assignment assignment in task.AssignmentCollection)
                        {
                            // Each assignment's ResourceIdSource is found by ResourceId among the
                            // project's assignment resources; a resource not in that list leaves
                            // it null.
                            assignment.ResourceIdSource = new TList<Resource>(task.ResourceIdResourceCollection_From_Assignment).Find(a => assignment.ResourceId == a.ResourceId);
                        }
                        task.LinkCollectionGetByPredId = _flexService.GetLinksByPredId(task.TaskId);
                        foreach (Link l in task.LinkCollectionGetByPredId)
                        {
                            l.ParentCollection = null;
                            l.PredIdSource = null;
                            l.SuccIdSource = null;
                        }
                        task.LinkCollectionGetBySuccId = _flexService.GetLinksBySuccId(task.TaskId);
                        foreach (Link l in task.LinkCollectionGetBySuccId)
                        {
                            l.ParentCollection = null;
                            l.PredIdSource = null;
                            l.SuccIdSource = null;
                        }
                        // Baseline 0 is converted into client units. Its Finish is read through
                        // Value, so a stored baseline is expected to have a finish.
                        task.FlexTaskBaseline = _flexService.GetTaskBaseLineByTaskIdNumber(task.TaskId, 0);
                        if (task.FlexTaskBaseline != null)
                        {
                            if (task.FlexTaskBaseline.Duration != null)
                                task.FlexTaskBaseline.FlexDuration = ConvertMinutesToDays(task.FlexTaskBaseline.Duration);
                            if (task.FlexTaskBaseline.Work != null)
                                task.FlexTaskBaseline.FlexWork = ConvertMinutesToHours(task.FlexTaskBaseline.Work);

                            task.FlexTaskBaseline.FlexStart = task.FlexTaskBaseline.Start.ToString(DateFormat);
                            task.FlexTaskBaseline.FlexFinish = task.FlexTaskBaseline.Finish.Value.ToString(DateFormat);
                        }

                        if (task.RiskId != null)
                            task.RiskIdSource = _flexService.GetRiskByRiskId(task.RiskId.Value);
                        if (task.IssueId != null)
                            task.IssueIdSource = _flexService.GetIssueByIssueId(task.IssueId.Value);
                        if (task.ChangeId != null)
                            task.ChangeIdSource = _flexService.GetChangeByChangeId(task.ChangeId.Value);
                        task.TaskAlertUserCollection = _flexService.GetTaskAlertUsersByTaskId(task.TaskId);
                        task.ExtendedColumnValueCollection = _flexService.GetExtendedColumnValueByTaskId(task.TaskId);
                    }


                    //Load the successor task info for status line.
                    if (clientProject != null && task.LinkCollectionGetBySuccId.Count > 0)
                        foreach (Link link in task.LinkCollectionGetBySuccId)
                        {
                            //Incase predessors task has been deleted and not save to the database yet.
                            if (!ActiveProject.TaskCollection.Exists(t => t.TaskId == link.PredId))
                            {
                                // A link whose predecessor is no longer in the session is flagged
                                // deleted, and no dates are computed for it.
                                link.FlexIsDeleted = true;
                                continue;
                            }
                            Task predTask = ActiveProject.TaskCollection.Find(t => t.TaskId == link.PredId);
                            // When the predecessor finishes after the task starts, the task is
                            // pushed to the day after the predecessor's finish. For example, a
                            // predecessor finishing on day 10 at 17:00 moves the start to day 11
                            // at 00:00.
                            if (predTask.Finish > task.Start)
                            {
                                DateTime newStart = predTask.Finish.Date.AddDays(1);
                                TimeSpan diff = newStart - task.Start;
                                // The finish moves by the same whole days, plus one more when the
                                // leftover hours exceed 12.
                                DateTime newFinish = task.Finish.AddDays(diff.Days + (diff.Hours > 12 ? 1 : 0));
                                List<bool> busy = GetCalendar(nextPage.ProjectId, null, newStart.Year, newStart.Month, newStart.Day, newFinish.Year, newFinish.Month, newFinish.Day);

                                // Each false entry at the front of the calendar moves both dates
                                // one day later, and the first true entry stops the shift.
                                for (int i = 0; i < busy.Count; i++)
                                {
                                    if (busy[i])
                                        break;
                                    else
                                    {
                                        newStart = newStart.AddDays(1);
                                        newFinish = newFinish.AddDays(1);
                                    }
                                }
                                // The final finish comes from GetFinishDate, walked from the new
                                // start over the assignees' calendars; it replaces the shifted
                                // finish worked out above.
                                newFinish = GetFinishDate(task, newStart);

                                task.Start = newStart;
                                task.Finish = newFinish;

                                //update client value

                                task.FlexStart = task.Start.ToString(DateFormat);
                                task.FlexFinish = task.Finish.ToString(DateFormat);
                            }
                            // The link carries the predecessor's dates and summary for the status
                            // line. successorTask is found by PredId; if it is not in the task
                            // list, an exception naming that id is thrown.
                            link.FlexStartDate = predTask.Start.ToString(DateFormat);
                            link.FlexEndDate = predTask.Finish.ToString(DateFormat);
                            var successorTask = allTasks.Find(t => t.TaskId == link.PredId);
                            if (successorTask != null) link.FlexLinkTaskSummary = new TaskSummary(successorTask, DateFormat);
                            else throw new Exception("Cannot find the link tasks" + link.PredId.ToString());
                        }
                }

                step = "after tasks, before finialise start and end date.";

                // A project with no dates gets now as its start, and its start as its finish, so
                // the client always receives both.
                if (nextPage.StartDate == null)
                {
                    nextPage.StartDate = DateTime.Now;
                    nextPage.FlexStartDate = DateTime.Now.ToString(DateFormat);
                }

                if (nextPage.FinishDate == null)
                {
                    nextPage.FinishDate = nextPage.StartDate.Value;
                    nextPage.FlexFinishDate = nextPage.FlexStartDate;
                }

                step = "before done";

                //Default the minutes per day when the client does not send it, so the project edges are correct.
                if (nextPage.MinutesPerDay == 0) nextPage.MinutesPerDay = 480;

                return nextPage;
            }
            catch (Exception ex)
            {
                // The message tells which stage failed; the original exception stays available as
                // the inner exception.
                throw new Exception(step, ex);
            }
        }
        /// <summary>
        /// Starts the recursive search with no lag and a zero retry counter.
        /// </summary>
        private DateTime GetFinishDate(Task task, DateTime newStartDate)
        {
            int counter = 0;
            return GetFinishDate(task, newStartDate, 0, ref counter);
        }
        /// <summary>
        /// The search window ends at the old finish plus twice the days the start moved, plus lag.
        /// Calendars are fetched per assigned resource, or the project calendar under key 0 when
        /// nobody is assigned. Two assignments with the same ResourceId make Dictionary.Add throw.
        /// </summary>
        private DateTime GetFinishDate(Task task, DateTime newStartDate, int lag, ref int counter)
        {
            int taskResourceCount = task.AssignmentCollection.Count;
            // For example, a start moved from day 5 to day 8 with no lag gives a window end 6 days
            // after the old finish.
            DateTime finishDate = task.Finish.AddDays(((newStartDate - task.Start).Days) * 2 + lag);

            Dictionary<int, List<bool>> resourcesCalendars = new Dictionary<int, List<bool>>();
            if (taskResourceCount <= 0)
            {
                resourcesCalendars.Add(0, GetCalendar(task.ProjectId, null, newStartDate.Year, newStartDate.Month, newStartDate.Day,
                     finishDate.Year, finishDate.Month, finishDate.Day));
            }
            else
            {
                foreach (Assignment assignment in task.AssignmentCollection)
                {
                    resourcesCalendars.Add(assignment.ResourceId,
                        GetCalendar(task.ProjectId, assignment.ResourceId, newStartDate.Year, newStartDate.Month, newStartDate.Day,
                             finishDate.Year, finishDate.Month, finishDate.Day));
                }
            }

            //This is to simulate day/resource in java script
            decimal? wholeWorkLeft = ConvertMinutesToDays(task.Work);

            // Each window day with any calendar entry true takes one day of work per such
            // resource. For example, 1440 minutes of work is 3 days, and with one resource over
            // entries true, true, false, false, true the loop stops after 5 days.
            int numberOfDays = 0;
            for (int i = 0; i < (finishDate - newStartDate).Days; i++)
            {
                numberOfDays++;
                foreach (KeyValuePair<int, List<bool>> resourcesCalendar in resourcesCalendars)
                {
                    if (resourcesCalendar.Value[i])
                    {
                        // When Work is null or not positive, wholeWorkLeft is null. Comparisons
                        // with null are false, so the whole window is walked, no retry happens,
                        // and the result is the start plus the window length.
                        if (wholeWorkLeft != null) wholeWorkLeft--;
                    }
                }

                if (wholeWorkLeft <= 0)
                {
                    break;
                }
            }

            // Logs once when the retry counter reaches 99; no further retry is made once it
            // reaches 100.
            if (counter == 99)
            {
                _flexService.WriteLog(null, "FlexService", string.Format("GetFinishDate counter exceed 100 ProjectId: {0}, TaskId {1}", task.ProjectId.ToString(), task.TaskId.ToString()), "FlexService.GetFinishDate()");
            }
            // When a day or more of work is left, the window is widened by twice the remainder and
            // searched again. Convert.ToInt32 rounds to even, so 1.5 days left adds 4 days of lag
            // and 2.5 adds 4 as well.
            if (wholeWorkLeft >= 1 && counter < 100)
            {
                counter++;
                return GetFinishDate(task, newStartDate, lag + Convert.ToInt32(wholeWorkLeft.Value) * 2, ref counter);
            }
            else
            {
                // The finish is the new start plus the number of days walked before the work ran
                // out.
                return newStartDate.AddDays(numberOfDays);
            }
        }
        #region Private Field/Property
        /// <summary>
        /// Stored on the service object, so the cached project outlives this instance. The private
        /// GetProject reloads it whenever it is null.
        /// </summary>
        private Project ActiveProject
        {
            set { _flexService.ActiveProject = value; }
            get { return _flexService.ActiveProject; }

        }
        /// <summary>
        /// Also kept on the service. SaveCurrentPage uses it to find the end of the previously sent
        /// page in the session list.
        /// </summary>
        private Task _PageLastTask
        {
            set { _flexService.PageLastTask = value; }
            get { return _flexService.PageLastTask; }
        }
        #endregion

        #region Unit conversions
        /// <summary>
        /// Two step way to convert the value. First convert the double minutes value to 
        /// decimal days value with 4 precision, then round the value.
        /// </summary>
        /// <param name="oldVal">Minutes Value from database.</param>
        /// <returns></returns>
        private decimal? ConvertMinutesToDays(int? oldVal)
        {
            //Can't get attriabute from resource, use the default first 8 hour
            if (oldVal != null && oldVal > 0)
                return ((decimal)oldVal / (decimal)60 / (decimal)8);

            // Zero, negative and null minutes all map to null, so the client receives no value
            // rather than 0. For example, 960 minutes is 960 / 60 / 8 = 2 days.
            return null;
        }
        /// <summary>
        /// For example, 90 minutes becomes 1.5 hours; zero, negative and null give null.
        /// </summary>
        private decimal? ConvertMinutesToHours(int? oldVal)
        {
            if (oldVal != null && oldVal > 0)
                return ((decimal)oldVal / (decimal)60);

            return null;
        }
        /// <summary>
        /// Uses an 8-hour day, 480 minutes. The int cast truncates, so 1.0001 days becomes 480
        /// minutes.
        /// </summary>
        private int? ConvertDaysToMinutes(decimal? oldVal)
        {
            if (oldVal != null && oldVal > 0)
                return (int)(oldVal * 480);

            return null;
        }
        /// <summary>
        /// The int cast truncates, so 1.26 hours becomes 75 minutes rather than 75.6.
        /// </summary>
        private int? ConvertHoursToMinutes(decimal? oldVal)
        {
            if (oldVal != null && oldVal > 0)
                return (int)(oldVal * 60);

            return null;
        }
        #endregion
        #region updateEmailAlert
        /// <summary>
        /// Builds one indented line for the alert mail. Dates use the current culture's short date
        /// format, and update lines also show percent complete.
        /// </summary>
        private string setUpTaskForAlert(Task t, bool isUpdateLine)
        {
            if (isUpdateLine)
                return string.Format("    - {0} (start {1}, finish {2}, {3}% complete)", t.Name, t.Start.ToShortDateString(), t.Finish.ToShortDateString(), t.PercentComplete);
            else
                return string.Format("    - {0} (start {1}, finish {2})", t.Name, t.Start.ToShortDateString(), t.Finish.ToShortDateString());
        }
        /// <summary>
        /// Adds a line only when alerts are on, the task existed before the save, and its name,
        /// start, finish or percent complete differs from the database copy read before any writes.
        /// </summary>
        private List<string> addUpdatedTask(List<string> updatedTasks, Task t, TList<Task> originalTaskList, bool isAlertRequired)
        {
            if (!isAlertRequired) return updatedTasks;
            Task origT = originalTaskList.Find(_t => _t.TaskId == t.TaskId);
            if (origT == null) return updatedTasks;
            if (origT.Name.Equals(t.Name) && origT.Start == t.Start && origT.Finish == t.Finish && origT.PercentComplete == t.PercentComplete) return updatedTasks;
            updatedTasks.Add(setUpTaskForAlert(t, true));

            return updatedTasks;
        }
        /// <summary>
        /// Adds a line only when alerts are on.
        /// </summary>
        private List<string> addAlertTask(List<string> taskList, Task t, bool isAlertRequired)
        {
            if (!isAlertRequired) return taskList;
            taskList.Add(setUpTaskForAlert(t, false));
            return taskList;

        }
        #endregion
        /// <summary>
        /// The logic is:
        /// 1, Retrieve project from the data base.
        /// 2, Retrieve the deleted and new task from the session, they might not be shown on the page if a task is deleted in the very last of
        /// the last page and a new task is append at the end of the list.
        /// 3, Save data for each task in the client page.
        /// 4, Save the old project back to the session with the new changes, if there are any tasks are not registered with the session,
        /// put all the deleted and new task to the session.
        /// 5, After the all task are collected into the session, delete the deleted task, insertet new task, save the updated task
        /// with session update the primary key in the client and then return the first page of the projects.
        /// </summary>
        /// <param name="page">The project page from the client.</param>
        /// <param name="baselineTasks">Whether to create a baseline.</param>
        /// <returns>The current page of the project if it succeed.</returns>
        private Project SaveProject(Project page, bool baselineTasks)
        {
            // The client's page is merged into the session first, so the writes below cover every
            // page the client has visited.
            this.SaveCurrentPage(page, page.FlexCurrentPageNumber);
            // Alerts are on only when some access row asks for task e-mail alerts. The original
            // tasks are then read from the database before any write, for comparison by
            // addUpdatedTask.
            TList<ProjectAccess> accessList = _flexService.GetProjectAccessesByProjectid(page.ProjectId);
            bool alert = false;
            TList<Task> originalTaskList = new TList<Task>();
            accessList = accessList.FindAll(pa => pa.TaskEmailAlert);
            if (accessList.Count > 0)
            {
                originalTaskList = _flexService.GetTasksByProjectId_OutLvl1Plus(page.ProjectId);
                alert = true;
            }
            List<string> deletedTasks = new List<string>();
            List<string> updatedTasks = new List<string>();
            List<string> insertedTasks = new List<string>();

            DateTime? proposedStart = null;
            DateTime? proposedFinish = null;
            DateTime? actualStart = null;
            DateTime? actualFinish = null;

            // Read after SaveCurrentPage has copied the page's start and finish dates into
            // ActiveProject, so these hold the client's dates, which are restored near the end.
            DateTime? originalStart = ActiveProject.StartDate;
            DateTime? originalFinish = ActiveProject.FinishDate;

            page.FlexUpdates = new FlexReturn();
            // The project is reread only to check that it still exists and to take its ShortName.
            Project project = _flexService.GetProjectByProjectId(page.ProjectId);
            if (project == null)
                throw new Exception("Project not found");
            ActiveProject.ShortName = project.ShortName;
            // Resources and extended columns are written before the tasks. UpdateExtendColumns
            // fills ExtendedColumnIdUpdates, which UpdateTaskID reads later when extended values
            // are inserted.
            UpdateResources();
            UpdateExtendColumns(ActiveProject, page.FlexUpdates);

            // Tasks created and deleted since the last save were never stored, so they are
            // skipped. For the others, dependent rows are removed before the task row itself.
            foreach (Task item in ActiveProject.DeletedTasks)
            {
                if (item.FlexIsNew)
                    continue;
                TList<Assignment> assignments = _flexService.GetAssignmentsByTaskId(item.TaskId);
                _flexService.DeleteAssignments(assignments);
                TList<Link> links1 = _flexService.GetLinksByPredId(item.TaskId);
                _flexService.DeleteLinks(links1);
                TList<Link> links2 = _flexService.GetLinksBySuccId(item.TaskId);
                _flexService.DeleteLinks(links2);
                TList<TaskAlertUser> alertUsers = _flexService.GetTaskAlertUsersByTaskId(item.TaskId);
                _flexService.DeleteTaskAlertUsers(alertUsers);
                TList<TaskBaseline> baselines = _flexService.GetTaskBaselinesByTaskId(item.TaskId);
                _flexService.DeleteTaskBaselines(baselines);

                //SPECIAL: reset the task id for expenses to allow delete
                TList<Expense> expenses = _flexService.GetExpensesByTaskId(item.TaskId);
                // Expenses are kept but detached from the task, by clearing their TaskId, before
                // the task is deleted.
                foreach (Expense expense in expenses)
                {
                    expense.TaskId = null;
                    _flexService.UpdateExpense(expense);
                }

                if(item.InTimesheet || item.HasTimesheet)
                {
                    TList<Timesheet> timesheets = _flexService.GetTimesheetsByTaskId(item.TaskId);
                    _flexService.DeleteTimesheets(timesheets);
                }

                _flexService.DeleteExtendedColumnValuesByTaskId(item.TaskId);
                deletedTasks = addAlertTask(deletedTasks, item, alert);
                _flexService.DeleteTask(item);
            }

            // Tasks that IgnoreTask rejects are neither saved nor counted in the project dates.
            foreach (Task t in ActiveProject.TaskCollection)
            {
                if (IgnoreTask(t))
                    continue;
                if (t.Name == null || t.Name == string.Empty)
                    t.Name = "...";
                // A task still flagged deleted should have been moved to DeletedTasks during the
                // merge, so finding one here stops the save.
                if(t.FlexIsDeleted)
                    throw new Exception("should not has flexisdetete");

                // The planned range runs from the earliest task start to the latest task finish;
                // actual dates are gathered the same way from the tasks that have them.
                if (proposedStart == null || proposedStart > t.Start)
                    proposedStart = (DateTime?)t.Start;
                if (proposedFinish == null || proposedFinish < t.Finish)
                    proposedFinish = (DateTime?)t.Finish;

                if (t.ActualStart != null && (actualStart == null || actualStart > t.ActualStart))
                {
                    actualStart = t.ActualStart;
                }
                if (t.ActualFinish != null && (actualFinish == null || actualFinish < t.ActualFinish))
                {
                    actualFinish = t.ActualFinish;
                }

                t.ProjectId = ActiveProject.ProjectId;
                // A new task is inserted and reported in TaskIdUpdates with its new TaskId, its
                // temporary id and the TaskId it had before the insert. Its incoming links then
                // take the new id as SuccId.
                if (t.FlexIsNew)
                {
                    int id = t.TaskId;
                    string tmpId = t.FlexTempId;
                    //Update Alert before inserting a new task.
                    insertedTasks = addAlertTask(insertedTasks, t, alert);
                    _flexService.InsertTask(t);

                    {
                        page.FlexUpdates.TaskIdUpdates.Add(new IdUpdate(t.TaskId, tmpId, id));
                    }
                    t.FlexIsNew = false;
                    foreach (Link l in t.LinkCollectionGetBySuccId)
                    {
                        l.SuccId = t.TaskId;
                    }
                    continue;
                }
                else
                {
                    // Existing tasks are written only when they have changed. A changed summary
                    // loses its timesheets before the update.
                    if (t.FlexIsDirty || t.IsDirty)
                    {                        
                        if (!t.FlexIsNew)
                        {
                            if(t.IsSummary && (t.InTimesheet || t.HasTimesheet)) //delete timesheets on summary tasks
                            {
                                //delete all timesheets on this task
                                TList<Timesheet> timesheets = _flexService.GetTimesheetsByTaskId(t.TaskId);
                                _flexService.DeleteTimesheets(timesheets);
                                t.InTimesheet = false;
                                t.HasTimesheet = false;
                            }
                            updatedTasks = addUpdatedTask(updatedTasks, t, originalTaskList, alert);
                            t.ProjectId = ActiveProject.ProjectId;
                            _flexService.UpdateTask(t);
                        }
                    }


                }
            }

            // Each helper deletes its queue and then clears it, so those rows are not deleted
            // again.
            DeleteLinks(ActiveProject.DeletedLinks);
            DeleteAssignemnts(ActiveProject.DeletedAssignments);
            DeleteTaskAlertUsers(ActiveProject.DeletedTaskAlertUsers);
            DeleteResources(ActiveProject.DeletedResources);

            // Assignments, alert users, links and extended values are written only after every
            // task insert, so all TaskIds are final and UpdateLink can resolve temporary
            // predecessors.
            foreach (Task task in ActiveProject.TaskCollection)
            {
                if (!task.IsDeleted && task.OutlineNumber != null && task.OutlineNumber != "0" && task.OutlineLevel != 0)
                {
                    UpdateAssignment(task);
                    UpdateAlertUser(task);
                    UpdateLink(task, ActiveProject.TaskCollection, page.FlexUpdates);
                    UpdateExtendedColumnValue(task, page.FlexUpdates);
                }
            }
            ActiveProject.StartDateActual = actualStart;
            ActiveProject.FinishDateActual = actualFinish;
            // With no counted tasks, both planned dates fall back to today.
            ActiveProject.StartDatePlanned = proposedStart == null ? DateTime.Today : proposedStart;
            ActiveProject.FinishDatePlanned = proposedFinish == null ? DateTime.Today : proposedFinish;
            // Writes the client's dates, captured before the task loop, into both the date and the
            // entered date.
            if (originalStart.HasValue)
                ActiveProject.StartDate = ActiveProject.StartDateEntered = originalStart;
            if (originalFinish.HasValue)
                ActiveProject.FinishDate = ActiveProject.FinishDateEntered = originalFinish;

            // The baseline is built from the session tasks before the project row is written.
            if (baselineTasks)
                this.CreateBaseline(ActiveProject);
            ActiveProject.MajorFormat = page.MajorFormat;
            ActiveProject.MajorScale = page.MajorScale;
            ActiveProject.MinorFormat = page.MinorFormat;
            ActiveProject.MinorScale = page.MinorScale;

            _flexService.UpdateProject(ActiveProject);
            UpdateAccess(ActiveProject.BusinessId, ActiveProject.ProjectId);

            // A plan saved with no tasks gets a task created by the service.
            if (ActiveProject.TaskCollection.Count == 0)
            {
                _flexService.CreateDummyTask(ActiveProject.ProjectId, DateTime.Now);
            }

            // Clearing the cache before the final read makes the returned page come fresh from the
            // database.
            this.ClearCache();
            if (alert)
            {
                // A mail failure is only logged, so the save that has already been written still
                // returns normally.
                try
                {
                    sendAlertEmails(page.Name, deletedTasks, updatedTasks, insertedTasks, accessList);
                }
                catch (Exception ex)
                {
                    _flexService.WriteLog(null, "FlexService", "Plan Email Alert: " + ex.Message, "SaveProject.InsertAlert");
                }
            }
            // The public SaveProject discards this page and returns page.FlexUpdates, while
            // SaveProjectWithBaseline returns the page object it was given.
            return GetProject(page.ProjectId, page.FlexCurrentPageNumber, null);
        }
        /// <summary>
        /// The sender is named from the current user's contact, or "A colleague". Each other user
        /// on the access list who has a contact gets the alert at Email1.
        /// </summary>
        private void sendAlertEmails(string projectName, List<string> deletedTasks, List<string> updatedTasks, List<string> insertedTasks, TList<ProjectAccess> accessList)
        {
            string updatedUser = "A colleague";
            // A random Guid stands for "no current user": it matches no access row, so nobody is
            // skipped when there is no context.
            Guid currentUserId = Guid.NewGuid();
            IFlexService flexService = _flexService.GetContext();
            if (flexService != null)
            {
                currentUserId = flexService.UserId();
                TList<Contact> uc = _flexService.GetContactsByUserId(currentUserId);
                if (uc.Count > 0)
                    updatedUser = uc[0].FirstName + " " + uc[0].LastName;
            }

            foreach (ProjectAccess pa in accessList)
            {
                if (currentUserId == pa.UserId) continue;
                TList<Contact> c = _flexService.GetContactsByUserId(pa.UserId);
                if (c.Count > 0)
                    _flexService.SendPlanUpdateAlert(c[0].Email1, c[0].FirstName, projectName, updatedUser, DateTime.Now, deletedTasks, updatedTasks, insertedTasks);
            }
        }
        /// <summary>
        /// Deletes the queued rows, then empties the queue so a later save does not repeat them;
        /// the three helpers below follow the same pattern.
        /// </summary>
        private void DeleteTaskAlertUsers(TList<TaskAlertUser> alertUsers)
        {
            _flexService.DeleteTaskAlertUsers(alertUsers);
            alertUsers.Clear();
        }
        private void DeleteAssignemnts(TList<Assignment> assignments)
        {
            _flexService.DeleteAssignments(assignments);
            assignments.Clear();
        }
        private void DeleteLinks(TList<Link> links)
        {
            _flexService.DeleteLinks(links);
            links.Clear();
        }
        private void DeleteResources(TList<Resource> resources)
        {
            _flexService.DeleteResource(resources);
            resources.Clear();
        }
        /// <summary>
        /// When the client deleted the parent of the next page's first task, the session rows under
        /// that parent are removed from the start of the next page and queued as deleted. For
        /// example, with "4" deleted and the next page starting "4.3", "4.4", "5", the rows "4.3"
        /// and "4.4" are removed.
        /// </summary>
        private void DeleteChildTasksInNextPage(Project project, Project page)
        {
            // The index of the first session task after the current page.
            int start = page.FlexCurrentPageNumber * page.FlexNumberOfTaskPerPage + page.FlexNumberOfTaskPerPage;

            //Check the first task of the next page to see if any delete tasks need to be displayed before add a parent task row to the grid.
            if (project.TaskCollection.Count > start)
            {
                Task firstTask=project.TaskCollection[start];
                Task firstDeletedTask = null;
                //Not a summary task.
                if (firstTask.OutlineLevel > 1)
                    firstDeletedTask = FindDeletedParentTask(page.FlexTaskCollection, firstTask);

                if (firstDeletedTask == null)
                    return;

                for (int i = project.TaskCollection.Count, j = start; j < i; j++) //We really need i, since we changed list of task.
                {
                    if (project.TaskCollection.Count <= 0)
                        return;
                    
                    // Rows are always taken from the same index, since each removal pulls the next
                    // row into it. The first row at or above the deleted parent's level ends the
                    // run.
                    if (firstDeletedTask.OutlineLevel >= project.TaskCollection[start].OutlineLevel)
                        break;

                    RemoveTaskFromSession(project, project.TaskCollection[start], this._deletedTaskInNextPage);
                }
            }
        }

        /// <summary>
        /// Returns the deleted row on the client page whose original outline number is the first
        /// row's parent outline, or null when the row is top level or no such deleted row is on the
        /// page.
        /// </summary>
        private Task FindDeletedParentTask(System.Collections.IList tasks, Task firstRow)
        {
            Task result = null;
            if (firstRow.OutlineLevel <= 1)
                return null;
            // An outline number shorter than three characters cannot contain a parent segment,
            // since "1.2" is the shortest with one.
            if (firstRow.OutlineNumber.Length < 3)
                return null;
            string fatherOutlineNum = firstRow.OutlineNumber.Substring(0, firstRow.OutlineNumber.LastIndexOf('.'));
            foreach (Task task in tasks)
            {
                if (task.FlexOriginalOutlineNumber == fatherOutlineNum && task.FlexIsDeleted)
                {
                    result = task;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Combine to task list, FlexProject and database. 
        /// </summary>
        /// <param name="project"></param>
        /// <param name="task"></param>
        private void RemoveTaskFromSession(Project project, Task task, IList<Task> deletedTasks)
        {
            // Removes the task from the given project's task list, if it is there, and adds it to
            // the given deleted list. SaveCurrentPage passes the client page, and
            // DeleteChildTasksInNextPage passes the session project.
            int idx = -1;
            idx = project.TaskCollection.FindIndex(t => t.TaskId == task.TaskId);
            //Update tasks on session. The only reason why on some tasks is in session is the delete when user navigate to another
            //page before save.  This will delete the extra task deletion since we are deleting task in next page.

            if (!task.IsNew && task.IsFirstLoad)
            {
                // A task that was never fully loaded has its incoming links read from the database
                // before it is queued.
                task.LinkCollectionGetBySuccId = _flexService.GetLinksBySuccId(task.TaskId);
                foreach (Link l in task.LinkCollectionGetBySuccId)
                {
                    l.ParentCollection = null;
                    l.PredIdSource = null;
                    l.SuccIdSource = null;
                }
            }

            if (idx >= 0)
            {
                project.TaskCollection.RemoveAt(idx);
            }

            deletedTasks.Add(task);
        }

        /// <summary>
        /// Merges the client page into the session task list. It drops next-page orphans, takes
        /// revived tasks out of DeletedTasks, removes the page's old rows from the session,
        /// reinserts the page's surviving rows in order, queues deleted ones, adjusts the boundary
        /// rows, copies project dates, renumbers, and rolls up ancestor rows. It returns the
        /// highest TaskId, or 0 when the page has no tasks.
        /// </summary>
        private int SaveCurrentPage(Project page, int nextPageNumber)
        {
            //Recalculate the task count.
            this._deletedTaskInNextPage = new TList<Task>();
            this._deletedTaskInCurrentPage = new TList<Task>();

            int idx = -1;
            //Sort the Task by Id. May not be nesessary but to be safe for now.
            ArrayList.Adapter(page.FlexTaskCollection).Sort(new TaskIdComparer());
            DeleteChildTasksInNextPage(ActiveProject, page);
            if (page.FlexTaskCollection.Count <= 0)
                return 0;

            //Remove all tasks from the deleted task, thanks to the grouping by task id, all the dirty tasks are in sync.
            
            foreach (Task task in page.FlexTaskCollection)
            {
                // A task that was deleted and is now sent as dirty and not deleted is taken out of
                // DeletedTasks, so the save updates it rather than deleting it.
                if (!task.FlexIsDeleted && !task.FlexIsNew && task.FlexIsDirty)
                {
                    idx = ActiveProject.DeletedTasks.FindIndex(t => t.TaskId == task.TaskId);
                    if (idx >= 0)
                        ActiveProject.DeletedTasks.RemoveAt(idx);
                }
            }

            // Despite its name, this is the session index of the current page's first row. For
            // example, page 2 at 50 a page gives 100.
            int nextPageFirstIndex = (page.FlexCurrentPageNumber) * page.FlexNumberOfTaskPerPage;
            int nextPageLastIndex = nextPageFirstIndex + page.FlexNumberOfTaskPerPage;
            // The page's old rows end at the last task sent. When it is found beyond the first
            // index, that index becomes the end of the range to remove.
            if (this._PageLastTask != null)
            {
                int lastIndex = ActiveProject.TaskCollection.FindIndex(t => t.TaskId == this._PageLastTask.TaskId);
                if (lastIndex >= 0 && nextPageFirstIndex < lastIndex)
                    nextPageLastIndex = lastIndex;
            }
            else
            {
                //There is no task in the next page, we are going to remove every thing behind nextPageFirstIndex
                nextPageLastIndex = -1;
            }

            // Always removes at the first index, since each removal shifts the next row into it.
            // When _PageLastTask is null the bound is −1 and nothing is removed. Ancestor rows
            // repeated from the previous page lie before this range and are untouched.
            for (int i = nextPageFirstIndex; i <= nextPageLastIndex; i++)
            {
                if (ActiveProject.TaskCollection.Count > nextPageFirstIndex)
                {
                    ActiveProject.TaskCollection.RemoveAt(nextPageFirstIndex);
                }
            }

            //Set the start and the end date
            DateTime? actualStart = null;
            DateTime? actualFinish = null;
            DateTime? propStart = null;
            DateTime? propEnd = null;
            ActiveProject.ShortName = page.ShortName;

            UpdateProjectTeam(page.ProjectTeamCollection);
            UpdateExtendendColumnsToSession(page);

            //The index of the last task on the page, we will using this index to insert new task and update exist task.
           idx=page.FlexCurrentPageNumber * page.FlexNumberOfTaskPerPage - 1 ;

            // Client resources are merged into the session: deleted stored ones are queued, and
            // others are added when no session resource has the same name.
            UpdateResourceToSession(page.ResourceIdResourceCollection_From_ProjectTeam);

            // Surviving rows are inserted one after another from the page's first index. Rows from
            // the previous page and rows IgnoreTask rejects are skipped.
            foreach (Task task in page.FlexTaskCollection)
            {
                if (IgnoreTask(task) || task.FlexFromPreviousPage)
                    continue;
                if (task.Name == null || task.Name == string.Empty)
                    task.Name = "...";

                // The client's days, hours and date strings are turned back into stored minutes
                // and dates before the task is compared or stored.
                ConvertTaskForSave(task);

                //Update Tasks
                if (task.FlexIsDeleted)
                {
                    if (!task.FlexIsNew)
                    {
                        // Deleted tasks that were stored are queued for deletion; deleted tasks
                        // that were only ever new are simply not reinserted.
                        RemoveTaskFromSession(page, task, this._deletedTaskInCurrentPage);
                    }
                }
                else
                {
                    idx++;
                    if (propStart == null || propStart > task.Start)
                        propStart = task.Start;
                    if (propEnd == null || propEnd < task.Finish)
                        propEnd = task.Finish;

                    if (task.ActualStart != null && (actualStart == null || actualStart > task.ActualStart))
                    {
                        actualStart = task.ActualStart;
                    }
                    if (task.ActualFinish != null && (actualFinish == null || actualFinish < task.ActualFinish))
                    {
                        actualFinish = task.ActualFinish;
                    }

                    task.ProjectId = ActiveProject.ProjectId;
                    ActiveProject.TaskCollection.Insert(idx, task);
                }
            }

            //Delete all the deleted task on the current page.
            AddDeletedTaskToSession();

            // Checks the row after the last inserted one. If it is deeper, the last row becomes a
            // summary that spans both date ranges.
            if (ActiveProject.TaskCollection.Count > idx + 1 && idx > 0) //Set the summary task's time span.
            {
                Task curTask = ActiveProject.TaskCollection[idx];
                Task nextTask = ActiveProject.TaskCollection[idx + 1];
                int levelDiff = (nextTask.OutlineLevel - curTask.OutlineLevel);
                if (nextTask != null && (nextTask.OutlineLevel - curTask.OutlineLevel) > 0)
                {
                    curTask.IsSummary = true;
                    curTask.Start = (curTask.Start < nextTask.Start) ? curTask.Start : nextTask.Start;
                    curTask.Finish = (curTask.Finish > nextTask.Finish) ? curTask.Finish : nextTask.Finish;
                }

                // If the following rows are more than one level deeper, they are pulled up by the
                // excess until a row at the last row's level. For example, level 1 followed by
                // level 3 moves the following rows up one level.
                if (levelDiff > 1)
                {
                    for (int i = idx + 1; i < ActiveProject.TaskCollection.Count; i++)
                    {
                        if (ActiveProject.TaskCollection[i].OutlineLevel == curTask.OutlineLevel)
                            break;
                        ActiveProject.TaskCollection[i].OutlineLevel
                            = ActiveProject.TaskCollection[i].OutlineLevel - (levelDiff - 1);
                    }
                }
            }


            // The row just before the page is a summary only if the first page row is deeper, or
            // if the client's last ancestor row says it is one.
            if (nextPageFirstIndex > 0 && nextPageFirstIndex < ActiveProject.TaskCollection.Count) //Set the last updated task's summary bar.
            {
                Task curTask = ActiveProject.TaskCollection[nextPageFirstIndex - 1];
                Task nextTask = ActiveProject.TaskCollection[nextPageFirstIndex];
                if (curTask.IsSummary && curTask.OutlineLevel >= nextTask.OutlineLevel)
                    curTask.IsSummary = false;
                if (page.FlexLastPageCollection != null && page.FlexLastPageCollection.Count > 0 && !curTask.IsSummary
                    && ((Task)page.FlexLastPageCollection[page.FlexLastPageCollection.Count - 1]).IsSummary)
                    curTask.IsSummary = true;
            }

            ActiveProject.StartDateActual = actualStart;
            ActiveProject.FinishDateActual = actualFinish;
            ActiveProject.StartDatePlanned = propStart == null ? DateTime.Today : propStart;
            ActiveProject.FinishDatePlanned = propEnd == null ? DateTime.Today : propEnd;


            // Convert.ToDateTime returns DateTime.MinValue for a null string and throws on an
            // unparseable one.
            ActiveProject.StartDate = Convert.ToDateTime(page.FlexStartDate);
            ActiveProject.StartDateEntered = Convert.ToDateTime(page.FlexStartDate);
            ActiveProject.FinishDate = Convert.ToDateTime(page.FlexFinishDate);
            ActiveProject.FinishDateEntered = Convert.ToDateTime(page.FlexFinishDate);

            // Renumbers the whole session list, since rows were removed and inserted.
            int newHighestTaskId = RecalculateWBSID(ActiveProject.TaskCollection);

            // Recomputes dates, work and percent complete of the previous page's ancestor rows
            // from their children in the session.
            this.UpdateLastPageCollectionDate(page);

            return newHighestTaskId;
        }

        /// <summary>
        /// Tasks deleted on the current page are queued first, then the next page's orphans, the
        /// latter sorted by Id.
        /// </summary>
        private void AddDeletedTaskToSession()
        {
            if (_deletedTaskInCurrentPage != null)
                foreach (Task item in this._deletedTaskInCurrentPage)
                {
                    ActiveProject.DeletedTasks.Add(item);
                }
            if (_deletedTaskInNextPage != null && _deletedTaskInNextPage.Count > 0)
                ArrayList.Adapter(_deletedTaskInNextPage).Sort(new TaskIdComparer());

            foreach (Task item in this._deletedTaskInNextPage)
            {
                ActiveProject.DeletedTasks.Add(item);
            }

        }

        /// <summary>
        /// Walks the previous page's ancestor rows deepest first and recomputes each summary from
        /// the session rows under it. It stops entirely at the first ancestor that is not in the
        /// session.
        /// </summary>
        private void UpdateLastPageCollectionDate(Project page)
        {
            //Update the rollup information.
            if (page.FlexLastPageCollection != null)
            {
                for (int i = page.FlexLastPageCollection.Count - 1; i >= 0; i--)
                {
                    int idx = ActiveProject.TaskCollection.FindIndex(t => t.TaskId == ((Task)page.FlexLastPageCollection[i]).TaskId);

                    if (idx < 0)
                        return;
                    Task task = (Task)ActiveProject.TaskCollection[idx];
                    decimal actualWork = 0;
                    if (task.IsSummary)
                    {

                        for (int j = idx + 1; j < ActiveProject.TaskCollection.Count; j++)
                        {
                            // The summary's dates are initialised from the row right after it, and
                            // its totals are zeroed before the children are summed.
                            if (j == idx + 1)
                            {
                                task.Start = ActiveProject.TaskCollection[j].Start;
                                task.Finish = ActiveProject.TaskCollection[j].Finish;
                                task.Duration = 0;
                                task.ActualDuration = 0;
                                task.Work = 0;
                                task.ActualWork = 0;
                            }
                            // The scan ends at the first row that is not under the summary's
                            // outline number.
                            if (ActiveProject.TaskCollection[j].OutlineNumber.IndexOf(task.OutlineNumber) != 0)
                                break;

                            if (ActiveProject.TaskCollection[j].Start < task.Start)
                                task.Start = ActiveProject.TaskCollection[j].Start;

                            if (ActiveProject.TaskCollection[j].Finish > task.Finish)
                                task.Finish = ActiveProject.TaskCollection[j].Finish;

                            // Lifted comparisons with a null operand are false, so a summary with
                            // no actual start or finish never takes one from its children here.
                            if (ActiveProject.TaskCollection[j].ActualStart < task.ActualStart)
                                task.ActualStart = ActiveProject.TaskCollection[j].ActualStart;

                            if (ActiveProject.TaskCollection[j].ActualFinish > task.ActualFinish)
                                task.ActualFinish = ActiveProject.TaskCollection[j].ActualFinish;

                            if (!ActiveProject.TaskCollection[j].IsSummary)
                            {
                                // Only leaf rows add work. A null Work on any child makes the
                                // nullable sum null, and it stays null from then on.
                                task.Work = task.Work + ActiveProject.TaskCollection[j].Work;
                                task.ActualWork = task.ActualWork + ActiveProject.TaskCollection[j].ActualWork;

                                if (ActiveProject.TaskCollection[j].Work != null
                                    && ActiveProject.TaskCollection[j].PercentComplete > 0)
                                {
                                    // Earned work is each child's work times its percent complete.
                                    // For example, 600 minutes at 50% adds 300.
                                    actualWork += Convert.ToDecimal(Convert.ToDecimal(ActiveProject.TaskCollection[j].Work)
                                        * (Convert.ToDecimal(ActiveProject.TaskCollection[j].PercentComplete) / 100M));
                                }
                            }
                        }

                        List<int> hours = _flexService.GetCalendarHours(ActiveProject.ProjectId, null,
                            task.Start, task.Finish.AddMinutes(-5));// we need to minus 5 minutes for the workday calc on the DAL - since its advanced to the next day - e.g. Thursday 12am - shouldn't count in workdays
                        // Counts calendar days with any working hours and charges 8 hours each.
                        // For example, 3 working days give 1440 minutes.
                        task.Duration = hours.FindAll(c => c > 0).Count * 8 * 60;
                        if (task.ActualStart != null && task.ActualFinish != null)
                        {
                            hours = _flexService.GetCalendarHours(ActiveProject.ProjectId, null,
                                task.ActualStart.Value, task.ActualFinish.Value.AddMinutes(-5));// we need to minus 5 minutes for the workday calc on the DAL - since its advanced to the next day - e.g. Thursday 12am - shouldn't count in workdays
                            task.ActualDuration = hours.FindAll(c => c > 0).Count * 8 * 60;
                        }

                        if (actualWork > 0 && task.Work != null && task.Work > 0)
                        {
                            // Percent complete is earned work over total work. For example,
                            // children of 600 minutes at 50% and 400 minutes at 0% give 300 /
                            // 1000, so 30%.
                            decimal? wpc = actualWork / task.Work;
                            if (wpc != null)
                            {                                
                                byte percentageComplete = Convert.ToByte(wpc.Value * 100);
                                //Percentage complete can not be outside 0 ~ 100;
                                if (percentageComplete > 100)
                                    percentageComplete = 100;
                                task.PercentComplete = Convert.ToByte(percentageComplete); 
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Walks the list in order, setting each task's Id to its 1-based position and its Wbs and
        /// OutlineNumber to the WBS string built from the outline levels so far. It returns the
        /// highest TaskId, or −1 for an empty list.
        /// </summary>
        int RecalculateWBSID(IList taskCollection)
        {

            int highestTaskId = -1;
            int i = 1;
            WBS wbs = new WBS();
            string wbsStr;
            foreach (Task task in taskCollection)
            {
                if (task.TaskId > highestTaskId)
                {
                    highestTaskId = task.TaskId;
                }
                if (task.Id != i)
                {
                    task.Id = i;
                }
                wbs.AddItem(task.OutlineLevel);
                wbsStr = wbs.ToString();
                if (task.Wbs != wbsStr)
                {
                    task.Wbs = wbsStr;
                    task.OutlineNumber = wbsStr;
                }
                i++;
            }
            return highestTaskId;
        }

        /// <summary>
        /// A task with no outline number, outline level 0 or a start of DateTime.MinValue is left
        /// out of saving and baselines.
        /// </summary>
        private bool IgnoreTask(Task task)
        {
            bool result = false;

            if (task.OutlineNumber == null || task.OutlineLevel == 0)
            {
                result = true;
            }
            if (task.Start == DateTime.MinValue)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Save the task into the shared memory for other client, this task is not saved to be database yet.
        /// </summary>
        /// <param name="task">Task from the client.</param>
        private void ConvertTaskForSave(Task task)
        {
            // Turns the client's days and hours back into minutes; null, zero or negative values
            // become null.
            task.ActualDuration = ConvertDaysToMinutes(task.FlexActualDuration);
            task.ActualWork = ConvertHoursToMinutes(task.FlexActualWork);
            task.Duration = ConvertDaysToMinutes(task.FlexDuration);
            task.Work = ConvertHoursToMinutes(task.FlexWork);

            // A null FlexStart gives DateTime.MinValue, which IgnoreTask then treats as a task to
            // skip.
            task.Start = Convert.ToDateTime(task.FlexStart);
            task.Finish = Convert.ToDateTime(task.FlexFinish);
            // An actual date that fails to parse is cleared instead of stopping the merge.
            try
            {
                if (task.FlexActualStart != string.Empty)
                    task.ActualStart = Convert.ToDateTime(task.FlexActualStart);
                else task.ActualStart = null;
            }
            catch
            {
                task.ActualStart = null;
            }
            try
            {
                if (task.FlexActualFinish != string.Empty)
                    task.ActualFinish = Convert.ToDateTime(task.FlexActualFinish);
                else task.ActualFinish = null;
            }
            catch
            {
                task.ActualFinish = null;
            }
            // DateTime.MinValue counts as no actual date.
            if (task.ActualStart != null)
            {
                if (task.ActualStart.Value == DateTime.MinValue)
                    task.ActualStart = null;
            }
            if (task.ActualFinish != null)
            {
                if (task.ActualFinish.Value == DateTime.MinValue)
                    task.ActualFinish = null;
            }
            //Problem needs to be fixed on the client side.
            //Copyed task from last page has actual start and ends.
            if (task.ActualStart != null)
                task.ActualStart = new DateTime(((DateTime)task.ActualStart).Year, ((DateTime)task.ActualStart).Month, ((DateTime)task.ActualStart).Day);


            // A finish with zero milliseconds gets 990 added. For example, 17:00:00.000 becomes
            // 17:00:00.990, while a finish that already has milliseconds is left as it is.
            if (task.Finish.Millisecond == 0) //Add .990 milisecond to Finish date to round eventually.
                task.Finish = task.Finish.AddMilliseconds(990);
            if (task.ActualFinish != null && ((DateTime)task.ActualFinish).Millisecond == 0)
                task.ActualFinish = ((DateTime)task.ActualFinish).AddMilliseconds(990);

            // The Flex child lists are folded into the task's collections, and any removed
            // children are queued in the session's deleted lists.
            UpdateLinkToSession(task);
            UpdateAssignmentToSession(task);
            UpdateTaskAlertUserToSession(task);

            // Marks the task as loaded, so GetProject will not reload its details from the
            // database over the merged ones.
            task.IsFirstLoad = false;
        }
        /// <summary>
        /// Writes baseline 0. An existing header is redated and its task rows are deleted;
        /// otherwise a header named "Baseline" is inserted. One task row is then inserted for each
        /// savable, undeleted task.
        /// </summary>
        private void CreateBaseline(Project project)
        {
            BaselineHeader bh = new BaselineHeader();

            TList<BaselineHeader> bHeader = _flexService.GetBaselinesByProjectIdNumber(project.ProjectId, 0);

            if (bHeader != null && bHeader.Count > 0)
            {
                bh = bHeader[0];
                bh.CreatedDate = DateTime.Now;
                _flexService.UpdateBaselineHeader(bh);
                _flexService.DeleteTaskBaselineByProjectIdNumber(project.ProjectId, 0);
            }
            else
            {
                bh.BaselineName = "Baseline";
                bh.CreatedBy = null;
                bh.CreatedDate = System.DateTime.Now;
                bh.Number = 0;
                bh.ProjectId = project.ProjectId;
                _flexService.InsertBaselineHeader(bh);
            }

            TList<ProjectTeam> teams = _flexService.GetProjectTeamsByProjectId(project.ProjectId);

            foreach (Task task in project.TaskCollection)
            {

                if (IgnoreTask(task) || task.FlexIsDeleted)
                    continue;
                TaskBaseline tb = new TaskBaseline();
                tb.Cost = 0;
                if (task.AssignmentCollection.Count > 0)
                {
                    foreach (Assignment assignment in task.AssignmentCollection)
                    {
                        if (assignment.FlexIsDeleted)
                            continue;
                        ProjectTeam projectTeam = teams.Find(t => t.ResourceId == assignment.ResourceId);
                        if (projectTeam != null && task.Work != null)
                        {
                            // Cost is each assignee's rate times their share times the task's
                            // hours. For example, a rate of 50, a 40% share and 600 minutes of
                            // work give 50 × 0.4 × 10 = 200.
                            tb.Cost += Convert.ToDecimal(Convert.ToDouble(projectTeam.StandardRate) * (Convert.ToDouble(assignment.PercentContribution) / 100.0) * Convert.ToDouble(ConvertMinutesToHours(task.Work)));
                        }
                    }
                }
                else
                {
                    // With no assignees, the project's standard rate is applied to all the task's
                    // hours.
                    if (task.Work != null)
                        tb.Cost = project.StandardRate * Convert.ToDecimal(ConvertMinutesToHours(task.Work));
                }
                tb.Duration = task.Duration;
                tb.Finish = task.Finish;
                tb.Number = 0;
                tb.ProjectId = project.ProjectId;
                tb.Start = task.Start;
                tb.TaskId = task.TaskId;
                tb.Work = task.Work;
                _flexService.InsertTaskBaseline(tb);
                if (tb.Duration != null)
                    tb.FlexDuration = ConvertMinutesToDays(tb.Duration);
                if (tb.Work != null)
                    tb.FlexWork = ConvertMinutesToHours(tb.Work);

                tb.FlexStart = tb.Start.ToString(DateFormat);
                tb.FlexFinish = tb.Finish.Value.ToString(DateFormat);

                task.FlexTaskBaseline = tb;
            }
        }
        /// <summary>
        /// Builds the same baseline as CreateBaseline, but only in the session collections; nothing
        /// is written to the database. The header is flagged new.
        /// </summary>
        private void CreateBaselineToSession()
        {
            ActiveProject.TaskBaselineCollection.Clear();
            BaselineHeader bh = new BaselineHeader();
            TList<BaselineHeader> bHeader = ActiveProject.BaselineHeaderCollection;

            if (bHeader != null && bHeader.Count > 0)
            {
                bh = bHeader[0];
                bh.CreatedDate = DateTime.Now;
            }
            else
            {
                bh.BaselineName = "Baseline";
                bh.CreatedBy = null;
                bh.CreatedDate = System.DateTime.Now;
                bh.Number = 0;
                bh.ProjectId = ActiveProject.ProjectId;
                bHeader.Add(bh);
            }
            bh.IsNew = true;
            TList<ProjectTeam> teams = ActiveProject.ProjectTeamCollection;

            foreach (Task task in ActiveProject.TaskCollection)
            {

                if (IgnoreTask(task) || task.FlexIsDeleted)
                    continue;
                TaskBaseline tb = new TaskBaseline();
                tb.Cost = 0;
                if (task.AssignmentCollection.Count > 0)
                {
                    foreach (Assignment assignment in task.AssignmentCollection)
                    {
                        if (assignment.FlexIsDeleted)
                            continue;
                        ProjectTeam projectTeam = teams.Find(t => t.ResourceId == assignment.ResourceId);
                        if (projectTeam != null && task.Work != null)
                        {
                            tb.Cost += Convert.ToDecimal(Convert.ToDouble(projectTeam.StandardRate) * (Convert.ToDouble(assignment.PercentContribution) / 100.0) * Convert.ToDouble(ConvertMinutesToHours(task.Work)));
                        }
                    }
                }
                else
                {
                    if (task.Work != null)
                        tb.Cost = ActiveProject.StandardRate * Convert.ToDecimal(ConvertMinutesToHours(task.Work));
                }
                tb.Duration = task.Duration;
                tb.Finish = task.Finish;
                tb.Number = 0;
                tb.ProjectId = ActiveProject.ProjectId;
                tb.Start = task.Start;
                tb.TaskId = task.TaskId;
                tb.Work = task.Work;
                task.TaskBaselineCollection.Add(tb);
                ActiveProject.TaskBaselineCollection.Add(tb);
                if (tb.Duration != null)
                    tb.FlexDuration = ConvertMinutesToDays(tb.Duration);
                if (tb.Work != null)
                    tb.FlexWork = ConvertMinutesToHours(tb.Work);

                tb.FlexStart = tb.Start.ToString(DateFormat);
                tb.FlexFinish = tb.Finish.Value.ToString(DateFormat);

                task.FlexTaskBaseline = tb;
            }
        }

        /// <summary>
        /// Rebuilds AssignmentCollection from the client's non-deleted assignments, queues deleted
        /// stored ones, and spreads contribution by usage. For example, usages of 50 and 150 give
        /// contributions of 25% and 75%; a zero total gives 0 to each.
        /// </summary>
        private void UpdateAssignmentToSession(Task task)
        {
            if (task.FlexIsDeleted)
                return;
            if (task.FlexAssignmentCollection == null)
                return;
            int totalAssignmentPercent = 0;
            foreach (Assignment assignment in task.FlexAssignmentCollection)
            {
                if (!assignment.FlexIsDeleted)
                    totalAssignmentPercent += assignment.PercentUsage;
            }

            task.AssignmentCollection.Clear();
            if (task.FlexAssignmentCollection.Count > 0)
            {
                TList<Assignment> assignments = new TList<Assignment>(task.FlexAssignmentCollection);
                ActiveProject.DeletedAssignments.AddRange(assignments.FindAll(l => l.FlexIsDeleted && !l.FlexIsNew));
                task.AssignmentCollection.AddRange(
                   assignments.FindAll(l => !l.FlexIsDeleted)
                    );

                if (totalAssignmentPercent > 0)
                {
                    task.AssignmentCollection.ForEach(delegate(Assignment item)
                    {
                        item.PercentContribution = Convert.ToDecimal(item.PercentUsage * 100.0 / totalAssignmentPercent);
                    });
                }
                else
                {
                    task.AssignmentCollection.ForEach(
                    delegate(Assignment item)
                    {
                        item.PercentContribution = 0;
                    }
                    );
                }


            }
        }
        /// <summary>
        /// Only when the client sends columns does this replace the session's column list with the
        /// undeleted ones and refill DeletedExtendedColumns with deleted stored ones. An empty list
        /// from the client leaves the session unchanged.
        /// </summary>
        private void UpdateExtendendColumnsToSession(Project project)
        {
            if (project.ExtendedColumnCollection.Count > 0)
            {
                if (ActiveProject.DeletedExtendedColumns == null)
                    ActiveProject.DeletedExtendedColumns = new TList<ExtendedColumn>();
                ActiveProject.DeletedExtendedColumns.Clear();
                TList<ExtendedColumn> columns = new TList<ExtendedColumn>(project.ExtendedColumnCollection);
                ActiveProject.DeletedExtendedColumns.AddRange(columns.FindAll(l => l.FlexIsDeleted && !l.FlexIsNew));
                if (ActiveProject.ExtendedColumnCollection == null)
                    ActiveProject.ExtendedColumnCollection = new TList<ExtendedColumn>();
                ActiveProject.ExtendedColumnCollection.Clear();
                ActiveProject.ExtendedColumnCollection.AddRange(
                    columns.FindAll(l => !l.FlexIsDeleted)
                    );
            }
        }
        /// <summary>
        /// Deletes queued columns together with their values, then writes the rest. A column both
        /// new and deleted is skipped. New columns are inserted and reported in
        /// ExtendedColumnIdUpdates, with insert failures swallowed; changed ones are updated.
        /// </summary>
        private void UpdateExtendColumns(Project project, FlexReturn flexUpdates)
        {
            if (project.DeletedExtendedColumns == null)
                project.DeletedExtendedColumns = new TList<ExtendedColumn>();
            foreach (ExtendedColumn item in project.DeletedExtendedColumns)
            {
                _flexService.DeleteExtendedColumnValueByExtendedColumnId(item.ExtendedColumnId);
                _flexService.DeleteExtendedColumn(item);
            }
            if (project.ExtendedColumnCollection == null)
                project.ExtendedColumnCollection = new TList<ExtendedColumn>();

            foreach (ExtendedColumn item in project.ExtendedColumnCollection)
            {
                item.SuppressEntityEvents = true;
                if (!item.FlexIsDeleted || (!item.FlexIsNew && item.ExtendedColumnId > 0))
                {
                    if (item.FlexIsNew)
                    {
                        int id = item.ExtendedColumnId;
                        item.ProjectId = project.ProjectId;
                        try
                        {
                            _flexService.InsertExtendedColumn(item);
                            flexUpdates.ExtendedColumnIdUpdates.Add(new IdUpdate(item.ExtendedColumnId, item.FlexTempId, id));
                        }
                        catch (Exception)
                        {

                        }
                        continue;
                    }
                    if (item.FlexIsDirty) _flexService.UpdateExtendedColumn(item);
                }

            }
        }

        /// <summary>
        /// A value both new and deleted is skipped. A deleted stored value is deleted, a new one is
        /// inserted after its column id is remapped, and a changed one is updated.
        /// </summary>
        private void UpdateExtendedColumnValue(Task task, FlexReturn flexUpdates)
        {
            foreach (ExtendedColumnValue item in task.ExtendedColumnValueCollection)
            {
                item.SuppressEntityEvents = true;
                if (!item.FlexIsDeleted || !item.FlexIsNew)
                {
                    if (item.FlexIsDeleted) _flexService.DeleteExtendedColumnValue(item);
                    else if (item.FlexIsNew)
                    {
                        item.TaskId = task.TaskId;
                        try
                        {
                            //Have to update the extendedcolumnId since extended column insertion will change the primarykey id.
                            UpdateTaskID(item, flexUpdates);
                            _flexService.InsertExtendedColumnValue(item);
                        }
                        catch (Exception)
                        {

                        }
                        continue;
                    }
                    else if (item.FlexIsDirty)
                    {
                        item.TaskId = task.TaskId;
                        _flexService.UpdateExtendedColumnValue(item);
                    }
                }
            }
        }
        /// <summary>
        /// When the value belongs to a column inserted during this save, its ExtendedColumnId is
        /// replaced by that column's new id, matched by temporary id.
        /// </summary>
        static void UpdateTaskID(ExtendedColumnValue item, FlexReturn flexUpdates)
        {
            if (item.FlexExtendedColumnTempId != null && item.FlexExtendedColumnTempId.Length > 0)
            {
                if (flexUpdates.ExtendedColumnIdUpdates.Exists(u => u.FlexTempId == item.FlexExtendedColumnTempId))
                    item.ExtendedColumnId = flexUpdates.ExtendedColumnIdUpdates.Find(u => u.FlexTempId == item.FlexExtendedColumnTempId).NewId;
            }
        }

        /// <summary>
        /// Resources are matched by name, so a client resource whose name is already in the session
        /// list is not added a second time.
        /// </summary>
        private void UpdateResourceToSession(TList<Resource> resources)
        {
            foreach (Resource res in resources)
            {
                if (res.FlexIsDeleted && !res.FlexIsNew)
                {
                    ActiveProject.DeletedResources.Add(res);
                }
                else
                {
                    if (!ActiveProject.ResourceIdResourceCollection_From_ProjectTeam.Exists(r => r.Name == res.Name))
                    {
                        ActiveProject.ResourceIdResourceCollection_From_ProjectTeam.Add(res);
                    }
                }
            }
        }

        /// <summary>
        /// Checks every resource in the session's project-team list against the business's stored
        /// resources.
        /// </summary>
        private void UpdateResources()
        {
            foreach (Resource resource in ActiveProject.ResourceIdResourceCollection_From_ProjectTeam)
            {
                CheckResource(resource);
            }
        }
        /// <summary>
        /// Applies to new, undeleted resources, or to every resource while AfterImport is set,
        /// since &amp;&amp; binds tighter than ||. A same-named business resource is reused;
        /// otherwise one is inserted and any id change is reported. A project-team row at 100%
        /// availability is added when none exists.
        /// </summary>
        private void CheckResource(Resource res)
        {
            if (res != null)
            {
                if (res.FlexIsNew && !res.FlexIsDeleted || _flexService.AfterImport)
                {
                    TList<Resource> resources = _flexService.GetResourceByBusinessId(ActiveProject.BusinessId);
                    if (resources.Exists(r => r.Name == res.Name))
                    {
                        res = resources.Find(r => r.Name == res.Name);
                    }
                    else
                    {

                        res.BusinessId = ActiveProject.BusinessId;
                        res.StandardRate = ActiveProject.StandardRate;
                        int oldResourceId = res.ResourceId;
                        _flexService.InsertResource(res);
                        if (oldResourceId != res.ResourceId)
                            _flexService.ProjectInDisk.FlexUpdates.ResourceIdUpdates.Add(new IdUpdate(res.ResourceId, "", oldResourceId));
                    }
                    if (_flexService.GetProjectTeamByProjectIdResourceId(ActiveProject.ProjectId, res.ResourceId) == null)
                    {
                        //update project team table
                        ProjectTeam projectTeam = new ProjectTeam();
                        projectTeam.ProjectId = ActiveProject.ProjectId;
                        projectTeam.ResourceId = res.ResourceId;
                        projectTeam.PercentAvailable = 100;
                        if (res.StandardRate != null)
                            projectTeam.StandardRate = res.StandardRate.Value;
                        _flexService.InsertProjectTeam(projectTeam);
                    }
                }
            }
        }
        /// <summary>
        /// Looks up each project team row of the client project in the database.
        /// </summary>
        /// <param name="projectTeams">Project team collection from the client project.</param>
        private void UpdateProjectTeam(TList<ProjectTeam> projectTeams)
        {
            foreach (ProjectTeam projectTeam in projectTeams)
            {
                _flexService.GetProjectTeamByProjectIdResourceId(projectTeam.ProjectId, projectTeam.ResourceId);
            }
        }
        /// <summary>
        /// Writes each undeleted assignment under its task. i keeps the starting count, and the
        /// loop returns if the list has shrunk below it. New assignments, or every one after an
        /// import, are inserted; a failed insert falls back to an update keyed by the current
        /// values.
        /// </summary>
        private void UpdateAssignment(Task task)
        {
            TList<Assignment> assignments = task.AssignmentCollection;
            for (int i = assignments.Count, j = 0; j < i; j++)
            {
                if (i > assignments.Count)
                    return;
                Assignment item = (Assignment)assignments[j];
                if (!item.FlexIsDeleted)
                {
                    item.ProjectId = task.ProjectId;
                    item.TaskId = task.TaskId;
                    if (item.FlexIsNew || _flexService.AfterImport)
                    {
                        try
                        {
                            _flexService.InsertAssignment(item);
                        }
                        catch
                        {
                            item.OriginalProjectId = item.ProjectId;
                            item.OriginalResourceId = item.ResourceId;
                            item.OriginalTaskId = item.TaskId;
                            _flexService.UpdateAssignment(item);
                        }
                        item.FlexIsNew = false;
                    }
                    else
                    {
                        item.OriginalProjectId = item.ProjectId;
                        item.OriginalResourceId = item.ResourceId;
                        item.OriginalTaskId = item.TaskId;
                        _flexService.UpdateAssignment(item);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as UpdateAssignmentToSession for incoming links: undeleted links are kept
        /// on the task, and deleted stored ones are queued in DeletedLinks.
        /// </summary>
        private void UpdateLinkToSession(Task task)
        {
            if (task.FlexIsDeleted)
                return;

            if (task.FlexLinkCollectionGetBySuccId == null)
                return;

            task.LinkCollectionGetBySuccId.Clear();

            if (task.FlexLinkCollectionGetBySuccId.Count > 0)
            {
                TList<Link> links = new TList<Link>(task.FlexLinkCollectionGetBySuccId);
                ActiveProject.DeletedLinks.AddRange(links.FindAll(l => l.FlexIsDeleted && !l.FlexIsNew));
                task.LinkCollectionGetBySuccId.AddRange(links.FindAll(l => !l.FlexIsDeleted));
            }
        }
        /// <summary>
        /// A link whose predecessor was new on the client names it by temporary id. It takes that
        /// task's TaskId, or is flagged deleted and logged when the predecessor was deleted.
        /// </summary>
        private void UpdateLink(Task task, TList<Task> taskCollection, FlexReturn flexUpdates)
        {
            if (task.LinkCollectionGetBySuccId == null || task.LinkCollectionGetBySuccId.Count <= 0)
                return;

            foreach (Link link in task.LinkCollectionGetBySuccId)
            {
                if (link.FlexTempPredId != null)
                    foreach (Task tmpPredTasks in taskCollection)
                    {
                        if (tmpPredTasks.FlexTempId == link.FlexTempPredId)
                        {
                            if (tmpPredTasks.FlexIsDeleted && !link.FlexIsDeleted)
                            {
                                link.FlexIsDeleted = true;
                                _flexService.WriteLog(null, "FlexService", "SaveProject.InsertLink failure: Tried to insert link on deleted task", "SaveProject.InsertLink");
                                break;
                            }
                            link.PredId = tmpPredTasks.TaskId;
                            break;
                        }
                    }
            }
            TList<Link> links1 = task.LinkCollectionGetBySuccId;
            // Links both new and deleted are skipped. Each remaining link takes the task as
            // successor and has a predecessor outside the list mapped through TaskIdUpdates. It is
            // then inserted when no stored link joins the pair, and updated otherwise.
            for (int i = links1.Count, j = 0; j < i; j++)
            {
                if (i > links1.Count)
                    return;
                Link item = (Link)links1[j];
                if (!item.FlexIsDeleted || !item.FlexIsNew)
                {
                    item.SuccId = task.TaskId;
                    //The overall task is changed before link are saved.
                    if (!taskCollection.Exists(t => t.TaskId == item.PredId))
                    {
                        if (flexUpdates.TaskIdUpdates.Exists(u => u.OriginalId == item.PredId))
                            item.PredId = flexUpdates.TaskIdUpdates.Find(u => u.OriginalId == item.PredId).NewId;
                    }
                    if (_flexService.GetLinkByPredIdSuccId(item.PredId, item.SuccId) == null)
                        _flexService.InsertLink(item);
                    else
                        _flexService.UpdateLink(item);
                    item.FlexIsNew = false;
                }
            }
        }
        /// <summary>
        /// Same pattern as the assignment and link versions, for alert users.
        /// </summary>
        private void UpdateTaskAlertUserToSession(Task task)
        {
            if (task.FlexIsDeleted)
                return;

            if (task.FlexTaskAlertUserCollection == null)
                return;

            task.TaskAlertUserCollection.Clear();

            if (task.FlexTaskAlertUserCollection.Count > 0)
            {
                TList<TaskAlertUser> alertUsers = new TList<TaskAlertUser>(task.FlexTaskAlertUserCollection);
                ActiveProject.DeletedTaskAlertUsers.AddRange(alertUsers.FindAll(l => l.FlexIsDeleted && !l.FlexIsNew));
                task.TaskAlertUserCollection.AddRange(alertUsers.FindAll(l => !l.FlexIsDeleted));
            }
        }
        /// <summary>
        /// Deleted stored alert users are deleted and new ones are inserted, with insert failures
        /// logged instead of thrown. Unchanged ones are not written.
        /// </summary>
        private void UpdateAlertUser(Task task)
        {
            foreach (TaskAlertUser tu in task.TaskAlertUserCollection)
            {
                if (!tu.FlexIsDeleted || !tu.FlexIsNew)
                {
                    if (tu.FlexIsDeleted)
                        _flexService.DeleteTaskAlertUser(tu);
                    //There is no is dirty with Task Alert User.
                    else if (tu.FlexIsNew)
                    {
                        tu.TaskId = task.TaskId;
                        try
                        {
                            _flexService.InsertTaskAlertUser(tu);
                        }
                        catch (Exception ex)
                        {
                            _flexService.WriteLog(null, "FlexService", "SaveProject.InsertAlert failure: " + ex.Message, "SaveProject.InsertAlert");

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Formats with the same sortable pattern as DateFormat.
        /// </summary>
        private string GetDate(DateTime date)
        {
            return date.ToString("s");
        }
        private void test() { }

        /// <summary>
        /// Orders tasks by Id, the row position, not by TaskId. It never returns 0: equal Ids
        /// compare as 1.
        /// </summary>
        public class TaskIdComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                if (((Task)x).Id >= ((Task)y).Id)
                    return 1;
                return -1;
            }
        }
    }
}
