using System;
using System.Drawing;
using System.Windows.Forms;

namespace PMDesktop
{
    /// <summary>
    /// A label whose height grows with its text, wrapped at the label's width.
    /// </summary>
    public class AutoSizeLabel : Label
    {
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        void FitHeight()
        {
            int height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (Height != height)
            {
                Height = height;
            }
        }
    }
}
