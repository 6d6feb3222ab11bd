/*
 * Draws the placeholder screen shown before a competition is open: frame, both logos and a centred
 * request to open a competition. It has no target, so GetTarget returns null. Its property getters
 * return fixed defaults, and its setters ignore what they are given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace RedDotView.Shooting
{
    class Start : GlobalPainting, IGlobalPainting
    {
        public bool Show_TenthShots
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public bool Show_TenthSum
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public bool Show_Distances
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        public string ViewStyle_OldShots
        {
            get
            {
                return "";
            }
            set
            {
                
            }
        }
        public Target Target
        {
            get
            {
                return null;
            }
            set
            {

            }
        }
        /// <summary>
        /// Callers must handle null, since this display has no disc.
        /// </summary>
        public Image GetTarget()
        {
            return null;
        }
        public Image GetImage()
        {

            init();
            set_sizes();

            // Set after init and set_sizes, so any value they leave in shotsperserie is replaced
            // by 5.
            shotsperserie = 5;

            Graphics graphics = Graphics.FromImage(layout_bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            double ratio = size.Height / (double)size.Width;
            Console.WriteLine(ratio.ToString());
            LinearGradientBrush backgroundBrush = new LinearGradientBrush(new Point(0, 0),
                                                                                               new Point(0, size.Height),
                                                                                               Color.LightGray,
                                                                                               Color.Gray);
            graphics.FillRectangle(backgroundBrush,
                                     0,
                                     0,
                                     size.Width,
                                     size.Height);

            graphics.FillRectangle(new SolidBrush(Color.White),
                                     border_width,
                                     border_width,
                                     size.Width - 2 * border_width,
                                     size.Height - 2 * border_width);


            //Logoanzeige erzeugen
            Image logo = logo_Graphics(size_logo.Width, size_logo.Height);
            graphics.DrawImage(
                            logo,
                            size.Width - logo.Width - border_width,
                            border_width
                            );

            //Disaglogoanzeige erzeugen
            Image disaglogo = disaglogo_Graphics(size_logo.Width, size_logo.Height);
            // The second logo sits directly left of the first on the same top line, not lowered as
            // in ShootingDefault.
            graphics.DrawImage(disaglogo,
                            size.Width - logo.Width - border_width - disaglogo.Width,
                            border_width
                            );

            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;

            // The prompt is centred on the layout at a fixed font size of 20.
            graphics.DrawString("Bitte öffnen Sie einen Wettkampf.",
                                new Font("Arial", 20),
                                new SolidBrush(Color.Gray),
                                size.Width / 2,
                                size.Height / 2,
                                stringFormat
                              );

            return layout_bitmap;
        }
        #region Indiv. Properties

        /// <summary>
        /// The public versions return double. The explicit IGlobalPainting versions below return
        /// int, so a caller sees one or the other depending on the type it holds; all of them are
        /// 0.
        /// </summary>
        public double Shotvalue_Liegend
        {
            get
            {
                return 0;
            }
        }

        public double Shotvalue_Stehend
        {
            get
            {
                return 0;
            }
        }

        int IGlobalPainting.Shotvalue_Liegend
        {
            get
            {
                return 0;
            }
        }

        int IGlobalPainting.Shotvalue_Stehend
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Always 0; assignments are discarded.
        /// </summary>
        public int CurrentShotvalue_Hit
        {
            get
            {
                return 0;
            }

            set
            {

            }
        }
        #endregion
    }
}
