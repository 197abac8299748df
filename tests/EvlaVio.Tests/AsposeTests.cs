/*
 * Exercises the MS Project import and export code of DesktopAsposeProject without going through
 * its public entry points. Each import test writes a small MS Project file with the stub
 * ProjectWriter, opens a plan through DesktopFlexService, and sets the importer's private fields
 * as the import would. It then calls the private InsertAsposeProjectTasks by reflection and reads
 * the saved plan file back to check tasks, links, resources and assignments. The export test calls
 * the private doConvert on one plan task. The last test checks that both public entry points throw
 * and leave the target file and the plan untouched.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using EvlaVio.Entities;
using ValviTo.AsposeService;
using ValviTo.FlexServices;
using Xunit;
using Ms = Aspose.Tasks;

namespace EvlaVio.Tests
{
    /// <summary>
    /// The licence check of the replacement component refuses every licence, so import and export
    /// stop there; these tests drive the code behind it through reflection.
    /// </summary>
    public class AsposeTests
    {
        /// <summary>
        /// The open plan, written as GanttHelper.NewProject writes it, and the desktop service that
        /// holds it, loaded as the Gantt loads it before an import.
        /// </summary>
        private static DesktopFlexService OpenPlan(Project plan = null)
        {
            // ProjectId 1 matches the GetProjectByProjectId(1) call below and the projectId that
            // ImportBehindLicenceCheck passes.
            plan = plan ?? new Project { ProjectId = 1, Name = "Plan", StartDate = new DateTime(2026, 1, 5), FinishDate = new DateTime(2026, 2, 5) };
            string file = Path.GetTempFileName();
            // The service reads the plan from this file. After an import, the tests read this same
            // file back to see what was saved.
            File.WriteAllText(file, EntityHelper.XmlSerialize(plan));
            var service = new DesktopFlexService { Filename = file };
            ((IFlexBasicService)service).GetProjectByProjectId(1);
            return service;
        }

        private static Ms.Task MsTask(string name, int startDay, int finishDay)
        {
            // Each day runs from 08:00 to 17:00 in March 2026, and Duration counts 8 hours per
            // calendar day, both ends included. For example, Phase on days 2 to 6 gives 5 × 8 = 40
            // hours.
            return new Ms.Task(name)
            {
                Start = new DateTime(2026, 3, startDay, 8, 0, 0),
                Finish = new DateTime(2026, 3, finishDay, 17, 0, 0),
                Duration = TimeSpan.FromHours(8 * (finishDay - startDay + 1)),
            };
        }

        /// <summary>
        /// An MS Project file written by ProjectWriter: a summary task with two subtasks, the second
        /// after the first (finish to start), and a resource assigned to the first.
        /// </summary>
        private static string MsProjectFile()
        {
            var project = new Ms.Project { Title = "Imported", StartDate = new DateTime(2026, 3, 2, 8, 0, 0), FinishDate = new DateTime(2026, 3, 6, 17, 0, 0) };
            Ms.Task phase = MsTask("Phase", 2, 6);
            Ms.Task design = MsTask("Design", 2, 3);
            Ms.Task build = MsTask("Build", 4, 6);
            // Under the level-0 root, ProjectWriter numbers Phase as "1" and its children as "1.1"
            // and "1.2" unless a task has its own OutlineNumber. The WBS check in the full-import
            // test expects these numbers.
            project.RootTask.Children.Add(phase);
            phase.Children.Add(design);
            phase.Children.Add(build);
            // The writer stores this link on Build, the successor, as a PredecessorLink that
            // points at Design.
            project.TaskLinks.Add(new Ms.TaskLink(design, build, Ms.TaskLinkType.FinishSatart));
            var ann = new Ms.Resource("Ann") { Uid = 1 };
            project.Resources.Add(ann);
            project.ResourceAssignments.Add(new Ms.ResourceAssignment(design, ann));
            // These calls must run before Write, because the writer copies each task's Id and Uid
            // and each assignment's Uid as they stand at that moment.
            project.CalcTaskIds();
            project.CalcTaskUids();
            project.CalcResourceAssignmentUids();

            string file = Path.GetTempFileName();
            // ProjectWriter leaves the stream open, so this using block is what closes the file
            // before it is read back.
            using (var stream = new FileStream(file, FileMode.Create))
            {
                new Ms.ProjectWriter().Write(project, stream, Ms.TasksDataFormat.MSP);
            }
            return file;
        }

        /// <summary>
        /// GetMethod matches on the name only, so the target must have a single non-public instance
        /// method with that name.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // This rethrows the real exception, with its stack trace, instead of the
                // TargetInvocationException wrapper, so test failures show the importer's own
                // error.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                // This line is never reached. It is there for the compiler, which cannot see that
                // Throw does not return.
                throw;
            }
        }

        private static void Set(object target, string field, object value)
        {
            // A misspelt field name makes GetField return null, and the test then fails here with
            // a NullReferenceException.
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Do_ASPOSE_Import from just after its licence check: the same fields set, the file read
        /// by ProjectReader and given to InsertAsposeProjectTasks. Returns the plan file it saved.
        /// </summary>
        private static Project ImportBehindLicenceCheck(ImportType importType, Project existing = null)
        {
            // With no existing plan, the default empty plan is used and deleteExisting is true.
            // With an existing plan, its tasks are kept and the import is added to them.
            DesktopFlexService desktopService = OpenPlan(existing);
            IFlexBasicService service = desktopService;
            var importer = new DesktopAsposeProject(desktopService);
            // The full-import test expects this projectRate of 50 as the team member's
            // StandardRate.
            var param = new ImportParameters { projectId = 1, importType = importType, deleteExisting = existing == null, projectRate = 50 };

            Set(importer, "mBusinessID", param.businessID);
            Set(importer, "mProjectID", param.projectId);
            // Non-full imports draw on the open plan's resources and project teams. A full import
            // starts from empty lists.
            if (param.importType != ImportType.Full)
            {
                Set(importer, "mResList", service.GetResourceByBusinessId(param.businessID));
                Set(importer, "mProjectTeamList", service.GetProjectTeamsByProjectId(param.projectId));
            }
            else
            {
                Set(importer, "mResList", new TList<Resource>());
                Set(importer, "mProjectTeamList", new TList<ProjectTeam>());
            }
            Set(importer, "mMSProjectImportResult", new MSProjectImportResult());
            Set(importer, "mImportType", param.importType);
            Set(importer, "overrideExisting", param.deleteExisting);
            Set(importer, "importParams", param);
            // MsProjectFile writes a new temp file on each call. The Project read back from it is
            // passed to InsertAsposeProjectTasks as its only argument.
            using (var readStream = new FileStream(MsProjectFile(), FileMode.Open))
            {
                Call(importer, "InsertAsposeProjectTasks", new Ms.ProjectReader().Read(readStream));
            }

            // The result comes from the saved plan file, not from the service's memory, so only
            // what the import actually saved is checked.
            return EntityHelper.XmlDeserialize<Project>(File.ReadAllText(desktopService.Filename));
        }

        [Fact]
        public void AFullImportBringsTasksLinksResourcesAndAssignmentsIntoThePlan()
        {
            Project plan = ImportBehindLicenceCheck(ImportType.Full);

            Assert.Equal(new[] { "Phase", "Design", "Build" }, plan.TaskCollection.Select(t => t.Name));
            // The outline numbers written into the file come back as WBS codes, and the ids follow
            // outline order.
            Assert.Equal(new[] { "1", "1.1", "1.2" }, plan.TaskCollection.Select(t => t.Wbs));
            Assert.Equal(new[] { 1, 2, 3 }, plan.TaskCollection.Select(t => t.Id));
            Task phase = plan.TaskCollection[0], design = plan.TaskCollection[1], build = plan.TaskCollection[2];
            Assert.True(phase.IsSummary);
            // The import keeps only whole days. Design's start of 2 March 08:00 becomes midnight,
            // and its finish of 3 March 17:00 becomes 23:59:59, the end of that day.
            Assert.Equal(new DateTime(2026, 3, 2), design.Start);
            Assert.Equal(new DateTime(2026, 3, 3, 23, 59, 59), design.Finish);
            // Build has exactly one incoming link, and its predecessor is Design.
            Assert.Equal(design.TaskId, Assert.Single(build.LinkCollectionGetBySuccId).PredId);
            Assert.Equal(new DateTime(2026, 3, 2), plan.StartDatePlanned);
            Assert.Equal(new DateTime(2026, 3, 6, 23, 59, 59), plan.FinishDatePlanned);

            Resource ann = Assert.Single(plan.ResourceIdResourceCollection_From_ProjectTeam);
            Assert.Equal("Ann", ann.Name);
            // The file carries no Initials, because the writer skips null text. This "A" is
            // therefore produced by the import from the name "Ann".
            Assert.Equal("A", ann.Initials);
            ProjectTeam member = Assert.Single(plan.ProjectTeamCollection);
            Assert.Equal(ann.ResourceId, member.ResourceId);
            Assert.Equal(50m, member.StandardRate);
            Assignment assignment = Assert.Single(design.AssignmentCollection);
            Assert.Equal(ann.ResourceId, assignment.ResourceId);
            // The assignment's Units of 1, the default, arrives as 100 percent.
            Assert.Equal(100, assignment.PercentUsage);
            Assert.Equal(100m, assignment.PercentContribution);
        }

        [Fact]
        public void ATaskOnlyImportKeepsResourcesOut()
        {
            Project plan = ImportBehindLicenceCheck(ImportType.TaskOnly);

            Assert.Equal(3, plan.TaskCollection.Count);
            // A task-only import still brings in the Design-to-Build link.
            Assert.Single(plan.TaskCollection[2].LinkCollectionGetBySuccId);
            Assert.Empty(plan.ResourceIdResourceCollection_From_ProjectTeam);
            Assert.Empty(plan.ProjectTeamCollection);
            Assert.Empty(plan.TaskCollection[1].AssignmentCollection);
        }

        [Fact]
        public void AnImportAddedToAPlanIsNumberedAfterItsTasks()
        {
            Project existing = EntityTests.SamplePlan();
            // With the two existing tasks numbered 1 and 2, the imported Phase should get WBS 3
            // and Id 3. The plan should then hold 2 + 3 = 5 tasks.
            existing.TaskCollection[0].Id = 1;
            existing.TaskCollection[1].Id = 2;
            Project plan = ImportBehindLicenceCheck(ImportType.TaskOnly, existing);

            Task phase = plan.TaskCollection.Find(t => t.Name == "Phase");
            Assert.Equal("3", phase.Wbs);
            Assert.Equal(3, phase.Id);
            Assert.Equal(5, plan.TaskCollection.Count);
        }

        [Fact]
        public void ExportConvertsAPlanTaskIntoAnMsProjectTask()
        {
            Task design = EntityTests.SamplePlan().TaskCollection[0];
            design.Start = new DateTime(2026, 1, 5, 12, 0, 0);
            design.Finish = new DateTime(2026, 1, 9, 15, 59, 0);
            design.Work = 960;
            design.PercentComplete = 25;

            // The DesktopAsposeProject here has no service, so doConvert depends only on the task
            // it is given.
            var converted = (Ms.Task)Call(new DesktopAsposeProject(), "doConvert", design);

            Assert.Equal("Design", converted.Name);
            Assert.Equal(2, converted.Id);
            Assert.Equal(1, converted.OutlineLevel);
            Assert.Equal("1", converted.OutlineNumber);
            // From Monday 5 January to Friday 9 January is 5 days × 8 hours × 60 minutes = 2400
            // minutes. Work of 960 is read as minutes.
            Assert.Equal(TimeSpan.FromMinutes(2400), converted.Duration);
            Assert.Equal(TimeSpan.FromMinutes(960), converted.Work);
            Assert.Equal(new DateTime(2026, 1, 5, 12, 0, 0), converted.Start);
            // The 15:59 finish comes out as 14:00.
            Assert.Equal(new DateTime(2026, 1, 9, 14, 0, 0), converted.Finish);
            Assert.Equal(25, converted.PercentComplete);
            // At 25 percent complete, ActualWork is 960 × 0.25 = 240 minutes, and ActualDuration
            // is 2400 × 0.25 = 600 minutes.
            Assert.Equal(TimeSpan.FromMinutes(240), converted.ActualWork);
            Assert.Equal(TimeSpan.FromMinutes(600), converted.ActualDuration);
        }

        [Fact]
        public void ImportAndExportStopAtTheLicenceCheck()
        {
            DesktopFlexService service = OpenPlan();
            var aspose = new DesktopAsposeProject(service);
            // A fresh random name means that, if a file exists at this path afterwards, only the
            // export could have written it.
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            // Here the refused licence shows up as a FileNotFoundException, thrown before anything
            // is written or imported.
            Assert.Throws<FileNotFoundException>(() => aspose.doExport(1, target));
            Assert.Throws<FileNotFoundException>(() => aspose.Do_ASPOSE_Import(MsProjectFile(), new ImportParameters { projectId = 1 }));

            Assert.False(File.Exists(target));
            // The default plan starts with no tasks, so an empty TaskCollection shows that the
            // import saved nothing.
            Assert.Empty(EntityHelper.XmlDeserialize<Project>(File.ReadAllText(service.Filename)).TaskCollection);
        }
    }
}
