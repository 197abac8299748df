/*
 * Collects a project's start date, finish date and working weekdays. A duration in months from the
 * combo goes through UpdateFinishDate, which sets the start to today and the finish that many
 * months later. A date the user edits goes through OnDateChanged, which switches the combo to
 * "Custom". IsUpdatingDates is the guard these paths share, so a change the code makes is not read
 * back as a user edit. btnOK_Click validates the values, writes changed dates to an open plan
 * after a confirmation, and clears IsCancel. The public properties expose the chosen values.
 */
namespace PMDesktop
{
    /// <summary>
    /// Dialog with two modes. With a GanttHelper it shows the open plan's dates and working days
    /// read-only. Without one it sets up a new plan from the defaults in Settings.
    /// </summary>
    public class WorkingDaysForm : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.CheckBox WednesdayCheck;
        internal System.Windows.Forms.CheckBox TuesdayCheck;
        internal System.Windows.Forms.CheckBox SaturdayCheck;
        internal System.Windows.Forms.CheckBox FridayCheck;
        internal System.Windows.Forms.CheckBox ThursdayCheck;
        internal System.Windows.Forms.CheckBox MondayCheck;
        internal f_in_box__lib.f_in_box__control GanttControl;
        /// <summary>
        /// Shared guard. UpdateFinishDate and MatchDurationToDates set it while they change
        /// controls, and OnDateChanged and UpdateFinishDate return early while it is true.
        /// </summary>
        internal bool IsUpdatingDates;
        /// <summary>
        /// The constructor, btnOK_Click and btnCancel_Click check this for null to choose between
        /// the open-plan and new-plan behaviour.
        /// </summary>
        internal GanttHelper Gantt;
        internal System.Windows.Forms.Label MonthsLabel;
        /// <summary>
        /// Backs RequireGanttUpdate and is set only in btnOK_Click.
        /// </summary>
        internal bool GanttUpdateRequired;
        internal System.Windows.Forms.CheckBox SundayCheck;
        internal System.Windows.Forms.DateTimePicker StartPicker;
        internal System.Windows.Forms.DateTimePicker FinishPicker;
        internal System.Windows.Forms.Button CancelBtn;
        internal System.ComponentModel.IContainer Components;
        internal System.Windows.Forms.GroupBox ProjectLengthGroup;
        internal System.Windows.Forms.ComboBox DurationCombo;
        internal System.Windows.Forms.Label StartDateLabel;
        internal System.Windows.Forms.Panel WorkingDaysPanel;
        internal System.Windows.Forms.GroupBox WorkingDaysGroup;
        internal System.Windows.Forms.Button OkButton;
        internal System.Windows.Forms.CheckBox HidePopupCheck;
        internal System.Windows.Forms.Label FinishDateLabel;
        /// <summary>
        /// OkButton has no DialogResult of its own, so this field is what records an accepted OK.
        /// </summary>
        public bool IsCancel = true;
        
        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// Setting HidePopupCheck.Checked also raises chkHidePopup_Event, which writes back the
        /// same value it was read from.
        /// </summary>
        public WorkingDaysForm(GanttHelper ganttHelper, f_in_box__lib.f_in_box__control ganttBox)
        {
            this.InitializeComponent();
            this.Gantt = ganttHelper;
            this.GanttControl = ganttBox;
            // The checkbox shows the inverse of the setting. Checked means the popup will not be
            // displayed.
            this.HidePopupCheck.Checked = (!Settings.DisplayWorkingDaysPopup);
            if ((this.Gantt != null))
            {
                this.Text = "View Project Info";
                this.HidePopupCheck.Visible = false;
                // The weekday boxes mirror the open plan's service flags. They are shown only,
                // since these boxes stay disabled in this mode.
                this.MondayCheck.Checked = this.Gantt.DesktopService.IsMondayWorkingDay;
                this.TuesdayCheck.Checked = this.Gantt.DesktopService.IsTuesdayWorkingDay;
                this.WednesdayCheck.Checked = this.Gantt.DesktopService.IsWednesdayWorkingDay;
                this.ThursdayCheck.Checked = this.Gantt.DesktopService.IsThursdayWorkingDay;
                this.FridayCheck.Checked = this.Gantt.DesktopService.IsFridayWorkingDay;
                this.SaturdayCheck.Checked = this.Gantt.DesktopService.IsSaturdayWorkingDay;
                this.SundayCheck.Checked = this.Gantt.DesktopService.IsSundayWorkingDay;
                // Local alias for the service whose ActiveProject supplies the dates.
                ValviTo.FlexServices.IFlexBasicService service = this.Gantt.DesktopService;
                if ((service.ActiveProject == null))
                {
                    // Index 0 is the "1" item, so a helper with no active project shows a
                    // one-month plan starting today.
                    this.DurationCombo.SelectedIndex = 0;
                    this.UpdateFinishDate();
                }
                else
                {
                    System.Nullable<System.DateTime> nullable1 = service.ActiveProject.StartDate;
                    // A missing date leaves that picker at its current value. MatchDurationToDates
                    // then compares whatever the two pickers hold.
                    if (nullable1.HasValue)
                    {
                        // IsUpdatingDates is false here, so this assignment raises OnDateChanged
                        // and sets the combo to "Custom". MatchDurationToDates runs afterwards and
                        // replaces that text if a duration fits.
                        this.StartPicker.Value = service.ActiveProject.StartDate.Value;
                    }
                    System.Nullable<System.DateTime> nullable2 = service.ActiveProject.FinishDate;
                    if (nullable2.HasValue)
                    {
                        this.FinishPicker.Value = service.ActiveProject.FinishDate.Value;
                    }
                    this.MatchDurationToDates();
                }
                // View mode is read-only. The weekday checkboxes stay disabled as the designer
                // leaves them, and only Done (Cancel) remains.
                this.FinishPicker.Enabled = false;
                this.StartPicker.Enabled = false;
                this.DurationCombo.Enabled = false;
                this.OkButton.Visible = false;
                this.CancelBtn.Text = "Done";
            }
            else
            {
                // The weekday checkboxes are disabled in the designer, so only new-plan mode makes
                // them editable.
                this.MondayCheck.Enabled = this.TuesdayCheck.Enabled = this.WednesdayCheck.Enabled = this.ThursdayCheck.Enabled = this.FridayCheck.Enabled = this.SaturdayCheck.Enabled = this.SundayCheck.Enabled = true;
                // Loads the default duration and weekdays from Settings. Through UpdateFinishDate,
                // the start becomes today.
                this.ReCalculateSwimlane();
                this.HidePopupCheck.Visible = true;
                this.Text = "Create New Plan";
            }
        }
        
