/*
 * Declares the data-access contract for Flex services. It covers lookups of projects, tasks,
 * resources, teams, risks, issues, changes, baselines, links, expenses, timesheets and extended
 * columns, most keyed by a project or task id. It also declares insert, update and delete commands
 * for those entities, audit logging and plan-update alert mail. Settable state such as
 * ActiveProject, PageLastTask, HighestTaskId and AfterImport sits beside the methods. GetContext
 * returns the IFlexService that supplies the caller's read and modify checks and user id.
 */
using EvlaVio.Entities;
using System;
using System.Collections.Generic;
using System.Data;


namespace ValviTo.FlexServices
{
    public interface IFlexBasicService
    {
        /// <summary>
        /// Callers reach CanRead, CanModify and UserId through the IFlexService returned here, not
        /// through this interface.
        /// </summary>
        IFlexService GetContext();

        Project ActiveProject
        {
            get;
            set;
        }
        Task PageLastTask
        {
            get;
            set;
        }

        // queries to get info
        Project GetProjectByProjectId(int projectId);
        TList<Task> GetTaskByProjectId(int projectId);
        /// <summary>
        /// GetTasksByProjectId_OutLvl1Plus below has the same return type but a plural name and a
        /// nullable id, so an implementation must serve both overloads.
        /// </summary>
        TList<Task> GetTaskByProjectId_OutLvl1Plus(int projectId);
        TList<Contact> GetContactsByBusinessIdSearch(Guid? businessId, string searchText);
        DataSet GetResourceAvailabilities(int? projectId);
        /// <summary>
        /// Unlike GetCalendarHours, every argument here is nullable, including both dates, and the
        /// result is one bool per entry rather than an hour count.
        /// </summary>
        List<bool> GetCalendarDays(int? projectId, int? resourceId, DateTime? startDate, DateTime? endDate);
        ProjectAreaAccess GetProjectAreaAccessByBusinessIdProjectAreaIdProjectId(Guid _businessId, int _projectAreaId, int _projectId);
        TList<Task> GetTasksByProjectId_OutLvl1Plus(int? projectId);
        TList<ProjectTeam> GetProjectTeamsByProjectId(int _projectId);
        TList<Issue> GetIssuesByProjectId(int _projectId);
        TList<Risk> GetRisksByProjectId(int _projectId);
        TList<Change> GetChangesByProjectId(int _projectId);
        TList<Resource> GetResourceByBusinessId(Guid businessId);
        TList<Resource> GetResourcesByProjectIdFromProjectTeam(int _projectId);
        TList<Resource> GetResourcesGetByProjectIdFromAssignment(int _projectId);
        TList<BaselineHeader> GetBaselinesByProjectIdNumber(int _projectId, int _number);
        TList<Assignment> GetAssignmentsByTaskId(int _taskId);
        TList<Link> GetLinksByPredId(int _predId);
        TList<Link> GetLinksBySuccId(int _succId);
        TaskBaseline GetTaskBaseLineByTaskIdNumber(int _taskId, int _number);
        Risk GetRiskByRiskId(int _riskId);
        Issue GetIssueByIssueId(int _issueId);
        Change GetChangeByChangeId(int _changeId);
        TList<TaskAlertUser> GetTaskAlertUsersByTaskId(int _taskId);
        TList<ProjectAccess> GetProjectAccessesByProjectid(int _projectid);
        TList<TaskBaseline> GetTaskBaselinesByTaskId(int _taskId);
        TList<Expense> GetExpensesByTaskId(int? _taskId);
        TList<Timesheet> GetTimesheetsByTaskId(int _taskId);
        TList<Contact> GetContactsByUserId(Guid? _userId);
        /// <summary>
        /// The dates are required here, while the project and resource ids may be null.
        /// </summary>
        List<int> GetCalendarHours(int? projectId, int? resourceId, DateTime startDate, DateTime endDate);
        Link GetLinkByPredIdSuccId(int _predId, int _succId);
        ProjectTeam GetProjectTeamByProjectIdResourceId(int projectId, int resourceId);
        TList<ExtendedColumnValue> GetExtendedColumnValueByTaskId(int _taskId);

