/*
 * Tests for DesktopFlexService that write a plan to a temporary file, open it the way the program
 * does, fetch pages through GetProjectXML and check saves by reading the file back. The helpers
 * chain in a fixed order: Plan builds the entities, Open writes them and points a service at the
 * file, Page asks for one page, Shown and ClientPage turn that page into what the Gantt sends
 * back, and Stored reads the file straight from disk. The files list is the only state shared
 * within a test; Dispose deletes each file in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvlaVio.Entities;
using ValviTo.FlexServices;
using Xunit;

namespace EvlaVio.Tests
{
    public class FlexServiceTests : IDisposable
    {
        /// <summary>
        /// Every temporary path that Open or a test creates, so that Dispose can delete it when the
        /// test ends.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public void Dispose()
        {
            foreach (string file in files)
                File.Delete(file);
        }

        /// <summary>
        /// A plan as the program stores it after a first save: no outline-level-0 summary task; a
        /// summary "Phase" (1) holding tasks 1.1 .. 1.(count-1), rows numbered by Id.
        /// </summary>
        private static Project Plan(int count)
        {
            // The plan's start, 5 January 2026, is a Monday; the calendar test takes it as the
            // first day of its week.
            var project = new Project { ProjectId = 1, Name = "Plan", StartDate = new DateTime(2026, 1, 5), FinishDate = new DateTime(2026, 6, 5) };
            // Monday is made a non-working day and Saturday a working one, so the first test can
            // tell the flags the service reports come from the plan.
            project.PMDesktopWorkingDays.IsMondayWorkingDay = false;
            project.PMDesktopWorkingDays.IsSaturdayWorkingDay = true;
            project.ResourceIdResourceCollection_From_ProjectTeam.Add(new Resource { ResourceId = 7, Name = "Ann" });
            project.ProjectTeamCollection.Add(new ProjectTeam { ProjectId = 1, ResourceId = 7 });
            for (int i = 1; i <= count; i++)
            {
                // Row 1 is the summary with outline "1"; row i after it gets "1.(i-1)", so with
                // 205 rows Task 2 is "1.1" and Task 205 is "1.204". TaskId, Id and the number in
                // the name are the same for every row.
                string outline = i == 1 ? "1" : "1." + (i - 1);
                project.TaskCollection.Add(new Task { TaskId = i, ProjectId = 1, Id = i, Name = i == 1 ? "Phase" : "Task " + i, Wbs = outline, OutlineNumber = outline, OutlineLevel = i == 1 ? 1 : 2, IsSummary = i == 1, Start = new DateTime(2026, 1, 6), Finish = new DateTime(2026, 1, 8), Duration = 1440 });
            }
            return project;
        }

        /// <summary>
        /// Writes the plan file and opens it as the program does: Filename set, project id 1.
        /// </summary>
        private DesktopFlexService Open(Project plan)
        {
            // The path is recorded before the plan is written, so the file is deleted even if the
            // write throws.
            string path = Path.GetTempFileName();
            files.Add(path);
            File.WriteAllText(path, EntityHelper.XmlSerialize(plan));
            // The service is given only the file name. As the caching test shows, it reads the
            // file on a request and keeps what it read until ClearCache.
            return new DesktopFlexService { Filename = path };
        }

        private static Project Page(DesktopFlexService service, int pageNumber)
        {
            // Project id 1 and no client page; other tests pass a serialized page as the last
            // argument to hand over edits before asking for another page.
            return EntityHelper.XmlDeserialize<Project>(service.GetProjectXML("", 1, pageNumber, null));
        }

        private static Project Stored(DesktopFlexService service)
        {
            // Reads the file directly rather than through the service, so asserts see what was
            // saved and not the service's cached copy.
            return EntityHelper.XmlDeserialize<Project>(File.ReadAllText(service.Filename));
        }

        /// <summary>
        /// The page as the Gantt sends it back: the tasks it shows, in FlexTaskCollection.
        /// </summary>
        private static Project Shown(Project page)
        {
            // The same task objects are added to FlexTaskCollection, and the page is changed in
            // place as well as returned.
            foreach (Task task in page.TaskCollection)
                page.FlexTaskCollection.Add(task);
            return page;
        }

        private static string ClientPage(Project page)
        {
            return EntityHelper.XmlSerialize(Shown(page));
        }

        [Fact]
        public void GetProjectXmlServesAPlanPageByPage()
        {
            // With 205 tasks, page 0 holds 200 and page 1 the remaining five, Task 201 to Task
            // 205, behind the Phase summary repeated at its head, which gives 6 rows with Task 205
            // at index 5.
            DesktopFlexService service = Open(Plan(205));

            Project first = Page(service, 0);
            Project second = Page(service, 1);

            Assert.Equal(205, first.FlexTotalTasks);
            Assert.Equal(200, first.TaskCollection.Count);
            // Phase is flagged on the first page because its children 201 to 205 fall on the
            // second page; its copy there is flagged as coming from the previous page.
            Assert.True(first.TaskCollection[0].FlexHasChildrenOnOtherPage);
            Assert.Equal(new[] { "Phase", "Task 201", "Task 205" }, new[] { second.TaskCollection[0].Name, second.TaskCollection[1].Name, second.TaskCollection[5].Name });
            Assert.True(second.TaskCollection[0].FlexFromPreviousPage);
            Assert.False(service.IsMondayWorkingDay);
            Assert.True(service.IsSaturdayWorkingDay);

            // With both plan dates null the test asserts only that the served page's start and
            // finish are equal.
            Project undated = Plan(2);
            undated.StartDate = undated.FinishDate = null;
            Project undatedPage = Page(Open(undated), 0);
            Assert.Equal(undatedPage.StartDate, undatedPage.FinishDate);
        }

        [Fact]
        public void SaveProjectXmlWritesNewChangedAndDeletedTasks()
        {
            // Page 0 of a four-task plan is Phase, Task 2, Task 3, Task 4: Task 2 is renamed and
            // flagged dirty, Task 3 is flagged deleted, and a new row with temporary id "t1" is
            // added.
            DesktopFlexService service = Open(Plan(4));
            Project page = Page(service, 0);
            page.TaskCollection[1].Name = "Changed";
            page.TaskCollection[1].FlexIsDirty = true;
            page.TaskCollection[2].FlexIsDeleted = true;
            page.TaskCollection.Add(new Task { FlexIsNew = true, FlexTempId = "t1", Name = "Added", OutlineNumber = "1.4", OutlineLevel = 2, Id = 5, Start = new DateTime(2026, 1, 12), Finish = new DateTime(2026, 1, 13), FlexStart = "2026-01-12T00:00:00", FlexFinish = "2026-01-13T00:00:00" });

            // The returned FlexReturn maps temporary ids to the TaskIds the save gives out.
            FlexReturn result = EntityHelper.XmlDeserialize<FlexReturn>(service.SaveProjectXML("", ClientPage(page)));

            TList<Task> tasks = Stored(service).TaskCollection;
            // Sorted by Id, because the test does not assert the order of the rows in the file.
            tasks.Sort("Id");
            Assert.Equal(new[] { "Phase", "Changed", "Task 4", "Added" }, tasks.Select(t => t.Name).ToArray());
            // The added task gets TaskId 5, one above the highest existing TaskId 4, and the
            // update list links 5 back to "t1" so the client can swap its temporary id.
            Assert.Equal(5, tasks[3].TaskId);
            Assert.Equal("t1", result.TaskIdUpdates.Single(u => u.NewId == 5).FlexTempId);
        }

        [Fact]
        public void ANewPlanIsServedEmptyAndItsFirstSaveWritesTheTasks()
        {
            // A plan with no tasks. The service's Sunday flag is set before the first request and
            // is expected in the stored plan after the save.
            var plan = new Project { ProjectId = 1, StartDate = new DateTime(2026, 1, 5), FinishDate = new DateTime(2026, 3, 5) };
            DesktopFlexService service = Open(plan);
            service.IsSundayWorkingDay = true;

            // Asked with project id 0, the page still reports ProjectId 1, the id in the file.
            Project page = EntityHelper.XmlDeserialize<Project>(service.GetProjectXML("", 0, 0, null));
            Assert.Equal(1, page.ProjectId);
            Assert.Empty(page.TaskCollection);
            page.TaskCollection.Add(new Task { FlexIsNew = true, FlexTempId = "t1", Name = "First", OutlineNumber = "1", OutlineLevel = 1, Id = 1, Start = new DateTime(2026, 1, 6), Finish = new DateTime(2026, 1, 7), FlexStart = "2026-01-06T00:00:00", FlexFinish = "2026-01-07T00:00:00" });
            service.SaveProjectXML("", ClientPage(page));

            Project stored = Stored(service);
            Assert.Equal("First", stored.TaskCollection[0].Name);
            Assert.Equal(1, stored.TaskCollection[0].TaskId);
            Assert.True(stored.PMDesktopWorkingDays.IsSundayWorkingDay);
        }

        [Fact]
        public void SaveProjectWithBaselineXmlStoresABaselineForEachTask()
        {
            DesktopFlexService service = Open(Plan(3));

            // The unchanged page is sent back as it was served; the stored plan must then carry
            // exactly one baseline, numbered 0, per task, with the task's own start.
            service.SaveProjectWithBaselineXML("", ClientPage(Page(service, 0)));

            foreach (Task task in Stored(service).TaskCollection)
            {
                Assert.Equal(0, task.TaskBaselineCollection.Single().Number);
                Assert.Equal(task.Start, task.TaskBaselineCollection[0].Start);
            }
        }

        [Fact]
        public void CalendarsFollowThePlansWorkingDaysAndTeam()
        {
            DesktopFlexService service = Open(Plan(2));
            // The page is fetched first so the service has read the plan before the calendar
            // calls; the test relies on this order.
            Page(service, 0);
            DateTime monday = new DateTime(2026, 1, 5);

            // One week, Monday 5 to Sunday 11 January 2026. The team calendar list must hold a
            // single entry, for resource 7, the only team member, with the same day string as the
            // project calendar.
            var project = EntityHelper.XmlDeserialize<ResourceCalendar>(service.GetCalendarsXML(monday, monday.AddDays(6)));
            var team = EntityHelper.XmlDeserialize<List<ResourceCalendar>>(service.GetResourceCalendarsXML(monday, monday.AddDays(6)));

            Assert.Equal("0,1,1,1,1,1,0", project.Days);
            Assert.Equal(7, team.Single().ResourceId);
            Assert.Equal("0,1,1,1,1,1,0", team[0].Days);
        }

        [Fact]
        public void SearchTaskXmlFindsTheNonSummaryTasksNamed()
        {
            DesktopFlexService service = Open(Plan(4));
            Page(service, 0);

            // "AS" matches "Task" in any case, and "Phase" contains it too; the expected result
            // leaves Phase out because it is a summary. A search with no match gives an empty
            // string, not an empty list.
            var found = EntityHelper.XmlDeserialize<List<TaskSummary>>(service.SearchTaskXML(1, "AS"));

            Assert.Equal(new[] { "Task 2", "Task 3", "Task 4" }, found.Select(t => t.Name).ToArray());
            Assert.Equal("", service.SearchTaskXML(1, "none"));
        }

        [Fact]
        public void APlanHasNoEmailContactsOrAvailabilities()
        {
            DesktopFlexService service = Open(Plan(2));
            Page(service, 0);

            Assert.Empty(EntityHelper.XmlDeserialize<TList<Contact>>(service.GetEmailContactXML(1)));
            // The availability DataSet is expected to hold no tables at all.
            Assert.Empty(service.GetResourceAvailabilityList("", 1).Tables);
        }

        [Fact]
        public void CopyProjectTaskCopiesATaskWithItsChildren()
        {
            DesktopFlexService service = Open(Plan(4));
            Project page = Page(service, 0);
            // Task 3 is flagged deleted and handed over as the client page, so the copies below
            // see that pending deletion.
            page.TaskCollection[2].FlexIsDeleted = true;
            service.GetProjectXML("", 1, 0, ClientPage(page));

            // Copying Phase returns it with its children 2 and 4, not the deleted 3. A single task
            // comes back alone, a deleted task comes back once flagged as new, and an unknown
            // TaskId 9 gives a null list.
            CopyTaskResult copy = service.CopyProjectTask("", 1, 0, null, new Task { TaskId = 1 });
            CopyTaskResult last = service.CopyProjectTask("", 1, 0, null, new Task { TaskId = 4 });
            CopyTaskResult deleted = service.CopyProjectTask("", 1, 0, null, new Task { TaskId = 3, FlexIsDeleted = true });

            Assert.Equal(new[] { 1, 2, 4 }, copy.tasks.Select(t => t.TaskId).ToArray());
            Assert.Equal(4, last.tasks.Single().TaskId);
            Assert.True(deleted.tasks.Single().FlexIsNew);
            Assert.Null(service.CopyProjectTask("", 1, 0, null, new Task { TaskId = 9, FlexIsDeleted = true }).tasks);
        }

        [Fact]
        public void SavePasteInsertsACopyAtThePastePosition()
        {
            DesktopFlexService service = Open(Plan(4));

            // Task 4 is pasted at Id 2, the first child slot. The copy is new, takes outline
            // "1.1", and the three children move down behind it.
            Project result = service.SavePaste(Shown(Page(service, 0)), new Task { TaskId = 4 }, 2);

            Assert.Equal(new[] { "Phase", "Task 4", "Task 2", "Task 3", "Task 4" }, result.TaskCollection.Select(t => t.Name).ToArray());
            Assert.True(result.TaskCollection[1].FlexIsNew);
            Assert.Equal("1.1", result.TaskCollection[1].OutlineNumber);
        }

        [Fact]
        public void SavePasteBringsBackADeletedTask()
        {
            DesktopFlexService service = Open(Plan(4));
            Project page = Page(service, 0);
            page.TaskCollection[2].FlexIsDeleted = true;
            // The page served after the handover still holds Task 3 at index 2, with its Id used
            // as the paste position below.
            page = EntityHelper.XmlDeserialize<Project>(service.GetProjectXML("", 1, 0, ClientPage(page)));

            // Pasting the deleted task at its own place brings it back with its old TaskId 3
            // instead of making a copy.
            Project result = service.SavePaste(Shown(page), new Task { TaskId = 3 }, page.TaskCollection[2].Id);

            Assert.Equal(new[] { "Phase", "Task 2", "Task 3", "Task 4" }, result.TaskCollection.Select(t => t.Name).ToArray());
            Assert.Equal(3, result.TaskCollection[2].TaskId);
        }

        [Fact]
        public void RestoreProjectDropsTheUnsavedChanges()
        {
            DesktopFlexService service = Open(Plan(4));
            Project page = Page(service, 0);
            page.TaskCollection[2].FlexIsDeleted = true;
            service.GetProjectXML("", 1, 0, ClientPage(page));

            // The pending deletion of Task 3 is dropped, so all four tasks are back.
            Project restored = service.RestoreProject("", 1, 0);

            Assert.Equal(4, restored.TaskCollection.Count);
        }

        [Fact]
        public void TheFileIsReadAgainAfterClearCacheOrANonCacheGet()
        {
            DesktopFlexService service = Open(Plan(2));
            Page(service, 0);
            Project changed = Plan(2);
            changed.Name = "Renamed";
            // The file is rewritten behind the service: a plain page still shows the cached name,
            // GetNonCacheProject reads the new one, and after ClearCache a plain page reads the
            // file again.
            File.WriteAllText(service.Filename, EntityHelper.XmlSerialize(changed));

            Assert.Equal("Plan", Page(service, 0).Name);
            Assert.Equal("Renamed", service.GetNonCacheProject("", 1, 0, null).Name);
            changed.Name = "Again";
            File.WriteAllText(service.Filename, EntityHelper.XmlSerialize(changed));
            service.ClearCache();
            Assert.Equal("Again", Page(service, 0).Name);
        }

        [Fact]
        public void VerifyProjectRefusesAnEmptyFileAndOneThatIsNoPlan()
        {
            DesktopFlexService service = Open(Plan(1));
            string other = Path.GetTempFileName();
            files.Add(other);

            // The plan file passes without throwing; an empty temporary file and an XML file whose
            // root is no Project each throw with their own message.
            service.VerifyProject(service.Filename);
            Assert.Equal("File length is zero.", Assert.Throws<Exception>(() => service.VerifyProject(other)).Message);
            File.WriteAllText(other, "<Resource />");
            Assert.Equal("PP cannot recognise the file content.", Assert.Throws<Exception>(() => service.VerifyProject(other)).Message);
        }

        [Fact]
        public void WbsNumbersOutlineLevelsAndReadsTheFirstNumber()
        {
            var wbs = new WBS();
            var numbers = new List<string>();
            // Levels 1, 2, 3, 2, 1 give "1", "1.1", "1.1.1", "1.2", "2": a deeper level appends a
            // part, and a shallower one drops parts and counts up the last one kept.
            foreach (int level in new[] { 1, 2, 3, 2, 1 })
            {
                wbs.AddItem(level);
                numbers.Add(wbs.ToString());
            }
            // The constructor argument sets where level-1 numbering starts, so the first item is
            // "5".
            var from = new WBS(5);
            from.AddItem(1);

            Assert.Equal(new[] { "1", "1.1", "1.1.1", "1.2", "2" }, numbers.ToArray());
            Assert.Equal("5", from.ToString());
            // A numeric first part is returned as a number; an empty string, a single non-numeric
            // part and a non-numeric first of several parts give -1, -2 and -3.
            Assert.Equal(new[] { 3, 12, -1, -2, -3 }, new[] { "3.2.1", "12", "", "x", "x.1" }.Select(WBS.GetFirstOutlineNumber).ToArray());
        }

        [Fact]
        public void APagePastTheEndServesTheLastPage()
        {
            DesktopFlexService service = Open(Plan(205));

            // A plan of 205 tasks has only pages 0 and 1, so asking for page 9 serves page 1,
            // ending with Task 205.
            Project page = Page(service, 9);

            Assert.Equal(1, page.FlexCurrentPageNumber);
            Assert.Equal("Task 205", page.TaskCollection.Last().Name);
        }

        [Fact]
        public void SaveProjectXmlStoresAnAssignmentAndLaterItsRemoval()
        {
            DesktopFlexService service = Open(Plan(2));
            Project page = Page(service, 0);
            // A new assignment counts only when put in FlexAssignmentCollection; the save stores
            // it in the task's AssignmentCollection.
            page.TaskCollection[1].FlexAssignmentCollection.Add(new Assignment { ResourceId = 7, PercentUsage = 100, FlexIsNew = true });
            service.SaveProjectXML("", ClientPage(page));
            Assert.Equal(7, Stored(service).TaskCollection[1].AssignmentCollection.Single().ResourceId);

            page = Page(service, 0);
            // The served assignment is flagged deleted and sent back the same way, and the next
            // save removes it.
            Assignment assignment = page.TaskCollection[1].AssignmentCollection[0];
            assignment.FlexIsDeleted = true;
            page.TaskCollection[1].FlexAssignmentCollection.Add(assignment);
            service.SaveProjectXML("", ClientPage(page));

            Assert.Empty(Stored(service).TaskCollection[1].AssignmentCollection);
        }

        [Fact]
        public void ChangingALinksLagAndTypeIsSaved()
        {
            Project plan = Plan(3);
            // A link from task 2 to task 3, stored on the successor. The lag and type are changed,
            // and both link and successor are flagged dirty, with the link placed in the Flex
            // collection the save reads.
            plan.TaskCollection[2].LinkCollectionGetBySuccId.Add(new Link { PredId = 2, SuccId = 3, LinkType = 1, LinkLag = 0 });
            DesktopFlexService service = Open(plan);
            Project page = Page(service, 0);
            Task successor = page.TaskCollection[2];
            Link link = successor.LinkCollectionGetBySuccId.Single();
            link.LinkLag = 2880;
            link.LinkType = 3;
            link.FlexIsDirty = true;
            successor.FlexLinkCollectionGetBySuccId.Add(link);
            successor.FlexIsDirty = true;

            service.SaveProjectXML("", ClientPage(page));

            Link stored = Stored(service).TaskCollection[2].LinkCollectionGetBySuccId.Single();
            Assert.Equal(new[] { 2, 2880, 3 }, new[] { stored.PredId, stored.LinkLag, stored.LinkType });
        }

        [Fact]
        public void DeletingASummaryAlsoDeletesItsChildrenOnTheNextPage()
        {
            DesktopFlexService service = Open(Plan(205));
            Project page = Page(service, 0);
            // All 200 rows of page 0 are deleted, Phase among them; its five children on page 1
            // are not sent, yet the stored plan must end up empty.
            foreach (Task task in page.TaskCollection)
                task.FlexIsDeleted = true;

            service.SaveProjectXML("", ClientPage(page));

            Assert.Empty(Stored(service).TaskCollection);
        }

        [Fact]
        public void EditsOfEveryPageAreSavedWithoutLosingTasks()
        {
            DesktopFlexService service = Open(Plan(205));
            Project first = Page(service, 0);
            first.TaskCollection[1].Name = "First changed";
            first.TaskCollection[1].FlexIsDirty = true;

            // The edited first page goes in as the client page while page 1 is fetched, so the
            // service must hold that edit until the later save.
            Project second = EntityHelper.XmlDeserialize<Project>(service.GetProjectXML("", 1, 1, ClientPage(first)));
            // Index 2 of page 1 is Task 202, after the repeated Phase and Task 201; its outline
            // "1.201" must survive the save.
            second.TaskCollection[2].Name = "Second changed";
            second.TaskCollection[2].Finish = new DateTime(2026, 2, 20);
            second.TaskCollection[2].FlexFinish = "2026-02-20T00:00:00";
            second.TaskCollection[2].FlexIsDirty = true;
            service.SaveProjectXML("", ClientPage(second));

            TList<Task> tasks = Stored(service).TaskCollection;
            // All 205 tasks remain, and the edits from both pages are written by the one save of
            // page 1.
            Assert.Equal(205, tasks.Count);
            Assert.Equal("First changed", tasks.Find(t => t.TaskId == 2).Name);
            Assert.Equal("Second changed", tasks.Find(t => t.TaskId == 202).Name);
            Assert.Equal("1.201", tasks.Find(t => t.TaskId == 202).OutlineNumber);
            // The summary, repeated from the first page, takes its child's later finish.
            Assert.Equal(new DateTime(2026, 2, 20), tasks.Find(t => t.TaskId == 1).Finish.Date);
        }
    }
}
