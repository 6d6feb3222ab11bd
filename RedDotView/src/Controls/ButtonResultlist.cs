/*
 * Button that shows a Result as a card: a horizontal gradient background, the Result's Total_Full
 * in large white text with a gray shadow, and its start date and series count right-aligned on the
 * right. The gradient brush is the control's only visual state. Size and mouse enter, hover and
 * leave handlers swap it between gray and yellow and call Invalidate so that OnPaint redraws with
 * it. Result must be assigned before the first paint, since OnPaint reads it without a check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RedDotView.Controls
{
    public class ButtonResultlist : System.Windows.Forms.Button
    {
        private Result result;
        /// <summary>
        /// Built from (Width+5,0) to (0,0), so the first color sits just past the right edge and
        /// fades toward the second at the left; it is rebuilt on each size change so it spans the
        /// current width.
        /// </summary>
        private LinearGradientBrush bgbrush;

        public ButtonResultlist():base()
        {
            // Width here is still the default button width; the Size assigned in
            // InitializeComponent fires OnSizeChanged, which rebuilds the brush for the 399 px
            // width.
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255, 100, 100, 100), Color.FromArgb(50, 100, 100, 100));

            this.FlatAppearance.MouseOverBackColor = Color.White;

            InitializeComponent();
        }

        public Result Result
        {
            set { result = value; }
            get { return result; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0,0), Color.FromArgb(255,100,100,100),Color.FromArgb(50,100,100,100));
            Invalidate();
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Enter and hover both switch to the yellow brush, opaque at the right and alpha 50 at
            // the left.
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255, 255, 210, 0), Color.FromArgb(50, 255, 210, 0));
            Console.WriteLine("hover");
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255, 255, 210, 0), Color.FromArgb(50, 255, 210, 0));
            Console.WriteLine("hover");
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Restores the same gray brush that OnSizeChanged builds.
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255, 100, 100, 100), Color.FromArgb(50, 100, 100, 100));
            Console.WriteLine("leave");
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // LineAlignment Center with Alignment Far makes the anchor point the right end and
            // vertical middle of each of the two small text lines.
            StringFormat sformat = new StringFormat();
            sformat.LineAlignment = StringAlignment.Center;
            sformat.Alignment = StringAlignment.Far;

            base.OnPaint(pevent);

            Graphics g = pevent.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            LinearGradientBrush bb = this.bgbrush;
            // Fills the whole client area over what base.OnPaint drew; the left end has alpha 50,
            // so that rendering partly shows through there.
            g.FillRectangle(bb, 0, 0, Width, Height);

            // The gray copy, offset by 2 px, is drawn first so that the white text at the origin
            // sits on it as a shadow.
            g.DrawString(result.Total_Full.ToString(), new Font("Arial",20), new SolidBrush(Color.Gray), new PointF(2, 2),new StringFormat());
            g.DrawString(result.Total_Full.ToString(), new Font("Arial",20), new SolidBrush(Color.White), new PointF(0, 0),new StringFormat());
            // With the 399x86 size the anchor is x = 399 - 86/4 = 378 (integer division) and y =
            // 3*86/4 = 64; the date line below uses y = 86/4 = 21.
            g.DrawString(result.Series.Count.ToString() + " Serie(n)", new Font("Arial", 10), new SolidBrush(Color.Black), new PointF(this.Width - this.Height / 4, 3 * this.Height / 4), sformat);
            g.DrawString(result.Datetime_Start.ToShortDateString(), new Font("Arial", 10), new SolidBrush(Color.Black), new PointF(this.Width - this.Height / 4, this.Height/4), sformat);
            
        }

        /// <summary>
        /// Background painting is skipped; OnPaint covers the area with the gradient instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //nop
        }
    
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonResultlist
            // 
            this.Name = "ButtonResultlist";
            this.Size = new System.Drawing.Size(399, 86);
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackColor = Color.Transparent;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
