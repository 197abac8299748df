// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
namespace Aspose.Tasks
{
    /// <summary>
    /// Kind of a task link; the values are the MSPDI PredecessorLink Type codes. The spelling
    /// FinishSatart is the one the calling code uses.
    /// </summary>
    public enum TaskLinkType
    {
        FinishFinish = 0,
        FinishSatart = 1,
        StartFinish = 2,
        StartStart = 3,
    }

    /// <summary>
    /// Kind of a resource; the values are the MSPDI Resource Type codes.
    /// </summary>
    public enum ResourceType
    {
        Material = 0,
        Work = 1,
        Cost = 2,
    }

    /// <summary>
    /// Work contour of an assignment; the values are the MSPDI WorkContour codes.
    /// </summary>
    public enum WorkContourType
    {
        Flat = 0,
        BackLoaded = 1,
        FrontLoaded = 2,
        DoublePeak = 3,
        EarlyPeak = 4,
        LatePeak = 5,
        Bell = 6,
        Turtle = 7,
        Contoured = 8,
    }

    /// <summary>
    /// Time unit of a timephased period or a leveling delay. The file codes differ by element and
    /// are mapped by Saving.MspdiFormat.
    /// </summary>
    public enum TimeUnitType
    {
        Minute,
        Hour,
        Day,
        Week,
        Month,
        Year,
        DefaultUnitForCurrentCulture,
    }

    /// <summary>
    /// File format written by ProjectWriter: MSP is Microsoft Project XML (MSPDI).
    /// </summary>
    public enum TasksDataFormat
    {
        MSP,
    }
}
