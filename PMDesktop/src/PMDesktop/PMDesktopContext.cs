namespace PMDesktop
{
    /// <summary>
    /// What the main window keeps between the Gantt's requests: the contents the Gantt put on its clipboard.
    /// </summary>
    public class PMDesktopContext
    {
        public string GanttClipboardContentsXML;
    }
}
