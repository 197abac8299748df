/*
 * Keeps the desktop side of the Gantt chart's state and turns its requests into XML replies. The
 * Analysis methods parse incoming XML messages into fields such as page number, request date
 * range, search string and client project XML, and into the UI and task state objects. The stream
 * methods then pass those fields to DesktopFlexService and write its XML reply, UTF-8 encoded,
 * into the caller's stream, closing it. An AnalysisResponse carrying the arguments must therefore
 * run before the stream call that reads them. The file name setters keep the service in step,
 * raise the rename event and feed the recent-files list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ValviTo.FlexServices;
using EvlaVio.Entities;
using PMDesktopCommands;

// ReSharper disable once CheckNamespace
namespace PMDesktop
{
    public class GanttHelper
    {
        public GanttUIStates UIStates;
        public string LoadFileAfterSave;
        public CurrentTaskStates TaskStates;
        public MyDateTime GanttRequestStartDate;
        public MyDateTime GanttRequestEndDate;

        /// <summary>
        /// Stays null until SettingForm is assigned; while null, NewProject takes working days and
        /// dates from Settings.
        /// </summary>
        internal WorkingDaysForm workingDaysForm;
        /// <summary>
        /// Starts as "Untitled" and is replaced by the saved file's name without extension;
        /// FilenameNoPath returns it.
        /// </summary>
        internal string projectName;
        internal string filename;
        internal string saveFilename;
        internal string searchString;
        /// <summary>
        /// Taken from Settings once at construction; SaveRecentFiles writes it back.
        /// </summary>
        internal List<string> recentFiles;
        internal RecentFilesChangedEventHandler recentFilesChanged;
        internal ProjectNameChangedEventHandler projectNameChanged;
        internal string clientProjectXml;
        /// <summary>
        /// Read by GetEmailContact and SearchTasks; NewProject sets it to 1.
        /// </summary>
        internal int projectId;
        internal DesktopFlexService desktopService;
        /// <summary>
        /// Only AnalysisResponse sets this, and GetProject passes it to the service.
        /// </summary>
        internal int pageNumber;

        public GanttHelper()
        {
            recentFiles = Settings.RecentFiles;
            GanttRequestStartDate = new MyDateTime();
            GanttRequestEndDate = new MyDateTime();
            desktopService = new DesktopFlexService();
            UIStates = new GanttUIStates();
            TaskStates = new CurrentTaskStates();
            projectName = "Untitled";
        }

        public event ProjectNameChangedEventHandler ProjectNameChanged
        {
            add
            {
                // The loop reads the current delegate, builds a combined one and swaps it in only
                // if no other thread changed the field meanwhile; otherwise it retries with the
                // newer value.
                ProjectNameChangedEventHandler projectNameChangedEventHandler = projectNameChanged;
                ProjectNameChangedEventHandler projectNameChangedEventHandler2;
                do
                {
                    projectNameChangedEventHandler2 = projectNameChangedEventHandler;
                    ProjectNameChangedEventHandler value2 = (ProjectNameChangedEventHandler)Delegate.Combine(projectNameChangedEventHandler2, value);
                    projectNameChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref projectNameChanged, value2, projectNameChangedEventHandler2);
                }
                while ((object)projectNameChangedEventHandler != projectNameChangedEventHandler2);
            }
            remove
            {
                ProjectNameChangedEventHandler projectNameChangedEventHandler = projectNameChanged;
                ProjectNameChangedEventHandler projectNameChangedEventHandler2;
                do
                {
                    projectNameChangedEventHandler2 = projectNameChangedEventHandler;
                    // Same compare-and-retry loop as add, but removing the handler; removing one
                    // that was never added leaves the list unchanged.
                    ProjectNameChangedEventHandler value2 = (ProjectNameChangedEventHandler)Delegate.Remove(projectNameChangedEventHandler2, value);
                    projectNameChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref projectNameChanged, value2, projectNameChangedEventHandler2);
                }
                while ((object)projectNameChangedEventHandler != projectNameChangedEventHandler2);
            }
        }

        public delegate void ProjectNameChangedEventHandler(ProjectRenamedEventArgs e);

        public event RecentFilesChangedEventHandler RecentFilesChanged
        {
            add
            {
                RecentFilesChangedEventHandler recentFilesChangedEventHandler = recentFilesChanged;
                RecentFilesChangedEventHandler recentFilesChangedEventHandler2;
                do
                {
                    recentFilesChangedEventHandler2 = recentFilesChangedEventHandler;
                    RecentFilesChangedEventHandler value2 =
                       (RecentFilesChangedEventHandler)Delegate.Combine(recentFilesChangedEventHandler2, value);
                    // Same lock-free swap as for the project-name event, so concurrent
                    // subscriptions are not lost.
                    recentFilesChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref recentFilesChanged, value2, recentFilesChangedEventHandler2);
                }
                while ((object)recentFilesChangedEventHandler != recentFilesChangedEventHandler2);
            }
            remove
            {
                RecentFilesChangedEventHandler recentFilesChangedEventHandler = recentFilesChanged;
                RecentFilesChangedEventHandler recentFilesChangedEventHandler2;
                do
                {
                    recentFilesChangedEventHandler2 = recentFilesChangedEventHandler;
                    RecentFilesChangedEventHandler value2 =
                       (RecentFilesChangedEventHandler)Delegate.Remove(recentFilesChangedEventHandler2, value);
                    recentFilesChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref recentFilesChanged, value2, recentFilesChangedEventHandler2);
                }
                while ((object)recentFilesChangedEventHandler != recentFilesChangedEventHandler2);
            }
        }

        public delegate void RecentFilesChangedEventHandler(RecentFilesEventArgs e);

        public List<string> RecentFiles
        {
            get
            {
                return recentFiles;
            }
        }

        public string ClientProjectXML
        {
            get
            {
                return clientProjectXml;
            }
            set
            {
                clientProjectXml = value;
            }
        }

        public int PageNumber
        {
            get
            {
                return pageNumber;
            }
        }

        public DesktopFlexService DesktopService
        {
            get
            {
                return desktopService;
            }
        }

        public int ProjectId
        {
            get
            {
                return projectId;
            }
            set
            {
                projectId = value;
            }
        }

        /// <summary>
        /// Write-only; set to a form to make NewProject use the dates and working days chosen
        /// there.
        /// </summary>
        public WorkingDaysForm SettingForm
        {
            set
            {
                workingDaysForm = value;
            }
        }

        public string SearchString
        {
            get
            {
                // Callers and SearchTasks never see null; an unset value reads as an empty string.
                if (searchString == null)
                {
                    return string.Empty;
                }
                return searchString;
            }
            set
            {
                searchString = value;
            }
        }

        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                filename = value;

                if (desktopService != null)
                {
                    desktopService.Filename = value;
                }

                // Files under the temp folder, such as the one NewProject creates, are not treated
                // as save targets, so the name stays as before and SaveProjectDialog will still
                // prompt. Any other path, e.g. C:\Plans\a.pp, goes through SaveFilename and
                // renames the project to "a".
                if (!filename.Contains(Path.GetTempPath()))
                {
                    SaveFilename = filename;
                }
            }
        }

        public string SaveFilename
        {
            get
            {
                return saveFilename;
            }
            set
            {
                saveFilename = value;
                // Both names are set to the same path, so after a save Filename no longer points
                // at a temp file.
                filename = value;
                projectName = Path.GetFileNameWithoutExtension(saveFilename);

                if (desktopService != null)
                {
                    desktopService.SaveFilename = value;
                }

                // Subscribers get the bare name, e.g. "a" for C:\Plans\a.pp, which matches
                // projectName.
                if (projectNameChanged != null)
                {
                    projectNameChanged(new ProjectRenamedEventArgs(Path.GetFileNameWithoutExtension(saveFilename)));
                }

                // Every assignment offers the path to the recent list, where duplicates are
                // ignored.
                AddToRecentFiles(saveFilename);
            }
        }

        public string FilenameNoPath
        {
            get
            {
                return projectName;
            }
        }

        public delegate string GanttCallFunction(string input);

        /// <summary>
        /// Walks every HTTPServiceMethodArgument element and stores its value according to the
        /// ArgumentName attribute; unknown names and ProjectId are skipped. The fields set here are
        /// the inputs for later calls such as GetProject, GetCalendar and SearchTasks.
        /// </summary>
        public void AnalysisResponse(string xmlData, PMDesktopContext context)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xmlData);

            var notes = doc.GetElementsByTagName("HTTPServiceMethodArgument");

            foreach (XmlNode node in notes)
            {
                switch (node.Attributes["ArgumentName"].Value)
                {
                    case "ProjectId":
                        continue;
                    case "PageNumber":
                        ConvertNodeToInt(node, ref pageNumber);
                        continue;
                    case "ClientProject":
                    case "Project":
                        // An empty argument keeps the previously stored project XML instead of
                        // clearing it.
                        if (node.ChildNodes.Count > 0)
                        {
                            // The first child's inner XML is rewrapped in a Project root, so the
                            // service always receives a single Project element whatever the
                            // argument's own child was named.
                            var projectXml = @"<Project>" + node.FirstChild.InnerXml + @"</Project>";
                            clientProjectXml = projectXml;
                        }
                        continue;
                    case "StartYear":
                        // Each date part is passed by reference straight into the MyDateTime
                        // field; a part that does not parse as an integer keeps its earlier value.
                        ConvertNodeToInt(node, ref GanttRequestStartDate.Year);
                        continue;
                    case "StartMonth":
                        ConvertNodeToInt(node, ref GanttRequestStartDate.Month);
                        continue;
                    case "StartDay":
                        ConvertNodeToInt(node, ref GanttRequestStartDate.Day);
                        continue;
                    case "EndYear":
                        ConvertNodeToInt(node, ref GanttRequestEndDate.Year);
                        continue;
                    case "EndMonth":
                        ConvertNodeToInt(node, ref GanttRequestEndDate.Month);
                        continue;
                    case "EndDay":
                        ConvertNodeToInt(node, ref GanttRequestEndDate.Day);
                        continue;
                    case "Contents":
                        // The clipboard payload is stored on the shared context, not on this
                        // helper, so other code reading that context sees it.
                        var clipboardXml = @"<ClipboardContents>" + node.FirstChild.InnerXml + @"</ClipboardContents>";
                        context.GanttClipboardContentsXML = clipboardXml;
                        continue;
                    case "SearchString":
                        SearchString = node.FirstChild.InnerXml;
                        continue;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Raises the recent-files event once so subscribers can fill their menus at startup;
        /// nothing happens if none are attached.
        /// </summary>
        public void FireInitialisationEvents()
        {
            if (recentFilesChanged != null)
            {
                recentFilesChanged(new RecentFilesEventArgs(recentFiles));
            }
        }

        public void AnalysisFlashCall(string xmlData)
        {
            // Inserts a comma after null before the escaped 'showingBaseline' item, so that item
            // is separated from the one before it when the command bag is parsed.
            xmlData = xmlData.Replace("null&apos;showingBaseline&apos", "null,&apos;showingBaseline&apos");
            var doc = new XmlDocument();
            doc.LoadXml(xmlData);

            var notes = doc.GetElementsByTagName("string");

            // Only the first string element is used; a message without one changes nothing.
            if (notes != null && notes.Count > 0)
            {
                UpdateUIStates(notes[0].InnerText);
            }
        }

        public void AnalysisSetCurrentTask(string xmlData)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xmlData);

            var notes = doc.GetElementsByTagName("string");

            if (notes != null && notes.Count > 0)
            {
                var value = notes[0].InnerText;

                // "[]" marks an empty selection, which clears the selected flag instead of parsing
                // a command bag.
                if (value != null && value != "[]")
                {
                    var cmdBag = new CommandBag(value);
                    TaskStates.Analysis(cmdBag);
                }
                else
                {
                    TaskStates.hasTaskSelected = false;
                }
            }
        }

        public void AnalysisSelectedTaskPropertyChange(string xmlData)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xmlData);

            var notes = doc.GetElementsByTagName("string");

            if (notes != null && notes.Count > 0)
            {
                var value = notes[0].InnerText;

                if (value != null && value != "[]")
                {
                    var cmdBag = new CommandBag(value);

                    // The first command is the property name and the second its new value; bags
                    // with fewer than two entries are ignored.
                    if (cmdBag.Commands != null && cmdBag.Commands.Count >= 2)
                    {
                        var command = cmdBag.Commands[0].CommandValue;
                        var commandValue = cmdBag.Commands[1].CommandValue;

                        if (command == "null")
                        {
                            return;
                        }

                        switch (command)
                        {
                            case "Notes":
                                // A value of "null" or one of two characters or fewer counts as no
                                // notes.
                                TaskStates.hasNotes = commandValue != "null" && commandValue.Length > 2;
                                break;
                            case "IsLock":
                                // bool.Parse throws unless the value reads true or false, so a
                                // malformed value ends the call with an exception.
                                TaskStates.IsLock = bool.Parse(commandValue);
                                break;
                            case "IsSummary":
                                TaskStates.IsSummary = bool.Parse(commandValue);
                                break;
                            case "IsMilestone":
                                TaskStates.IsMileStone = bool.Parse(commandValue);
                                break;
                        }
                    }
                }
            }
        }

        void UpdateUIStates(string cmdBagString)
        {
            var cmdBag = new CommandBag(cmdBagString);
            UIStates.Analysis(cmdBag);
        }

        public string GetSampleFilePath()
        {
            string path = Settings.ConfigPath;
            // An empty config path yields an empty string rather than a relative file name.
            if (path.Length > 0)
            {
                if (!path.EndsWith("\\"))
                    path = path + "\\";
                path = Path.Combine(Settings.ConfigPath, "Sample.pp");
                return path;
            }

            return "";
        }

        public string ExtractSampleProject()
        {
            string sampleFilePath = GetSampleFilePath();

            try
            {
                string sample = Properties.Resources.Sample;

                // FileMode.Create overwrites any existing sample file. An IOException is
                // swallowed, so the path is returned even when the write failed.
                var fs = new FileStream(sampleFilePath, FileMode.Create);
                var w = new StreamWriter(fs);
                w.Write(sample);
                w.Close();
                fs.Close();
            }
            catch (IOException)
            {
            }

            return sampleFilePath;
        }

        /// <summary>
        /// On unparsable text the ref target is left as it was, which lets callers keep earlier
        /// values.
        /// </summary>
        public void ConvertNodeToInt(XmlNode node, ref int result)
        {
            var resultValue = node.InnerText;
            int value;
            if (int.TryParse(resultValue, out value))
                result = value;
        }

        public void CopyStream(Stream input, Stream output)
        {
            // Copies in 32 KB chunks until Read returns zero; neither stream is flushed or closed
            // here.
            var buffer = new byte[32768];
            while (true)
            {
                int read = input.Read(buffer, 0, buffer.Length);
                if (read <= 0)
                    return;

                output.Write(buffer, 0, read);
            }
        }

        public void AddToRecentFiles(string file)
        {
            // A file already in the list is neither added again nor moved to the front, and no
            // event is raised.
            if (!recentFiles.Contains(file))
            {
                // When the list is full, the last entry is dropped before the new one goes to the
                // front; with a maximum of 4, [d,c,b,a] plus e becomes [e,d,c,b].
                if (recentFiles.Count >= Settings.MaxRecentFiles)
                {
                    recentFiles.RemoveAt(recentFiles.Count - 1);
                }

                recentFiles.Insert(0, file);

                if (recentFilesChanged != null)
                {
                    recentFilesChanged(new RecentFilesEventArgs(recentFiles));
                }
            }
        }

        public void SaveRecentFiles()
        {
            Settings.RecentFiles = recentFiles;
        }

        /// <summary>
        /// These launchers hand a link to the shell, which opens the system's default browser or
        /// mail handler.
        /// </summary>
        public void ShowContactWebSite()
        {
            System.Diagnostics.Process.Start("http://www.gantt-desk.example/contact.php");
        }

        public void ShowSupportWebSite()
        {
            System.Diagnostics.Process.Start("http://www.gantt-desk.example/project-support.php");
        }

        public void EmailDesktopAdmin()
        {
            System.Diagnostics.Process.Start("mailto:support@gantt-desk.example?subject=EvlaVio Question");
        }

        public void EmailSupport()
        {
            System.Diagnostics.Process.Start("mailto:support@gantt-desk.example?subject=EvlaVio Support");
        }

        public void ShowWebSite()
        {
            System.Diagnostics.Process.Start("http://www.gantt-desk.example/");
        }

        public void ShowBuyNow()
        {
            System.Diagnostics.Process.Start("https://www.gantt-desk.example/shopping-cart.php");
        }

        /// <summary>
        /// Encodes as UTF-8, so characters outside ASCII are kept. Closes the caller's stream
        /// when it finishes.
        /// </summary>
        void WriteToStream(Stream ContentStream, string xmldoc)
        {
            var buffer = System.Text.Encoding.UTF8.GetBytes(xmldoc);
            var inputStream = new MemoryStream(buffer);
            // Wrapping the bytes in a MemoryStream lets the shared copy loop do the writing.
            CopyStream(inputStream, ContentStream);
            inputStream.Close();
            ContentStream.Close();
        }

        public void GetCalendar(Stream ContentStream)
        {
            // Uses the date range most recently received through AnalysisResponse; parts never
            // received keep their MyDateTime defaults.
            var xmldoc = desktopService.GetCalendarsXML(GanttRequestStartDate.ToDateTime(), GanttRequestEndDate.ToDateTime());
            WriteToStream(ContentStream, xmldoc);
        }

        public void GetEmailContact(Stream ContentStream)
        {
            var xmldoc = desktopService.GetEmailContactXML(projectId);
            WriteToStream(ContentStream, xmldoc);
        }

        public void SearchTasks(Stream ContentStream)
        {
            // An unset search string is sent as empty text.
            var xmldoc = desktopService.SearchTaskXML(projectId, SearchString);
            WriteToStream(ContentStream, xmldoc);
        }

        public void GetResourceCalendars(Stream ContentStream)
        {
            var xmldoc = desktopService.GetResourceCalendarsXML(GanttRequestStartDate.ToDateTime(), GanttRequestEndDate.ToDateTime());
            WriteToStream(ContentStream, xmldoc);
        }

        public void CopyClipBoardToSteam(Stream ContentStream, ClipboardContents contents)
        {
            string xmldoc = desktopService.SerializeXml(contents);
            WriteToStream(ContentStream, xmldoc);
        }

        public void GetProject(Stream ContentStream, int projectId)
        {
            // A zero id first creates and writes a fresh project file through NewProject; the
            // parameter itself, still zero, is what is passed to the service along with the page
            // number and any client project XML.
            if (projectId == 0)
            {
                NewProject();
            }

            var xmldoc = desktopService.GetProjectXML("", projectId, pageNumber, clientProjectXml);
            WriteToStream(ContentStream, xmldoc);
        }

        public void SaveProject(Stream ContentStream, bool withBaseline)
        {
            string xmldoc;
            if (withBaseline)
            {
                xmldoc = desktopService.SaveProjectWithBaselineXML("", clientProjectXml);
            }
            else
            {
                xmldoc = desktopService.SaveProjectXML("", clientProjectXml);
            }
            // Cleared after each save so the next request cannot resend stale project XML.
            clientProjectXml = null;
            WriteToStream(ContentStream, xmldoc);
        }

        /// <summary>
        /// Builds a blank project with id 1 in a new temp file and configures the service's working
        /// days. Because the file is under the temp folder, the Filename setter leaves SaveFilename
        /// untouched.
        /// </summary>
        public void NewProject()
        {
            Project project = new Project();
            ProjectId = 1;
            project.ProjectId = ProjectId;
            Filename = System.IO.Path.GetTempFileName();

            // Check for working days or not
            if (workingDaysForm == null)
            {
                // Without a settings form the start is a week before now and the finish comes from
                // Settings.GetProjectEndDate.
                project.StartDate = DateTime.Now.AddDays(-7);
                project.StartDateEntered = project.StartDate;
                project.FinishDate = Settings.GetProjectEndDate(DateTime.Now);
                project.FinishDateEntered = project.FinishDate;
                this.DesktopService.IsMondayWorkingDay = Settings.IsMondayDefaultWorkingDay;
                this.DesktopService.IsTuesdayWorkingDay = Settings.IsTuesdayDefaultWorkingDay;
                this.DesktopService.IsWednesdayWorkingDay = Settings.IsWednesdayDefaultWorkingDay;
                this.DesktopService.IsThursdayWorkingDay = Settings.IsThursdayDefaultWorkingDay;
                this.DesktopService.IsFridayWorkingDay = Settings.IsFridayDefaultWorkingDay;
                this.DesktopService.IsSaturdayWorkingDay = Settings.IsSaturdayDefaultWorkingDay;
                this.DesktopService.IsSundayWorkingDay = Settings.IsSundayDefaultWorkingDay;
            }
            else
            {
                project.StartDate = workingDaysForm.StartDate;
                project.StartDateEntered = project.StartDate;
                project.FinishDate = workingDaysForm.FinishDate;
                project.FinishDateEntered = project.FinishDate;
                this.DesktopService.IsMondayWorkingDay = workingDaysForm.IsMondayWorkingDay;
                this.DesktopService.IsTuesdayWorkingDay = workingDaysForm.IsTuesdayWorkingDay;
                this.DesktopService.IsWednesdayWorkingDay = workingDaysForm.IsWednesdayWorkingDay;
                this.DesktopService.IsThursdayWorkingDay = workingDaysForm.IsThursdayWorkingDay;
                this.DesktopService.IsFridayWorkingDay = workingDaysForm.IsFridayWorkingDay;
                this.DesktopService.IsSaturdayWorkingDay = workingDaysForm.IsSaturdayWorkingDay;
                this.DesktopService.IsSundayWorkingDay = workingDaysForm.IsSundayWorkingDay;
            }

            StreamWriter writer = null;
            // GetTempFileName has already created an empty file, so it is deleted before
            // AppendText writes the serialized project as the whole content.
            System.IO.File.Delete(Filename);
            var writeProject = EntityHelper.XmlSerialize(project);
            writer = System.IO.File.AppendText(Filename);
            writer.Write(writeProject);
            writer.Close();
        }

        public void SaveProject(GanttCallFunction ganttMethod)
        {
            // Runs as save-as; the gantt callback is invoked only when the user picked a path, and
            // a cancel does nothing further.
            var result = SaveProjectDialog(true, ganttMethod, false, false);
            if (result.Length > 0)
            {
                ganttMethod(SaveDialogInputs.Create());
            }
        }

        /// <summary>
        /// Returns the chosen or reused path, or an empty string when the user cancels. The dialog
        /// appears when the current file is a temp file or isSaveAs is true; otherwise the current
        /// Filename is reused without asking. A non-empty result has already gone through
        /// SaveFilename, with its rename event and recent-files entry.
        /// </summary>
        public string SaveProjectDialog(bool isSaveAs, GanttCallFunction ganttMethod, bool createBaseline, bool reloadAfterSave)
        {
            // If this is a new project it will be a temp file so offer user the
            // chance to save it.
            if (Filename.Contains(Path.GetTempPath()) || isSaveAs)
            {
                var dlg = new SaveFileDialog();
                dlg.DefaultExt = "pp";
                dlg.Filter = "EvlaVio (*.pp)|*.pp|All files (*.*)|*.*";
                dlg.AddExtension = true;
                dlg.RestoreDirectory = true;
                dlg.Title = "Select the location to save to...";
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SaveFilename = dlg.FileName;
                    // LoadFileAfterSave is only ever set, never cleared, in this class.
                    if (reloadAfterSave)
                    {
                        LoadFileAfterSave = SaveFilename;
                    }

                    return SaveFilename;
                }

                dlg.Dispose();
                dlg = null;
            }
            else
            {
                SaveFilename = Filename;
                if (reloadAfterSave)
                {
                    LoadFileAfterSave = SaveFilename;
                }

                return SaveFilename;
            }

            return "";
        }

        public string ExportProjectDialog(string name)
        {
            var dlg = new SaveFileDialog();
            dlg.DefaultExt = "xml";
            dlg.Filter = "Microsoft Project XML (*.xml)|*.xml|All files (*.*)|*.*";
            dlg.AddExtension = true;
            dlg.RestoreDirectory = true;
            dlg.Title = "Select the location to export to...";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Suggests the current project name, which stays "Untitled" until a file has been
            // saved or opened.
            dlg.FileName = FilenameNoPath;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.FileName;
            }

            dlg.Dispose();
            dlg = null;

            return "";
        }

        public bool CheckBooleanResponse(string response)
        {
            // The comparison ignores case but not surrounding text: "<TRUE/>" gives true, "
            // <true/>" gives false.
            return (response.ToLower().Equals("<true/>"));
        }

        public int GetCurrentTasksCount()
        {
            // Reads ActiveProject through the IFlexBasicService interface, and returns 0 when
            // there is no active project or it has no task collection.
            IFlexBasicService flexService = desktopService;
            if (flexService.ActiveProject != null && flexService.ActiveProject.TaskCollection != null)
            {
                return flexService.ActiveProject.TaskCollection.Count;
            }

            return 0;
        }
    }
}
