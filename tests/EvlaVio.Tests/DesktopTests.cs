/*
 * Drives the desktop program through its real forms and GanttHelper, with the tests doing the
 * Gantt movie's part. Requests go to the Gantt control as small XML documents built by Arg and
 * Request. Calls go in as invoke XML built by Invoke. A FunctionCalled handler answers a
 * LoadProject call by fetching page 0 into a caller's StringBuilder. Modal dialogs are answered by
 * WinForms timers that run during the blocking call, with TimedOut as a ten-second guard. Error
 * dialogs are closed and their titles recorded in a static list. Settings are changed freely, so
 * some tests set a value back before they end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EvlaVio.Entities;
using PMDesktop;
using PMDesktopCommands;
using Xunit;

namespace EvlaVio.Tests
{
    /// <summary>
    /// The desktop program as it runs: its main window, GanttHelper and the Gantt host stand-in,
    /// through which these tests do the Gantt movie's part. Settings are shared, so this class runs alone.
    /// </summary>
    [Collection("Desktop")]
    public class DesktopTests
    {
        /// <summary>
        /// Titles of every error dialog closed by the timer in MainWindow, in the order they
        /// appeared. It is static and cleared each time MainWindow builds a form, so each test sees
        /// only its own errors.
        /// </summary>
        static readonly System.Collections.Generic.List<string> errorTitles = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Builds one request argument element; the value's ToString text goes in unchanged, so a
        /// serialized plan can be passed as nested XML.
        /// </summary>
        static string Arg(string name, object value)
        {
            return "<HTTPServiceMethodArgument ArgumentName=\"" + name + "\">" + value + "</HTTPServiceMethodArgument>";
        }

        /// <summary>
        /// Sends a named request with the given arguments wrapped in a Request root and reads the
        /// whole reply as UTF-8, the encoding the name-outside-ASCII check depends on.
        /// </summary>
        static string Request(MainGanttForm form, string name, params string[] arguments)
        {
            var response = new MemoryStream();
            form.ganttControl.SendRequest(name, "<Request>" + string.Concat(arguments) + "</Request>", response);
            return Encoding.UTF8.GetString(response.ToArray());
        }

        /// <summary>
        /// A dialog that a test's timer fails to answer is closed after ten seconds, so the test fails instead of waiting.
        /// </summary>
        static bool TimedOut(ref int ticks, Form except)
        {
            // Used from timers firing every 50 ms, so 200 ticks is 200 × 50 ms = 10 s; every open
            // form but the one passed in is then closed, which ends the modal loop the test is
            // blocked in.
            if (++ticks < 200)
                return false;
            Application.OpenForms.Cast<Form>().Where(f => f != except).ToList().ForEach(f => f.Close());
            return true;
        }

        /// <summary>
        /// Wraps a call's payload as the single string argument of an invoke element, the shape
        /// SendCall carries.
        /// </summary>
        static string Invoke(string value)
        {
            return "<invoke name=\"x\" returntype=\"xml\"><arguments><string>" + value + "</string></arguments></invoke>";
        }

        /// <summary>
        /// A main window whose Gantt does what the movie does when asked to load a plan: it asks for
        /// the plan's first page.
        /// </summary>
        static MainGanttForm MainWindow(StringBuilder firstPage)
        {
            // The launch pad and the working-days popup would block startup with modal dialogs, so
            // both are turned off; a test that needs one turns it back on afterwards.
            Settings.DisplayLaunchPad = false;
            Settings.DisplayWorkingDaysPopup = false;
            Settings.UseLargeButtons = false;
            MainGanttForm form = Program.CreateMainForm();
            // An error dialog would wait for a click: it is closed, and its title kept.
            errorTitles.Clear();
            // Polls every 100 ms for visible error dialogs; ToList takes a copy first because
            // closing a form changes OpenForms during the loop.
            var closeErrors = new Timer { Interval = 100, Enabled = true };
            closeErrors.Tick += delegate
            {
                foreach (ErrorDisplay error in Application.OpenForms.OfType<ErrorDisplay>().Where(f => f.Visible).ToList())
                {
                    errorTitles.Add(error.Text);
                    error.Close();
                }
            };
            // The timer lives as long as the form, so a disposed form leaves no timer firing into
            // the next test.
            form.Disposed += delegate { closeErrors.Dispose(); };
            // Plays the movie's part: when the program calls LoadProject, the handler asks for
            // that project's first page, as the Gantt would.
            form.ganttControl.FunctionCalled += delegate(object sender, f_in_box__lib.GanttCallEventArgs e)
            {
                if (e.Xml.Contains("\"LoadProject\""))
                {
                    // Splitting on both number tags leaves the first number's text at index 1; for
                    // example "...<number>3</number>..." gives "3".
                    int id = int.Parse(e.Xml.Split(new[] { "<number>", "</number>" }, StringSplitOptions.None)[1]);
                    // Only the newest page is kept, so a second opened plan replaces the first
                    // one's page.
                    firstPage.Length = 0;
                    firstPage.Append(Request(form, "GetProject", Arg("ProjectId", id), Arg("PageNumber", 0)));
                }
            };
            return form;
        }

        static string WritePlan()
        {
            // A saved plan, not a new one: outside the temp folder.
            string path = Path.Combine(Settings.ConfigPath, Guid.NewGuid() + ".pp");
            // The sample plan from EntityTests, serialized the same way the program reads it.
            File.WriteAllText(path, EntityHelper.XmlSerialize(EntityTests.SamplePlan()));
            return path;
        }

        [Fact]
        public void TheStartOpensTheSplashScreenThenTheMainWindow()
        {
            Settings.DisplayLaunchPad = false;
            MainGanttForm form = Program.CreateMainForm();
            // The splash screen is expected to have closed again by the time CreateMainForm
            // returns.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is SplashScreen);
            form.Show();
            Application.DoEvents();
            Assert.True(form.Visible);
            Assert.Contains(form.ganttControl, form.Controls.Cast<Control>());
            // Closing the form stores its bounds in Settings, and the next main form is expected
            // to open at those same bounds.
            form.Bounds = new System.Drawing.Rectangle(30, 40, 900, 650);
            form.Close();

            Assert.Equal(900, Settings.MainFormWidth);
            MainGanttForm again = Program.CreateMainForm();
            Assert.Equal(new System.Drawing.Rectangle(30, 40, 900, 650), again.Bounds);
            again.Dispose();
        }

        [Fact]
        public void TheLaunchPadOpensTheSamplePlan()
        {
            var page = new StringBuilder();
            MainGanttForm form = MainWindow(page);
            // Turned on after MainWindow turned it off, so the launch pad appears when the form is
            // shown.
            Settings.DisplayLaunchPad = true;
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += delegate
            {
                if (TimedOut(ref ticks, form))
                    return;
                LaunchPadForm pad = Application.OpenForms.OfType<LaunchPadForm>().FirstOrDefault();
                if (pad != null)
                {
                    timer.Stop();
                    // Ticking the hide box is what the final assertion expects to turn
                    // DisplayLaunchPad off.
                    pad.hideCheckBox.Checked = true;
                    // The sample-plan picture's click handler is private, so it is called through
                    // reflection with the pad as sender.
                    typeof(LaunchPadForm).GetMethod("picOpenSample_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pad, new object[] { pad, EventArgs.Empty });
                }
            };
            timer.Start();
            form.Show();
            // Pumps messages for up to 1000 × 10 ms = 10 s, until the LoadProject handler has
            // filled the page.
            for (int i = 0; i < 1000 && page.Length == 0; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            Assert.Equal("Sample - EvlaVio", form.Text);
            Assert.Contains("Plan the project", page.ToString());
            Assert.False(Settings.DisplayLaunchPad);
            form.Dispose();
        }

        [Fact]
        public void TheGanttGetsSavesAndSchedulesAnOpenedPlan()
        {
            var page = new StringBuilder();
            MainGanttForm form = MainWindow(page);
            string path = WritePlan();

            form.OpenPlan(path);

            Assert.Contains("<Name>Design</Name>", page.ToString());
            // A plan just opened is expected first in the recent-files list.
            Assert.Equal(path, form.ganttHelper.RecentFiles[0]);
            // 5 to 11 January 2026 runs Monday to Sunday; the sample plan also works Saturdays, so
            // only the last day is off: 1,1,1,1,1,1,0.
            string calendar = Request(form, "GetCalendar", Arg("StartYear", 2026), Arg("StartMonth", 1), Arg("StartDay", 5), Arg("EndYear", 2026), Arg("EndMonth", 1), Arg("EndDay", 11));
            Assert.Contains("<Days>1,1,1,1,1,1,0</Days>", calendar);
            Request(form, "SetClipboard", Arg("Contents", "<Task><Name>Copied</Name></Task>"));
            Assert.Contains("<Name>Copied</Name>", Request(form, "GetClipboard"));
            // Built against an opened plan, the working-days form is expected to show the plan's
            // start date read-only, with no OK button.
            var info = new WorkingDaysForm(form.ganttHelper, form.ganttControl);
            Assert.Equal(new DateTime(2026, 1, 5), info.StartDate);
            Assert.True(info.IsSaturdayWorkingDay && !info.StartPicker.Enabled && !info.OkButton.Visible);

            // The Gantt sends back the page it shows, with a task renamed.
            Project shown = EntityHelper.XmlDeserialize<Project>(page.ToString());
            Task design = shown.TaskCollection.Find(t => t.Name == "Design");
            design.Name = "Drafting";
            // The rename is flagged dirty, and all tasks are listed in FlexTaskCollection, the
            // collection the save request carries back.
            design.FlexIsDirty = true;
            foreach (Task task in shown.TaskCollection)
                shown.FlexTaskCollection.Add(task);
            string client = EntityHelper.XmlSerialize(shown);
            // Anything before the Project root, such as an XML declaration, is cut off so the plan
            // can sit inside the argument element.
            string saved = Request(form, "SaveProject", Arg("Project", client.Substring(client.IndexOf("<Project"))));

            // The reply must contain FlexReturn, and the file on disk must already hold the new
            // name.
            Assert.Contains("FlexReturn", saved);
            Assert.Contains("<Name>Drafting</Name>", File.ReadAllText(path));

            // A name outside ASCII reaches the Gantt as it was saved.
            design.Name = "Entwürfe";
            client = EntityHelper.XmlSerialize(shown);
            Request(form, "SaveProject", Arg("Project", client.Substring(client.IndexOf("<Project"))));
            Assert.Contains("<Name>Entwürfe</Name>", Request(form, "GetProject", Arg("ProjectId", shown.ProjectId), Arg("PageNumber", 0)));
            form.Dispose();
        }

        [Fact]
        public void ASecondPlanOpenedWithoutSavingShowsItsOwnTasks()
        {
            var page = new StringBuilder();
            MainGanttForm form = MainWindow(page);
            form.OpenPlan(WritePlan());
            string second = Path.Combine(Settings.ConfigPath, Guid.NewGuid() + ".pp");
            // The second plan is a fresh sample copy with its Design task renamed, so its page can
            // be told apart from the first plan's.
            File.WriteAllText(second, File.ReadAllText(WritePlan()).Replace("<Name>Design</Name>", "<Name>Review</Name>"));

            form.OpenPlan(second);

            // The page must come from the second plan, so opening it must not fall back on the
            // first plan's tasks.
            Assert.Contains("<Name>Review</Name>", page.ToString());
            form.Dispose();
        }

        [Fact]
        public void ANewPlanTakesTheDatesAndWorkingDaysOfTheCreateNewPlanDialog()
        {
            MainGanttForm form = MainWindow(new StringBuilder());
            // Turned on so that NewPlan shows the Create New Plan dialog the timer answers.
            Settings.DisplayWorkingDaysPopup = true;
            var messages = new System.Collections.Generic.List<string>();
            WorkingDaysForm dialog = null;
            var timer = new Timer { Interval = 50, Enabled = true };
            int ticks = 0;
            timer.Tick += delegate
            {
                if (TimedOut(ref ticks, form))
                    return;
                // The message box is found by its type name.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // The last dialog seen is kept after it closes, so the assertions can read its
                // title and dates afterwards.
                dialog = Application.OpenForms.OfType<WorkingDaysForm>().FirstOrDefault() ?? dialog;
                if (box != null)
                {
                    messages.Add(box.Text);
                    box.Close();
                }
                else if (dialog != null && dialog.Visible)
                {
                    // First with no working day, which the dialog refuses, then with Saturday alone.
                    foreach (CheckBox day in new[] { dialog.MondayCheck, dialog.TuesdayCheck, dialog.WednesdayCheck, dialog.ThursdayCheck, dialog.FridayCheck, dialog.SaturdayCheck, dialog.SundayCheck })
                        day.Checked = false;
                    // First pass: messages is empty, so no day is checked and the dialog shows
                    // "Invalid working days"; that box is closed and recorded, and the next pass
                    // checks Saturday alone.
                    dialog.SaturdayCheck.Checked = messages.Count > 0;
                    // Clicked after this tick, so the timer goes on while the dialog shows its message.
                    dialog.BeginInvoke((Action)dialog.OkButton.PerformClick);
                }
            };

            // Blocks until the dialog is answered; the timer's ticks do the answering meanwhile.
            form.NewPlan();
            timer.Dispose();

            Assert.Equal(new[] { "Invalid working days" }, messages);
            Assert.Equal("Create New Plan", dialog.Text);
            Assert.True(form.ganttHelper.DesktopService.IsSaturdayWorkingDay);
            Assert.False(form.ganttHelper.DesktopService.IsMondayWorkingDay);
            Project plan = EntityHelper.XmlDeserialize<Project>(File.ReadAllText(form.ganttHelper.Filename));
            Assert.Equal(dialog.FinishDate, plan.FinishDate);
            // With no date changed, the finish date is expected to be today plus
            // DefaultProjectDuration months.
            Assert.Equal(DateTime.Today.AddMonths(Settings.DefaultProjectDuration), plan.FinishDate);
            form.Dispose();
        }

        [Fact]
        public void GanttCallsChangeTheViewToggleAndTheTaskStates()
        {
            MainGanttForm form = MainWindow(new StringBuilder());
            // The sixth view button starts with picture 5 of viewPicturesP.
            var baseline = (ImageButton)form.viewButtons[5];
            Assert.Same(MainGanttForm.viewPicturesP[5], baseline.Image);

            // The payload uses &apos; entities because it travels inside XML; the assertions
            // expect the baseline off, picture 5 of viewPicturesN shown, modifying refused and
            // Save disabled.
            form.ganttControl.SendCall("AnalysisFlashCall", Invoke("{&apos;canModify&apos;:false,&apos;currentView&apos;:null&apos;showingBaseline&apos;:false}"));
            Assert.False(form.ganttHelper.UIStates.ShowingBaseline);
            Assert.Same(MainGanttForm.viewPicturesN[5], baseline.Image);
            Assert.False(form.ganttHelper.UIStates.CanModify);
            Assert.False(((ImageButton)form.saveButton).Enabled);

            // A current task with notes and the summary flag sets the matching TaskStates; the
            // next call changes one property of that same task.
            form.ganttControl.SendCall("AnalysisSetCurrentTask", Invoke("{'TaskId':4,'Notes':'call the client','IsLock':false,'IsSummary':true}"));
            Assert.True(form.ganttHelper.TaskStates.hasTaskSelected && form.ganttHelper.TaskStates.hasNotes && form.ganttHelper.TaskStates.IsSummary);
            form.ganttControl.SendCall("AnalysisSelectedTaskPropertyChange", Invoke("['IsLock','true']"));
            Assert.True(form.ganttHelper.TaskStates.IsLock);
            // An empty list is expected to clear the selection.
            form.ganttControl.SendCall("AnalysisSetCurrentTask", Invoke("[]"));
            Assert.False(form.ganttHelper.TaskStates.hasTaskSelected);
            form.Dispose();
        }

        [Fact]
        public void OpenImportAndExportReportTheirErrors()
        {
            MainGanttForm form = MainWindow(new StringBuilder());
            string notAPlan = Path.Combine(Settings.ConfigPath, Guid.NewGuid() + ".pp");
            // A file with the .pp extension that is not a serialized Project must fail to open and
            // stay out of the recent files.
            File.WriteAllText(notAPlan, "<Plan/>");
            form.OpenPlan(notAPlan);
            Assert.DoesNotContain(notAPlan, form.ganttHelper.RecentFiles);
            form.OpenPlan(WritePlan());
            string export = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            // The export path does not exist yet, so the import fails; the export to that same
            // path is then expected to fail as well.
            form.ImportPlan(export);
            form.ExportPlan(export);

            // One error title per failing call, in the order the calls were made; the valid plan
            // opened in between adds none.
            Assert.Equal(new[] { "Unable to Open Your File", "Unable to Import Your File", "EvlaVio Error" }, errorTitles);
            Assert.False(File.Exists(export));
            form.Dispose();
        }

        [Fact]
        public void TheErrorReportShowsItsDetailsAndCopiesThem()
        {
            int height = 0;
            var timer = new Timer { Interval = 50, Enabled = true };
            int ticks = 0;
            timer.Tick += delegate
            {
                // No form is spared here because no main window exists in this test.
                if (TimedOut(ref ticks, null))
                    return;
                ErrorDisplay error = Application.OpenForms.OfType<ErrorDisplay>().FirstOrDefault(f => f.Visible);
                if (error != null)
                {
                    timer.Stop();
                    // The technical-info link handler is private and is called through reflection;
                    // it is expected to grow the dialog to 480 pixels and show the error panel.
                    typeof(ErrorDisplay).GetMethod("TechnicalInfoLink_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(error, new object[] { error, null });
                    height = error.Height;
                    error.CopyButton.PerformClick();
                    error.CloseButton.PerformClick();
                }
            };

            // The message holds quote marks, yet the copied text is expected to read the plan
            // broke without them.
            ErrorDisplay.ShowError(new InvalidOperationException("the \"plan\" broke"));
            timer.Dispose();

            Assert.Equal(480, height);
            Assert.True(ErrorDisplay.CurrentInstance.ErrorPanel.Visible);
            Assert.Contains("the plan broke", Clipboard.GetText());
        }

        [Fact]
        public void CommandBagReadsNamedAndPlainCommandsWithQuotedSeparators()
        {
            // Named form {'name':value} and plain form ['a','b'], with commas and colons inside
            // quotes kept as part of a value.
            var named = new CommandBag("{'Notes':'a, b: c','IsLock':true}");
            Assert.Equal(new[] { "Notes", "IsLock" }, named.Commands.Select(c => c.CommandName));
            Assert.Equal(new[] { "a, b: c", "true" }, named.Commands.Select(c => c.CommandValue));

            var plain = new CommandBag("['Notes','x']");
            Assert.Equal(new[] { "Notes", "x" }, plain.Commands.Select(c => c.CommandValue));
            // An empty list is expected to give no commands.
            Assert.Empty(new CommandBag("[]").Commands);
        }

        [Fact]
        public void ARequestSetsThePageTheClientPlanAndTheDates()
        {
            var helper = new GanttHelper();
            var context = new PMDesktopContext();

            // Parses the request's arguments into the helper. StartMonth is not a number, and the
            // month is then expected to read 0 while the year still reads 2026.
            helper.AnalysisResponse("<Request>" + Arg("PageNumber", 2) + Arg("ClientProject", "<Project><Name>P</Name></Project>") + Arg("StartYear", 2026) + Arg("StartMonth", "x") + "</Request>", context);

            Assert.Equal(2, helper.PageNumber);
            Assert.Equal("<Project><Name>P</Name></Project>", helper.ClientProjectXML);
            Assert.Equal(2026, helper.GanttRequestStartDate.Year);
            Assert.Equal(0, helper.GanttRequestStartDate.Month);
        }

        [Fact]
        public void ANewPlanIsWrittenFromTheDefaultWorkingDays()
        {
            Settings.IsSaturdayDefaultWorkingDay = true;
            var helper = new GanttHelper();

            var stream = new MemoryStream();
            // With no file open, GetProject is expected to write a new plan numbered 1 from the
            // default working days, send it to the stream, and leave it out of the recent files.
            helper.GetProject(stream, 0);

            Project plan = EntityHelper.XmlDeserialize<Project>(File.ReadAllText(helper.Filename));
            Assert.Equal(1, plan.ProjectId);
            Assert.True(helper.DesktopService.IsSaturdayWorkingDay);
            Assert.Contains("<Project", Encoding.ASCII.GetString(stream.ToArray()));
            Assert.DoesNotContain(helper.Filename, helper.RecentFiles);
            // Settings are shared by every test in the collection, so the default is set back.
            Settings.IsSaturdayDefaultWorkingDay = false;
        }

        [Fact]
        public void RecentFilesAreCappedAndSaved()
        {
            var helper = new GanttHelper();
            // One more plan than the cap, so the oldest must drop out.
            var files = Enumerable.Range(0, Settings.MaxRecentFiles + 1).Select(i => WritePlan()).ToList();

            files.ForEach(helper.AddToRecentFiles);
            // Re-adding a file already in the list is expected to move it to the front without
            // adding a second entry.
            helper.AddToRecentFiles(files.Last());
            helper.SaveRecentFiles();

            Assert.Equal(Settings.MaxRecentFiles, helper.RecentFiles.Count);
            Assert.Equal(files.Last(), helper.RecentFiles[0]);
            Assert.DoesNotContain(files[0], Settings.RecentFiles);
            // SaveRecentFiles is expected to leave Settings holding the same capped list in the
            // same order.
            Assert.Equal(helper.RecentFiles, Settings.RecentFiles);
        }

        [Fact]
        public void HelpWritesItsPagesUnderTheSettingsFolder()
        {
            var help = new HelpForm();
            help.Show();
            // Closing the help window is expected to store its width in Settings.
            help.Width = 640;
            help.Close();

            Assert.Contains("<h1>Welcome", File.ReadAllText(Path.Combine(Settings.ConfigPath, "Help", "Welcome.html")));
            Assert.True(File.Exists(Path.Combine(Settings.ConfigPath, "Help", "Images", "Image26.jpg")));
            Assert.Equal(640, Settings.HelpScreenWidth);
        }
    }
}
