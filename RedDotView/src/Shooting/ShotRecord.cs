/*
 * Holds one hit as integer coordinates plus a value and distance stored in tenths, and derives
 * display values from them. Arc gives the hit's angle from the Y axis. Arrow turns the quadrant
 * and that angle into one of eight direction codes, and ArrowImage draws the matching arrow.
 */
using System;

namespace RedDotView.Shooting
{
    class ShotRecord
    {
        public int X;
        public int Y;
        public int Value;
        public int Distance;
        public int Counter;

        public bool tenthshots = true; //Default = Show Tenths

        /// <summary>
        /// Whole ring from the tenth value: 104 gives 10 and 98 gives 9.
        /// </summary>
        public int Value_Color
        {
            get
            {
                return (int)System.Math.Floor(this.Value / 10m);
            }
        }

        /// <summary>
        /// Value is held in tenths: 104 gives 10.4.
        /// </summary>
        public double Value_Display
        {
            get
            {

                tenthshots = true;
                double Value_double = this.Value / 10d;

                if (tenthshots == false)
                {
                    Value_double = Math.Floor(Value_double);
                }

                return Value_double;
            }
        }

        /// <summary>
        /// Distance is held in tenths as well: 253 gives 25.3.
        /// </summary>
        public decimal Distance_Display
        {
            get
            {

                return this.Distance / 10m;
            }
        }

        /// <summary>
        /// Atan2 on the absolute values measures the angle from the Y axis, so it lies between 0
        /// and 90 in every quadrant. X = Y gives 45, a hit on the Y axis gives 0, and a hit on the
        /// X axis gives 90.
        /// </summary>
        public double Arc
        {
            get
            {
                double Arc_Tangens = Math.Atan2(Math.Abs(this.X), Math.Abs(this.Y));
                return Arc_Tangens * (180 / Math.PI); 
            }
        }

        /// <summary>
        /// Draws a 5-pixel black arrow for the Arrow code on a square bitmap; codes 1 to 8 run
        /// clockwise from N, and code 0 leaves it blank. The caller owns the returned bitmap. With
        /// size 20 the middle is 10, space 5 and start 15, so NO runs from (5,15) to (20,0). An odd
        /// size is halved by integer division: 21 gives 10.
        /// </summary>
        public System.Drawing.Image ArrowImage(int size)
        {
            System.Drawing.Bitmap arrow_bitmap = new System.Drawing.Bitmap(size, size);
            System.Drawing.Graphics arrow_graphics = System.Drawing.Graphics.FromImage(arrow_bitmap);

            arrow_graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black);
            pen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            pen.Width = 5;

            float size_middle = size / 2;
            float space = size / (4);
            float size_start = 3 * size / 4;

            switch (this.Arrow.ToString())
            {
                case "1":
                    //N
                    arrow_graphics.DrawLine(pen, size_middle, size, size_middle, 0);
                    break;
                case "2":
                    //NO
                    arrow_graphics.DrawLine(pen, space, size_start, size, 0);
                    break;
                case "3":
                    //O
                    arrow_graphics.DrawLine(pen, 0, size_middle, size, size_middle);
                    break;
                case "4":
                    //SO
                    arrow_graphics.DrawLine(pen, space, space, size, size);
                    break;
                case "5":
                    //S
                    arrow_graphics.DrawLine(pen, size_middle, 0, size_middle, size);
                    break;
                case "6":
                    //SW
                    arrow_graphics.DrawLine(pen, size, 0, space, size_start);
                    break;
                case "7":
                    //W
                    arrow_graphics.DrawLine(pen, size, size_middle, 0, size_middle);
                    break;
                case "8":
                    //NW
                    arrow_graphics.DrawLine(pen, size, size, space, space);
                    break;
            }
            pen.Dispose();
            arrow_graphics.Dispose();
            return arrow_bitmap;
        }

        /// <summary>
        /// Returns 1 to 8 clockwise from N, or 0 for the centre. Within a quadrant, Arc up to 22.5
        /// keeps the direction of the quadrant's starting axis, above 67.5 gives the next axis, and
        /// between them the diagonal. A hit at X = 10, Y = 10 has Arc 45 and gives 2 (NO); exactly
        /// 22.5 stays on the axis direction.
        /// </summary>
        public int Arrow
        {
            get
            {
                int Quadrant = 0;
                int direction = 0;

                // A hit on an axis counts to the quadrant that starts there clockwise, so it points
                // N, O, S or W; only the centre gets no quadrant, direction 0 and no arrow.
                if (this.X >= 0 && this.Y > 0)
                {
                    Quadrant = 1;
                }

                if (this.X > 0 && this.Y <= 0)
                {
                    Quadrant = 2;
                }

                if (this.X <= 0 && this.Y < 0)
                {
                    Quadrant = 3;
                }

                if (this.X < 0 && this.Y >= 0)
                {
                    Quadrant = 4;
                }

                double Arc = this.Arc;

                switch (Quadrant.ToString())
                {
                    case "1":
                        direction = 1;

                        if (Arc > 22.5)
                        {
                            direction = 2;
                        }

                        if (Arc > 67.5)
                        {
                            direction = 3;
                        }


                        break;

                    // With Y at or below zero and X positive, small angles point S, so the order
                    // runs S, SO, O.
                    case "2":
                        direction = 5;

                        if (Arc > 22.5)
                        {
                            direction = 4;
                        }

                        if (Arc > 67.5)
                        {
                            direction = 3;
                        }


                        break;

                    // Negative Y with X at or below zero runs S, SW, W.
                    case "3":
                        direction = 5;

                        if (Arc > 22.5)
                        {
                            direction = 6;
                        }

                        if (Arc > 67.5)
                        {
                            direction = 7;
                        }


                        break;

                    // Negative X with Y at or above zero runs N, NW, W.
                    case "4":
                        direction = 1;

                        if (Arc > 22.5)
                        {
                            direction = 8;
                        }

                        if (Arc > 67.5)
                        {
                            direction = 7;
                        }


                        break;
                }

                return direction;
            }
        }
    }
}
