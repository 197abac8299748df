/*
 * Shows a borderless welcome window whose picture areas act as buttons, with a checkbox that
 * suppresses the window on later launches. The checkbox is loaded as the inverse of
 * Settings.DisplayLaunchPad and written back by LaunchSample, which the close, get-started and
 * open-sample pictures call. The open-sample path also sets DisplaySampleAfterClose, for the
 * caller to read once the form has closed. Dragging the header strip moves the window, since it
 * has no title bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace PMDesktop
{
    /// <summary>
    /// Welcome form
    /// </summary>
    public class LaunchPadForm : Form
    {
        internal MainGanttForm mainForm;

        internal CheckBox hideCheckBox;

        internal PictureBox buyNowPicture;

        internal PictureBox openSamplePicture;

        internal PictureBox closePicture;

        internal PictureBox hidePicture;

        internal PictureBox headerPicture;

        /// <summary>
        /// Offset from the cursor's screen position to the form location, captured at mouse-down on
        /// the header and applied on each drag move.
        /// </summary>
        internal Point dragOffset;

        internal PictureBox getStartedPicture;

        internal Panel backgroundPanel;

        internal IContainer components;

        internal GanttHelper ganttHelper = new GanttHelper();

        /// <summary>
        /// Indicates whether a sample plan is to be displayed
        /// </summary>
        public bool DisplaySampleAfterClose;

        public LaunchPadForm(MainGanttForm parent)
            : base()
        {
            InitializeComponent();
            mainForm = parent;
            hideCheckBox.Checked = !Settings.DisplayLaunchPad;
        }
        /// <summary>
        /// Saves the checkbox choice before closing; a checked box stores DisplayLaunchPad as
        /// false.
        /// </summary>
        private void LaunchSample()
        {
            Settings.DisplayLaunchPad = !hideCheckBox.Checked;
            Close();
        }
        private void ShowHelp(object sender, EventArgs e)
        {
            HelpForm formHelp = new HelpForm();
            formHelp.ShowDialog(this);
        }
        private void picOpenSample_Click(object sender, EventArgs e)
        {
            DisplaySampleAfterClose = true;
            LaunchSample();
        }
        private void picWebSite_Click(object sender, EventArgs e)
        {
            ganttHelper.ShowWebSite();
        }
        private void picEmail_Click(object sender, EventArgs e)
        {
            ganttHelper.EmailDesktopAdmin();
        }
        private void picBuyNow_Click(object sender, EventArgs e)
        {
            ganttHelper.ShowBuyNow();
        }
        /// <summary>
        /// Clicking the picture next to the small checkbox toggles the checkbox.
        /// </summary>
        private void picHide_Click(object sender, EventArgs e)
        {
            hideCheckBox.Checked = !hideCheckBox.Checked;
        }
        private void picGetStarted_Click(object sender, EventArgs e)
        {
            LaunchSample();
        }
        private void picClose_Click(object sender, EventArgs e)
        {
            LaunchSample();
        }
        /// <summary>
        /// Negates the click point plus the frame border size; clicking at (50, 10) with a 4x4
        /// border gives an offset of (-54, -14).
        /// </summary>
        private void LaunchPadForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int borderWidth = SystemInformation.FrameBorderSize.Width;
                int borderHeight = SystemInformation.FrameBorderSize.Height;
                dragOffset = new Point(-(e.X + borderWidth), -(e.Y + borderHeight));
            }
        }
        /// <summary>
        /// Moves the form to the cursor's screen position plus the offset. With offset (-54, -14)
        /// and the cursor at (500, 300), the form goes to (446, 286). Only left-button drags move
        /// it.
        /// </summary>
        private void LaunchPadForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point newPoint = Control.MousePosition;
                newPoint.Offset(dragOffset.X, dragOffset.Y);
                this.Location = newPoint;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LaunchPadForm));
            this.backgroundPanel = new Panel();
            this.headerPicture = new PictureBox();
            this.closePicture = new PictureBox();
            this.hideCheckBox = new CheckBox();
            this.hidePicture = new PictureBox();
            this.openSamplePicture = new PictureBox();
            this.buyNowPicture = new PictureBox();
            this.getStartedPicture = new PictureBox();
            this.backgroundPanel.SuspendLayout();
            ((ISupportInitialize)this.headerPicture).BeginInit();
            ((ISupportInitialize)this.closePicture).BeginInit();
            ((ISupportInitialize)this.hidePicture).BeginInit();
            ((ISupportInitialize)this.openSamplePicture).BeginInit();
            ((ISupportInitialize)this.buyNowPicture).BeginInit();
            ((ISupportInitialize)this.getStartedPicture).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.backgroundPanel.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            this.backgroundPanel.Controls.Add(this.headerPicture);
            this.backgroundPanel.Controls.Add(this.closePicture);
            this.backgroundPanel.Controls.Add(this.hideCheckBox);
            this.backgroundPanel.Controls.Add(this.hidePicture);
            this.backgroundPanel.Controls.Add(this.openSamplePicture);
            this.backgroundPanel.Controls.Add(this.buyNowPicture);
            this.backgroundPanel.Controls.Add(this.getStartedPicture);
            this.backgroundPanel.Dock = DockStyle.Fill;
            this.backgroundPanel.Location = new Point(0, 0);
            this.backgroundPanel.Name = "panel1";
            this.backgroundPanel.Size = new Size(720, 443);
            this.backgroundPanel.TabIndex = 0;
            // 
            // picHeader
            // 
            this.headerPicture.BackColor = Color.Transparent;
            this.headerPicture.Location = new Point(3, 6);
            this.headerPicture.Name = "picHeader";
            this.headerPicture.Size = new Size(683, 32);
            this.headerPicture.TabIndex = 12;
            this.headerPicture.TabStop = false;
            this.headerPicture.MouseMove += new MouseEventHandler(this.LaunchPadForm_MouseMove);
            this.headerPicture.MouseDown += new MouseEventHandler(this.LaunchPadForm_MouseDown);
            // 
            // picClose
            // 
            this.closePicture.BackColor = Color.Transparent;
            this.closePicture.Cursor = Cursors.Hand;
            this.closePicture.Location = new Point(692, 11);
            this.closePicture.Name = "picClose";
            this.closePicture.Size = new Size(19, 17);
            this.closePicture.TabIndex = 11;
            this.closePicture.TabStop = false;
            this.closePicture.Click += new EventHandler(this.picClose_Click);
            // 
            // chkHide
            // 
            this.hideCheckBox.AutoSize = true;
            this.hideCheckBox.BackColor = Color.Transparent;
            this.hideCheckBox.FlatStyle = FlatStyle.Popup;
            this.hideCheckBox.ForeColor = Color.SteelBlue;
            this.hideCheckBox.Location = new Point(600, 419);
            this.hideCheckBox.Name = "chkHide";
            this.hideCheckBox.Size = new Size(13, 12);
            this.hideCheckBox.TabIndex = 9;
            this.hideCheckBox.UseVisualStyleBackColor = false;
            // 
            // picHide
            // 
            this.hidePicture.BackColor = Color.Transparent;
            this.hidePicture.Location = new Point(616, 412);
            this.hidePicture.Name = "picHide";
            this.hidePicture.Size = new Size(92, 28);
            this.hidePicture.TabIndex = 8;
            this.hidePicture.TabStop = false;
            this.hidePicture.Click += new EventHandler(this.picHide_Click);
            // 
            // picOpenSample
            // 
            this.openSamplePicture.BackColor = Color.Transparent;
            this.openSamplePicture.Cursor = Cursors.Hand;
            this.openSamplePicture.Location = new Point(20, 338);
            this.openSamplePicture.Name = "picOpenSample";
            this.openSamplePicture.Size = new Size(101, 87);
            this.openSamplePicture.TabIndex = 7;
            this.openSamplePicture.TabStop = false;
            this.openSamplePicture.Click += new EventHandler(this.picOpenSample_Click);
            // 
            // picBuyNow
            // 
            this.buyNowPicture.BackColor = Color.Transparent;
            this.buyNowPicture.Cursor = Cursors.Hand;
            this.buyNowPicture.Location = new Point(145, 338);
            this.buyNowPicture.Name = "picBuyNow";
            this.buyNowPicture.Size = new Size(67, 87);
            this.buyNowPicture.TabIndex = 3;
            this.buyNowPicture.TabStop = false;
            this.buyNowPicture.Click += new EventHandler(this.picBuyNow_Click);
            // 
            // picGetStarted
            // 
            this.getStartedPicture.BackColor = Color.Transparent;
            this.getStartedPicture.Cursor = Cursors.Hand;
            this.getStartedPicture.Location = new Point(266, 357);
            this.getStartedPicture.Name = "picGetStarted";
            this.getStartedPicture.Size = new Size(185, 44);
            this.getStartedPicture.TabIndex = 2;
            this.getStartedPicture.TabStop = false;
            this.getStartedPicture.Click += new EventHandler(this.picGetStarted_Click);
            // 
            // LaunchPadForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(720, 443);
            this.ControlBox = false;
            this.Controls.Add(this.backgroundPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LaunchPadForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Welcome";
            this.backgroundPanel.ResumeLayout(false);
            this.backgroundPanel.PerformLayout();
            ((ISupportInitialize)this.headerPicture).EndInit();
            ((ISupportInitialize)this.closePicture).EndInit();
            ((ISupportInitialize)this.hidePicture).EndInit();
            ((ISupportInitialize)this.openSamplePicture).EndInit();
            ((ISupportInitialize)this.buyNowPicture).EndInit();
            ((ISupportInitialize)this.getStartedPicture).EndInit();
            this.ResumeLayout(false);
        }
    }
}