        /// <summary>
        /// Disposes the component container when disposing, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.Components != null)))
            {
                this.Components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the controls and wires the events that drive the form: the combo's
        /// SelectedIndexChanged, KeyPress and KeyUp, and each picker's ValueChanged. OkButton is
        /// the AcceptButton, so Enter clicks it. CancelBtn is the CancelButton, so Escape clicks
        /// it. The weekday boxes start disabled, and FinishPicker gets a fixed design-time value
        /// that the constructor or UpdateFinishDate normally replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkingDaysForm));
            this.ProjectLengthGroup = new System.Windows.Forms.GroupBox();
            this.MonthsLabel = new System.Windows.Forms.Label();
            this.FinishDateLabel = new System.Windows.Forms.Label();
            this.StartDateLabel = new System.Windows.Forms.Label();
            this.DurationCombo = new System.Windows.Forms.ComboBox();
            this.StartPicker = new System.Windows.Forms.DateTimePicker();
            this.FinishPicker = new System.Windows.Forms.DateTimePicker();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.HidePopupCheck = new System.Windows.Forms.CheckBox();
            this.WorkingDaysPanel = new System.Windows.Forms.Panel();
            this.WorkingDaysGroup = new System.Windows.Forms.GroupBox();
            this.SundayCheck = new System.Windows.Forms.CheckBox();
            this.SaturdayCheck = new System.Windows.Forms.CheckBox();
            this.FridayCheck = new System.Windows.Forms.CheckBox();
            this.ThursdayCheck = new System.Windows.Forms.CheckBox();
            this.WednesdayCheck = new System.Windows.Forms.CheckBox();
            this.TuesdayCheck = new System.Windows.Forms.CheckBox();
            this.MondayCheck = new System.Windows.Forms.CheckBox();
            this.ProjectLengthGroup.SuspendLayout();
            this.WorkingDaysPanel.SuspendLayout();
            this.WorkingDaysGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProjectLengthGroup
            // 
            this.ProjectLengthGroup.Controls.Add(this.MonthsLabel);
            this.ProjectLengthGroup.Controls.Add(this.FinishDateLabel);
            this.ProjectLengthGroup.Controls.Add(this.StartDateLabel);
            this.ProjectLengthGroup.Controls.Add(this.DurationCombo);
            this.ProjectLengthGroup.Controls.Add(this.StartPicker);
            this.ProjectLengthGroup.Controls.Add(this.FinishPicker);
            this.ProjectLengthGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProjectLengthGroup.Location = new System.Drawing.Point(0, 10);
            this.ProjectLengthGroup.Name = "grpProjectlength";
            this.ProjectLengthGroup.Size = new System.Drawing.Size(353, 79);
            this.ProjectLengthGroup.TabIndex = 5;
            this.ProjectLengthGroup.TabStop = false;
            this.ProjectLengthGroup.Text = "Set the Project Length";
            // 
            // MonthsLabel
            // 
            this.MonthsLabel.AutoSize = true;
            this.MonthsLabel.Location = new System.Drawing.Point(21, 19);
            this.MonthsLabel.Name = "label3";
            this.MonthsLabel.Size = new System.Drawing.Size(42, 13);
            this.MonthsLabel.TabIndex = 6;
            this.MonthsLabel.Text = "Months";
            // 
            // FinishDateLabel
            // 
            this.FinishDateLabel.AutoSize = true;
            this.FinishDateLabel.Location = new System.Drawing.Point(261, 19);
            this.FinishDateLabel.Name = "label2";
            this.FinishDateLabel.Size = new System.Drawing.Size(60, 13);
            this.FinishDateLabel.TabIndex = 5;
            this.FinishDateLabel.Text = "Finish Date";
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.AutoSize = true;
            this.StartDateLabel.Location = new System.Drawing.Point(123, 19);
            this.StartDateLabel.Name = "label1";
            this.StartDateLabel.Size = new System.Drawing.Size(55, 13);
            this.StartDateLabel.TabIndex = 4;
            this.StartDateLabel.Text = "Start Date";
            // 
            // DurationCombo
            // 
            this.DurationCombo.FormattingEnabled = true;
            this.DurationCombo.Items.AddRange(new object[] {
                    "1",
                    "2",
                    "3",
                    "4",
                    "5",
                    "6",
                    "7",
                    "8",
                    "9",
                    "10",
                    "11",
                    "12",
                    "18",
                    "24",
                    "30",
                    "36"});
            this.DurationCombo.Location = new System.Drawing.Point(9, 38);
            this.DurationCombo.MaxLength = 2;
            this.DurationCombo.Name = "cbxDuration";
            this.DurationCombo.Size = new System.Drawing.Size(64, 21);
            this.DurationCombo.TabIndex = 1;
            this.DurationCombo.Text = "3";
            this.DurationCombo.SelectedIndexChanged += new System.EventHandler(this.lengthDuration_IndexChanged);
            this.DurationCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lengthDurationCombobox_KeyPress);
            this.DurationCombo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lengthDurationCombobox_KeyUp);
            // 
            // StartPicker
            // 
            this.StartPicker.CustomFormat = "";
            this.StartPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StartPicker.Location = new System.Drawing.Point(108, 39);
            this.StartPicker.Name = "dtpStart";
            this.StartPicker.Size = new System.Drawing.Size(99, 20);
            this.StartPicker.TabIndex = 2;
            this.StartPicker.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // FinishPicker
            // 
            this.FinishPicker.CustomFormat = "";
            this.FinishPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FinishPicker.Location = new System.Drawing.Point(242, 39);
            this.FinishPicker.Name = "dtpFinish";
            this.FinishPicker.Size = new System.Drawing.Size(99, 20);
            this.FinishPicker.TabIndex = 3;
            this.FinishPicker.Value = new System.DateTime(2009, 10, 14, 11, 52, 0, 0);
            this.FinishPicker.ValueChanged += new System.EventHandler(this.dtpFinish_ValueChanged);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(266, 232);
            this.CancelBtn.Name = "btnCancel";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 8;
            this.CancelBtn.Text = "&Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(185, 232);
            this.OkButton.Name = "btnOK";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // HidePopupCheck
            // 
            this.HidePopupCheck.AutoSize = true;
            this.HidePopupCheck.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.HidePopupCheck.Location = new System.Drawing.Point(9, 238);
            this.HidePopupCheck.Name = "chkHidePopup";
            this.HidePopupCheck.Size = new System.Drawing.Size(161, 17);
            this.HidePopupCheck.TabIndex = 10;
            this.HidePopupCheck.Text = "Hide this screen in the future";
            this.HidePopupCheck.UseVisualStyleBackColor = true;
            this.HidePopupCheck.CheckedChanged += new System.EventHandler(this.chkHidePopup_Event);
            // 
            // WorkingDaysPanel
            // 
            this.WorkingDaysPanel.Controls.Add(this.WorkingDaysGroup);
            this.WorkingDaysPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.WorkingDaysPanel.Location = new System.Drawing.Point(0, 89);
            this.WorkingDaysPanel.Name = "panel1";
            this.WorkingDaysPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.WorkingDaysPanel.Size = new System.Drawing.Size(353, 131);
            this.WorkingDaysPanel.TabIndex = 13;
            // 
            // WorkingDaysGroup
            // 
            this.WorkingDaysGroup.AutoSize = true;
            this.WorkingDaysGroup.Controls.Add(this.SundayCheck);
            this.WorkingDaysGroup.Controls.Add(this.SaturdayCheck);
            this.WorkingDaysGroup.Controls.Add(this.FridayCheck);
            this.WorkingDaysGroup.Controls.Add(this.ThursdayCheck);
            this.WorkingDaysGroup.Controls.Add(this.WednesdayCheck);
            this.WorkingDaysGroup.Controls.Add(this.TuesdayCheck);
            this.WorkingDaysGroup.Controls.Add(this.MondayCheck);
            this.WorkingDaysGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.WorkingDaysGroup.Location = new System.Drawing.Point(0, 10);
            this.WorkingDaysGroup.Name = "grpWorkingDays";
            this.WorkingDaysGroup.Size = new System.Drawing.Size(353, 108);
            this.WorkingDaysGroup.TabIndex = 13;
            this.WorkingDaysGroup.TabStop = false;
            this.WorkingDaysGroup.Text = "Set the Working Days";
            // 
            // SundayCheck
            // 
            this.SundayCheck.AutoSize = true;
            this.SundayCheck.Enabled = false;
            this.SundayCheck.Location = new System.Drawing.Point(242, 49);
            this.SundayCheck.Name = "chkSunday";
            this.SundayCheck.Size = new System.Drawing.Size(62, 17);
            this.SundayCheck.TabIndex = 8;
            this.SundayCheck.Text = "Sunday";
            this.SundayCheck.UseVisualStyleBackColor = true;
            // 
            // SaturdayCheck
            // 
            this.SaturdayCheck.AutoSize = true;
            this.SaturdayCheck.Enabled = false;
            this.SaturdayCheck.Location = new System.Drawing.Point(242, 26);
            this.SaturdayCheck.Name = "chkSaturday";
            this.SaturdayCheck.Size = new System.Drawing.Size(68, 17);
            this.SaturdayCheck.TabIndex = 7;
            this.SaturdayCheck.Text = "Saturday";
            this.SaturdayCheck.UseVisualStyleBackColor = true;
            // 
            // FridayCheck
            // 
            this.FridayCheck.AutoSize = true;
            this.FridayCheck.Enabled = false;
            this.FridayCheck.Location = new System.Drawing.Point(124, 49);
            this.FridayCheck.Name = "chkFriday";
            this.FridayCheck.Size = new System.Drawing.Size(54, 17);
            this.FridayCheck.TabIndex = 6;
            this.FridayCheck.Text = "Friday";
            this.FridayCheck.UseVisualStyleBackColor = true;
            // 
            // ThursdayCheck
            // 
            this.ThursdayCheck.AutoSize = true;
            this.ThursdayCheck.Enabled = false;
            this.ThursdayCheck.Location = new System.Drawing.Point(124, 26);
            this.ThursdayCheck.Name = "chkThursday";
            this.ThursdayCheck.Size = new System.Drawing.Size(70, 17);
            this.ThursdayCheck.TabIndex = 5;
            this.ThursdayCheck.Text = "Thursday";
            this.ThursdayCheck.UseVisualStyleBackColor = true;
            // 
            // WednesdayCheck
            // 
            this.WednesdayCheck.AutoSize = true;
            this.WednesdayCheck.Enabled = false;
            this.WednesdayCheck.Location = new System.Drawing.Point(9, 72);
            this.WednesdayCheck.Name = "chkWednesday";
            this.WednesdayCheck.Size = new System.Drawing.Size(83, 17);
            this.WednesdayCheck.TabIndex = 4;
            this.WednesdayCheck.Text = "Wednesday";
            this.WednesdayCheck.UseVisualStyleBackColor = true;
            // 
            // TuesdayCheck
            // 
            this.TuesdayCheck.AutoSize = true;
            this.TuesdayCheck.Enabled = false;
            this.TuesdayCheck.Location = new System.Drawing.Point(9, 49);
            this.TuesdayCheck.Name = "chkTuesday";
            this.TuesdayCheck.Size = new System.Drawing.Size(67, 17);
            this.TuesdayCheck.TabIndex = 3;
            this.TuesdayCheck.Text = "Tuesday";
            this.TuesdayCheck.UseVisualStyleBackColor = true;
            // 
            // MondayCheck
            // 
            this.MondayCheck.AutoSize = true;
            this.MondayCheck.Enabled = false;
            this.MondayCheck.Location = new System.Drawing.Point(9, 26);
            this.MondayCheck.Name = "chkMonday";
            this.MondayCheck.Size = new System.Drawing.Size(64, 17);
            this.MondayCheck.TabIndex = 2;
            this.MondayCheck.Text = "Monday";
            this.MondayCheck.UseVisualStyleBackColor = true;
            // 
            // WorkingDaysForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(353, 273);
            this.Controls.Add(this.WorkingDaysPanel);
            this.Controls.Add(this.HidePopupCheck);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ProjectLengthGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkingDaysForm";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkingDaysForm_Closing);
            this.ProjectLengthGroup.ResumeLayout(false);
            this.ProjectLengthGroup.PerformLayout();
            this.WorkingDaysPanel.ResumeLayout(false);
            this.WorkingDaysPanel.PerformLayout();
            this.WorkingDaysGroup.ResumeLayout(false);
            this.WorkingDaysGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Returns the picker's full DateTime. Only the open-plan branch of btnOK_Click strips the
        /// time with Date.
        /// </summary>
        public System.DateTime StartDate
        {
            get
            {
                return this.StartPicker.Value;
            }
        }
        
        public System.DateTime FinishDate
        {
            get
            {
                return this.FinishPicker.Value;
            }
        }
        
        /// <summary>
        /// Like the other weekday properties, this reads the checkbox live. After a cancel in
        /// new-plan mode it therefore returns the Settings default that ReCalculateSwimlane
        /// restored.
        /// </summary>
        public bool IsMondayWorkingDay
        {
            get
            {
                return this.MondayCheck.Checked;
            }
        }
        
        public bool IsTuesdayWorkingDay
        {
            get
            {
                return this.TuesdayCheck.Checked;
            }
        }
        
        public bool IsWednesdayWorkingDay
        {
            get
            {
                return this.WednesdayCheck.Checked;
            }
        }
        
        public bool IsThursdayWorkingDay
        {
            get
            {
                return this.ThursdayCheck.Checked;
            }
        }
        
        public bool IsFridayWorkingDay
        {
            get
            {
                return this.FridayCheck.Checked;
            }
        }
        
        public bool IsSaturdayWorkingDay
        {
            get
            {
                return this.SaturdayCheck.Checked;
            }
        }
        
        public bool IsSundayWorkingDay
        {
            get
            {
                return this.SundayCheck.Checked;
            }
        }
        
        /// <summary>
        /// True only after an OK on an open plan found a picker date that differs from the active
        /// project.
        /// </summary>
        public bool RequireGanttUpdate
        {
            get
            {
                return this.GanttUpdateRequired;
            }
        }
        
        /// <summary>
        /// Called only from the constructor for an open plan. It reverse-maps the pickers onto the
        /// combo by adding each item's month count to the start and looking for an exact hit on the
        /// finish. The first match wins.
        /// </summary>
        private void MatchDurationToDates()
        {
            // "Custom" is set first and stays if no item matches. Setting SelectedIndex on a match
            // replaces it.
            this.DurationCombo.Text = "Custom";
            // Covers every item, including the longer steps. A finish exactly 18 months after the
            // start selects "18", and 17 months matches nothing.
            for (int i = 0; (i < this.DurationCombo.Items.Count); i++)
            {
                if ((this.DurationCombo.Items[i] != null))
                {
                    // Every item is a numeric string, so int.Parse does not throw here. Adding a
                    // non-numeric item would break this loop.
                    int months = int.Parse(this.DurationCombo.Items[i].ToString());
                    // Equals compares the full DateTime, time of day included. Start 1 Mar 00:00
                    // with finish 1 Jun 00:00 selects "3", but a finish at 1 Jun 09:30 falls
                    // through to "Custom".
                    if (this.StartPicker.Value.AddMonths(months).Equals(this.FinishPicker.Value))
                    {
                        // Selecting the matching item must not rebuild the dates it was matched from.
                        this.IsUpdatingDates = true;
                        this.DurationCombo.SelectedIndex = i;
                        this.IsUpdatingDates = false;
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Resets the duration, both dates and all seven weekdays to the Settings defaults. It is
        /// called from the new-plan constructor and from btnCancel_Click.
        /// </summary>
        private void ReCalculateSwimlane()
        {
            // Setting Text to a value such as "6" does not raise SelectedIndexChanged, so
            // UpdateFinishDate is called explicitly.
            this.DurationCombo.Text = Settings.DefaultProjectDuration.ToString();
            this.UpdateFinishDate();
            // The weekday boxes have no change handlers, so setting them after the dates has no
            // side effects.
            this.MondayCheck.Checked = Settings.IsMondayDefaultWorkingDay;
            this.TuesdayCheck.Checked = Settings.IsTuesdayDefaultWorkingDay;
            this.WednesdayCheck.Checked = Settings.IsWednesdayDefaultWorkingDay;
            this.ThursdayCheck.Checked = Settings.IsThursdayDefaultWorkingDay;
            this.FridayCheck.Checked = Settings.IsFridayDefaultWorkingDay;
            this.SaturdayCheck.Checked = Settings.IsSaturdayDefaultWorkingDay;
            this.SundayCheck.Checked = Settings.IsSundayDefaultWorkingDay;
        }
        
        /// <summary>
        /// Rebuilds both dates from the duration text. The start is always reset to today, so any
        /// start date the user picked is discarded.
        /// </summary>
        private void UpdateFinishDate()
        {
            // Empty text, for example after backspacing the field clear, leaves both dates
            // unchanged, and so does a change made while the dates are being set.
            if (string.IsNullOrEmpty(this.DurationCombo.Text) || this.IsUpdatingDates)
            {
                // The flag is still false at this point, so an early return leaves it as it was.
                return;
            }
            // This flag stops the pickers' ValueChanged handlers from overwriting the combo with
            // "Custom" while the dates are set here. It must be set before the start picker
            // changes.
            this.IsUpdatingDates = true;
            // Date drops the time of day, and AddMonths keeps it, so both pickers end up at
            // midnight.
            this.StartPicker.Value = System.DateTime.Now.Date;
            // Typed "0" gives a finish equal to the start, which btnOK_Click rejects. "99" gives a
            // finish eight years and three months out.
            try
            {
                // AddMonths clamps to the month's last day. A 31 Jan start with "1" gives 28 Feb,
                // or 29 Feb in a leap year.
                this.FinishPicker.Value = this.StartPicker.Value.AddMonths(System.Convert.ToInt32(this.DurationCombo.Text.Trim()));
            }
            catch (System.Exception)
            {
                // Non-numeric text such as "Custom" makes Convert.ToInt32 throw. This falls back
                // to 3 months, and index 2 is the "3" item.
                this.FinishPicker.Value = this.StartPicker.Value.AddMonths(3);
                // This raises SelectedIndexChanged, which calls UpdateFinishDate again. That call
                // returns at once because IsUpdatingDates is still true.
                this.DurationCombo.SelectedIndex = 2;
            }
            // Cleared outside the try, so it is reset after both the parsed path and the fallback
            // path.
            this.IsUpdatingDates = false;
        }
        
        /// <summary>
        /// Checks the dates first and the weekdays second, so each click reports at most one
        /// problem.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The start and finish must differ, with the finish later. Equal values are rejected
            // as well.
            if ((this.FinishPicker.Value <= this.StartPicker.Value))
            {
                System.Windows.Forms.MessageBox.Show("The finish date must be after the start date.", "Invalid plan dates", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Fails only when all seven boxes are clear. Any single working day passes.
            if ((((((!this.MondayCheck.Checked && !this.TuesdayCheck.Checked) 
                        && (!this.WednesdayCheck.Checked && !this.ThursdayCheck.Checked)) 
                        && (!this.FridayCheck.Checked && !this.SaturdayCheck.Checked)) 
                        && !this.SundayCheck.Checked)))
            {
                System.Windows.Forms.MessageBox.Show("You must select at least one working day.", "Invalid working days", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Only an open plan is compared and written back. A new plan's values are read by the
            // caller through the public properties.
            if ((this.Gantt != null))
            {
                ValviTo.FlexServices.IFlexBasicService service = this.Gantt.DesktopService;
                // Compares full DateTime values, so a difference only in time of day counts as a
                // change.
                if (((this.StartPicker.Value != service.ActiveProject.StartDate.Value) 
                        || (this.FinishPicker.Value != service.ActiveProject.FinishDate.Value)))
                {
                    // The flag is only ever set to true. Once set, it stays set for the life of
                    // the form, even if the user says No.
                    this.GanttUpdateRequired = true;
                }
                // Tests the field rather than the comparison above. A later OK therefore asks
                // again even if the dates now match.
                if (this.GanttUpdateRequired)
                {
                    if ((System.Windows.Forms.MessageBox.Show("Updating the plan start and end dates will save and then reload the plan, are y" +
                                "ou sure you want to do this?", "Do you want to save the project?", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes))
                    {
                        // Only the date part is stored, so any time of day on the pickers is
                        // dropped.
                        service.ActiveProject.StartDateEntered = new System.Nullable<System.DateTime>(this.StartPicker.Value.Date);
                        service.ActiveProject.FinishDateEntered = new System.Nullable<System.DateTime>(this.FinishPicker.Value.Date);
                    }
                    else
                    {
                        // Answering No keeps the dialog open with IsCancel still true.
                        return;
                    }
                }
            }
            // OK that passes validation is the only path that clears IsCancel. Closing any other
            // way reports a cancel.
            this.IsCancel = false;
            // Close raises FormClosing, whose handler does nothing, so the dialog always closes
            // here.
            this.Close();
        }
        
        /// <summary>
        /// Any list selection, including one made by the code outside the guard, rebuilds both
        /// dates from today.
        /// </summary>
        private void lengthDuration_IndexChanged(object sender, System.EventArgs e)
        {
            this.UpdateFinishDate();
        }
        
        /// <summary>
        /// Both pickers use the same path, so editing either date marks the duration as custom.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, System.EventArgs e)
        {
            this.OnDateChanged(sender);
        }
        
        private void dtpFinish_ValueChanged(object sender, System.EventArgs e)
        {
            this.OnDateChanged(sender);
        }
        
        /// <summary>
        /// Any date edit made by the user shows the duration as "Custom". Changes made from
        /// UpdateFinishDate are ignored through IsUpdatingDates.
        /// </summary>
        private void OnDateChanged(object sender)
        {
            if (this.IsUpdatingDates)
            {
                return;
            }
            this.DurationCombo.Text = "Custom";
        }
        
        /// <summary>
        /// Escape and the title-bar close differ here. Escape clicks this button through
        /// CancelButton, while the title bar skips it and leaves IsCancel at its current value.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if ((this.Gantt == null))
            {
                // In new-plan mode, cancel restores the defaults from Settings so the form holds
                // no half-edited values.
                this.ReCalculateSwimlane();
            }
            // Set again because an earlier path may have left the form open with the value
            // changed.
            this.IsCancel = true;
            this.Close();
        }
        
        private void chkHidePopup_Event(object sender, System.EventArgs e)
        {
            // The setting is written on every toggle, so it persists even when the dialog is
            // cancelled.
            Settings.DisplayWorkingDaysPopup = (!this.HidePopupCheck.Checked);
        }
        
        /// <summary>
        /// Sets no Cancel flag, so closing always proceeds.
        /// </summary>
        private void WorkingDaysForm_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
        
        /// <summary>
        /// Only digits and backspace reach the combo. With MaxLength 2, typed durations range from
        /// 0 to 99 months.
        /// </summary>
        private void lengthDurationCombobox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Letters, spaces and other characters are marked Handled, so the combo never receives
            // them from the keyboard.
            switch (e.KeyChar)
            {
                case '\b':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    e.Handled = false;
                    return;
                default:
                    e.Handled = true;
                    return;
            }
        }
        
        /// <summary>
        /// Runs while a number is still being typed. Typing "12" first rebuilds the finish at one
        /// month on "1", then at twelve months on "2".
        /// </summary>
        private void lengthDurationCombobox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs on every key release, including arrows and Tab. Each run resets the start to
            // today and recomputes the finish.
            this.UpdateFinishDate();
        }
    }
}
