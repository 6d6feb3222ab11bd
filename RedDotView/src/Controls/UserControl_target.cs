/*
 * Draws a shooting result through a TargetLG helper and copies the helper's image onto a
 * transparent window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using RedDotView.Shooting;

namespace RedDotView.Controls
{    
    public partial class UserControl_target : UserControl
    {        
        public Result Result;
        TargetLG target = new TargetLG();
        public UserControl_target()
        {            
            InitializeComponent();
        }

        private void UserControl1_Paint(object sender, PaintEventArgs e)
        {   
            Repaint();
        }

        public void Repaint()
        {
            // A null Result leaves the helper's previous results in place.
            if (Result != null)
            {
                target.Results = Result;
            }
                
            // Target gets the current size before Background is drawn, so the helper works from
            // the control's present dimensions.
            target.Target(Width, Height);            
            using (Graphics graphics = CreateGraphics())
            {
                graphics.DrawImage(target.Background(), 0, 0);
            }
        }

        private void UserControl_target_Load(object sender, EventArgs e)
        {

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_TRANSPARENT extended style, which with the transparent BackColor
                // lets the parent's painting show behind the target.
                cp.ExStyle |= 0x00000020;
                return cp;
            }
        }
    }
}
