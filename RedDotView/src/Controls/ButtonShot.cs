/*
 * Flat, borderless button whose face is a yellow gradient bitmap. Repaint builds the bitmap and
 * sets it as the button's Image, which base drawing then shows, so callers must invoke it after
 * sizing. The hover and move handlers are emptied, so those events are not raised.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RedDotView.Controls
{
    class ButtonShot : Button, IButtonControl
    {
        private LinearGradientBrush bg_default;

        public ButtonShot()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

        }

        public void Repaint()
        {
            this.bg_default = new LinearGradientBrush(new Point(0, 0), new Point(this.Width, 0), Color.FromArgb(150, 255, 230, 0), Color.FromArgb(255, 255, 210, 0));

            // A Width or Height of zero makes the Bitmap constructor throw.
            Bitmap b = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(b);

            g.FillRectangle(this.bg_default, this.DisplayRectangle);
            g.Dispose();

            this.Image = b;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            //nop
        }


        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            //nop
        }
    }
}
