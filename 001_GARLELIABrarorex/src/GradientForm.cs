/*
 * Replaces the form's background painting with a LinearGradientBrush fill over the client area;
 * changing either colour invalidates the form, and the next paint redraws the gradient.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// A form whose background is a vertical gradient from BackColor1 (top) to BackColor2 (bottom).
    /// </summary>
    public class GradientForm : Form
    {
        private Color _BackColor1 = SystemColors.Control;
        private Color _BackColor2 = SystemColors.Control;

        public GradientForm()
        {
            // ResizeRedraw repaints the whole client area on resize, so the gradient is stretched
            // to the new height rather than only newly exposed strips being painted; double
            // buffering reduces flicker.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Category("Appearance")]
        public Color BackColor1
        {
            get { return _BackColor1; }
            set { _BackColor1 = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        public Color BackColor2
        {
            get { return _BackColor2; }
            set { _BackColor2 = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A minimized form can have a zero-sized client area, and LinearGradientBrush rejects
            // an empty rectangle, so nothing is painted then.
            if (this.ClientRectangle.Width == 0 || this.ClientRectangle.Height == 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, _BackColor1, _BackColor2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
    }
}
