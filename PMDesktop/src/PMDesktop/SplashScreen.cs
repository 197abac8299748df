using System.Windows.Forms;

namespace PMDesktop
{
    /// <summary>
    /// SplashScreen object is used to show a quick progress report on application load
    /// </summary>
    public class SplashScreen : Form
    {
        #region Constructor
        public SplashScreen()
        {
            InitializeComponent();
        }
        #endregion

        #region Class Interface Methods

        /// <summary>
        /// Dispose of the object once done.
        /// Inherited interface
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialise the Splash Screen Component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));

            SuspendLayout();
            // 
            // SplashScreen
            // 

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            ClientSize = new System.Drawing.Size(456, 309);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "SplashScreen";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SplashScreen";
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// System generated component container
        /// </summary>
        System.ComponentModel.IContainer components;

    }
}
