/*
 * Holds seven boolean flags, all starting true, and sets them from a CommandBag by matching each
 * command's name to one flag and parsing its value.
 */
using PMDesktopCommands;

namespace PMDesktop
{
    public class GanttUIStates
    {
        public bool CanModify = true;
        public bool ShowingColumns = true;
        public bool ShowingTaskDetail = true;
        public bool ShowingPlanned = true;
        public bool ShowingGantt = true;
        public bool ShowingActual = true;
        public bool ShowingBaseline = true;

        public void Analysis(CommandBag bag)
        {
            // Commands are applied in order, so a repeated name keeps its last value; a name that
            // matches no case is skipped and changes no flag.
            foreach(CommandBag.Command c in bag.Commands)
            { 
                switch(c.CommandName)
                {
                    case "canModify":
                        // bool.Parse accepts only "true" or "false", ignoring case and surrounding
                        // spaces; any other value throws, and flags set by earlier commands stay
                        // changed.
                        CanModify = bool.Parse(c.CommandValue);
                        break;

                    case "showingColumns":
                        ShowingColumns = bool.Parse(c.CommandValue);
                        break;

                    case "showingTaskDetail":
                        ShowingTaskDetail = bool.Parse(c.CommandValue);
                        break;

                    case "showingPlanned":
                        ShowingPlanned = bool.Parse(c.CommandValue);
                        break;
                    case "showingGantt":
                        ShowingGantt = bool.Parse(c.CommandValue);
                        break;

                    case "showingActual":
                        ShowingActual = bool.Parse(c.CommandValue);
                        break;

                    case "showingBaseline":
                        ShowingBaseline = bool.Parse(c.CommandValue);
                        break;
                }
            }
        }
        

    }
}
