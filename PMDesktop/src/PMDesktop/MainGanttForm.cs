/*
 * Builds the main window in code: a File and Help menu, a panel of image buttons, and the hosted
 * Gantt control filling the rest. Plans are opened, created, imported and saved by sending invoke
 * XML through CallGantt. The Gantt then calls back through GanttRequest, which has GanttHelper
 * write the reply to the response stream, and through GanttCall, which updates GanttHelper's view
 * and task states. After each call the buttons are redrawn from those states. Window placement is
 * read from Settings when the form is built and written back when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using f_in_box__lib;
using ValviTo.AsposeService;

namespace PMDesktop
{
    /// <summary>
    /// The main window: the commands above, the Gantt host filling the rest. The Gantt's requests
    /// and calls reach the plan through GanttHelper and its DesktopFlexService.
    /// </summary>
    public class MainGanttForm : Form
    {
        /// <summary>
        /// Holds the file name, project id, view and task states and the service. Nearly every
        /// action of this form goes through it.
        /// </summary>
        internal GanttHelper ganttHelper;
        /// <summary>
        /// AnalysisResponse fills this from each Gantt request, and GetClipboard reads its
        /// clipboard XML from here.
        /// </summary>
        internal PMDesktopContext context = new PMDesktopContext();
        internal f_in_box__control ganttControl;
        internal MenuStrip mainMenu;
        internal ToolStripMenuItem recentFilesMenu;
        internal FlowLayoutPanel buttonPanel;
        internal Control saveButton;
        internal Control notesButton;
        internal Control lockButton;
        /// <summary>
        /// Same order as viewNames: index i of each view array and of this one belongs to the same
        /// toggle.
        /// </summary>
        internal Control[] viewButtons;

        /// <summary>
        /// The view toggles: the Gantt's state name and the pictures shown when it is off (N) and on (P).
        /// </summary>
        static readonly string[] viewNames = { "showingColumns", "showingTaskDetail", "showingPlanned", "showingGantt", "showingActual", "showingBaseline" };
        /// <summary>
        /// viewCaptions, viewPicturesN and viewPicturesP must keep the length and order of
        /// viewNames, because the constructor and UpdateButtons index all of them with the same i.
        /// </summary>
        static readonly string[] viewCaptions = { "Columns", "Details", "Planned", "Gantt", "Actual", "Baseline" };
        internal static readonly Bitmap[] viewPicturesN = { Properties.Resources.ColumnN16, Properties.Resources.InfoN16, Properties.Resources.plannedN16, Properties.Resources.GanttN16, Properties.Resources.actualN16, Properties.Resources.baselineN16 };
        internal static readonly Bitmap[] viewPicturesP = { Properties.Resources.ColumnP16, Properties.Resources.InfoP16, Properties.Resources.plannedP16, Properties.Resources.GanttP16, Properties.Resources.actualP16, Properties.Resources.baselineP16 };

        public MainGanttForm()
        {
            ganttHelper = new GanttHelper();
            Text = "Untitled - EvlaVio";
            Icon = Properties.Resources.evlavio_ico;

            ganttControl = new f_in_box__control { Dock = DockStyle.Fill, BackColor = Color.White };
            // Request carries the Gantt's data requests that need a reply; Call carries its state
            // reports. Both are handled at the end of this class.
            ganttControl.Request += GanttRequest;
            ganttControl.Call += GanttCall;

            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            AddButton("New", "Create a new plan", Properties.Resources.new16, Properties.Resources.newdocument32, delegate { NewPlan(); });
            AddButton("Open", "Open a plan", Properties.Resources.open16, Properties.Resources.open32, delegate { OpenPlanDialog(); });
            saveButton = AddButton("Save", "Save the plan", Properties.Resources.save16, Properties.Resources.save32, delegate { SavePlan(false); });
            AddButton("Import", "Import a Microsoft Project file", Properties.Resources.Import16, null, delegate { ImportPlanDialog(); });
            AddButton("Export", "Export to Microsoft Project XML", Properties.Resources.Export16, null, delegate { ExportPlanDialog(); });
            notesButton = AddButton("Notes", "Notes of the selected task", Properties.Resources.note16, null, delegate { CallGantt(GanttInvoke("ShowNotes")); });
            lockButton = AddButton("Lock", "Lock or unlock the selected task", Properties.Resources.lock16, null, delegate { CallGantt(GanttInvoke("ToggleLock")); });
            viewButtons = new Control[viewNames.Length];
            for (int i = 0; i < viewNames.Length; i++)
            {
                // Copied to a local so each delegate captures its own name. Reading viewNames[i]
                // inside the delegate would use the loop's final i.
                string name = viewNames[i];
                viewButtons[i] = AddButton(viewCaptions[i], "Show or hide " + viewCaptions[i].ToLower(), viewPicturesN[i], null, delegate { ToggleView(name); });
            }

            mainMenu = new MenuStrip();
            var file = new ToolStripMenuItem("&File");
            recentFilesMenu = new ToolStripMenuItem("&Recent Files");
            file.DropDownItems.Add("&New", null, delegate { NewPlan(); });
            file.DropDownItems.Add("&Open...", null, delegate { OpenPlanDialog(); });
            file.DropDownItems.Add(recentFilesMenu);
            file.DropDownItems.Add("&Save", null, delegate { SavePlan(false); });
            file.DropDownItems.Add("Save &As...", null, delegate { SavePlan(true); });
            file.DropDownItems.Add("&Import MS Project...", null, delegate { ImportPlanDialog(); });
            file.DropDownItems.Add("&Export to MS Project...", null, delegate { ExportPlanDialog(); });
            file.DropDownItems.Add("Project &Info...", null, delegate { ShowProjectInfo(); });
            file.DropDownItems.Add("E&xit", null, delegate { Close(); });
            var help = new ToolStripMenuItem("&Help");
            help.DropDownItems.Add("&Help Topics", null, delegate { new HelpForm().ShowDialog(this); });
            help.DropDownItems.Add("&Support", null, delegate { OpenLink(ganttHelper.ShowSupportWebSite); });
            help.DropDownItems.Add("&Contact Us", null, delegate { OpenLink(ganttHelper.ShowContactWebSite); });
            help.DropDownItems.Add("&Website", null, delegate { OpenLink(ganttHelper.ShowWebSite); });
            help.DropDownItems.Add("&Email Support", null, delegate { OpenLink(ganttHelper.EmailSupport); });
            help.DropDownItems.Add("&Buy Now", null, delegate { OpenLink(ganttHelper.ShowBuyNow); });
            mainMenu.Items.Add(file);
            mainMenu.Items.Add(help);

            // The fill control is added first and the top-docked ones after it. Later-added
            // controls are docked first, so the menu takes the top edge, the buttons go under it
            // and the Gantt fills what remains.
            Controls.Add(ganttControl);
            Controls.Add(buttonPanel);
            Controls.Add(mainMenu);
            MainMenuStrip = mainMenu;

            // With a negative saved top or left, the default start position is kept and only the
            // size and maximised state are restored.
            if (Settings.MainFormTop >= 0 && Settings.MainFormLeft >= 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(Settings.MainFormLeft, Settings.MainFormTop);
            }
            Size = new Size(Settings.MainFormWidth, Settings.MainFormHeight);
            if (Settings.IsMainFormMaximised)
            {
                WindowState = FormWindowState.Maximized;
            }

            // Subscribed before FireInitialisationEvents, so the title and the Recent Files menu
            // get their first values from it.
            ganttHelper.ProjectNameChanged += delegate(ProjectRenamedEventArgs e) { Text = e.ProjectName + " - EvlaVio"; };
            ganttHelper.RecentFilesChanged += ShowRecentFiles;
            ganttHelper.FireInitialisationEvents();
            // Gives the buttons GanttHelper's initial states before the Gantt has reported
            // anything.
            UpdateButtons();
        }

        Control AddButton(string caption, string toolTip, Bitmap small, Bitmap large, EventHandler click)
        {
            Control button;
            // Large buttons fall back to the small picture when no large one is given. The button
            // is returned so callers can keep it for UpdateButtons.
            if (Settings.UseLargeButtons)
            {
                button = new ImageButtonLong { Image = large ?? small, Caption = caption, ToolTip = toolTip };
            }
            else
            {
                button = new ImageButton { Image = small, Caption = caption, ToolTip = toolTip };
            }
            // The buttons hide Control.Enabled, so a click beside the picture and caption still raises
            // Click when disabled.
            button.Click += delegate(object sender, EventArgs e) { if (IsButtonEnabled(button)) click(sender, e); };
            buttonPanel.Controls.Add(button);
            return button;
        }

        static bool IsButtonEnabled(Control button)
        {
            // Any control that is not an ImageButton is cast to ImageButtonLong. AddButton creates
            // only these two kinds.
            return button is ImageButton ? ((ImageButton)button).Enabled : ((ImageButtonLong)button).Enabled;
        }

        static void SetButton(Control button, bool enabled, Bitmap image)
        {
            // Casts to the concrete type because the Enabled to set is the one the button classes
            // declare, not Control's.
            if (button is ImageButton)
            {
                ((ImageButton)button).Image = image;
                ((ImageButton)button).Enabled = enabled;
            }
            else
            {
                ((ImageButtonLong)button).Image = image;
                ((ImageButtonLong)button).Enabled = enabled;
            }
        }

        /// <summary>
        /// Shows the Gantt's view and task states on the buttons.
        /// </summary>
        internal void UpdateButtons()
        {
            // The order of showing must match viewNames: index i picks both the button and its
            // picture, P when the view is shown and N when it is hidden.
            GanttUIStates states = ganttHelper.UIStates;
            bool[] showing = { states.ShowingColumns, states.ShowingTaskDetail, states.ShowingPlanned, states.ShowingGantt, states.ShowingActual, states.ShowingBaseline };
            for (int i = 0; i < viewButtons.Length; i++)
            {
                // View toggles stay enabled at all times; only their picture changes.
                SetButton(viewButtons[i], true, showing[i] ? viewPicturesP[i] : viewPicturesN[i]);
            }
            SetButton(saveButton, states.CanModify, Properties.Resources.save16);
            CurrentTaskStates task = ganttHelper.TaskStates;
            SetButton(notesButton, task.hasTaskSelected && task.hasNotes, Properties.Resources.note16);
            // Lock needs a selected task that is not a summary and a plan that may be modified.
            // Notes only needs a selected task that has notes.
            SetButton(lockButton, task.hasTaskSelected && !task.IsSummary && states.CanModify, Properties.Resources.lock16);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Settings.DisplayLaunchPad)
            {
                var launchPad = new LaunchPadForm(this);
                // The launch pad is modal, so the sample is opened only after it closes, and only
                // when it asked for one.
                launchPad.ShowDialog(this);
                if (launchPad.DisplaySampleAfterClose)
                {
                    OpenPlan(ganttHelper.ExtractSampleProject());
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Settings.IsMainFormMaximised = WindowState == FormWindowState.Maximized;
            // RestoreBounds is used when the window is minimised or maximised, so the normal
            // window's size and place are saved. A maximised window reopens maximised but restores
            // to its earlier normal size.
            Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            Settings.MainFormTop = bounds.Top;
            Settings.MainFormLeft = bounds.Left;
            Settings.MainFormWidth = bounds.Width;
            Settings.MainFormHeight = bounds.Height;
            ganttHelper.SaveRecentFiles();
            base.OnFormClosing(e);
        }

        void ShowRecentFiles(RecentFilesEventArgs e)
        {
            recentFilesMenu.DropDownItems.Clear();
            foreach (string file in e.NewFileList)
            {
                // Each item's delegate captures this path and opens that file.
                string path = file;
                recentFilesMenu.DropDownItems.Add(path, null, delegate { OpenPlan(path); });
            }
            // With no recent files, the submenu is disabled instead of opening empty.
            recentFilesMenu.Enabled = recentFilesMenu.DropDownItems.Count > 0;
        }

        /// <summary>
        /// Calls a function of the Gantt movie.
        /// </summary>
        internal string CallGantt(string request)
        {
            // Returns the string the control gives back as the Gantt's reply.
            return ganttControl.CallFunction(request);
        }

        static string GanttInvoke(string name, params string[] arguments)
        {
            return "<invoke name=\"" + name + "\" returntype=\"xml\"><arguments>" + string.Concat(arguments) + "</arguments></invoke>";
        }

        /// <summary>
        /// Asks the Gantt to load a plan; it then requests it page by page (GetProject). Every plan is
        /// loaded as the same id, so the service's cached plan is dropped first.
        /// </summary>
        void LoadGantt(int projectId)
        {
            ganttHelper.DesktopService.ClearCache();
            CallGantt(GanttInvoke("LoadProject", "<number>" + projectId + "</number>"));
        }

        void ToggleView(string name)
        {
            // Turns the state name into the GanttUIStates field by raising its first letter, e.g.
            // showingGantt to ShowingGantt. It sends the opposite of that field, so a shown view
            // gets <false/> and is hidden.
            bool showing = (bool)typeof(GanttUIStates).GetField(char.ToUpper(name[0]) + name.Substring(1)).GetValue(ganttHelper.UIStates);
            CallGantt(GanttInvoke("SetViewState", "<string>" + name + "</string>", showing ? "<false/>" : "<true/>"));
        }

        internal void NewPlan()
        {
            WorkingDaysForm workingDays = null;
            if (Settings.DisplayWorkingDaysPopup)
            {
                workingDays = new WorkingDaysForm(null, ganttControl);
                workingDays.ShowDialog(this);
                // Cancelling the popup leaves the current plan loaded. With the popup turned off,
                // SettingForm is set to null.
                if (workingDays.IsCancel)
                {
                    return;
                }
            }
            // Project id 0 asks for a new plan: GanttHelper.GetProject writes it when the Gantt requests it.
            ganttHelper.SettingForm = workingDays;
            LoadGantt(0);
        }

        void OpenPlanDialog()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "EvlaVio (*.pp)|*.pp|All files (*.*)|*.*";
                dlg.Title = "Select the plan to open...";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenPlan(dlg.FileName);
                }
            }
        }

        internal void OpenPlan(string path)
        {
            try
            {
                // The waiting cursor is disposed when the block ends, even if loading throws.
                using (new WaitingCursor(this))
                {
                    // If VerifyProject throws, the rest is skipped and the error is shown, so the
                    // file name and id change only after it passes.
                    ganttHelper.DesktopService.VerifyProject(path);
                    ganttHelper.Filename = path;
                    // Every opened plan gets id 1, the id LoadGantt then asks the Gantt to load.
                    ganttHelper.ProjectId = 1;
                    LoadGantt(ganttHelper.ProjectId);
                }
            }
            catch (Exception ex)
            {
                ErrorDisplay.ShowOpenError(ex, "Unable to open " + path);
            }
        }

        void SavePlan(bool saveAs)
        {
            if (saveAs)
            {
                // With saveAs, CallGantt goes straight to GanttHelper.SaveProject. A plain Save
                // asks SaveProjectDialog for a name and, when a non-empty one comes back, sends
                // the Gantt SaveDialogInputs.Create().
                ganttHelper.SaveProject(CallGantt);
            }
            else if (ganttHelper.SaveProjectDialog(false, CallGantt, false, false).Length > 0)
            {
                CallGantt(SaveDialogInputs.Create());
            }
        }

        void ShowProjectInfo()
        {
            var info = new WorkingDaysForm(ganttHelper, ganttControl);
            info.ShowDialog(this);
            // Saving is started only for a confirmed dialog whose changes the Gantt has to show,
            // and only when SaveProjectDialog returns a non-empty name.
            if (!info.IsCancel && info.RequireGanttUpdate && ganttHelper.SaveProjectDialog(false, CallGantt, false, true).Length > 0)
            {
                CallGantt(SaveDialogInputs.Create());
            }
        }

        void ImportPlanDialog()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "Microsoft Project (*.xml;*.mpp)|*.xml;*.mpp|All files (*.*)|*.*";
                dlg.Title = "Select the Microsoft Project file to import...";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ImportPlan(dlg.FileName);
                }
            }
        }

        internal void ImportPlan(string path)
        {
            try
            {
                using (new WaitingCursor(this))
                {
                    // Imports fully into the current project id. The importer's messages are shown
                    // one per line, and that id is then reloaded so the Gantt shows the result.
                    var parameters = new ImportParameters { projectId = ganttHelper.ProjectId, importType = ImportType.Full };
                    MSProjectImportResult result = new DesktopAsposeProject(ganttHelper.DesktopService).Do_ASPOSE_Import(path, parameters);
                    MessageBox.Show(this, string.Join(Environment.NewLine, result.Messages.ToArray()), "Import");
                    LoadGantt(ganttHelper.ProjectId);
                }
            }
            catch (Exception ex)
            {
                ErrorDisplay.ShowImportError(ex, "Unable to import " + path);
            }
        }

        void ExportPlanDialog()
        {
            string path = ganttHelper.ExportProjectDialog(ganttHelper.FilenameNoPath);
            // Nothing is exported when the dialog gives back an empty path.
            if (path.Length > 0)
            {
                ExportPlan(path);
            }
        }

        internal void ExportPlan(string path)
        {
            try
            {
                using (new WaitingCursor(this))
                {
                    // Exports the plan under the current project id to the chosen path; any
                    // failure is shown rather than thrown.
                    new DesktopAsposeProject(ganttHelper.DesktopService).doExport(ganttHelper.ProjectId, path);
                }
            }
            catch (Exception ex)
            {
                ErrorDisplay.ShowError(ex, "Unable to export to " + path);
            }
        }

        void OpenLink(Action open)
        {
            try
            {
                // A failing link shows an error instead of throwing out of the menu click.
                open();
            }
            catch (Exception ex)
            {
                ErrorDisplay.ShowError(ex, "Unable to open the link.");
            }
        }

        /// <summary>
        /// A request of the Gantt: its arguments are read, then the reply is written to its stream.
        /// </summary>
        internal void GanttRequest(object sender, GanttRequestEventArgs e)
        {
            // Runs for every request before the switch, so context holds this request's data
            // before any case reads it. Names not listed below get no reply here.
            ganttHelper.AnalysisResponse(e.RequestXml, context);
            switch (e.Name)
            {
                case "GetProject":
                    ganttHelper.GetProject(e.Response, RequestedProjectId(e.RequestXml));
                    break;
                case "SaveProject":
                    ganttHelper.SaveProject(e.Response, false);
                    if (ganttHelper.LoadFileAfterSave != null)
                    {
                        // Cleared before OpenPlan, so the queued file is opened once and a later
                        // SaveProject does not reopen it.
                        string reload = ganttHelper.LoadFileAfterSave;
                        ganttHelper.LoadFileAfterSave = null;
                        OpenPlan(reload);
                    }
                    break;
                case "SaveProjectWithBaseline":
                    // Same path as SaveProject except for the true argument, and no queued reload
                    // follows.
                    ganttHelper.SaveProject(e.Response, true);
                    break;
                case "GetCalendar":
                    ganttHelper.GetCalendar(e.Response);
                    break;
                case "GetResourceCalendars":
                    ganttHelper.GetResourceCalendars(e.Response);
                    break;
                case "GetEmailContact":
                    ganttHelper.GetEmailContact(e.Response);
                    break;
                case "SearchTasks":
                    ganttHelper.SearchTasks(e.Response);
                    break;
                case "SetClipboard":
                    // Nothing is sent back for SetClipboard; the stream is closed empty.
                    e.Response.Close();
                    break;
                case "GetClipboard":
                    // Clipboard XML kept in context is read back into ClipboardContents and copied
                    // to the response stream.
                    var contents = ganttHelper.DesktopService.Deserialize<ClipboardContents>(context.GanttClipboardContentsXML);
                    ganttHelper.CopyClipBoardToSteam(e.Response, contents);
                    break;
            }
        }

        int RequestedProjectId(string requestXml)
        {
            // Defaults to the current ProjectId when the request has no argument named ProjectId.
            // Each such argument is handed to ConvertNodeToInt, which may set it.
            int projectId = ganttHelper.ProjectId;
            var doc = new XmlDocument();
            doc.LoadXml(requestXml);
            foreach (XmlNode node in doc.GetElementsByTagName("HTTPServiceMethodArgument"))
            {
                if (node.Attributes["ArgumentName"].Value == "ProjectId")
                {
                    ganttHelper.ConvertNodeToInt(node, ref projectId);
                }
            }
            return projectId;
        }

        /// <summary>
        /// A call of the Gantt telling its view or task states.
        /// </summary>
        internal void GanttCall(object sender, GanttCallEventArgs e)
        {
            switch (e.Name)
            {
                case "AnalysisFlashCall":
                    ganttHelper.AnalysisFlashCall(e.Xml);
                    break;
                case "AnalysisSetCurrentTask":
                    ganttHelper.AnalysisSetCurrentTask(e.Xml);
                    break;
                case "AnalysisSelectedTaskPropertyChange":
                    ganttHelper.AnalysisSelectedTaskPropertyChange(e.Xml);
                    break;
            }
            // Runs after every call, handled names or not, so the buttons show GanttHelper's
            // latest states.
            UpdateButtons();
        }
    }
}
