// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
using System;
using System.Collections.Generic;

namespace Aspose.Tasks
{
    /// <summary>
    /// A resource of the plan. Rates and costs are decimals; the standard rate is per hour.
    /// </summary>
    public class Resource
    {
        public Resource()
        {
            Type = ResourceType.Work;
        }

        public Resource(string name) : this()
        {
            Name = name;
        }

        public int Id { get; set; }
        public int Uid { get; set; }
        public string Name { get; set; }
        public ResourceType Type { get; set; }
        public string Initials { get; set; }
        public decimal StandardRate { get; set; }
        public decimal OvertimeCost { get; set; }
        public Calendar Calendar { get; set; }
    }

    /// <summary>
    /// A resource working on a task. Units is a fraction (1 = 100%); WorkVariance is in
    /// thousandths of a minute, as in the file.
    /// </summary>
    public class ResourceAssignment
    {
        public ResourceAssignment(Task task, Resource resource)
        {
            Task = task;
            Resource = resource;
            Units = 1;
            WorkContour = WorkContourType.Flat;
            LevelingDelayFormat = TimeUnitType.DefaultUnitForCurrentCulture;
            TimephasedData = new List<TimephasedData>();
        }

        public int Id { get; set; }
        public int Uid { get; set; }
        public Task Task { get; set; }
        public Resource Resource { get; set; }
        public double Units { get; set; }
        public DateTime Start { get; set; }
        public DateTime Finish { get; set; }
        public TimeSpan Work { get; set; }
        public TimeSpan RemainingWork { get; set; }
        public TimeSpan RegularWork { get; set; }
        public double WorkVariance { get; set; }
        public WorkContourType WorkContour { get; set; }
        public TimeUnitType LevelingDelayFormat { get; set; }
        public bool Milestone { get; set; }
        public List<TimephasedData> TimephasedData { get; private set; }
    }

    /// <summary>
    /// One period of an assignment's timephased work. Value is an ISO 8601 duration such as
    /// PT8H0M0S; Type is the file's timephased type code (1 = assignment remaining work).
    /// </summary>
    public class TimephasedData
    {
        public int Uid { get; set; }
        public int Type { get; set; }
        public DateTime Start { get; set; }
        public DateTime Finish { get; set; }
        public TimeUnitType Unit { get; set; }
        public string Value { get; set; }
    }
}
