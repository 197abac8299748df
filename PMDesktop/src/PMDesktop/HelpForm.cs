using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using PMDesktop;


namespace PMDesktop
{
    public class HelpForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        internal System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills the form and holds the tree panel docked left (224 pixels wide), a 3-pixel
        /// splitter that resizes it, and the browser panel filling the remaining width.
        /// </summary>
        internal System.Windows.Forms.Panel mainContainerPanel;
        internal System.Windows.Forms.Panel helpContainerPanel;
        internal System.Windows.Forms.Splitter mainSplitter;
        internal System.Windows.Forms.Panel treeContainerPanel;
        internal System.Windows.Forms.TreeView helpTree;
        internal System.Windows.Forms.Panel webBrowserPanel;
        internal System.Windows.Forms.WebBrowser helpBrowser;


        /// <summary>
        /// Set once in the constructor and combined with every node's Tag in Navigate, so pages are
        /// only found if CheckHelpFile wrote them into this same folder.
        /// </summary>
        internal string helpFolderPath;
        /// <summary>
        /// The pictures saved by CheckHelpFile go into this subfolder of the help folder.
        /// </summary>
        internal string helpImagesPath;
        internal int savedTop;
        internal int savedLeft;

        public HelpForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // No range check is made on the saved values, though the form's MinimumSize of 600 by
            // 400 from InitializeComponent still limits them.
            this.Height = Settings.HelpScreenHeight;
            this.Width = Settings.HelpScreenWidth;
            
            // Only HelpScreenTop is tested, so a saved Left of -1 is still applied whenever Top
            // was saved.
            if(Settings.HelpScreenTop!=-1 && Settings.HelpScreenTop!=-1)
            {
                // Manual is needed or Windows ignores the Top and Left set here.
                this.StartPosition=System.Windows.Forms.FormStartPosition.Manual;
                this.Top=Settings.HelpScreenTop;
                this.Left=Settings.HelpScreenLeft;
            }
            else
            {
                // A HelpScreenTop of -1 means no position was saved, so the form is centred over
                // its parent instead.
                this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
            }

