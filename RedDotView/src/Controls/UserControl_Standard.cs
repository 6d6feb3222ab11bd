/*
 * Builds a panel from one target view and ten shot tiles, and paints a white background, a logo
 * and a gradient band directly onto itself. The constructor adds the children under fixed names.
 * The Result setter and Repaint find them again by those names, so renaming a child breaks those
 * casts. Repaint works out every size from the current Width and Height, and must run again after
 * a resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using RedDotView.Shooting;
using RedDotView.Properties;

namespace RedDotView.Controls
{
    public partial class UserControl_Standard : UserControl
    {        
        public UserControl_Standard()
        {            
            InitializeComponent();

            UserControl_target target = new UserControl_target();
            target.Name = "target";
            this.Controls.Add(target);

            for (int i = 1; i <= 10; i++)
            {
                UserControl_buttonshot button = new UserControl_buttonshot();
                button.ShotValue = "10,2";
                button.Name = "button_shot" + i;
                this.Controls.Add(button);
            }


        }

        private void UserControl_Standard_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set-only; it passes the value to the target child, which uses it on its next repaint.
        /// </summary>
        public Result Result
        {
            set
            {
                UserControl_target target = (UserControl_target)this.Controls["target"];
                target.Result = value;
            }
        }
        
        public void Repaint()
        {  
            Graphics g = this.CreateGraphics();

            g.FillRectangle(Brushes.White, 0, 0, this.Width, this.Height);;

            Bitmap image = Resources.logo;
            // Scales the logo to a quarter of the control width, with its height in proportion; at
            // Width 450 it is drawn 112.5 pixels wide.
            float factor = image.Width / ((float)this.Width / 4);
            float imageWidth = image.Width / factor;
            float imageHeight = image.Height / factor;
            g.DrawImage(image, this.Width - imageWidth - imageHeight / 2, 0 + imageHeight / 2, imageWidth, imageHeight);

            float buttonOffset = 0f;
            // With Height 315, integer division makes each tile 17 high and puts the column top at
            // 51. Tile i sits at 51 + i*17 + i*2, so tile 1 is at 70, and after the loop the
            // offset is 11*19 = 209.
            int buttonShotX = this.Height / 18 * 3;



            for (int i = 1; i <= 10; i++)
            {
                UserControl_buttonshot button = (UserControl_buttonshot)this.Controls["button_shot" + i];
                button.Width = this.Width / 2;
                button.Height = this.Height / 18;               
                button.Location = new Point(
                    this.Width - button.Width,
                    buttonShotX + i * button.Height +
                    i * (button.Height / 6));
                buttonOffset = (i + 1) * button.Height +
                    (i + 1) * (button.Height / 6);
            }

            LinearGradientBrush backGroundGradiant = new LinearGradientBrush
                     (new Point(0, 0),
                     new Point(Width, 0),
                     Color.FromArgb(150, 255, 230, 0),
                     Color.FromArgb(255, 255, 210, 0));

            // The band sits just below the last tile, at 51 + 209 + 4 = 264 for Height 315.
            g.FillRectangle(backGroundGradiant,
                0, buttonShotX + buttonOffset + (this.Height / 12) / 6,
                this.Width, this.Height / 12);
            backGroundGradiant.Dispose();
            g.Dispose();

            UserControl_target target = (UserControl_target)this.Controls["target"];
            target.Width = this.Height - this.Height / 10;
            target.Height = this.Height;
            target.Location = new Point(this.Width / 2 - target.Width / 2, 0);
            target.Repaint();            
        }
    }
}
