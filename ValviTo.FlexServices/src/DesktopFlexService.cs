/*
 * Runs project services for the desktop against one XML project file instead of a database. The
 * public methods forward to a FlexBasicService that receives this object in the constructor, and
 * the explicitly implemented IFlexBasicService members answer its data calls by reading and
 * editing an in-memory Project held in _ProjectInDisk. GetProjectByProjectId loads that project
 * from Filename. In this class, only UpdateProject writes it back, to SaveFilename or else
 * Filename, so inserts, updates and deletes stay in memory until it runs. Many members dereference
 * _ProjectInDisk without a null check, so the project must be loaded before they are used. The
 * seven weekday flags feed GetCalendarDays and GetCalendarHours; GetProjectXML copies them from a
 * loaded project and UpdateProject writes them back.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using ValviTo.FlexServices;
using EvlaVio.Entities;
using System.Text;
using System.Xml.Serialization;

#endregion

namespace ValviTo.FlexServices
{
    /// <summary>
    /// Contains methods for interacting with the EvlaVio FlexServices. 
    /// </summary>
    public class DesktopFlexService : IFlexBasicService
    {
        #region Fields
        /// <summary>
        /// Path to save the file to.
        /// </summary>
        public string SaveFilename;
        /// <summary>
        /// When true, the next GetProjectByProjectId skips reading the file, returns the project
        /// already in memory and sets this back to false, so the skip covers one call only.
        /// </summary>
        public bool ReloadProjectInMemory;

        /// <summary>
        /// Monday to Friday count as working days by default. GetCalendarDays looks up one of these
        /// flags for each date, GetProjectXML overwrites them from the project it loads when the
        /// project id is nonzero, and UpdateProject copies them into PMDesktopWorkingDays before
        /// saving.
        /// </summary>
        public bool IsMondayWorkingDay = true;
        public bool IsTuesdayWorkingDay = true;
        public bool IsWednesdayWorkingDay = true;
        public bool IsThursdayWorkingDay = true;
        public bool IsFridayWorkingDay = true;
        public bool IsSaturdayWorkingDay = false;
        public bool IsSundayWorkingDay = false;
        /// <summary>
        /// 10485760 bytes equals 10 × 1024 × 1024.
        /// </summary>
        public const int MaximumFileSize = 10485760;
        
        /// <summary>
        /// used for date in the rest service
        /// </summary>
        public const string DateFormat = "s";

        /// <summary>
        /// Path to the file to read and load.
        /// </summary>
        public string Filename;

        /// <summary>
        /// Highest Task Id to determine when
        /// insert new task
        /// </summary>
        int _HighestTaskId;

        /// <summary>
        /// Backing field for the public AfterImport property.
        /// </summary>
        bool _AfterImport;

        /// <summary>
        /// The project deserialized from the file. The IFlexBasicService data members below work on
        /// this instance in place, and UpdateProject serializes it back to disk.
        /// </summary>
        Project _ProjectInDisk;
        /// <summary>
        /// Stored only on behalf of callers of the IFlexBasicService.PageLastTask property; no
        /// other code in this class reads it.
        /// </summary>
        Task _PageLastTask;
        /// <summary>
        /// Set through IFlexBasicService.ActiveProject. GetCalendarsXML and GetResourceCalendarsXML
        /// read its ProjectId, so it must be set before either is called.
        /// </summary>
        Project _ActiveProject;

        /// <summary>
        /// Context handed out by GetContext: CanRead returns true for any project id, CanModify
        /// always returns true, and UserId returns new Guid() on every call.
        /// </summary>
        private class _DesktopFlexServiceContext : IFlexService
        {
            public bool CanRead(int projectId)
            {
                return true;
            }

            public bool CanModify()
            {
                return true;
            }

            public Guid UserId()
            { 
                return new Guid();
            }
        }

        /// <summary>
        /// Holds the service logic. It was given this object as its IFlexBasicService, so its data
        /// access comes back through the explicit members of this class.
        /// </summary>
        FlexBasicService _FlexBasicService;
        _DesktopFlexServiceContext _FlexService;

        #endregion

        #region Constructor
        public DesktopFlexService()
        {
            // Passing this is what connects FlexBasicService to the explicit interface members
            // below, which cannot be called on a DesktopFlexService reference without a cast to
            // IFlexBasicService.
            _FlexBasicService = new FlexBasicService(this);
            _FlexService = new _DesktopFlexServiceContext();
        }
        #endregion

        /// <summary>
        /// Number of tasks per page used by Flashgantt
        /// </summary>
        public static int g_NumberOfTasksPerPage = 5; ///eg 5

        #region EvlaVio Desktop Services

        /// <summary>
        /// The methods in this region pass their arguments unchanged to _FlexBasicService and
        /// return its result.
        /// </summary>
        public Project GetProject(string hash, int projectId, int pageNumber, Project clientProject)
        {
            return _FlexBasicService.GetProject(hash, projectId, pageNumber, clientProject);
        }
                
        public Project GetNonCacheProject(string hash, int projectId, int pageNumber, Project clientProject)
        {
            return _FlexBasicService.GetNonCacheProject(hash, projectId, pageNumber, clientProject);
        }

        public CopyTaskResult CopyProjectTask(string hash, int projectId, int pageNumber, Project clientProject, Task taskToCopy)
        {
            return _FlexBasicService.CopyProjectTask(hash, projectId, pageNumber, clientProject, taskToCopy);
        }

        public Project SavePaste(Project clientPage, Task taskToPaste, int pastePosition)
        {
            return _FlexBasicService.SavePaste(clientPage, taskToPaste, pastePosition);
        }

        public Project RestoreProject(string hash, int projectId, int pageNumber)
        {
            return _FlexBasicService.RestoreProject(hash, projectId, pageNumber);
        }

        public void ClearCache()
        {
            _FlexBasicService.ClearCache();
        }

        public TList<Contact> GetEmailContact(string hash, int projectId)
        {
            return _FlexBasicService.GetEmailContact(hash, projectId);
        }

        public DataSet GetResourceAvailabilityList(string hash, int projectId)
        {
            return _FlexBasicService.GetResourceAvailabilityList(hash, projectId);
        }

        public List<bool> GetCalendar(int? projectId, int? resourceId, int startYear, int startMonth, int startDay, int endYear, int endMonth, int endDay)
        {
            return _FlexBasicService.GetCalendar(projectId, resourceId, startYear, startMonth, startDay, endYear, endMonth, endDay);
        }

        public Dictionary<int, List<bool>> GetResourceCalendars(int projectId, int startYear, int startMonth, int startDay, int endYear, int endMonth, int endDay)
        {
            return _FlexBasicService.GetResourceCalendars(projectId, startYear, startMonth, startDay, endYear, endMonth, endDay);
        }

        public FlexReturn SaveProject(string hash, Project project)
        {
            return _FlexBasicService.SaveProject(hash, project);
        }

        public Project SaveProjectWithBaseline(string hash, Project project)
        {
            return _FlexBasicService.SaveProjectWithBaseline(hash, project);
        }

        public List<TaskSummary> SearchTask(int projectId, string searchString)
        {
            return _FlexBasicService.SearchTask(projectId, searchString);
        }

        /// <summary>
        /// Returns an empty string instead of a serialized empty list when nothing matches, so
        /// callers must read "" as no results.
        /// </summary>
        public string SearchTaskXML(int projectId, string searchString)
        {
            List<TaskSummary> list = SearchTask(projectId, searchString);
            string ret = "";
            if (list.Count > 0)
            {
                ret = EntityHelper.XmlSerialize<List<TaskSummary>>(list);
            }
            return ret;
        }

        public void UpdateAccess(Guid businessId, int projectId)
        {
            _FlexBasicService.UpdateAccess(businessId, projectId);
        }

        public void Log(int LogLevel, string LogMessage, string UserHash, string ProjectID)
        {
            _FlexBasicService.Log(LogLevel, LogMessage, UserHash, ProjectID);
        }
        #endregion

        #region Rest Services

        /// <summary>
        /// Reads the version of the assembly that contains this class and formats it with
        /// Version.ToString().
        /// </summary>
        public static string VersionNo
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Returns the single context created in the constructor. The explicit
        /// IFlexBasicService.GetContext forwards here.
        /// </summary>
        private IFlexService GetContext()
        {
            return _FlexService;
        }

        /// <summary>
        /// Asks for the calendar of the active project with resource id 0 over the given dates and
        /// wraps the day flags in one ResourceCalendar that also has id 0. An empty day list
        /// returns "" instead of XML.
        /// </summary>
        public string GetCalendarsXML(DateTime startDate, DateTime endDate)
        {
            var calendar = GetCalendar(_ActiveProject.ProjectId, 0, startDate.Year, startDate.Month, startDate.Day, endDate.Year, endDate.Month, endDate.Day);

            var calXml = "";
            if (calendar.Count > 0)
            {
                calXml = EntityHelper.XmlSerialize(new ResourceCalendar(0, calendar));
            }
            return calXml;
        }

        /// <summary>
        /// Builds one ResourceCalendar per dictionary entry, keyed by the entry's key. Unlike
        /// GetCalendarsXML, an empty dictionary still produces XML, because the empty list is
        /// serialized.
        /// </summary>
        public string GetResourceCalendarsXML(DateTime startDate, DateTime endDate)
        {
            var availabilityDictonary = new Dictionary<int, List<bool>>();
            availabilityDictonary = GetResourceCalendars(_ActiveProject.ProjectId, startDate.Year, startDate.Month, startDate.Day, endDate.Year, endDate.Month, endDate.Day);
            var calendarList = new List<ResourceCalendar>();
            if (availabilityDictonary.Count > 0)
            {
                foreach (var item in availabilityDictonary)
                {
                    calendarList.Add(new ResourceCalendar(item.Key, item.Value));
                }
            }

            return SerializeXml(calendarList);
        }

        /// <summary>
        /// Passes null as the hash. The list is serialized whether or not it has entries.
        /// </summary>
        public string GetEmailContactXML(int projectId)
        {
            TList<Contact> list = GetEmailContact(null, projectId);
            string ret = "";
            ret = EntityHelper.SerializeXml<Contact>(list);
            return ret;
        }

        public string GetSearchTaskXML(string searchString)
        {
            List<TaskSummary> list = SearchTask(0, searchString);
            string ret = "";
            return ret;
        }

        /// <summary>
        /// Gets the Project 
        /// </summary>
        /// <param name="hash"></param>
        /// <param name="projectId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="clientProjectXML"></param>
        /// <returns></returns>
        public string GetProjectXML(string hash, int projectId, int pageNumber, string clientProjectXML)
        {
            // The clientProjectXML string is deserialized only when it is non-null and non-empty.
            // Otherwise GetProject receives a null client project.
            LogXML(clientProjectXML, "get.xml");

            Project clientProject = null;
            if (clientProjectXML != null && clientProjectXML.Length > 0)
            {
                clientProject = EntityHelper.XmlDeserialize<Project>(clientProjectXML);
            }

            Project project;

            project = GetProject(hash, projectId, pageNumber, clientProject);

            // Project id 0 leaves the current weekday flags in place. Any other id makes later
            // calendar calls follow the working week stored in the loaded project.
            if (projectId != 0)
            {
                IsMondayWorkingDay = project.PMDesktopWorkingDays.IsMondayWorkingDay;
                IsTuesdayWorkingDay = project.PMDesktopWorkingDays.IsTuesdayWorkingDay;
                IsWednesdayWorkingDay = project.PMDesktopWorkingDays.IsWednesdayWorkingDay;
                IsThursdayWorkingDay = project.PMDesktopWorkingDays.IsThursdayWorkingDay;
                IsFridayWorkingDay = project.PMDesktopWorkingDays.IsFridayWorkingDay;
                IsSaturdayWorkingDay = project.PMDesktopWorkingDays.IsSaturdayWorkingDay;
                IsSundayWorkingDay = project.PMDesktopWorkingDays.IsSundayWorkingDay;
            }

            string ret = "";
            // A null project gives an empty string.
            if (project != null)
            {
                ret = EntityHelper.SerializeXml(project);
            }
            return ret;
        }

        /// <summary>
        /// Save a Xml Project 
        /// </summary>
        /// <param name="hash"></param>
        /// <param name="projectXML"></param>
        /// <returns></returns>
        public string SaveProjectXML(string hash, string projectXML)
        {
            // The hash parameter is not passed on; SaveProject receives an empty string instead. A
            // non-null result is serialized with this class's SerializeXml, so the runtime type of
            // the FlexReturn decides the XML shape.
            LogXML(projectXML, "save.xml");

            Project project = EntityHelper.XmlDeserialize<Project>(projectXML);
            FlexReturn flexReturn = _FlexBasicService.SaveProject("", project);
            string ret = "";
            if (flexReturn != null)
            {
                ret = this.SerializeXml<FlexReturn>(flexReturn);
            }
            return ret;
        }

        void LogXML(string xml, string filename)
        {
        }

        public string SaveProjectWithBaselineXML(string hash, string projectXML)
        {
            // Same path as SaveProjectXML, but returns the saved project as XML, or "" when
            // SaveProjectWithBaseline returns null.
            LogXML(projectXML, "save.xml");

            Project project = EntityHelper.XmlDeserialize<Project>(projectXML);
            Project projectReturn = _FlexBasicService.SaveProjectWithBaseline("", project);
            string ret = "";
            if (projectReturn != null)
            {
                ret = this.SerializeXml<Project>(projectReturn);
            }
            return ret;
        }

        /// <summary>
        /// Builds the XmlSerializer from entity.GetType(), the runtime type, not T, so entity must
        /// not be null. The text is collected through a StringWriter over the StringBuilder.
        /// StringWriter reports UTF-16, so the XML declaration names utf-16.
        /// </summary>
        public string SerializeXml<T>(T entity)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(entity.GetType());
            StringBuilder sb = new StringBuilder();
            TextWriter textWriter = new StringWriter(sb);
            xmlSerializer.Serialize(textWriter, entity);
            textWriter.Close();
            return sb.ToString();
        }

        public T Deserialize<T>(string xml)
        {
            return EntityHelper.XmlDeserialize<T>(xml);
        }

        public Project DeserializeProject(string projectXML)
        {
            return EntityHelper.XmlDeserialize<Project>(projectXML);
        }

        /// <summary>
        /// For a List argument this overload is chosen over SerializeXml&lt;T&gt;(T), because
        /// List&lt;T&gt; is the more specific parameter type. GetResourceCalendarsXML relies on
        /// this. The new() constraint requires the element type to have a parameterless
        /// constructor.
        /// </summary>
        public string SerializeXml<T>(List<T> entityCollection) where T : new()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(entityCollection.GetType());
            StringBuilder sb = new StringBuilder();
            TextWriter textWriter = new StringWriter(sb);
            xmlSerializer.Serialize(textWriter, entityCollection);
            textWriter.Close();
            return sb.ToString();
        }

        IFlexService IFlexBasicService.GetContext() { return GetContext(); }

        /// <summary>
        /// Plain storage for _ActiveProject, with no loading or checks on get or set.
        /// </summary>
        Project IFlexBasicService.ActiveProject
        {
            get { return _ActiveProject; }
            set { _ActiveProject = value; }
        }

        Task IFlexBasicService.PageLastTask
        {
            get { return _PageLastTask; }
            set { _PageLastTask = value; }
        }

        /// <summary>
        /// Reads the whole file and tries to deserialize it as a Project, then discards the result.
        /// It returns normally only when the content parses. Empty content throws "File length is
        /// zero.", and any deserialization failure is replaced by a generic exception, so the
        /// parser's own message is lost. Errors from opening the file propagate unchanged.
        /// </summary>
        public void VerifyProject(string filename)
        {
            StreamReader streamReader1 = new StreamReader(filename);
            string xmlString = streamReader1.ReadToEnd();
            streamReader1.Close();

            if (xmlString == null)
                throw new Exception("Cannot read the file.");
            if (xmlString.Length <= 0)
                throw new Exception("File length is zero.");
            Project project = new Project();

            try
            {
                project = EntityHelper.XmlDeserialize<Project>(xmlString);
            }
            catch
            {                
                throw new Exception("PP cannot recognise the file content.");
            }
           
        }

        /// <summary>
        /// Ignores projectId; the file at Filename is the only source. With ReloadProjectInMemory
        /// false, it re-reads the file and replaces _ProjectInDisk, discarding in-memory edits not
        /// yet written by UpdateProject. For example, setting the flag and calling twice returns
        /// the in-memory project first and a fresh copy from the file second.
        /// </summary>
        Project IFlexBasicService.GetProjectByProjectId(int projectId)
        {
            if (!ReloadProjectInMemory)
            {
                try
                {
                    StreamReader streamReader1 = new StreamReader(Filename);
                    string xmlString = streamReader1.ReadToEnd();
                    streamReader1.Close();

                    if (xmlString == null)
                        throw new Exception("Cannot read the file.");
                    if (xmlString.Length <= 0)
                        throw new Exception("File length is zero.");
                    Project project = new Project();

                    try
                    {
                        project = EntityHelper.XmlDeserialize<Project>(xmlString);
                    }
                    catch
                    {
                        throw new Exception("PP cannot recognise the file content.");
                    }

                    _ProjectInDisk = project;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                // Resetting the flag here limits the in-memory return to this one call.
                ReloadProjectInMemory = false;
            }

            return _ProjectInDisk;
        }

        TList<Contact> IFlexBasicService.GetContactsByBusinessIdSearch(Guid? businessId, string searchText)
        {
            return null;
        }

        DataSet IFlexBasicService.GetResourceAvailabilities(int? projectId)
        {
            DataSet ds = new DataSet();
            return ds;
        }

        /// <summary>
        /// Returns one flag per calendar day from startDate through endDate, each taken from the
        /// weekday flag for that day; projectId and resourceId are not used. A missing date, or a
        /// start later than the end, gives an empty list. The loop compares full DateTime values,
        /// so the time of day counts. A Friday 10:00 start and a Monday 10:00 end give four
        /// entries: true, false, false, true with the default flags. A Monday 09:00 end gives
        /// three, because Monday 10:00 is past the end.
        /// </summary>
        List<bool> IFlexBasicService.GetCalendarDays(int? projectId, int? resourceId, DateTime? startDate, DateTime? endDate)
        {
            if (!startDate.HasValue || !endDate.HasValue)
            {
                return new List<bool>();
            }
            if (startDate.Value > endDate.Value)
            {
                return new List<bool>();
            }

            List<bool> list = new List<bool>();
            int j = 0;
            for (; startDate.Value.AddDays(j) <= endDate.Value; j++)
            {
                DayOfWeek day = startDate.Value.AddDays(j).DayOfWeek;

                switch (day)
                {
                    case DayOfWeek.Monday:
                        list.Add(IsMondayWorkingDay);
                        break;
                    case DayOfWeek.Tuesday:
                        list.Add(IsTuesdayWorkingDay);
                        break;
                    case DayOfWeek.Wednesday:
                        list.Add(IsWednesdayWorkingDay);
                        break;
                    case DayOfWeek.Thursday:
                        list.Add(IsThursdayWorkingDay);
                        break;
                    case DayOfWeek.Friday:
                        list.Add(IsFridayWorkingDay);
                        break;
                    case DayOfWeek.Saturday:
                        list.Add(IsSaturdayWorkingDay);
                        break;
                    case DayOfWeek.Sunday:
                        list.Add(IsSundayWorkingDay);
                        break;
                    default:
                        list.Add(false);
                        break;
                }
            }
            return list;
        }

        ProjectAreaAccess IFlexBasicService.GetProjectAreaAccessByBusinessIdProjectAreaIdProjectId(Guid _businessId, int _stateProjectAreaId, int _ProjectId)
        {
            return null;
        }

        /// <summary>
        /// Returns null before a project is loaded; projectId is not used. It works on the result
        /// of Copy(), keeps only tasks with OutlineLevel above 0, then sorts by
        /// FlexBasicService.TaskIdComparer. ArrayList.Adapter wraps the TList, so the sort reorders
        /// that list in place.
        /// </summary>
        TList<Task> IFlexBasicService.GetTasksByProjectId_OutLvl1Plus(int? projectId)
        {
            if (_ProjectInDisk == null) return null;

            TList<Task> _TaskCollection = (TList<Task>) _ProjectInDisk.TaskCollection.Copy();
            _TaskCollection = _TaskCollection.FindAll(delegate(Task task) { return task.OutlineLevel > 0; });
            ArrayList.Adapter(_TaskCollection).Sort(new FlexBasicService.TaskIdComparer());
            return _TaskCollection;
        }

        /// <summary>
        /// Returns the project's own collection, not a copy. It needs a loaded project.
        /// </summary>
        TList<ProjectTeam> IFlexBasicService.GetProjectTeamsByProjectId(int _ProjectId)
        {
            return _ProjectInDisk.ProjectTeamCollection;
        }

        TList<Issue> IFlexBasicService.GetIssuesByProjectId(int _ProjectId)
        {
            return null;
        }

        TList<Risk> IFlexBasicService.GetRisksByProjectId(int _ProjectId)
        {
            return null;
        }
        
        TList<Change> IFlexBasicService.GetChangesByProjectId(int _ProjectId)
        {
            return null;
        }

        /// <summary>
        /// Returns the project's resource collection itself; the project id argument is not used.
        /// </summary>
        TList<Resource> IFlexBasicService.GetResourcesByProjectIdFromProjectTeam(int _ProjectId)
        {
            if (_ProjectInDisk != null)
                return _ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam;

            return null;
        }

        /// <summary>
        /// Returns the same collection as GetResourcesByProjectIdFromProjectTeam. It is not built
        /// from assignments.
        /// </summary>
        TList<Resource> IFlexBasicService.GetResourcesGetByProjectIdFromAssignment(int _ProjectId)
        {
            if (_ProjectInDisk != null)
                return _ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam;

            return null;
        }

        /// <summary>
        /// Returns the whole baseline header collection whatever _number is, and null when that
        /// collection is missing or empty.
        /// </summary>
        TList<BaselineHeader> IFlexBasicService.GetBaselinesByProjectIdNumber(int _ProjectId, int _number)
        {
            if (_ProjectInDisk.BaselineHeaderCollection != null && _ProjectInDisk.BaselineHeaderCollection.Count > 0)
                return _ProjectInDisk.BaselineHeaderCollection;
            else
                return null;
        }

        /// <summary>
        /// Before returning, sets ResourceIdSource on each stored assignment of the task to the
        /// matching project resource. This changes the stored assignments, not only the returned
        /// list. Assignments whose resource is not found keep their previous ResourceIdSource. The
        /// result is Copy() of the collection, and an unknown task or unloaded project gives an
        /// empty list.
        /// </summary>
        TList<Assignment> IFlexBasicService.GetAssignmentsByTaskId(int _taskId)
        {
            if (_ProjectInDisk != null && _ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == _taskId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == _taskId; });

                foreach (Assignment _assignment in _t.AssignmentCollection)
                {
                    if (_ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Exists(delegate(Resource _r) { return _r.ResourceId == _assignment.ResourceId; }))
                        _assignment.ResourceIdSource = _ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Find(delegate(Resource _r) { return _r.ResourceId == _assignment.ResourceId; });
                }

                return _t.AssignmentCollection.Copy();
            }

            return new TList<Assignment>();
        }

        /// <summary>
        /// Reads the predecessor task's LinkCollectionGetByPredId. InsertLink adds only to the
        /// successor's LinkCollectionGetBySuccId, so links inserted through this class appear
        /// through GetLinksBySuccId. An unknown task id gives an empty list.
        /// </summary>
        TList<Link> IFlexBasicService.GetLinksByPredId(int _predId)
        {
            if (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == _predId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == _predId; });
                return _t.LinkCollectionGetByPredId.Copy();
            }
            return new TList<Link>();
        }

        /// <summary>
        /// Returns Copy() of the successor task's link list, which is where InsertLink stores
        /// links. An unknown task id gives an empty list.
        /// </summary>
        TList<Link> IFlexBasicService.GetLinksBySuccId(int _succId)
        {
            if (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == _succId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == _succId; });
                return _t.LinkCollectionGetBySuccId.Copy();
            }
            return new TList<Link>();
        }

        /// <summary>
        /// Looks up the task by id three times, so the task must exist. Returns the baseline whose
        /// Number equals _number, or null when the task has no baseline collection or none matches.
        /// </summary>
        TaskBaseline IFlexBasicService.GetTaskBaseLineByTaskIdNumber(int _taskId, int _number)
        {
            if (_ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == _taskId; }).TaskBaselineCollection != null)
            {
                if (_ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == _taskId; }).TaskBaselineCollection.Exists(delegate(TaskBaseline _tb) { return _tb.Number == _number; }))
                {
                    return _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == _taskId; }).TaskBaselineCollection.Find(delegate(TaskBaseline _tb) { return _tb.Number == _number; });
                }
            }

            return null;
        }

        Risk IFlexBasicService.GetRiskByRiskId(int _riskId)
        {
            return null;
        }

        Issue IFlexBasicService.GetIssueByIssueId(int _issueId)
        {
            return null;
        }

        Change IFlexBasicService.GetChangeByChangeId(int _changeId)
        {
            return null;
        }

        /// <summary>
        /// Each of these returns a new empty list, so callers can iterate the result without a null
        /// check.
        /// </summary>
        TList<TaskAlertUser> IFlexBasicService.GetTaskAlertUsersByTaskId(int _taskId)
        {
            return new TList<TaskAlertUser>();
        }

        TList<ProjectAccess> IFlexBasicService.GetProjectAccessesByProjectid(int _ProjectId)
        {
            return new TList<ProjectAccess>();
        }

        TList<TaskBaseline> IFlexBasicService.GetTaskBaselinesByTaskId(int _taskId)
        {
            return new TList<TaskBaseline>();
        }

        TList<Expense> IFlexBasicService.GetExpensesByTaskId(int? _taskId)
        {
            return new TList<Expense>();
        }

        TList<Timesheet> IFlexBasicService.GetTimesheetsByTaskId(int _taskId)
        {
            return new TList<Timesheet>();
        }

        TList<Contact> IFlexBasicService.GetContactsByUserId(Guid? _userId)
        {
            return new TList<Contact>();
        }

        /// <summary>
        /// Calls GetCalendarDays through an IFlexBasicService cast, because that member is
        /// implemented explicitly. Each working day becomes 8 hours and every other day 0. A
        /// Friday-to-Monday range with the default flags gives 8, 0, 0, 8.
        /// </summary>
        List<int> IFlexBasicService.GetCalendarHours(int? projectId, int? resourceId, DateTime startDate, DateTime endDate)
        {
            List<bool> list = ((IFlexBasicService)this).GetCalendarDays(projectId, resourceId, startDate, endDate);
            List<int> hours = new List<int>();
            foreach (bool day in list)
            {
                hours.Add(ConvertBoolToHour(day));
            }
            return hours;
        }

        /// <summary>
        /// Fixed mapping: true gives 8 and false gives 0.
        /// </summary>
        public int ConvertBoolToHour(bool day)
        {
            if (day == false)
                return 0;
            else
                return 8;
        }

        /// <summary>
        /// Returns null when the successor task is unknown, has no successor list, or holds no link
        /// from _predId.
        /// </summary>
        Link IFlexBasicService.GetLinkByPredIdSuccId(int _predId, int _succId)
        {
            if (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == _succId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == _succId; });
                // Looks on the successor task's link list, where InsertLink stores links, for a
                // link from the given predecessor.
                if (_t.LinkCollectionGetBySuccId != null)
                {
                    if (_t.LinkCollectionGetBySuccId.Exists(delegate(Link _link) { return _link.PredId == _predId; }))
                    {
                        return _t.LinkCollectionGetBySuccId.Find(delegate(Link _link) { return _link.PredId == _predId; });
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the task's stored collection itself, which may be null. An unknown task gives
        /// null.
        /// </summary>
        TList<ExtendedColumnValue> IFlexBasicService.GetExtendedColumnValueByTaskId(int _taskId)
        {
            if (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == _taskId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == _taskId; });
                return _t.ExtendedColumnValueCollection;
            }

            return null;
        }

        bool IFlexBasicService.InsertProjectAreaAccess(ProjectAreaAccess entity)
        {
            return true;
        }

        /// <summary>
        /// The pre-increment gives the new task an id one above the counter and moves the counter
        /// to it. A counter of 41 yields TaskId 42 and leaves the counter at 42. Any id already on
        /// the entity is overwritten, and the task is appended to the end of the collection.
        /// </summary>
        bool IFlexBasicService.InsertTask(Task entity)
        {
            entity.TaskId = ++_HighestTaskId;
            _ProjectInDisk.TaskCollection.Add(entity);
            return true;
        }

        /// <summary>
        /// Adds the header only when a project is loaded, the entity is present and BaselineName
        /// has at least one character. Otherwise it returns false.
        /// </summary>
        bool IFlexBasicService.InsertBaselineHeader(BaselineHeader entity)
        {
            if (_ProjectInDisk != null && entity != null && entity.BaselineName.Length > 0)
            {
                _ProjectInDisk.BaselineHeaderCollection.Add(entity);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// A task keeps at most one assignment per ResourceId through this path. If one exists,
        /// only its TaskId and ProjectId are overwritten from the entity and the rest of the entity
        /// is ignored. Both branches return true. A missing project, null entity or unknown task
        /// returns false.
        /// </summary>
        bool IFlexBasicService.InsertAssignment(Assignment entity)
        {
            if (_ProjectInDisk != null && entity != null && _ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == entity.TaskId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == entity.TaskId; });
                if (_t.AssignmentCollection.Exists(delegate(Assignment _a) { return _a.ResourceId == entity.ResourceId; }))
                {
                    Assignment _a = _t.AssignmentCollection.Find(delegate(Assignment aAssignment) { return aAssignment.ResourceId == entity.ResourceId; });
                    _a.TaskId = entity.TaskId;
                    _a.ProjectId = entity.ProjectId;
                }
                else
                    _t.AssignmentCollection.Add(entity);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Links are stored on the successor task, and its list is created if null. If a link with
        /// the same PredId and SuccId is already there, the stored one is kept unchanged and the
        /// entity is dropped. Either way FlexLinkCollectionGetBySuccId is cleared and the result is
        /// true. False means no project, no entity or an unknown successor.
        /// </summary>
        bool IFlexBasicService.InsertLink(Link entity)
        {
            if (_ProjectInDisk != null && entity != null && _ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == entity.SuccId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == entity.SuccId; });
                if (_t.LinkCollectionGetBySuccId == null)
                    _t.LinkCollectionGetBySuccId = new TList<Link>();
                if (_t.LinkCollectionGetBySuccId.Exists(delegate(Link _l) { return _l.PredId == entity.PredId && _l.SuccId == entity.SuccId; }))
                {
                    Link _l = _t.LinkCollectionGetBySuccId.Find(delegate(Link aLink) { return aLink.PredId == entity.PredId && aLink.SuccId == entity.SuccId; });
                }
                else
                    _t.LinkCollectionGetBySuccId.Add(entity);

                _t.FlexLinkCollectionGetBySuccId = null;

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// BaselineId is forced to the TaskId, so this path keeps at most one baseline per task.
        /// TaskId 7 gives BaselineId 7. When a baseline with that id exists, the stored one is
        /// kept, the entity is not added, and true is still returned.
        /// </summary>
        bool IFlexBasicService.InsertTaskBaseline(TaskBaseline entity)
        {
            if (_ProjectInDisk != null && entity != null && _ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == entity.TaskId; }))
            {
                entity.BaselineId = entity.TaskId;
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == entity.TaskId; });
                if (_t.TaskBaselineCollection.Exists(delegate(TaskBaseline _tb) { return _tb.BaselineId == entity.BaselineId; }))
                {
                    TaskBaseline tb = _t.TaskBaselineCollection.Find(delegate(TaskBaseline _tb) { return _tb.BaselineId == entity.BaselineId; });
                }
                else
                    _t.TaskBaselineCollection.Add(entity);
                return true;
            }
            else
                return false;
        }

        bool IFlexBasicService.InsertTaskAlertUser(TaskAlertUser entity)
        {
            return true;
        }

        bool IFlexBasicService.UpdateProjectAreaAccess(ProjectAreaAccess entity)
        {
            return true;
        }

        bool IFlexBasicService.UpdateExpense(Expense entity)
        {
            return true;
        }

        /// <summary>
        /// Finds the stored task by TaskId, then copies each property named in its TableColumns
        /// from the entity, matching names without regard to case. A column "taskname" matches a
        /// property TaskName. Properties not listed in TableColumns keep their stored values. An
        /// unknown task returns false.
        /// </summary>
        bool IFlexBasicService.UpdateTask(Task entity)
        {
            Task task = _ProjectInDisk.TaskCollection.Find(delegate(Task _task) { return _task.TaskId == entity.TaskId; });
            if (task != null)
            {
                var typeOfTask = task.GetType();
                List<PropertyInfo> listOfEntityProperties = new List<PropertyInfo>(typeOfTask.GetProperties());

                foreach (string columnName in task.TableColumns)
                {
                    PropertyInfo property = listOfEntityProperties.Find(delegate(PropertyInfo _pi) { return _pi.Name.ToLower() == columnName.ToLower(); });
                    property.SetValue(task, property.GetValue(entity, null), null);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Copies the TableColumns properties from the entity into the stored project; the entity
        /// itself is not kept. It then stores the weekday flags in PMDesktopWorkingDays and
        /// serializes the whole in-memory project, including every earlier insert and delete, to
        /// disk.
        /// </summary>
        bool IFlexBasicService.UpdateProject(Project entity)
        {
            List<PropertyInfo> listOfEntityProperties = new List<PropertyInfo>(_ProjectInDisk.GetType().GetProperties());

            foreach (string columnName in _ProjectInDisk.TableColumns)
            {
                PropertyInfo property = listOfEntityProperties.Find(delegate(PropertyInfo _pi) { return _pi.Name.ToLower() == columnName.ToLower(); });
                property.SetValue(_ProjectInDisk, property.GetValue(entity, null), null);
            }

            _ProjectInDisk.PMDesktopWorkingDays.IsMondayWorkingDay = IsMondayWorkingDay;
            _ProjectInDisk.PMDesktopWorkingDays.IsTuesdayWorkingDay = IsTuesdayWorkingDay;
            _ProjectInDisk.PMDesktopWorkingDays.IsWednesdayWorkingDay = IsWednesdayWorkingDay;
            _ProjectInDisk.PMDesktopWorkingDays.IsThursdayWorkingDay = IsThursdayWorkingDay;
            _ProjectInDisk.PMDesktopWorkingDays.IsFridayWorkingDay = IsFridayWorkingDay;
            _ProjectInDisk.PMDesktopWorkingDays.IsSaturdayWorkingDay = IsSaturdayWorkingDay;
            _ProjectInDisk.PMDesktopWorkingDays.IsSundayWorkingDay = IsSundayWorkingDay;

            // A null SaveFilename falls back to Filename. An empty string is not null, so it would
            // be used as the path.
            string finalFile = SaveFilename == null ? Filename : SaveFilename;
            // Saving to SaveFilename also redirects later GetProjectByProjectId reads to that
            // file.
            Filename = finalFile;
            string xmlString = EntityHelper.XmlSerialize<Project>(_ProjectInDisk);
            // FileMode.Create creates the file or truncates an existing one, so the old content is
            // fully replaced.
            FileStream streamWriter1 = new FileStream(finalFile, FileMode.Create, FileAccess.Write);
            // Disposing the StreamWriter also closes the FileStream it wraps.
            using (StreamWriter sw = new StreamWriter(streamWriter1))
            {
               sw.Write(xmlString);
            }

            return true;
        }

        /// <summary>
        /// Finds the stored header by BaselineHeaderId and copies its TableColumns properties from
        /// the entity by case-insensitive name. Returns false when no project is loaded or no
        /// header matches.
        /// </summary>
        bool IFlexBasicService.UpdateBaselineHeader(BaselineHeader entity)
        {
            if (_ProjectInDisk != null && _ProjectInDisk.BaselineHeaderCollection.Exists(delegate(BaselineHeader _bh) { return _bh.BaselineHeaderId == entity.BaselineHeaderId; }))
            {
                BaselineHeader bh = _ProjectInDisk.BaselineHeaderCollection.Find(delegate(BaselineHeader _bh) { return _bh.BaselineHeaderId == entity.BaselineHeaderId; });
                var typeOfBaselineHeader = bh.GetType();
                List<PropertyInfo> listOfEntityProperties = new List<PropertyInfo>(typeOfBaselineHeader.GetProperties());

                foreach (string columnName in bh.TableColumns)
                {
                    PropertyInfo property = listOfEntityProperties.Find(delegate(PropertyInfo _pi) { return _pi.Name.ToLower() == columnName.ToLower(); });
                    property.SetValue(bh, property.GetValue(entity, null), null);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The stored assignment is located by OriginalTaskId, OriginalProjectId and
        /// OriginalResourceId, not by the current keys. This lets the reflected copy of
        /// TableColumns change those keys. Returns false when any lookup fails.
        /// </summary>
        bool IFlexBasicService.UpdateAssignment(Assignment entity)
        {
            if (_ProjectInDisk != null && entity != null && _ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == entity.OriginalTaskId; }))
            {
                Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == entity.OriginalTaskId; });
                if (_t != null)
                {
                    if (_t.AssignmentCollection.Exists(delegate(Assignment _a) { return _a.TaskId == entity.OriginalTaskId && _a.ProjectId == entity.OriginalProjectId && _a.ResourceId == entity.OriginalResourceId; }))
                    {
                        Assignment _a = _t.AssignmentCollection.Find(delegate(Assignment aAssignment)
                        {
                            return aAssignment.TaskId == entity.OriginalTaskId && aAssignment.ProjectId == entity.OriginalProjectId && aAssignment.ResourceId == entity.OriginalResourceId;
                        });
                        var typeOfAssignment = _a.GetType();
                        List<PropertyInfo> listOfEntityProperties = new List<PropertyInfo>(typeOfAssignment.GetProperties());

                        foreach (string columnName in _a.TableColumns)
                        {
                            PropertyInfo property = listOfEntityProperties.Find(delegate(PropertyInfo _pi) { return _pi.Name.ToLower() == columnName.ToLower(); });
                            property.SetValue(_a, property.GetValue(entity, null), null);
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        bool IFlexBasicService.UpdateLink(Link entity)
        {
            // A missing successor task, a null link list or no link with the same PredId and
            // SuccId all lead to false.
            Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == entity.SuccId; });
            if (_t != null && _t.LinkCollectionGetBySuccId != null)
            {
                // The stored link is found on its successor by the pair of PredId and SuccId, as in
                // InsertLink. Only LinkType and LinkLag are copied.
                Link _l = _t.LinkCollectionGetBySuccId.Find(delegate(Link aLink) { return aLink.PredId == entity.PredId && aLink.SuccId == entity.SuccId; });
                if (_l != null)
                {
                    _l.LinkType = entity.LinkType;
                    _l.LinkLag = entity.LinkLag;
                    // Cleared as in InsertLink, so the client's list is not written to the file.
                    _t.FlexLinkCollectionGetBySuccId = null;
                    return true;
                }
            }
            return false;
        }
        
        bool IFlexBasicService.UpdateTaskAlertUser(TaskAlertUser entity)
        {
            return true;
        }

        /// <summary>
        /// Matches by ExtendedColumnId and copies only Type and Name. An unknown id returns false.
        /// </summary>
        bool IFlexBasicService.UpdateExtendedColumn(ExtendedColumn entity)
        {
            ExtendedColumn _EntityInDisk = _ProjectInDisk.ExtendedColumnCollection.Find(delegate(ExtendedColumn _ec) { return _ec.ExtendedColumnId == entity.ExtendedColumnId; });
            if (_EntityInDisk != null)
            {
                _EntityInDisk.Type = entity.Type;
                _EntityInDisk.Name = entity.Name;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the task, which must exist, then the value for the same ExtendedColumnId, and
        /// copies only Value. Returns false when the task has no such value.
        /// </summary>
        bool IFlexBasicService.UpdateExtendedColumnValue(ExtendedColumnValue entity)
        {
            Task _EntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == entity.TaskId; });
            ExtendedColumnValue _EntityInDisk = _EntityInDiskTask.ExtendedColumnValueCollection.Find(delegate(ExtendedColumnValue _ecv) { return _ecv.ExtendedColumnId == entity.ExtendedColumnId; });
            if (_EntityInDisk != null)
            {
                _EntityInDisk.Value = entity.Value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets the task's collection to null rather than emptying it. InsertExtendedColumnValue
        /// creates a new collection when it next finds null.
        /// </summary>
        bool IFlexBasicService.DeleteExtendedColumnValuesByTaskId(int taskId)
        {
            if (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == taskId; }))
            {
                Task _EntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == taskId; });
                _EntityInDiskTask.ExtendedColumnValueCollection = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// For each entry, removes the stored assignment on the same task with the same ResourceId.
        /// Entries with an unknown task or resource are skipped. Returns the input list unchanged,
        /// and null for null input.
        /// </summary>
        TList<Assignment> IFlexBasicService.DeleteAssignments(TList<Assignment> entityCollection)
        {
            if (entityCollection == null)
                return null;

            foreach (Assignment _assignment in entityCollection)
            {
                if (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == _assignment.TaskId; }))
                {
                    Task _t = _ProjectInDisk.TaskCollection.Find(delegate(Task aTask) { return aTask.TaskId == _assignment.TaskId; });
                    if (_t.AssignmentCollection.Exists(delegate(Assignment _a) { return _a.ResourceId == _assignment.ResourceId; }))
                    {
                        _t.AssignmentCollection.Remove(_t.AssignmentCollection.Find(delegate(Assignment aAssignment) { return aAssignment.ResourceId == _assignment.ResourceId; }));
                    }
                }
            }
            return entityCollection;
        }

        /// <summary>
        /// Removes each link from its successor's list and then from its predecessor's list. Remove
        /// receives the passed Link object itself, so whether anything is removed depends on how
        /// TList matches items, not on PredId and SuccId. Tasks that are not found are skipped.
        /// </summary>
        TList<Link> IFlexBasicService.DeleteLinks(TList<Link> entityCollection)
        {
            foreach (Link link in entityCollection)
            {
                Task _SuccEntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == link.SuccId; });
                if (_SuccEntityInDiskTask != null)
                {
                    _SuccEntityInDiskTask.LinkCollectionGetBySuccId.Remove(link);
                }
            }
            foreach (Link link in entityCollection)
            {
                Task _PredEntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == link.PredId; });
                if (_PredEntityInDiskTask != null)
                {
                    _PredEntityInDiskTask.LinkCollectionGetByPredId.Remove(link);
                }
            }
            return entityCollection;
        }

        TList<TaskAlertUser> IFlexBasicService.DeleteTaskAlertUsers(TList<TaskAlertUser> entityCollection)
        {
            return entityCollection;
        }

        TList<TaskBaseline> IFlexBasicService.DeleteTaskBaselines(TList<TaskBaseline> entityCollection)
        {
            // The task must exist. Removal passes the given TaskBaseline object, as in
            // DeleteLinks.
            foreach (TaskBaseline tb in entityCollection)
            {
                Task TaskEntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == tb.TaskId; });
                TaskEntityInDiskTask.TaskBaselineCollection.Remove(tb);
            }
            return entityCollection;
        }

        TList<Expense> IFlexBasicService.DeleteExpenses(TList<Expense> entityCollection)
        {
            // Removes the passed objects from the project's collection and returns the input list
            // unchanged.
            foreach (Expense expense in entityCollection)
            {
                _ProjectInDisk.ExpenseCollection.Remove(expense);
            }
            return entityCollection;
        }

        TList<Issue> IFlexBasicService.DeleteIssues(TList<Issue> entityCollection)
        {
            foreach (Issue issue in entityCollection)
            {
                _ProjectInDisk.IssueCollection.Remove(issue);
            }
            return entityCollection;
        }

        TList<Risk> IFlexBasicService.DeleteRisks(TList<Risk> entityCollection)
        {
            foreach (Risk risk in entityCollection)
            {
                _ProjectInDisk.RiskCollection.Remove(risk);
            }
            return entityCollection;
        }
        
        TList<Timesheet> IFlexBasicService.DeleteTimesheets(TList<Timesheet> entityCollection)
        {
            foreach (Timesheet timesheet in entityCollection)
            {
                _ProjectInDisk.TimesheetCollection.Remove(timesheet);
            }
            return entityCollection;
        }

        /// <summary>
        /// An absent task counts as deleted and returns true. Otherwise the result of Remove is
        /// returned. Only the task entry is removed; links stored on other tasks are left as they
        /// are.
        /// </summary>
        bool IFlexBasicService.DeleteTask(Task entity)
        {
            return (_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == entity.TaskId; }))
                ? _ProjectInDisk.TaskCollection.Remove(_ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == entity.TaskId; }))
                : true;
        }

        /// <summary>
        /// For every task, removes the first baseline whose Number equals number; projectId is not
        /// used. Because number is an int?, a null value matches no baseline.
        /// </summary>
        void IFlexBasicService.DeleteTaskBaselineByProjectIdNumber(int? projectId, int? number)
        {
            foreach (Task task in _ProjectInDisk.TaskCollection)
            {
                TaskBaseline tb = task.TaskBaselineCollection.Find(delegate(TaskBaseline _tb) { return _tb.Number == number; });
                task.TaskBaselineCollection.Remove(tb);
            }
        }
               
        bool IFlexBasicService.DeleteTaskAlertUser(TaskAlertUser entity)
        {
            return true;
        }

        void IFlexBasicService.WriteLog(Guid? userId, string tableName, string action, string tableId)
        {
        }

        bool IFlexBasicService.SendPlanUpdateAlert(string emailAddress, string firstname, string projectName, string updatedBy, DateTime updateTime, List<string> deletedTasks, List<string> updatededTasks, List<string> insertedTasks)
        {
            return true;
        }

        void IFlexBasicService.CreateDummyTask(int projectID, DateTime startDate)
        {

        }

        /// <summary>
        /// Fixed at 200 for FlexBasicService. This is separate from the static
        /// g_NumberOfTasksPerPage.
        /// </summary>
        int IFlexBasicService.NumberOfPerPage
        {
            get { return 200; }
        }

        /// <summary>
        /// The counter that InsertTask increments. Setting it decides the id that the next inserted
        /// task receives.
        /// </summary>
        int IFlexBasicService.HighestTaskId
        {
            get
            {
                return _HighestTaskId;
            }
            set
            {
                _HighestTaskId = value;
            }
        }

        /// <summary>
        /// Returns true for any hash and id.
        /// </summary>
        bool IFlexBasicService.CheckHash(string hash, string id)
        {
            return true;
        }

        /// <summary>
        /// Returns the stored collection itself, so changes a caller makes to the list change the
        /// in-memory project. Returns null when no project is loaded.
        /// </summary>
        TList<Task> IFlexBasicService.GetTaskByProjectId(int projectId)
        {
            if (_ProjectInDisk == null) return null;
            return _ProjectInDisk.TaskCollection;
        }

        /// <summary>
        /// Always returns a new empty list. It does not filter the way
        /// GetTasksByProjectId_OutLvl1Plus does.
        /// </summary>
        TList<Task> IFlexBasicService.GetTaskByProjectId_OutLvl1Plus(int projectId)
        {
            return new TList<Task>();
        }

        TList<Resource> IFlexBasicService.GetResourceByBusinessId(Guid businessId)
        {
            if (_ProjectInDisk != null)
                return _ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam;

            return null;
        }

        /// <summary>
        /// Probes upward from the entity's ResourceId until an unused id is found, writes it back
        /// into the entity and appends the entity. With ids 3 and 4 taken, an entity with id 3
        /// becomes 5. A free id is kept as it is.
        /// </summary>
        bool IFlexBasicService.InsertResource(Resource entity)
        {
            bool _notExist = true;
            int tempResourceId = entity.ResourceId;
            while (_notExist == true)
            {
                if (_ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Exists(delegate(Resource _r) { return _r.ResourceId == tempResourceId; }) == true)
                    tempResourceId++;
                else
                    _notExist = false;
            }
            entity.ResourceId = tempResourceId;
            _ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Add(entity);
            return true;
        }

        bool IFlexBasicService.InsertProjectTeam(ProjectTeam entity)
        {
            _ProjectInDisk.ProjectTeamCollection.Add(entity);
            return true;
        }
        
        /// <summary>
        /// Creates the collection on first use and clears FlexIsNew and FlexIsDirty before storing
        /// the entity. Always returns true.
        /// </summary>
        bool IFlexBasicService.InsertExtendedColumn(ExtendedColumn entity)
        {
            if (_ProjectInDisk.ExtendedColumnCollection == null)
            {
                _ProjectInDisk.ExtendedColumnCollection = new TList<ExtendedColumn>();
            }

            entity.FlexIsNew = false;
            entity.FlexIsDirty = false;

            _ProjectInDisk.ExtendedColumnCollection.Add(entity);

            return true;
        }

        /// <summary>
        /// Returns false for an unknown task. An ExtendedColumnId of 0 is resolved through the
        /// column whose FlexTempId equals the entity's FlexExtendedColumnTempId, if one exists.
        /// </summary>
        bool IFlexBasicService.InsertExtendedColumnValue(ExtendedColumnValue entity)
        {
            Task _EntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == entity.TaskId; });
            if (_EntityInDiskTask == null)
                return false;

            if (_EntityInDiskTask.ExtendedColumnValueCollection == null)
                _EntityInDiskTask.ExtendedColumnValueCollection = new TList<ExtendedColumnValue>();

            if (entity.ExtendedColumnId == 0)
            {
                if (_ProjectInDisk.ExtendedColumnCollection.Exists(delegate(ExtendedColumn _ec) { return _ec.FlexTempId == entity.FlexExtendedColumnTempId; }))
                {
                    ExtendedColumn _EntityInDiskExtendedColumn = _ProjectInDisk.ExtendedColumnCollection.Find(delegate(ExtendedColumn _ec) { return _ec.FlexTempId == entity.FlexExtendedColumnTempId; });

                    entity.ExtendedColumnId = _EntityInDiskExtendedColumn.ExtendedColumnId;
                }
            }

            // The id search starts at the count plus one and steps up past taken ids. With stored
            // Ids 1 and 3, the count is 2, so 3 is tried, found taken, and 4 is used. An empty
            // collection skips the loop and uses 1.
            int id = _EntityInDiskTask.ExtendedColumnValueCollection.Count + 1;

            bool exists = true;
            while (exists == true && _EntityInDiskTask.ExtendedColumnValueCollection.Count > 0)
            {
                if (_EntityInDiskTask.ExtendedColumnValueCollection.Exists(delegate(ExtendedColumnValue _ecv) { return _ecv.Id == id; }) == true)
                {
                    id++;
                }
                else
                {
                    exists = false;
                }
            }

            entity.Id = id;
            entity.FlexIsNew = false;
            entity.FlexIsDirty = false;

            // When the task already has a value for this column, the entity is not added, but the
            // method still returns true.
            if (_EntityInDiskTask.ExtendedColumnValueCollection.Exists(delegate(ExtendedColumnValue _ecv) { return _ecv.ExtendedColumnId == entity.ExtendedColumnId && _ecv.TaskId == entity.TaskId; }))
            {
                ExtendedColumnValue _EntityInDiskExtendedColumnValue = _EntityInDiskTask.ExtendedColumnValueCollection.Find(delegate(ExtendedColumnValue _ecv) { return _ecv.ExtendedColumnId == entity.ExtendedColumnId && _ecv.TaskId == entity.ExtendedColumnId; });
            }
            else
                _EntityInDiskTask.ExtendedColumnValueCollection.Add(entity);

            return true;
        }

        /// <summary>
        /// Read-only access to the loaded project, or null before any load.
        /// </summary>
        Project IFlexBasicService.ProjectInDisk
        {
            get { return _ProjectInDisk; }
        }

        /// <summary>
        /// Both ProjectId and ResourceId must match. Returns null when no project is loaded or no
        /// team entry matches.
        /// </summary>
        ProjectTeam IFlexBasicService.GetProjectTeamByProjectIdResourceId(int projectId, int resouceId)
        {  
            if (_ProjectInDisk != null)
                if (_ProjectInDisk.ProjectTeamCollection.Exists(delegate(ProjectTeam _pt) { return _pt.ProjectId == projectId && _pt.ResourceId == resouceId; }))
                    return _ProjectInDisk.ProjectTeamCollection.Find(delegate(ProjectTeam _pt) { return _pt.ProjectId == projectId && _pt.ResourceId == resouceId; });

            return null;
        }

        /// <summary>
        /// Removes each stored resource with a matching ResourceId and skips ids that are not
        /// found. Returns true whenever the input is not null, even if nothing was removed.
        /// </summary>
        bool IFlexBasicService.DeleteResource(TList<Resource> entityCollection)
        {
            if (entityCollection == null)
                return false;

            foreach (Resource _resource in entityCollection)
                if (_ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Exists(delegate(Resource _r) { return _r.ResourceId == _resource.ResourceId; }))
                    _ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Remove(_ProjectInDisk.ResourceIdResourceCollection_From_ProjectTeam.Find(delegate(Resource _r) { return _r.ResourceId == _resource.ResourceId; }));

            return true;
        }

        /// <summary>
        /// In each task that has values, removes the first value for the given column. Tasks with a
        /// null or empty collection are skipped. Always returns true.
        /// </summary>
        bool IFlexBasicService.DeleteExtendedColumnValueByExtendedColumnId(int extendedColumnId)
        {
            foreach (Task task in _ProjectInDisk.TaskCollection)
            {
                if (task.ExtendedColumnValueCollection != null && task.ExtendedColumnValueCollection.Count != 0)
                {
                    ExtendedColumnValue _EntityInDiskExtendedColumnValue = task.ExtendedColumnValueCollection.Find(delegate(ExtendedColumnValue ecv) { return ecv.ExtendedColumnId == extendedColumnId; });
                    task.ExtendedColumnValueCollection.Remove(_EntityInDiskExtendedColumnValue);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the column is absent, otherwise the result of Remove. Values stored on
        /// tasks for this column are not touched; DeleteExtendedColumnValueByExtendedColumnId
        /// removes those.
        /// </summary>
        bool IFlexBasicService.DeleteExtendedColumn(ExtendedColumn entity)
        {
            return (_ProjectInDisk.ExtendedColumnCollection.Exists(delegate(ExtendedColumn _ec) { return _ec.ExtendedColumnId == entity.ExtendedColumnId; }))
                ? _ProjectInDisk.ExtendedColumnCollection.Remove(_ProjectInDisk.ExtendedColumnCollection.Find(delegate(ExtendedColumn _ec) { return _ec.ExtendedColumnId == entity.ExtendedColumnId; }))
                : true;
        }

        /// <summary>
        /// Returns false for an unknown task and true when the task holds no value with that Id.
        /// Otherwise it returns the result of removing the value matched by Id.
        /// </summary>
        bool IFlexBasicService.DeleteExtendedColumnValue(ExtendedColumnValue entity)
        {
            if (!_ProjectInDisk.TaskCollection.Exists(delegate(Task _t) { return _t.TaskId == entity.TaskId; }))
                return false;

            Task _EntityInDiskTask = _ProjectInDisk.TaskCollection.Find(delegate(Task _t) { return _t.TaskId == entity.TaskId; });


            return (_EntityInDiskTask.ExtendedColumnValueCollection.Exists(delegate(ExtendedColumnValue _ecv) { return _ecv.Id == entity.Id; }))
                ? _EntityInDiskTask.ExtendedColumnValueCollection.Remove(_EntityInDiskTask.ExtendedColumnValueCollection.Find(delegate(ExtendedColumnValue _ecv) { return _ecv.Id == entity.Id; }))
                : true;
        }

        /// <summary>
        /// Plain get and set over _AfterImport, with no other logic in this class.
        /// </summary>
        public bool AfterImport
        {
            get { return _AfterImport; }
            set { _AfterImport = value; }
        }

        #endregion
    }
}
