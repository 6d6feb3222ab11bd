/*
 * A yellow tile that paints its ShotValue text in white at its top-left corner; the public string
 * fields are plain values set by its owner.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RedDotView.Controls
{
    public partial class UserControl_buttonshot : UserControl
    {
        public string ShotValue = "";
        public string Distance = "";
        public string Coord_x = "";
        public string Coord_y = "";

        public UserControl_buttonshot()
        {            
            InitializeComponent();            
        }
        
        private void UserControl_buttonshot_Paint(object sender, PaintEventArgs e)
        {            
            // The font size is half the height in points, by integer division: 36 for the default
            // height of 72.
            using (Font font = new Font("Arial", Height / 2))
                e.Graphics.DrawString(ShotValue, font, Brushes.White, 0, 0);
        }

        private void UserControl_buttonshot_Load(object sender, EventArgs e)
        {

        }
    }
}
