/*
 * Holds one participant's shots and derives scores only from those flagged as competition shots:
 * totals, hit counts, ring distributions, fixed-size series and print rows with a rendered target
 * per series. Total_Full, Total_Dec and Total_Hits write each competition shot's Tenthshots flag,
 * so reading them changes the shared Shot objects, and a later Value_Display read depends on which
 * of them ran last. Serie repeats the same totals over one slice of shots. Series builds those
 * slices in list order, and GetResultSeries4Print hands them, numbered from 1, to a target
 * painter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RedDotView.Model.Printitems;
using RedDotView.Shooting;
using Microsoft.Win32;
using System.Drawing;
using System.IO;


namespace RedDotView
{
    [Serializable]
    public class Result
    {
        /// <summary>
        /// Anzahl der Schuesse n pro Serie
        /// </summary>
        public virtual int ShotsPerSerie { get; set; }
        /// <summary>
        /// Wie soll das Ergebnis pro Serie angezeigt (summiert) werden, wenn eine Serie ausgegeben wird.
        /// Sybtax: (Wert der Serieneigenschaft):(Wert des Wettbewerbs)
        /// </summary>
        public virtual string SeriesOutputInfo { get; set; }

        private int idResults;
        /// <summary>
        /// Ergebnis ID
        /// </summary>
        public virtual int IdResults
        {
            get { return idResults; }
            set { idResults = value; }
        }
        private DateTime datetime_start;
        /// <summary>
        /// Zeitpunkt der Ergebnis Erstellung
        /// </summary>
        public virtual DateTime Datetime_Start
        {
            get { return datetime_start; }
            set { datetime_start = value; }
        }

        private IList<Shot> shots = new List<Shot>();

        private Participant participant;

        /// <summary>
        /// Teilnehmer der zu diesem Ergebnis gehoert.
        /// </summary>
        public virtual Participant Participant
        {
            get { return participant; }
            set { participant = value; }
        }

        /// <summary>
        /// Schuesse, die zu diesem Ergebnis gehoeren
        /// </summary>
        public virtual IList<Shot> Shots
        {
            get { return shots; }
            set { shots = value; }
        }

        /// <summary>
        /// Anzahl der Schuesse im Wettbewerb
        /// </summary>
        public virtual int Count_ShotsCompetition
        {
            // Sighting shots, with Shot_Competition false, are not counted.
            get { IEnumerable<Shot> shotsc = shots.Where(s => s.Shot_Competition == true); return shotsc.Count(); }
        }
       

//.......................................................... OUTPUT .............................................

        public virtual string Output
        {
            get
            {
                string output = "";
                // The competition class picks the text: biathlon shows hits, every other listed
                // class shows ring and tenth totals, and an unlisted class yields an empty string.
                // Participant and its Competition must be set.
                switch (participant.Competition.Competitionclass)
                {
                    case "biathlon":
                        output = "Treffer: "+Total_Hits.ToString();
                        break;
                    case "defaultcompetition":
                        output = "Gesamt: " + Total_Full + " / Zehntel: " + Total_Dec;
                        break;

                    case "defaultcompetition_lg":
                        output = "Gesamt: " + Total_Full + " / Zehntel: " + Total_Dec;
                        break;

                    case "defaultcompetition_lp":
                        output = "Gesamt: " + Total_Full + " / Zehntel: " + Total_Dec;
                        break;


                    case "defaultcompetition_kk":
                        output = "Gesamt: " + Total_Full + " / Zehntel: " + Total_Dec;
                        break;

                    case "lp5shots":
                        output = "Gesamt: " + Total_Full + " / Zehntel: " + Total_Dec;
                        break;
                }


                return output;
            }
        }


        /// <summary>
        /// Die Gesamtsumme aller Schuelle im Wettbewerb in ganzen Zahlen (Ringe)
        /// </summary>
        public virtual float Total_Full
        {
            // With Tenthshots false, each shot counts its tenths value floored to a whole ring, so
            // 97 and 103 add 90 + 100 = 190, which divided by 10 gives 19. The flags stay false on
            // every competition shot afterwards.
            get
            {
                float result = 0;

                foreach (Shot shot in shots.Where(s => s.Shot_Competition == true))
                {
                    shot.Tenthshots = false;
                    result += shot.Shot_Value_DependingValue;
                }
                result /= 10;
                return result;
            }
        }

        /// <summary>
        /// Die Anzahl der Treffer im Wettbewerb
        /// </summary>
        public virtual float Total_Hits
        {
            // A hit is judged on the unrounded Shot_Value against the shot's own Shotvalue_Hit
            // threshold; setting Tenthshots here does not change the test but leaves the flags
            // true.
            get
            {
                float result = 0;
                 foreach (Shot shot in shots.Where(s => s.Shot_Competition == true))
                {
                    shot.Tenthshots = true;
                    if (shot.Shot_Value >= shot.Shotvalue_Hit)
                    {
                        result++;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Die Gesamtsumme aller Schuelle im Wettbewerb in Zehnteln
        /// </summary>
        public virtual float Total_Dec
        {
            // Same loop as Total_Full but with Tenthshots true, so 97 and 103 add 200 tenths and
            // give 20.
            get
            {
                float result = 0;
                foreach (Shot shot in shots.Where(s => s.Shot_Competition == true))
                {
                    shot.Tenthshots = true;
                    result += shot.Shot_Value_DependingValue;
                }
                result /= 10;
                return result;
            }
        }

        /// <summary>
        /// Selects shots whose Value_Display equals value exactly and sums that displayed value
        /// over the competition ones, so the result is value times their count: three shots showing
        /// 9 give 27, and value 0 always gives 0. Value_Display follows each shot's current
        /// Tenthshots flag, so with the flag true a shot of 97 shows 9.7 and matches no ring
        /// number.
        /// </summary>
        public virtual float GetShotsSumOfValue(int value)
        {
            float result = 0;
            foreach (Shot shot in shots.Where(s => s.Value_Display == value))
            {
                if (shot.Shot_Competition == true)
                {
                    
                    result += (float)shot.Value_Display;
                }
            }
            return result;
        }

        
        /// <summary>
        /// Die Series, die zu diesem Ergebnis gehoeren.
        /// Die Anzahl der Schuesse bei denen ein Wettbewerb abgeschlossen ist richtet sich nach ShotPerSerie
        /// </summary>
        public virtual IList<Serie> Series
        {
            // Rebuilt on every read. Competition shots are cut in list order into series of
            // ShotsPerSerie, each taking SeriesOutputInfo, and a trailing partial series is kept:
            // 25 shots at 10 per series give 10, 10 and 5.
            get
            {
                int shotsperserie = ShotsPerSerie;

                IList<Serie> series = new List<Serie>();
                
                int shotcounter = 0;
                Serie serie = new Serie();
                serie.SeriesOutputInfo = SeriesOutputInfo;
                IEnumerable<Shot> shotc = shots.Where(s => s.Shot_Competition == true);
                foreach (Shot shot in shotc )
                {
                    // A full series is closed only when the next shot arrives, so the last one is
                    // added after the loop. With ShotsPerSerie 0 the first shot adds an empty
                    // series, and all shots then go into the second.
                    if (shotcounter == shotsperserie)
                    {
                        series.Add(serie);
                        shotcounter = 0;
                        serie = new Serie();
                        serie.SeriesOutputInfo = SeriesOutputInfo;
                    }
                    serie.Shots.Add(shot);
                    shotcounter++;
                }

                if (serie.Shots.Count > 0)
                {
                    series.Add(serie);
                }
                return series;
            }
        }
        
        public virtual List<Singleresult> GetResult4Print()
        { 
            List<Singleresult> result =  new List<Singleresult>();
            // Arguments evaluate left to right, so Total_Dec runs before Total_Full and the shots
            // end with Tenthshots false; Participant.Shooter must be set.
            Singleresult singlerow = new Singleresult(Participant.Shooter.Fullname, (float)Math.Round(Total_Dec,1),Total_Full);

            result.Add(singlerow);
            return result;
        }



        public virtual List<Singleresult_Serie> GetResultSeries4Print()
        { 
            List<Singleresult_Serie> result = new List<Singleresult_Serie>();

            int count = 1;
            // count numbers the series from 1 and is passed to the painter as the current series
            // id.
            foreach (Serie serie in Series)
            {
                Singleresult_Serie single_serie = new Singleresult_Serie();
                single_serie.Total_Dec = serie.Total_Dec;
                single_serie.Total_Full = serie.Total_Full;
                // The cast holds because the Serie constructor creates a List<Shot>; an IList of
                // another type assigned to Shots would make it throw InvalidCastException.
                single_serie.Shots = (List<Shot>)serie.Shots;

                Bitmap bitm = new Bitmap(200, 200);
                Graphics grp = Graphics.FromImage(bitm);

                IGlobalPainting target = new ShootingDefault();
                // Only the biathlon class gets its own painter; every other class is drawn with
                // ShootingDefault.
                if (Participant.Competition.Competitionclass == "biathlon")
                {
                    target = new Biathlon();
                }
                else
                {
                    target = new ShootingDefault();
                }

                target.Size = new Size(200, 200);
                target.Results = this;
                // Assigning Results resets the painter's current series id to 0, so
                // SetCurrentSerieID must come after it.
                target.SetCurrentSerieID(count);
                // The registry preference is read again for every series.
                target.ViewStyle_OldShots = RegistryPreferences.ViewStyle_OldShots;
                grp.DrawImage(target.GetTarget(), 0, 0);

                MemoryStream memoryStream = new MemoryStream();
                // The 200 by 200 drawing is JPEG-encoded in memory and stored as a Base64 string
                // on the print row; the graphics, bitmap and stream are disposed per series.
                bitm.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);


                byte[] byteImage = memoryStream.ToArray();
                single_serie.Image_String = Convert.ToBase64String(byteImage);
                grp.Dispose();
                bitm.Dispose();
                memoryStream.Dispose();

                result.Add(single_serie);
                count++;
            }
            return result;
        }
    }

    [Serializable]
    public class Serie
    {
        /// <summary>
        /// Shots starts as a List&lt;Shot&gt;, which GetResultSeries4Print casts back to.
        /// </summary>
        public Serie()
        {
            this.Shots = new List<Shot>();
        }
        /// <summary>
        /// Die Schuesse, die zu dieser Serie gehoeren.
        /// </summary>
        public IList<Shot> Shots { get; set; }

        /// <summary>
        /// Wie soll die Serie ausgegeben (summiert) werden.
        /// "Total_Full" - Ganze Ringe
        /// "Hits" - Trefferanzahl
        /// "Total_Dec" - Zehntelsumme
        /// </summary>
        public virtual string SeriesOutputInfo { get; set; }
        



        /// <summary>
        /// Total der Serie, die einen Wert groesser als VALUE haben.
        /// </summary>
        public virtual int GetShotsBetterThan(double value)
        {
            // Counts shots whose tenths display is at least value, inclusive: 9.7, 10.3 and 8.9
            // against 9.5 give 2. The flag is forced true first so the comparison is never against
            // floored rings, and it stays true on these shots.
            int result = 0;
            foreach (Shot shot in this.Shots)
            {
                shot.Tenthshots = true;
                
                if (shot.Value_Display >= value)
                {
                    result++;
                }
            }
            return result;
        }


        public virtual string Output
        {
            get
            {
                // Returned unchanged when SeriesOutputInfo is null or matches none of the cases.
                string resultstring = "No SeriesOutputInfo defined.";
                switch (this.SeriesOutputInfo)
                {
                    case "Total_Full":
                        resultstring = "Gesamt: " + this.Total_Full;
                        break;
                    case "Total_Dec":
                        resultstring = "Gesamt: (Zehntel): " + this.Total_Dec;
                        break;
                    case "Totals": //Gesamt und Zehntelwert. (Anzeige auf den Seiten)
                        resultstring = "Gesamt: " + this.Total_Full + " Zehntel: " + this.Total_Dec;
                        break;
                    case "Hits":
                        resultstring = "Gesamt: (Treffer): " + this.Total_Hits;
                        break;
                    default:
                        break;
                }
                return resultstring;
            }
        }
        public float Best_Distance;
        /// <summary>
        /// Serie sum (Ring)
        /// </summary>
        public virtual float Total_Full
        {
            get
            {
                float result = 0;
                foreach (Shot shot in this.Shots)
                {
                    shot.Tenthshots = false;
                    result += shot.Shot_Value_DependingValue;
                }
                result /= 10;
                return result;
            }
        }


        /// <summary>
        /// Zeitspanne zwischen erstem und letztem Schuss der Serie
        /// </summary>
        public virtual TimeSpan TimespanFirstLastShot
        {
            get
            {
                // Uses the first and last shots in list order, not the earliest and latest times,
                // and Shot_Datetime without its milliseconds. An empty series gives zero, and a
                // list whose last shot is earlier than its first gives a negative span.
                TimeSpan gap = new TimeSpan(0);
                
                if (Shots.Count < 1)
                {
                    return gap;
                }
                Shot firstShot = Shots[0];
                Shot lastShot = Shots[Shots.Count-1];

                 gap =  lastShot.Shot_Datetime.Subtract(firstShot.Shot_Datetime);
                return gap;
            }
        }

        /// <summary>
        /// Serie sum (Hits)
        /// </summary>
        public virtual float Total_Hits
        {
            get
            {
                // Unlike the other totals, this loop leaves each shot's Tenthshots flag unchanged.
                float result = 0;
                foreach (Shot shot in Shots)
                {
                    if (shot.Shot_Value >= shot.Shotvalue_Hit)
                    {
                        result++;
                    }
                }
                return result;
            }
        }

        public virtual float Total_Dec
        {
            get
            {
                float result = 0;
                foreach (Shot shot in this.Shots)
                {
                    shot.Tenthshots = true;
                    result += shot.Shot_Value_DependingValue;
                }
                result /= 10;
                return result;
            }
        }
    }
}