            // Taken after the position is chosen; with CenterParent these hold the pre-centring
            // values, not where the form ends up.
            savedTop=this.Top;
            savedLeft=this.Left;

            
            // Both paths must be set here, before CheckHelpFile and Navigate read them.
            helpFolderPath=Path.Combine(Settings.ConfigPath,"Help");
            helpImagesPath=Path.Combine(helpFolderPath,"Images");
            // Must run before Navigate so the page files exist on disk when the browser loads the
            // first topic.
            CheckHelpFile();
            // Opens the first root node, which the designer sets to Welcome.html.
            Navigate(helpTree.Nodes[0]);
            // The tree is two levels deep, so this opens every group and shows all topics at once.
            helpTree.ExpandAll();

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components for this form, so the child controls
            // are released through base.Dispose, which disposes the Controls collection.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Welcome");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Introduction");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Enter Tasks");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Schedule your tasks");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Assign Resources");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Getting Started", new System.Windows.Forms.TreeNode[] {
                        treeNode3,
                        treeNode4,
                        treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("File");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Edit");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("View");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Tools");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Help");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Buttons");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Printing");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Menu", new System.Windows.Forms.TreeNode[] {
                        treeNode7,
                        treeNode8,
                        treeNode9,
                        treeNode10,
                        treeNode11,
                        treeNode12,
                        treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Column Basics");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("ChangingColumns");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Columns", new System.Windows.Forms.TreeNode[] {
                        treeNode15,
                        treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Schedule Basics");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Changing Timescales");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Multiple Views");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Multiple Pages");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Schedule", new System.Windows.Forms.TreeNode[] {
                        treeNode18,
                        treeNode19,
                        treeNode20,
                        treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("General");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Links");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Resources");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Notes");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Task Information", new System.Windows.Forms.TreeNode[] {
                        treeNode23,
                        treeNode24,
                        treeNode25,
                        treeNode26});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
            this.mainContainerPanel = new System.Windows.Forms.Panel();
            this.helpContainerPanel = new System.Windows.Forms.Panel();
            this.webBrowserPanel = new System.Windows.Forms.Panel();
            this.helpBrowser = new System.Windows.Forms.WebBrowser();
            this.mainSplitter = new System.Windows.Forms.Splitter();
            this.treeContainerPanel = new System.Windows.Forms.Panel();
            this.helpTree = new System.Windows.Forms.TreeView();
            this.mainContainerPanel.SuspendLayout();
            this.helpContainerPanel.SuspendLayout();
            this.webBrowserPanel.SuspendLayout();
            this.treeContainerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContainerPanel
            // 
            this.mainContainerPanel.Controls.Add(this.helpContainerPanel);
            this.mainContainerPanel.Controls.Add(this.mainSplitter);
            this.mainContainerPanel.Controls.Add(this.treeContainerPanel);
            this.mainContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.mainContainerPanel.Name = "panMainContainer";
            this.mainContainerPanel.Size = new System.Drawing.Size(804, 584);
            this.mainContainerPanel.TabIndex = 0;
            // 
            // helpContainerPanel
            // 
            this.helpContainerPanel.Controls.Add(this.webBrowserPanel);
            this.helpContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpContainerPanel.Location = new System.Drawing.Point(227, 0);
            this.helpContainerPanel.Name = "PanHelpContainer";
            this.helpContainerPanel.Size = new System.Drawing.Size(577, 584);
            this.helpContainerPanel.TabIndex = 2;
            // 
            // webBrowserPanel
            // 
            this.webBrowserPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.webBrowserPanel.Controls.Add(this.helpBrowser);
            this.webBrowserPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserPanel.Location = new System.Drawing.Point(0, 0);
            this.webBrowserPanel.Name = "panWebBrowser";
            this.webBrowserPanel.Size = new System.Drawing.Size(577, 584);
            this.webBrowserPanel.TabIndex = 1;
            // 
            // helpBrowser
            // 
            this.helpBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpBrowser.Location = new System.Drawing.Point(0, 0);
            this.helpBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.helpBrowser.Name = "webBrowser1";
            this.helpBrowser.Size = new System.Drawing.Size(575, 582);
            this.helpBrowser.TabIndex = 1;
            // 
            // mainSplitter
            // 
            this.mainSplitter.Location = new System.Drawing.Point(224, 0);
            this.mainSplitter.Name = "splitMain";
            this.mainSplitter.Size = new System.Drawing.Size(3, 584);
            this.mainSplitter.TabIndex = 1;
            this.mainSplitter.TabStop = false;
            // 
            // treeContainerPanel
            // 
            this.treeContainerPanel.Controls.Add(this.helpTree);
            this.treeContainerPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.treeContainerPanel.Name = "panTreeContainer";
            this.treeContainerPanel.Size = new System.Drawing.Size(224, 584);
            this.treeContainerPanel.TabIndex = 0;
            // 
            // helpTree
            // 
            this.helpTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpTree.Location = new System.Drawing.Point(0, 0);
            this.helpTree.Name = "treeHelp";
            treeNode1.Name = "nodeWelcome";
            treeNode1.Tag = "Welcome.html";
            treeNode1.Text = "Welcome";
            treeNode2.Name = "nodeIntroduction";
            treeNode2.Tag = "Introduction.html";
            treeNode2.Text = "Introduction";
            treeNode3.Name = "nodeEnterTasks";
            treeNode3.Tag = "EnterTasks.html";
            treeNode3.Text = "Enter Tasks";
            treeNode4.Name = "nodeScheduleYourTasks";
            treeNode4.Tag = "ScheduleYourTasks.html";
            treeNode4.Text = "Schedule your tasks";
            treeNode5.Name = "nodeAssignResources";
            treeNode5.Tag = "AssignResources.html";
            treeNode5.Text = "Assign Resources";
            treeNode6.Name = "nodeGettingStarted";
            treeNode6.Tag = "GettingStarted.html";
            treeNode6.Text = "Getting Started";
            treeNode7.Name = "nodeFile";
            treeNode7.Tag = "File.html";
            treeNode7.Text = "File";
            treeNode8.Name = "nodeEdit";
            treeNode8.Tag = "Edit.html";
            treeNode8.Text = "Edit";
            treeNode9.Name = "nodeView";
            treeNode9.Tag = "View.html";
            treeNode9.Text = "View";
            treeNode10.Name = "nodeTools";
            treeNode10.Tag = "Tools.html";
            treeNode10.Text = "Tools";
            treeNode11.Name = "nodeHelp";
            treeNode11.Tag = "Help.html";
            treeNode11.Text = "Help";
            treeNode12.Name = "nodeButtons";
            treeNode12.Tag = "Buttons.html";
            treeNode12.Text = "Buttons";
            treeNode13.Name = "nodePrinting";
            treeNode13.Tag = "Printing.html";
            treeNode13.Text = "Printing";
            treeNode14.Name = "nodeMenu";
            treeNode14.Tag = "menu.html";
            treeNode14.Text = "Menu";
            treeNode15.Name = "nodeColumnsBasics";
            treeNode15.Tag = "ColumnBasics.html";
            treeNode15.Text = "Column Basics";
            treeNode16.Name = "nodeChangingColumns";
            treeNode16.Tag = "ChangingColumns.html";
            treeNode16.Text = "ChangingColumns";
            treeNode17.Name = "nodeColumns";
            treeNode17.Tag = "Columns.html";
            treeNode17.Text = "Columns";
            treeNode18.Name = "nodeScheduleBasics";
            treeNode18.Tag = "ScheduleBasics.html";
            treeNode18.Text = "Schedule Basics";
            treeNode19.Name = "nodeChangingTimescales";
            treeNode19.Tag = "ChangingTimescales.html";
            treeNode19.Text = "Changing Timescales";
            treeNode20.Name = "nodeMultipleViews";
            treeNode20.Tag = "MultipleViews.html";
            treeNode20.Text = "Multiple Views";
            treeNode21.Name = "nodeMultiplePages";
            treeNode21.Tag = "MultiplePages.html";
            treeNode21.Text = "Multiple Pages";
            treeNode22.Name = "nodeSchedule";
            treeNode22.Tag = "Schedule.html";
            treeNode22.Text = "Schedule";
            treeNode23.Name = "nodeGeneral";
            treeNode23.Tag = "General.html";
            treeNode23.Text = "General";
            treeNode24.Name = "nodeLinks";
            treeNode24.Tag = "Links.html";
            treeNode24.Text = "Links";
            treeNode25.Name = "nodeResources";
            treeNode25.Tag = "Resources.html";
            treeNode25.Text = "Resources";
            treeNode26.Name = "nodeNotes";
            treeNode26.Tag = "Notes.html";
            treeNode26.Text = "Notes";
            treeNode27.Name = "nodeTaskInformation";
            treeNode27.Tag = "TaskInformation.html";
            treeNode27.Text = "Task Information";
            this.helpTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode6,
            treeNode14,
            treeNode17,
            treeNode22,
            treeNode27});
            this.helpTree.Size = new System.Drawing.Size(224, 584);
            this.helpTree.TabIndex = 0;
            this.helpTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.helpTree_AfterSelect);
            this.helpTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.helpTree_NodeMouseClick);
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 584);
            this.Controls.Add(this.mainContainerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "HelpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpForm_FormClosing);
            this.mainContainerPanel.ResumeLayout(false);
            this.helpContainerPanel.ResumeLayout(false);
            this.webBrowserPanel.ResumeLayout(false);
            this.treeContainerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Nvaigate
        private void Navigate(TreeNode node)
        {
            string strAddress=string.Format("file://{0}", Path.Combine(helpFolderPath, node.Tag.ToString()));

            // WebBrowser.Navigate starts loading and returns at once; the page appears later.
            helpBrowser.Navigate(strAddress);
        }

        /// <summary>
        /// Clicking an already-selected node raises no AfterSelect, so this handler reloads its
        /// page; a fresh click raises both and navigates twice.
        /// </summary>
        private void helpTree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            Navigate(e.Node);
        }

        private void helpTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // AfterSelect also fires for selection by keyboard, which NodeMouseClick does not
            // report.
            Navigate(e.Node);
        }
        #endregion
        #region CheckHelpFile
        /// <summary>
        /// FileMode.Create replaces any existing file of that name. StreamWriter writes UTF-8, and
        /// closing the writer also closes the stream, so the later fs.Close has nothing left to do.
        /// </summary>
        private void WriteHelpFile(string str, string strName)
        {
            // strName is a bare file name, and it is placed in the help folder that CheckHelpFile
            // has already created.
            string strFullPath=Path.Combine(helpFolderPath, strName);
			FileStream fs = new FileStream(strFullPath, System.IO.FileMode.Create);
			StreamWriter writer = new StreamWriter(fs);

			// The whole resource string is written in one call, so each page is rewritten in full
			// rather than appended.
			writer.Write(str);
			writer.Close();
			fs.Close();
        }
        /// <summary>
        /// Rebuilds the help folder when the stored help version is out of date, or when the folder
        /// is missing.
        /// </summary>
        private void CheckHelpFile()
        {
            // A stale version removes the folder so that the check below finds it missing and
            // writes every page and picture again.
            if(!Settings.IsHelpUpToDate())
            {
                // Deleting the images folder first is covered by the recursive delete of its
                // parent just after.
                if(Directory.Exists(helpImagesPath))
                {
                    Directory.Delete(helpImagesPath, true);
                }
                if(Directory.Exists(helpFolderPath))
                {
                    Directory.Delete(helpFolderPath, true);
                }
            }
            // A folder that exists and is current is kept as is; files deleted from it by hand are
            // not rewritten.
            if(!Directory.Exists(helpFolderPath))
            {
                // CreateDirectory also creates any missing parents, such as the ConfigPath folder
                // itself.
                Directory.CreateDirectory(helpFolderPath);
                // Both folders are made before any write, since WriteHelpFile and Bitmap.Save do
                // not create folders.
                Directory.CreateDirectory(helpImagesPath);

				// There are 27 page files, one per tree node, and each name must match its node's
				// Tag up to case. Otherwise that node leads to a missing file. The order of the
				// writes does not matter.
				WriteHelpFile(PMDesktop.Properties.Resources.Welcome, "Welcome.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Introduction, "Introduction.html");
				WriteHelpFile(PMDesktop.Properties.Resources.GettingStarted, "GettingStarted.html");
				WriteHelpFile(PMDesktop.Properties.Resources.EnterTasks, "EnterTasks.html");
				WriteHelpFile(PMDesktop.Properties.Resources.ScheduleYourTasks, "ScheduleYourTasks.html");
				WriteHelpFile(PMDesktop.Properties.Resources.AssignResources, "AssignResources.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Menu, "Menu.html");
				WriteHelpFile(PMDesktop.Properties.Resources.File, "File.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Edit, "Edit.html");
				WriteHelpFile(PMDesktop.Properties.Resources.View, "View.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Tools, "Tools.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Help, "Help.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Buttons, "Buttons.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Printing, "Printing.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Columns, "Columns.html");
				WriteHelpFile(PMDesktop.Properties.Resources.ColumnBasics, "ColumnBasics.html");
				WriteHelpFile(PMDesktop.Properties.Resources.ChangingColumns, "ChangingColumns.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Schedule, "Schedule.html");
				WriteHelpFile(PMDesktop.Properties.Resources.ScheduleBasics, "ScheduleBasics.html");
				WriteHelpFile(PMDesktop.Properties.Resources.ChangingTimescales, "ChangingTimescales.html");
				WriteHelpFile(PMDesktop.Properties.Resources.MultipleViews, "MultipleViews.html");
				WriteHelpFile(PMDesktop.Properties.Resources.MultiplePages, "MultiplePages.html");
				WriteHelpFile(PMDesktop.Properties.Resources.TaskInformation, "TaskInformation.html");
				WriteHelpFile(PMDesktop.Properties.Resources.General, "General.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Links, "Links.html");
				// The resource is TaskResources but the file must be Resources.html to match the
				// Resources node's Tag.
				WriteHelpFile(PMDesktop.Properties.Resources.TaskResources, "Resources.html");
				WriteHelpFile(PMDesktop.Properties.Resources.Notes, "Notes.html");

                // Each bitmap is copied and re-saved as JPEG, so the pictures on disk are
                // re-encoded rather than byte copies of the resources.
                Bitmap bmp=new Bitmap(PMDesktop.Properties.Resources.Image1);
                // The 26 pictures are written with the fixed names Image1.jpg to Image26.jpg, all
                // in the Images subfolder.
                bmp.Save(Path.Combine(helpImagesPath, "Image1.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image2);
                bmp.Save(Path.Combine(helpImagesPath, "Image2.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image3);
                bmp.Save(Path.Combine(helpImagesPath, "Image3.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image4);
                bmp.Save(Path.Combine(helpImagesPath, "Image4.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image5);
                bmp.Save(Path.Combine(helpImagesPath, "Image5.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image6);
                bmp.Save(Path.Combine(helpImagesPath, "Image6.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image7);
                bmp.Save(Path.Combine(helpImagesPath, "Image7.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image8);
                bmp.Save(Path.Combine(helpImagesPath, "Image8.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image9);
                bmp.Save(Path.Combine(helpImagesPath, "Image9.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image10);
                bmp.Save(Path.Combine(helpImagesPath, "Image10.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image11);
                bmp.Save(Path.Combine(helpImagesPath, "Image11.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image12);
                bmp.Save(Path.Combine(helpImagesPath, "Image12.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image13);
                bmp.Save(Path.Combine(helpImagesPath, "Image13.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image14);
                bmp.Save(Path.Combine(helpImagesPath, "Image14.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image15);
                bmp.Save(Path.Combine(helpImagesPath, "Image15.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image16);
                bmp.Save(Path.Combine(helpImagesPath, "Image16.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image17);
                bmp.Save(Path.Combine(helpImagesPath, "Image17.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image18);
                bmp.Save(Path.Combine(helpImagesPath, "Image18.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image19);
                bmp.Save(Path.Combine(helpImagesPath, "Image19.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image20);
                bmp.Save(Path.Combine(helpImagesPath, "Image20.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image21);
                bmp.Save(Path.Combine(helpImagesPath, "Image21.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image22);
                bmp.Save(Path.Combine(helpImagesPath, "Image22.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image23);
                bmp.Save(Path.Combine(helpImagesPath, "Image23.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image24);
                bmp.Save(Path.Combine(helpImagesPath, "Image24.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image25);
                bmp.Save(Path.Combine(helpImagesPath, "Image25.jpg"), ImageFormat.Jpeg);
                bmp=new Bitmap(PMDesktop.Properties.Resources.Image26);
                bmp.Save(Path.Combine(helpImagesPath, "Image26.jpg"), ImageFormat.Jpeg);

                // Recorded only after every file is written; if a write throws, the version stays
                // old and the next opening deletes and rebuilds the folder.
                Settings.HelpVersion=Settings.LatestHelpVersion;

            }
        }
        #endregion

        /// <summary>
        /// Saved on every close, including minimised or off-screen positions, which the constructor
        /// restores next time.
        /// </summary>
        private void HelpForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Height and Width are the outer window size, matching how the constructor assigns
            // them on the next opening.
            Settings.HelpScreenHeight=this.Height;
            Settings.HelpScreenWidth=this.Width;
            Settings.HelpScreenTop=this.Top;
            Settings.HelpScreenLeft=this.Left;
        }
    }
}
