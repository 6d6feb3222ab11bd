using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RedDotView
{
    /// <summary>
    /// Ein einzelner Schuss
    /// </summary>
    [Serializable]
    public class Shot
    {
        private int idShots;
        /// <summary>
        /// Shot ID
        /// </summary>
        public virtual int IdShots
        {
            get { return idShots; }
            set { idShots = value; }
        }
        
        private int shot_x;
        /// <summary>
        /// X-Wert gemessen vom Mittelpunkt
        /// </summary>
        public virtual int Shot_X
        {
            get { return shot_x; }
            set { shot_x = value; }
        }
        
        private int shot_y;
        /// <summary>
        /// Y-Wert gemessen vom Mittelpunkt
        /// </summary>
        public virtual int Shot_Y
        {
            get { return shot_y; }
            set { shot_y = value; }
        }
        
        private int shot_value;
        /// <summary>
        /// Trefferwert in Zehntelringen.
        /// </summary>
        public virtual int Shot_Value
        {
            get
            {
                return shot_value;
            }
            set { shot_value = value; }
        }

        /// <summary>
        /// With Tenthshots off the tenth value is floored to a whole ring but still kept in tenths,
        /// e.g. 97 becomes 90; callers divide by 10 afterwards.
        /// </summary>
        public virtual int Shot_Value_DependingValue
        {
            get
            {
                int result = shot_value;
                if (tenthshots == false)
                {
                    result = ((int)Math.Floor((double) result / 10)) * 10;
                }
                
                return result;
            }
        }

        private int shot_distance;
        /// <summary>
        /// Distanz vom Mittelpunkt
        /// </summary>
        public virtual int Shot_Distance
        {
            get { return shot_distance; }
            set { shot_distance = value; }
        }

        private bool shot_valid;

        /// <summary>
        /// Wurde der Wert vom Sensor gemessen und nicht manuell eingetragen.
        /// </summary>
        public virtual bool Shot_Valid
        {
            get { return shot_valid; }
            set { shot_valid = value; }
        }

        private bool shot_competition;

        /// <summary>
        /// Wurde der Schuss im aktiven Wettbewerb geschossen.
        /// </summary>
        public virtual bool Shot_Competition
        {
            get { return shot_competition; }
            set { shot_competition = value; }
        }

        

        private DateTime shot_datetime;
        /// <summary>
        /// Zeitpunkt, wann der Schuss fiel.
        /// </summary>
        public virtual DateTime Shot_Datetime
        {
            get { return shot_datetime; }
            set { shot_datetime = value; }
        }

        private int shot_datetime_ms;
        /// <summary>
        /// Millisekunden des Zeitpunkts, wann der Schuss fiel.
        /// </summary>
        public virtual int Shot_Datetime_MS
        {
            get { return shot_datetime_ms; }
            set { shot_datetime_ms = value; }
        }

        private int shotvalue_hit;
        /// <summary>
        /// Abhaengig von der Wettbewerbsart, wird der Mindestwert festgelegt, bis wann
        /// ein Schuss ein Treffer ist.
        /// </summary>
        public virtual int Shotvalue_Hit
        {
            get { return shotvalue_hit; }
            set { shotvalue_hit = value; }
        }

        /// <summary>
        /// Zeitpunkt (mit MS), wann der Schuss fiel.
        /// </summary>
        public virtual DateTime Shot_DatetimeWithMS
        {
            get 
            {
                // Shot_Datetime and the separately stored milliseconds are combined here.
                return shot_datetime.AddMilliseconds(shot_datetime_ms);
            }
        }

        private int count;

        public virtual int Count
        {
            get { return count; }
            set { count = value; }
        }


        private Result result;

        /// <summary>
        /// ID des Ergebnisses, zu dem dieser Schuss gehoert.
        /// </summary>
        public virtual int IdResults
        {
            get { return result.IdResults; }
        }

        /// <summary>
        /// Das Ergebnis, zu dem dieser Schuss gehoerte.
        /// </summary>
        public virtual Result Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Gibt die Eigenschaften dieses Schusses auf der Konsol aus. (Debug)
        /// </summary>
        /// <returns>Trefferlage und Wert</returns>
        public override string ToString()
        {
            return shot_value + " " + shot_distance + " " + shot_x + " " + shot_y;
        }

        /// <summary>
        /// Abhaengig vom Ergebnis wird eine Farbe fuer den Wert zurueckgegeben.
        /// </summary>
        public virtual int Value_Color
        {
            get
            {
                // Whole ring of the shot, e.g. 97 gives 9, used to pick a colour.
                return (int)Math.Floor((decimal)shot_value/10);
            }
        }

        
        
        /// <summary>
        /// Shared mutable flag: Result and Serie totals overwrite it on each shot, so Value_Display
        /// depends on which total was read last.
        /// </summary>
        private bool tenthshots = true;
        /// <summary>
        /// Flag, in der festgelegt wird, ob Trefferwerte auf Zehntel gerundet, oder nicht gerundet
        /// benutzt werden soll.
        /// </summary>
        public virtual bool Tenthshots
        {
            get { return tenthshots; }
            set { tenthshots = value; }
        }

        /// <summary>
        /// Abhaengig von Tenthshots wird ein gerundeter oder nicht gerundeter
        /// Trefferwert zurueckgegeben.
        /// </summary>
        public virtual double Value_Display
        {
            get
            {
                // Tenths shown as rings, e.g. 97 gives 9.7, or 9 with Tenthshots off.
                double result = shot_value/10.0;
                if (tenthshots == false)
                {
                    result = Math.Floor(result);
                }
                return result;
            }
        }

        /// <summary>
        /// Distanz vom Mittelpunkt
        /// </summary>
        public virtual decimal Distance_Display
        {
            get
            {
                return (decimal)shot_distance / 10;
            }
        }

        /// <summary>
        /// Winkel vom Mittelpunkt
        /// </summary>
        public virtual double Arc
        {
            get
            {
                // Absolute values fold every shot into the first quadrant, so the angle is 0 to 90
                // degrees measured from the Y axis.
                double rad = Math.Atan2(Math.Abs(shot_x), Math.Abs(shot_y));
                return rad * 180 / Math.PI;
            }
        }

        /// <summary>
        /// Ein Pfeil, der in Richtung vom Mittelpunkt zeigt.
        /// </summary>
        /// <param name="size">Groesse des Bildes</param>
        /// <returns>Bild</returns>
        public virtual Image ArrowImage(int size)
        {
            Bitmap result = new Bitmap(size, size);
            Graphics grp = Graphics.FromImage(result);

            grp.SmoothingMode = SmoothingMode.AntiAlias;
            Pen ar = new Pen(Color.Black);
            ar.EndCap = LineCap.ArrowAnchor;
            ar.Width = (size / 5);

            float half = size / 2;
            float quat = size / 4;
            float q3 = (size * 3) / 4;
            // Direction codes 1 to 8 come from Arrow; code 0 draws nothing and leaves a blank
            // image.
            switch (this.Arrow.ToString())
            {
                case "1":
                    grp.DrawLine(ar, half, size, half, 0);
                    break;
                case "2":
                    grp.DrawLine(ar, quat, q3, size, 0);
                    break;
                case "3":
                    grp.DrawLine(ar, 0, half, size, half);
                    break;
                case "4":
                    grp.DrawLine(ar, quat, quat, size, size);
                    break;
                case "5":
                    grp.DrawLine(ar, half, 0, half, size);
                    break;
                case "6":
                    grp.DrawLine(ar, size, 0, quat, q3);
                    break;
                case "7":
                    grp.DrawLine(ar, size, half, 0, half);
                    break;
                case "8":
                    grp.DrawLine(ar, size, size, quat, quat);
                    break;
            }
            ar.Dispose();
            grp.Dispose();
            return result;
        }

        /// <summary>
        /// 8Wertiger Wert, der aus den Koordinaten gebildet wird, und in welchem 45
        /// Grad Quadranten der Schuss liegt.
        /// </summary>
        public virtual int Arrow
        {
            get
            {
                // A shot on an axis counts to the quadrant that starts there clockwise, so it
                // points straight up, right, down or left; only the centre keeps direction 0.
                int result = 0;
                int quadrant = 0;

                if (shot_x >= 0 && shot_y > 0)
                {
                    result = 1;
                }
                if (shot_x > 0 && shot_y <= 0)
                {
                    result = 2;
                }
                if (shot_x <= 0 && shot_y < 0)
                {
                    result = 3;
                }
                if (shot_x < 0 && shot_y >= 0)
                {
                    result = 4;
                }

                // Within each sign quadrant the angle selects one of eight 45 degree sectors, e.g.
                // x 10, y 1 gives about 84 degrees and direction 3.
                double arc = this.Arc;

                switch(result.ToString())
                {
                    case "1":
                        quadrant = 1;
                        if (arc > 22.5)
                        {
                            quadrant = 2; 
                        }
                        if (arc > 67.5)
                        {
                            quadrant = 3; 
                        }
                        break;
                    case "2":
                        quadrant = 5;
                        if (arc > 22.5)
                        {
                            quadrant = 4; 
                        }
                        if (arc > 67.5)
                        {
                            quadrant = 3; 
                        }
                        break;
                    case "3":
                        quadrant = 5;
                        if (arc > 22.5)
                        {
                            quadrant = 6; 
                        }
                        if (arc > 67.5)
                        {
                            quadrant = 7; 
                        }
                        break;
                    case "4":
                        quadrant = 1;
                        if (arc > 22.5)
                        {
                            quadrant = 8; 
                        }
                        if (arc > 67.5)
                        {
                            quadrant = 7; 
                        }
                        break;
                }

                result = quadrant;
                return result;
            }
        }
    }
}