        // commands to insert or update
        bool InsertProjectAreaAccess(ProjectAreaAccess entity);
        bool InsertTask(Task entity);
        bool InsertBaselineHeader(BaselineHeader entity);
        bool InsertAssignment(Assignment entity);
        bool InsertLink(Link entity);
        bool InsertTaskBaseline(TaskBaseline entity);
        bool InsertTaskAlertUser(TaskAlertUser entity);
        bool InsertResource(Resource entity);
        bool InsertProjectTeam(ProjectTeam entity);
        bool InsertExtendedColumn(ExtendedColumn entity);
        bool InsertExtendedColumnValue(ExtendedColumnValue entity);

        bool UpdateProjectAreaAccess(ProjectAreaAccess entity);
        bool UpdateExpense(Expense entity);
        bool UpdateTask(Task entity);
        bool UpdateProject(Project entity);
        bool UpdateBaselineHeader(BaselineHeader entity);
        bool UpdateAssignment(Assignment entity);
        bool UpdateLink(Link entity);
        bool UpdateTaskAlertUser(TaskAlertUser entity);
        bool UpdateExtendedColumn(ExtendedColumn entity);
        bool UpdateExtendedColumnValue(ExtendedColumnValue entity);


        /// <summary>
        /// Each collection delete returns a TList of the same entity type. DeleteTask,
        /// DeleteResource and the extended-column deletes return bool instead.
        /// </summary>
        TList<Assignment> DeleteAssignments(TList<Assignment> entityCollection);
        TList<Link> DeleteLinks(TList<Link> entityCollection);
        TList<TaskAlertUser> DeleteTaskAlertUsers(TList<TaskAlertUser> entityCollection);
        TList<TaskBaseline> DeleteTaskBaselines(TList<TaskBaseline> entityCollection);
        TList<Expense> DeleteExpenses(TList<Expense> entityCollection);
        TList<Issue> DeleteIssues(TList<Issue> entityCollection);
        TList<Risk> DeleteRisks(TList<Risk> entityCollection);
        TList<Timesheet> DeleteTimesheets(TList<Timesheet> entityCollection);
        bool DeleteTask(Task entity);
        /// <summary>
        /// This is the only delete that returns nothing, and both of its arguments may be null.
        /// </summary>
        void DeleteTaskBaselineByProjectIdNumber(int? projectId, int? number);
        bool DeleteTaskAlertUser(TaskAlertUser entity);
        /// <summary>
        /// This takes a whole collection of resources but returns a single bool, not the TList
        /// shape the other collection deletes use.
        /// </summary>
        bool DeleteResource(TList<Resource> entityCollection);
        bool DeleteExtendedColumnValuesByTaskId(int taskId);
        bool DeleteExtendedColumnValueByExtendedColumnId(int extendedColumnId);
        bool DeleteExtendedColumn(ExtendedColumn entity);
        bool DeleteExtendedColumnValue(ExtendedColumnValue entity);

        /// <summary>
        /// The table id is a string, so callers must convert integer or Guid keys before logging.
        /// </summary>
        void WriteLog(Guid? userId, string tableName, string action, string tableId);

        /// <summary>
        /// Deleted, updated and inserted task names arrive as three separate lists, alongside the
        /// recipient, the updater and the update time.
        /// </summary>
        bool SendPlanUpdateAlert(string emailAddress, string firstname, string projectName, string updatedBy, DateTime updateTime, List<string> deletedTasks, List<string> updatededTasks, List<string> insertedTasks);

        void CreateDummyTask(int projectID, DateTime startDate);
        int NumberOfPerPage { get; }
        bool CheckHash(string hash, string id);
        /// <summary>
        /// This is read-only, unlike the settable ActiveProject.
        /// </summary>
        Project ProjectInDisk { get; }
        int HighestTaskId
        {
            get;
            set;
        }
        bool AfterImport
        {
            get;
            set;
        }
    }
}
