/*
 * Button that shows one Serie as a row: its SerieID large in white at the top left, then the
 * shots' Value_Display values on one line and Total_Dec/Total_Full in bold below it, both
 * right-aligned. As in the result card, a gradient brush is the painted state. Size and mouse
 * enter and leave handlers replace it and call Invalidate so that OnPaint uses the new one. Serie
 * has to be set before the first paint, since OnPaint walks its Shots and totals without a check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RedDotView.Controls
{
    public class ButtonResultlistSerie : System.Windows.Forms.Button
    {
        public int SerieID;
        public Serie Serie;
        private LinearGradientBrush bgbrush;

        public ButtonResultlistSerie():base()
        {
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255, 230, 230, 230), Color.FromArgb(255, 200, 200, 200));
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.MouseOverBackColor = Color.White;

            InitializeComponent();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Every resize, including the one from the Size set in InitializeComponent, sets this
            // gray fade, opaque at the right and alpha 50 at the left.
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255,100,100,100), Color.FromArgb(50,100,100,100));
            Invalidate();
        }
        
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The hover brush stays opaque yellow throughout, shading between two close tones
            // rather than fading out like the result card.
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255,255,210,0),Color.FromArgb(255,255,230,0));
            Console.WriteLine("hover");
            Invalidate();
        }

         protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            bgbrush = new LinearGradientBrush(new PointF(Width + 5, 0), new PointF(0, 0), Color.FromArgb(255,100,100,100), Color.FromArgb(50,100,100,100));
            Console.WriteLine("leave");
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            StringFormat sformat = new StringFormat();

            sformat.LineAlignment = StringAlignment.Center;
            sformat.Alignment = StringAlignment.Far;

            Graphics g = pevent.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            LinearGradientBrush bb = this.bgbrush;
            // The rectangle starts at x = -5, so it covers the control from x = -5 to Width - 5.
            g.FillRectangle(bb,-5, 0, Width, Height);

            g.DrawString(SerieID.ToString(), new Font("Arial",20), new SolidBrush(Color.White), new PointF(0, 0),new StringFormat());


            // Each value is followed by a space, so two shots give "a b " with a trailing space.
            String s = "";
            foreach (Shot shot in this.Serie.Shots)
            {
                s += shot.Value_Display.ToString() + " ";
            }

            // The upper line is anchored at its right end, x = Width - Height/4, and vertically
            // centered on Height/4; the totals line below uses 3*Height/4.
            g.DrawString(s, new Font("Arial",10), new SolidBrush(Color.Black), new PointF(this.Width - this.Height / 4, this.Height/4), sformat);

            g.DrawString(this.Serie.Total_Dec.ToString() + "/" + this.Serie.Total_Full.ToString(), new Font("Arial",10,FontStyle.Bold), new SolidBrush(Color.Black), new PointF(this.Width - this.Height / 4, 3 * this.Height / 4), sformat);
        }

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
