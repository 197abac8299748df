/*
 * Builds a clickable control from a 16×16 picture panel with a caption label to its right. Both
 * send their clicks through one handler, which raises the control's Click only while its own
 * enabled flag is set. Setting Enabled to false shows a grayed copy of the stored picture and
 * changes the cursor and caption colour. Setting Image stores the picture that Enabled later
 * restores or grays.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PMDesktop
{
    public class ImageButton : UserControl
    {
        internal System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Panel imagePanel;
        internal System.Windows.Forms.Label captionLabel;
        internal System.Windows.Forms.ToolTip toolTipProvider;

        /// <summary>
        /// The default "~" counts as no tooltip: the ToolTip setter turns the provider off for "~",
        /// null or empty text.
        /// </summary>
        internal string toolTipText = "~";
        internal string captionText = "untitled";

        /// <summary>
        /// The most recently assigned image; Image sets update this along with currentImage, and
        /// Enabled uses this one.
        /// </summary>
        internal Bitmap originalImage;
        internal bool isEnabled = true;
        internal Bitmap currentImage;

        public ImageButton()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imagePanel = new System.Windows.Forms.Panel();
            this.captionLabel = new System.Windows.Forms.Label();
            this.toolTipProvider = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // imagePanel
            // 
            this.imagePanel.Location = new System.Drawing.Point(0, 0);
            this.imagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.imagePanel.Name = "panImage";
            this.imagePanel.Size = new System.Drawing.Size(16, 16);
            this.imagePanel.TabIndex = 0;
            this.imagePanel.Click += new System.EventHandler(this.imagePanel_Click);
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.captionLabel.Location = new System.Drawing.Point(16, 2);
            this.captionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.captionLabel.Name = "labButton";
            this.captionLabel.Size = new System.Drawing.Size(70, 12);
            this.captionLabel.TabIndex = 1;
            this.captionLabel.Text = "ImageButton";
            this.captionLabel.Click += new System.EventHandler(this.imagePanel_Click);
            // 
            // ImageButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.captionLabel);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ImageButton";
            this.Size = new System.Drawing.Size(101, 16);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties

        [Browsable(true)]
        public Bitmap Image
        {
            get { return currentImage; }
            set
            {
                // Kept in step with currentImage so Enabled restores the latest image.
                originalImage = value;

                currentImage = value;
                // The picture is shown in colour even while Enabled is false, until Enabled is
                // next assigned.
                this.imagePanel.BackgroundImage = currentImage;

                this.Invalidate();
            }
        }

        [Browsable(true)]
        public string ToolTip
        {
            get { return this.toolTipText; }
            set
            {
                this.toolTipText = value;
                this.toolTipProvider.Active = !string.IsNullOrEmpty(toolTipText) && !toolTipText.Equals("~");
                this.toolTipProvider.SetToolTip(captionLabel, toolTipText);
                this.toolTipProvider.SetToolTip(imagePanel, toolTipText);
            }
        }

        [Browsable(true)]
        public string Caption
        {
            get { return this.captionText; }
            set
            {
                this.captionLabel.Text = value;
                this.captionText = value;

                this.Invalidate();
            }
        }

        /// <summary>
        /// This hides Control.Enabled rather than overriding it; when false, clicks on the picture
        /// or caption are not forwarded as Click.
        /// </summary>
        [Browsable(true)]
        public bool Enabled
        {
            get { return isEnabled; }
            set
            {
                this.Cursor = value ? Cursors.Hand : Cursors.Default;
                this.captionLabel.ForeColor = value ? SystemColors.ControlText : SystemColors.InactiveCaption;
                // A fresh grayed copy is made on each disable, so the stored picture stays
                // unaltered and is put back on enable.
                if (originalImage != null) this.imagePanel.BackgroundImage = value ? originalImage : Gray(originalImage);
                else if (currentImage != null) this.imagePanel.BackgroundImage = value ? currentImage : Gray(currentImage);

                this.Invalidate();
                isEnabled = value;
            }
        }

        #endregion
        #region imagePanel_Click

        private void imagePanel_Click(object sender, System.EventArgs e)
        {
            // The panel and the label both route here, so a click on either raises this control's
            // own Click event.
            if (isEnabled) this.OnClick(e);
        }

        #endregion

        #region Gray

        /// <summary>
        /// Draws bmp into a new bitmap of the same size through a colour matrix. Each output colour
        /// channel becomes 0.3×(R+G+B), so a pixel (100, 50, 20) becomes 51 on every channel
        /// (0.3×170). Alpha is scaled by 0.3, which gives a faded gray.
        /// </summary>
        private Bitmap Gray(Bitmap bmp) {
            Bitmap bitmap = new Bitmap(bmp.Width, bmp.Height);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            ColorMatrix colMatrix = new ColorMatrix(new float[][]{
				new float[]{0.3f, 0.3f,  0.3f,  0,  0},
				new float[]{0.3f, 0.3f,  0.3f,  0,  0},
				new float[]{0.3f, 0.3f,  0.3f,  0,  0},
				new float[]{  0,   0,    0, 0.3f,  0},
				new float[]{  0,   0,    0,    0,  0.3f}
			});

            ImageAttributes colAttributes = new ImageAttributes();
            colAttributes.SetColorMatrix(colMatrix);
            graphics.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, colAttributes);
            // Only the Graphics used for drawing is disposed here; the returned bitmap belongs to
            // the caller.
            graphics.Dispose();
            return bitmap;
        }
        #endregion
    }
}
