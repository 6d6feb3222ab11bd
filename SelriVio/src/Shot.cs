/*
 * Holds one shot from the target: coordinates, a value and a distance stored in tenths, validity
 * flags and the receive time, and derives display values, the angle from the vertical axis and an
 * eight-way direction index from them. tenthshots, true by default, decides whether derived values
 * keep the tenth or drop to the whole ring. CalculateShotValue can overwrite the stored value with
 * one computed from the distance.
 */
using System;

namespace SelriVio
{
    public class Shot
    {
        private int idShots;
        private int shot_x;
        private int shot_y;
        private int shot_value;
        private int shot_distance;
        private bool shot_valid;
        private bool shot_competition;
        private DateTime shot_datetime;
        private int shot_datetime_ms;
        private int shotvalue_hit;
        private int count;
        public int RangeID;
        public virtual int IdShots { get { return idShots; } set { idShots = value; } }
        public virtual bool Tenthshots { get { return tenthshots; } set { tenthshots = value; } }
        public virtual DateTime Shot_Datetime { get { return shot_datetime; } set { shot_datetime = value; } }
        public virtual int Shot_Datetime_MS { get { return shot_datetime_ms; } set { shot_datetime_ms = value; } }
        public virtual int Shotvalue_Hit { get { return shotvalue_hit; } set { shotvalue_hit = value; } }
        /// <summary>
        /// Adds Shot_Datetime_MS milliseconds to Shot_Datetime; processShotdata fills both from the
        /// same DateTime.Now.
        /// </summary>
        public virtual DateTime Shot_DatetimeWithMS 
        { 
            get {
                return shot_datetime.AddMilliseconds(shot_datetime_ms);
            } 
        }

        public virtual bool Shot_Valid { get { return shot_valid; } set { shot_valid = value; } }
        public virtual bool Shot_Competition { get { return shot_competition; } set { shot_competition = value; } }
        public virtual int Count { get { return count; } set { count = value; } }

        public virtual int Shot_X { get { return shot_x; } set { shot_x = value; } }
        public virtual int Shot_Y { get { return shot_y; } set { shot_y = value; } }
        public virtual int Shot_Value { get { return shot_value; } set { shot_value = value; } }
        /// <summary>
        /// With tenths off the value is cut to a multiple of 10: 104 and 109 both give 100.
        /// Math.Floor rounds negatives down, so -5 gives -10.
        /// </summary>
        public virtual int Shot_Value_DependingValue 
        {
            get 
            {
                int tmp;
                tmp = shot_value;
                if (!this.tenthshots)
                {
                    tmp = ((int)Math.Floor((Double)tmp / 10)) * 10;
                }
                return tmp;
            }
        }
        public virtual int Shot_Distance { get { return shot_distance; } set { shot_distance = value; } }

        public override string ToString() 
        {
            return (this.shot_value).ToString()+ " " + shot_distance + " " + shot_x + " " + shot_y;
        }

        /// <summary>
        /// Whole ring, rounded down: 104 gives 10, 99 gives 9.
        /// </summary>
        public virtual int Value_Color { get { return ((int)Math.Floor((decimal)this.shot_value / 10)); } }
        /// <summary>
        /// 104 shows as 10.4, or as 10 with tenths off.
        /// </summary>
        public virtual double Value_Display 
        {
            get 
            {
                double tmp =(double) this.shot_value / 10;
                if (!this.tenthshots)
                {
                    tmp = Math.Floor(tmp);
                }
                return tmp;
            } 
        }

        /// <summary>
        /// A stored distance of 1234 shows as 123.4.
        /// </summary>
        public virtual decimal Distance_Display { get { return (decimal)shot_distance / 10; } }

        /// <summary>
        /// Angle in degrees between the shot and the vertical axis, folded into 0 to 90 by the
        /// absolute values: (10, 10) gives 45, (0, 5) gives 0, (5, 0) gives 90.
        /// </summary>
        public virtual double Arc 
        {
            get
            {
                double tmp_arc = Math.Atan2(Math.Abs(this.shot_x), Math.Abs(this.shot_y));
                return tmp_arc * (180 / Math.PI);
            }
        }

        /// <summary>
        /// Returns 1 to 8 clockwise from straight up: 1 up, 2 up-right, 3 right, 4 down-right, 5
        /// down, 6 down-left, 7 left, 8 up-left, and 0 for the centre. Within a quadrant an arc up
        /// to 22.5 keeps the vertical direction, up to 67.5 gives the diagonal, and beyond that the
        /// horizontal. Example: (3, -10) is quadrant 2 with an arc of about 16.7, so 5.
        /// </summary>
        public virtual int Arrow
        {
            get
            {
                int quadrant = 0; //1= oben rechts, 2= unten rechts, 3= unten links, 4= oben links
                int lage = 0;     //1= abhängig vom quadrant direkt oben, oder rechte kante, 2,3,4 gegenstück
                                  //5= Mitte von Quadrant -->Mitte

                // A shot on an axis counts to the quadrant that starts there clockwise, so it points
                // straight up, right, down or left; only the centre itself gives no arrow.
                if ((this.shot_x >= 0) && (this.shot_y > 0))
                    quadrant = 1;

                if ((this.shot_x > 0) && (this.shot_y <= 0))
                    quadrant = 2;

                if ((this.shot_x <= 0) && (this.shot_y < 0))
                    quadrant = 3;

                if ((this.shot_x < 0) && (this.shot_y >= 0))
                    quadrant = 4;

                double arc = Arc;
                switch (quadrant.ToString())
                {
                    case "1":
                        lage = 1;
                        if (arc > 22.5)
                            lage = 2;
                        if (arc > 67.5)
                            lage = 3;
                        break;
                    case "2":
                        lage = 5;
                        if (arc > 22.5)
                            lage = 4;
                        if (arc > 67.5)
                            lage = 3;
                        break;
                    case "3":
                        lage = 5;
                        if (arc > 22.5)
                            lage = 6;

                        if (arc > 67.5)
                            lage = 7;
                        break;
                    case "4":
                        lage = 1;
                        if (arc > 22.5)
                            lage = 8;
                        if (arc > 67.5)
                            lage = 7;
                        break;
                }

                return lage;
            }



        }

        private bool tenthshots = true;

        /// <summary>
        /// Replaces Shot_Value with 1100 minus 0.4 times the distance, rounded; results of 0 or
        /// less become 0. Distance 250 gives 1000, and any distance of 2750 or more gives 0.
        /// </summary>
        public int CalculateShotValue()
        {

            int tempcalc = 1100 - ((int)Math.Round(0.4 * Shot_Distance));
            if (tempcalc < 1)
                tempcalc = 0;
            Shot_Value = tempcalc;

            return tempcalc;

        }

    }
}
