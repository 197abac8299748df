/*
 * Builds a sample project that fills every entity collection the XML serializer must carry: team,
 * resource, tasks, link, assignment, baseline and extended column. It then checks that
 * EntityHelper round-trips and clones it, that TList sorts by a named property, and that entities
 * track their state and validation rules. DesktopTests reuses SamplePlan to write plans to disk.
 */
using System;
using EvlaVio.Entities;
using Xunit;

namespace EvlaVio.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Used by both test classes; the two tasks have their Id values swapped against their
        /// TaskId values, so sorting by Id reverses their order.
        /// </summary>
        internal static Project SamplePlan()
        {
            var project = new Project { ProjectId = 1, Name = "Plan", StartDate = new DateTime(2026, 1, 5), FinishDate = new DateTime(2026, 2, 5) };
            project.PMDesktopWorkingDays.IsSaturdayWorkingDay = true;
            var resource = new Resource { ResourceId = 7, Name = "Ann", Initials = "A" };
            project.ResourceIdResourceCollection_From_ProjectTeam.Add(resource);
            project.ProjectTeamCollection.Add(new ProjectTeam { ProjectId = 1, ResourceId = 7 });
            // Design has TaskId 1 but Id 2, and Build has TaskId 2 but Id 1.
            var first = new Task { TaskId = 1, ProjectId = 1, Id = 2, Name = "Design", OutlineNumber = "1", OutlineLevel = 1, Start = new DateTime(2026, 1, 5), Finish = new DateTime(2026, 1, 9), Duration = 2400 };
            var second = new Task { TaskId = 2, ProjectId = 1, Id = 1, Name = "Build", OutlineNumber = "2", OutlineLevel = 1, Start = new DateTime(2026, 1, 12), Finish = new DateTime(2026, 1, 16) };
            // The link is stored on its successor, Build, and points back to Design through PredId
            // 1.
            second.LinkCollectionGetBySuccId.Add(new Link { PredId = 1, SuccId = 2, LinkType = 1 });
            first.AssignmentCollection.Add(new Assignment { TaskId = 1, ProjectId = 1, ResourceId = 7 });
            first.TaskBaselineCollection.Add(new TaskBaseline { TaskId = 1, ProjectId = 1, Number = 0, Start = new DateTime(2026, 1, 5), Finish = new DateTime(2026, 1, 9), Duration = 2400 });
            first.ExtendedColumnValueCollection.Add(new ExtendedColumnValue { TaskId = 1, ExtendedColumnId = 3, Value = "red" });
            project.TaskCollection.Add(first);
            project.TaskCollection.Add(second);
            return project;
        }

        [Fact]
        public void PlanRoundTripsThroughXml()
        {
            // Every collection filled in SamplePlan is read back after the round trip, including
            // the nested task collections.
            string xml = EntityHelper.XmlSerialize(SamplePlan());
            Project read = EntityHelper.XmlDeserialize<Project>(xml);

            Assert.Equal("Plan", read.Name);
            Assert.True(read.PMDesktopWorkingDays.IsSaturdayWorkingDay);
            Assert.Equal("Ann", read.ResourceIdResourceCollection_From_ProjectTeam[0].Name);
            Assert.Equal(7, read.ProjectTeamCollection[0].ResourceId);
            Task design = read.TaskCollection.Find(t => t.Name == "Design");
            Assert.Equal(2400, design.Duration);
            Assert.Equal(7, design.AssignmentCollection[0].ResourceId);
            Assert.Equal(2400, design.TaskBaselineCollection[0].Duration);
            Assert.Equal("red", design.ExtendedColumnValueCollection[0].Value);
            Assert.Equal(1, read.TaskCollection.Find(t => t.Name == "Build").LinkCollectionGetBySuccId[0].PredId);
        }
    
        [Fact]
        public void SortOrdersTasksByTheNamedProperty()
        {
            TList<Task> tasks = SamplePlan().TaskCollection;

            tasks.Sort("Id");

            // Sorted by Id, Build (Id 1, TaskId 2) comes first, so comparing it with Design by
            // TaskId gives 2 against 1, a positive result.
            Assert.Equal(new[] { 1, 2 }, new[] { tasks[0].Id, tasks[1].Id });
            // A comparer made without a column orders by the first one, TaskId.
            Assert.True(new TaskComparer().Compare(tasks[0], tasks[1]) > 0);
        }

        [Fact]
        public void AnEditedEntityIsChangedUntilAccepted()
        {
            var task = new Task { Name = "Design" };
            // A task built in code starts out new.
            Assert.True(task.IsNew);
            // Before the first AcceptChanges nothing has changed and nothing is cancelled.
            Assert.False(task.HasDataChanged());
            task.CancelChanges();
            Assert.Equal("Design", task.Name);
            task.AcceptChanges();
            // AcceptChanges leaves the entity clean; a later edit marks it Changed until the next
            // accept.
            Assert.False(task.IsDirty);

            task.Name = "Build";

            Assert.Equal(EntityState.Changed, task.EntityState);
            task.AcceptChanges();
            Assert.False(task.IsDirty);
            // Deleting is only marked on the entity, and IsDeleted reports it.
            task.MarkToDelete();
            Assert.True(task.IsDeleted);
        }

        [Fact]
        public void ANameLongerThanItsColumnBreaksARule()
        {
            var task = new Task { Name = "Design" };
            Assert.True(task.IsValid);

            // 256 characters is expected to be over the Name column's length, breaking exactly one
            // rule on Name.
            task.Name = new string('x', 256);

            Assert.False(task.IsValid);
            Assert.Equal("Name", task.BrokenRulesList[0].Property);
            Assert.Single(task.BrokenRulesList);
        }

        [Fact]
        public void CloneCopiesTheEntityAndItsCollections()
        {
            Project plan = SamplePlan();
            Task design = plan.TaskCollection[0];

            // The copy is expected to be deep, with new assignment objects holding the same
            // values.
            Task copy = EntityHelper.Clone(design);

            Assert.NotSame(design, copy);
            Assert.Equal("Design", copy.Name);
            Assert.NotSame(design.AssignmentCollection[0], copy.AssignmentCollection[0]);
            Assert.Equal(7, copy.AssignmentCollection[0].ResourceId);
            // A null name must also clone as null rather than fail.
            design.Name = null;
            Assert.Null(EntityHelper.Clone(design).Name);
        }
    }
}
