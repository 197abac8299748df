/*
 * Draws a clickable tile: an image panel filling the control above a caption label docked along
 * its bottom edge. Setting Image stores the bitmap both as the image to restore and as the image
 * shown. Enabled swaps the panel between that bitmap and a faded grayscale copy, and also changes
 * the cursor and caption colour. Clicks on either child are forwarded as this control's Click only
 * while enabledState is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PMDesktop
{
    public class ImageButtonLong : UserControl
    {
        /// <summary>
        /// Kept apart from currentImage so that re-enabling shows the image last assigned, not a
        /// grayscale copy.
        /// </summary>
        internal Bitmap originalImage;

        internal Bitmap currentImage;

        internal IContainer components;

        internal Label captionLabel;

        internal Panel imagePanel;

        internal System.Windows.Forms.ToolTip toolTipControl;

        internal ContentAlignment labelAlignment = ContentAlignment.MiddleCenter;

        /// <summary>
        /// The value "~" doubles as an off marker: the ToolTip setter deactivates the tooltip for
        /// it, so by default there is no tooltip.
        /// </summary>
        internal string toolTipText = "~";

        internal string captionText = "xxx";

        internal bool enabledState = true;

        public ImageButtonLong()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        public Bitmap Image
        {
            get
            {
                return currentImage;
            }
            set
            {
                // The latest image is kept as the original, so after Enabled is toggled back on
                // the panel shows that image.
                originalImage = value;
                currentImage = value;
                imagePanel.BackgroundImage = currentImage;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        public string ToolTip
        {
            get
            {
                return toolTipText;
            }
            set
            {
                toolTipText = value;
                // Null, empty or "~" deactivates the tooltip, though the text is still assigned to
                // both children, which together cover the whole control.
                toolTipControl.Active = !string.IsNullOrEmpty(toolTipText) && !toolTipText.Equals("~");
                toolTipControl.SetToolTip(captionLabel, toolTipText);
                toolTipControl.SetToolTip(imagePanel, toolTipText);
            }
        }

        [Browsable(true)]
        public string Caption
        {
            get
            {
                return captionText;
            }
            set
            {
                captionLabel.Text = value;
                captionText = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        public ContentAlignment LabelTextAlign
        {
            get
            {
                return labelAlignment;
            }
            set
            {
                labelAlignment = value;
                captionLabel.TextAlign = value;
            }
        }

        /// <summary>
        /// This hides the inherited Enabled rather than overriding it, so the setter leaves the
        /// base control's enabled state untouched; clicks are blocked only by the enabledState
        /// check in Part_Click.
        /// </summary>
        [Browsable(true)]
        public new bool Enabled
        {
            get
            {
                return enabledState;
            }
            set
            {
                this.Cursor = value ? Cursors.Hand : Cursors.Default;
                captionLabel.ForeColor = value ? SystemColors.ControlText : SystemColors.InactiveCaption;
                // With no image assigned, only the cursor and caption colour change. Each disable
                // builds a new grayscale bitmap from the original.
                if (originalImage != null)
                {
                    imagePanel.BackgroundImage = value ? originalImage : CreateGrayscaleImage(originalImage);
                }
                else if (currentImage != null)
                {
                    imagePanel.BackgroundImage = value ? currentImage : CreateGrayscaleImage(currentImage);
                }
                this.Invalidate();
                enabledState = value;
            }
        }

        private Bitmap CreateGrayscaleImage(Bitmap source)
        {
            Bitmap grayscale = new Bitmap(source.Width, source.Height);
            Graphics graphics = Graphics.FromImage(grayscale);
            // Each output colour channel is 0.3 times the sum of red, green and blue, and alpha is
            // scaled by 0.3. A pixel (100, 150, 200, 255) becomes (135, 135, 135, about 76), and
            // white becomes about 230 gray, so the result looks grayed and faded.
            ColorMatrix colorMatrix = new ColorMatrix(new float[][]
            {
                new float[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
                new float[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
                new float[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
                new float[] { 0f, 0f, 0f, 0.3f, 0f },
                new float[] { 0f, 0f, 0f, 0f, 0.3f }
            });
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(colorMatrix);
            graphics.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
            graphics.Dispose();
            return grayscale;
        }

        /// <summary>
        /// The label and panel fill the control, so their clicks are re-raised as this control's
        /// Click while it is enabled.
        /// </summary>
        private void Part_Click(object sender, EventArgs e)
        {
            if (enabledState)
            {
                this.OnClick(e);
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

        /// <summary>
        /// The 34x58 control gives the bottom-docked label 24 pixels, leaving a 34x34 area for the
        /// filling image panel; both children route clicks to Part_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.captionLabel = new Label();
            this.imagePanel = new Panel();
            this.toolTipControl = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labButton
            // 
            this.captionLabel.Dock = DockStyle.Bottom;
            this.captionLabel.Font = new Font("Verdana", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.captionLabel.Location = new Point(0, 34);
            this.captionLabel.Margin = new Padding(0);
            this.captionLabel.Name = "labButton";
            this.captionLabel.Size = new Size(34, 24);
            this.captionLabel.TabIndex = 1;
            this.captionLabel.Text = "Add Task";
            this.captionLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.captionLabel.Click += new EventHandler(this.Part_Click);
            // 
            // panImage
            // 
            this.imagePanel.Dock = DockStyle.Fill;
            this.imagePanel.Location = new Point(0, 0);
            this.imagePanel.Margin = new Padding(0);
            this.imagePanel.Name = "panImage";
            this.imagePanel.Size = new Size(34, 34);
            this.imagePanel.TabIndex = 2;
            this.imagePanel.Click += new EventHandler(this.Part_Click);
            // 
            // ImageButtonLong
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.captionLabel);
            this.Cursor = Cursors.Hand;
            this.Margin = new Padding(0);
            this.Name = "ImageButtonLong";
            this.Size = new Size(34, 58);
            this.ResumeLayout(false);
        }
    }
}
