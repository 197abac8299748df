using PMDesktopCommands;

namespace PMDesktop
{
    /// <summary>
    /// What the main window needs to know of the task selected in the Gantt.
    /// </summary>
    public class CurrentTaskStates
    {
        public bool hasTaskSelected;
        public bool hasNotes;
        public bool IsLock;
        public bool IsSummary;
        public bool IsMileStone;

        /// <summary>
        /// Reads the current task the Gantt reports, its properties by name; a task is then selected.
        /// </summary>
        public void Analysis(CommandBag bag)
        {
            hasTaskSelected = true;
            foreach (CommandBag.Command c in bag.Commands)
            {
                switch (c.CommandName)
                {
                    case "Notes":
                        hasNotes = c.CommandValue != null && c.CommandValue != "null" && c.CommandValue.Length > 2;
                        break;
                    case "IsLock":
                        IsLock = bool.Parse(c.CommandValue);
                        break;
                    case "IsSummary":
                        IsSummary = bool.Parse(c.CommandValue);
                        break;
                    case "IsMilestone":
                        IsMileStone = bool.Parse(c.CommandValue);
                        break;
                }
            }
        }
    }
}
