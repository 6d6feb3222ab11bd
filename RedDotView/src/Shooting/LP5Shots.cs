/*
 * Renders a five-shot series on discs of type "LP". GetImage builds a framed layout with logos, a
 * yellow band and five slots; each slot has the shot value, the seconds since the previous shot,
 * and a zoomed disc with its shot mark. GetTarget draws one zoomed disc with the whole current
 * series. Both get the series from getCurrentSerie, which takes slices of five from the inherited
 * shots table and keeps only sighting or only competition shots, as InCompetition says. Assigning
 * Results resets that state, splits the result's shots into two tables, and raises InCompetition
 * and CompetitionEnd as competition shots are found.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using NHibernate;

using RedDotView.Shooting.Targets;

namespace RedDotView.Shooting
{
	internal class LP5Shots : GlobalPainting, IGlobalPainting
    {
        /// <summary>
        /// When true, GetImage adds the target's ShotAVGGraphics image near the top right.
        /// </summary>
        private bool abweichung;

       
        public int Shotvalue_Liegend
        {
            get
            {
                return 70;
            }
        }
        public int Shotvalue_Stehend
        {
            get
            {
                return 40;
            }
        }
        /// <summary>
        /// Public hit value; nothing in this class reads it.
        /// </summary>
        public int CurrentShotvalue_Hit { get; set; }
		
		/// <summary>
		/// Starts in practice mode, so GetImage shows PROBE until a Results assignment sees a
		/// competition shot.
		/// </summary>
		public LP5Shots()
		{
            ViewStyle_OldShots = "transparent";
            InCompetition = false;
            CompetitionEnd = false;
		}
        /// <summary>
        /// Each of these options returns a constant, and its setter ignores the assigned value.
        /// </summary>
        public string Competitionclass
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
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
        /// <summary>
        /// Reads as an empty string whatever is assigned, so GetImage hands an empty style to the
        /// Target.
        /// </summary>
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
        /// <summary>
        /// A new Target is returned on every read, and writes have no effect.
        /// </summary>
        public Target Target
        {
            get
            {
                return new Target();
            }
            set
            {
            }
        }
        public void Reset()
        {
        }

        /// <summary>
        /// Paints a white background, then an "LP" disc with all shot marks of the current series,
        /// both as a size_target.Height square at the top left, and returns the shared
        /// layout_bitmap.
        /// </summary>
        public System.Drawing.Image GetTarget()
        {
            // Inherited setup runs before any size field or layout_bitmap is used below.
            init();
            set_sizes();

            Graphics graphics = Graphics.FromImage(layout_bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Only logged to the console; the layout does not use it.
            double factor = (double)size.Height / size.Width;
            Console.WriteLine(factor.ToString());

            graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), 0, 0, size.Width, size.Height);

            RedDotView.Shooting.Targets.Target target = new RedDotView.Shooting.Targets.Target();
            target.Disctype = "LP";
            target.Zoom = true;


            // Disc and ShotGraphics each call getCurrentSerie separately, so the series is rebuilt
            // and Count stamped again for each.
            Image img_target = target.Disc((int)size_target.Height, (int)size_target.Height, getCurrentSerie());
            graphics.DrawImage(img_target, 0, 0);

            Image img = target.ShotGraphics((int)size_target.Height, (int)size_target.Height, getCurrentSerie());
            graphics.DrawImage(img, 0, 0);


            return this.layout_bitmap;

        }


        /// <summary>
        /// Paints, in order: gradient frame, white inner panel, logos, PROBE label, yellow band,
        /// five slots, optional deviation graphic, and the end banner on top.
        /// </summary>
        public System.Drawing.Image GetImage()
        {
            init();
            set_sizes();

            
            shotsperserie = 5;

            Graphics graphics = Graphics.FromImage(layout_bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            double factor = (double)size.Height / size.Width;
            Console.WriteLine(factor.ToString());

            LinearGradientBrush brush = new LinearGradientBrush(
                   new Point(0, 0),
                   new Point(0, size.Height),
                   Color.LightGray,   // opaque top color  
                   Color.Gray);  // opaque bottom color
            graphics.FillRectangle(brush, 0, 0, size.Width, size.Height);

            graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), border_width, border_width, size.Width - 2 * border_width, size.Height - 2 * border_width);

            // Logo in the top right corner inside the border; the half-height disaglogo image
            // placed immediately to its left.
            Image imglogo = this.logo_Graphics(size_logo.Width, size_logo.Height);
            graphics.DrawImage(imglogo, size.Width - imglogo.Width - border_width, border_width);

            Image imgdisaglogo = this.disaglogo_Graphics(size_logo.Width, size_logo.Height / 2f);
            graphics.DrawImage(imgdisaglogo, size.Width - imglogo.Width - border_width - imgdisaglogo.Width, border_width);


            // Zoom is on here, so each small slot disc is drawn zoomed.
            RedDotView.Shooting.Targets.Target target = new RedDotView.Shooting.Targets.Target();
            target.Disctype = "LP";
            target.Zoom = true;
            target.ViewStyle_OldShots = this.ViewStyle_OldShots;
            target.HideRings = this.hiderings;
            target.NoShotValueColor = true;
            
            // Integer slot width: width 800 with border 10 gives 790 / 5 = 158.
            int nTargetwidth = (int)(this.size.Width - border_width) / 5;

            // A light gray copy 2 px off, then dark orange over it, makes a shadowed label that
            // only shows in practice mode.
            if (!InCompetition)
            {
                StringFormat  stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Near;

                graphics.DrawString("PROBE", new Font("Arial", nTargetwidth / 3), new SolidBrush(Color.LightGray),
                  size.Width / 2 + 2, size.Height / 2 - nTargetwidth + 2, stringFormat);
                graphics.DrawString("PROBE", new Font("Arial", nTargetwidth / 3), new SolidBrush(Color.DarkOrange),
                  size.Width / 2, size.Height / 2 - nTargetwidth, stringFormat); 
            }
            

            
            // Opaque yellow at the right fades to alpha 50 at the left; the strip is one fifth of
            // a slot tall and lines up with the Shotdata strips.
            LinearGradientBrush brush_target = new LinearGradientBrush(
                new PointF(size.Width + 5, 0),
                new PointF(0, 0),

                Color.FromArgb(255, 255, 210, 0),
                Color.FromArgb(50,255, 210, 0));

            graphics.FillRectangle(brush_target,  0, size.Height / 2 - nTargetwidth / 2, size.Width, nTargetwidth/5);



            // Slot i is at x = i * nTargetwidth + border_width, with its text half a slot above
            // centre and its disc and shot mark at the centre.
            for (int i = 0; i < 5; i++)
            {

                // For slot 0 the previous-shot key is -1, which is never present, so the time
                // shown is 0s.
                Image img= Shotdata(nTargetwidth, nTargetwidth / 5, getShotByShotID(getCurrentSerie(), i), this.Shotvalue_Liegend, getShotByShotID(getCurrentSerie(), i - 1));
                graphics.DrawImage(img, i * nTargetwidth + border_width, size.Height / 2 - nTargetwidth / 2);

                

                Image img0 = target.Disc(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i));
                graphics.DrawImage(img0, i * nTargetwidth + border_width, size.Height / 2);

                Image img1 = target.ShotGraphics(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i));
                graphics.DrawImage(img1, i * nTargetwidth + border_width, size.Height / 2);

                        
                    
            }

            if (this.abweichung)
            {
                Image imgR = target.ShotAVGGraphics((int)size_target.Height, (int)size_target.Height, new Hashtable());
                      graphics.DrawImage(imgR, size.Width-(8*height_box + nTargetwidth), size_logo.Height/6f);
            }

            // Semi-transparent red banner painted last so it sits over the slots.
            if (CompetitionEnd)
            {
                StringFormat stringFormat1 = new StringFormat();
                stringFormat1.Alignment = StringAlignment.Center;
                stringFormat1.LineAlignment = StringAlignment.Center;

                graphics.DrawString("WETTKAMPF-\nENDE", new Font("Arial", size.Height / 15, FontStyle.Bold), new SolidBrush(Color.FromArgb(150, 255, 100, 100)),
                 new PointF(size.Width / 3, size_logo.Height * 2f), stringFormat1);
            }



            return this.layout_bitmap;

        }
        /// <summary>
        /// Draws a slot's strip: the value right-aligned up to the centre with a gray 2 px shadow,
        /// and the seconds since the previous shot, rounded to two decimals, from the centre
        /// rightward. An empty table returns a blank bitmap. A shot 3.5 s after its predecessor
        /// prints 3.5s.
        /// </summary>
        public Image Shotdata(int target_width, int target_height, Hashtable shots, double shotvalue_hit, Hashtable oldshots)
        {


            Bitmap bitmap = new Bitmap(target_width, target_height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            Hashtable ht_shots = shots;
            if (ht_shots.Count == 0)
            {
                graphics.Dispose();
                return bitmap;
            }


            Font fontvalue = new Font("Arial", target_height * 0.7f, FontStyle.Bold);

      

            Font fontdate = new Font("Arial", target_height * 0.3f, FontStyle.Bold);

            StringFormat stringformat_v = new StringFormat();
            stringformat_v.Alignment = StringAlignment.Far;
            stringformat_v.LineAlignment = StringAlignment.Center;

            StringFormat stringformat_d = new StringFormat();
            stringformat_d.Alignment = StringAlignment.Near;
            stringformat_d.LineAlignment = StringAlignment.Center;

            TimeSpan diff = new TimeSpan();
            for (int i = 0; i < ht_shots.Count; i++)
            {


                Shot shot = (Shot)ht_shots[i];

                Shot oldshot = new Shot();

                // With no previous shot under the same key, the shot is compared with itself,
                // giving 0s.
                if (oldshots.ContainsKey(i))
                {

                    oldshot = (Shot)oldshots[i];

                }
                else
                {
                    oldshot = (Shot)ht_shots[i];
                }



                graphics.DrawString(shot.Value_Display.ToString(), fontvalue, new System.Drawing.SolidBrush(Color.Gray),
                   target_width / 2 + 2, target_height / 2 + 2, stringformat_v);


                graphics.DrawString(shot.Value_Display.ToString(), fontvalue, new System.Drawing.SolidBrush(Color.White),
                   target_width / 2, target_height / 2, stringformat_v);

                diff = shot.Shot_Datetime.Subtract(oldshot.Shot_Datetime);

                graphics.DrawString(Math.Round(diff.TotalSeconds, 2).ToString() + "s", fontdate, new System.Drawing.SolidBrush(System.Drawing.Color.Black),
                   target_width / 2, target_height / 2, stringformat_d);


            }

            graphics.Dispose();
            return bitmap;
            
        }


        /// <summary>
        /// Puts the shot under shotid into a new table at key 0; an absent key yields an empty
        /// table rather than null.
        /// </summary>
        private Hashtable getShotByShotID(Hashtable shots, int shotid)
        {
            Hashtable ht = new Hashtable();
            if (shots.ContainsKey(shotid))
            {
                ht.Add(0, shots[shotid]);
            }

            return ht;
        }


        /// <summary>
        /// Takes five shots at a time from the inherited shots table (keys 0 to Count-1) into a new
        /// table with consecutive keys from 0. Only shots whose Shot_Competition matches
        /// InCompetition are kept, and each kept shot's Count is set to its 1-based index, changing
        /// the shared Shot objects.
        /// </summary>
        private Hashtable getCurrentSerie() 
        {
           shotsperserie = 5;


            Hashtable ht = new Hashtable();

            if (shots.Count == 0)
            {
                return ht;
            }

            if (current_serie_id == 0)
            {
                // Id 0 shows the latest series: 7 shots give floor(6/5)*5 = 5, so shots 5 and 6; 5
                // shots give 0, covering shots 0 to 4.
                int shotcount = (int)System.Math.Floor((shots.Count - 1) / (double)shotsperserie) * shotsperserie;

                int i = 0;
                
                for (int nn = shotcount; nn < shots.Count; nn++ )
                {
                    Shot shot = (Shot)shots[nn];

                    if (shot.Shot_Competition == InCompetition)
                    {
                        shot.Count = nn + 1;
                        ht.Add(i, shot);
                        i++;
                    }

                }
               
            }
            else
            {
                // A 1-based id 3 covers keys 10 to 14, stopping early at the first gap.
                int start = (current_serie_id-1) * shotsperserie;
                int end = start + shotsperserie;
                int key = 0;
                for (int nn = start; nn < end; nn++)
                {

                  if (!shots.ContainsKey(nn)) break;

                  Shot shot = (Shot)shots[nn];
                  if (shot.Shot_Competition == InCompetition)
                  {
                      shot.Count = nn + 1;
                      ht.Add(key, shot);
                      key++;
                  }
                }

            }

            return ht;
        }

        /// <summary>
        /// The setter clears all prior state and returns to the latest series before reading the
        /// new result.
        /// </summary>
        public Result Results
        {
            get
            {
                return results;
            }
            set
            {
                InCompetition = false;
                CompetitionEnd = false;
                shots_sighting.Clear();
                shots_competition.Clear();
                this.current_serie_id = 0;

                this.results = value;

                results.ShotsPerSerie = 5;
                results.SeriesOutputInfo = "Hits";

                // Limits the number of competition shots stored.
                this.shotcount = results.Participant.Competition.Shotcount;

                int shotnum = 0;
                
                foreach (Shot shot in results.Shots)
                {
                  

                    // The first competition shot switches InCompetition on for this result.
                    if (shot.Shot_Competition)
                    {
                        InCompetition = true;
                        // Extra competition shots past shotcount are skipped, though InCompetition
                        // stays set.
                        if (shotnum < shotcount)
                        {
                            this.shots_competition.Add(shots_competition.Count, shot);
                           
                            shotnum++;
                        }
                        // Tested after the add, so the shot that reaches shotcount ends the
                        // competition; a shotcount of 0 ends it at the first competition shot with
                        // nothing stored.
                        if (shotnum == shotcount)
                        {
                            this.CompetitionEnd = true;
                        }
                    }
                    else
                    {
                        // Keys follow the table's Count, so they stay consecutive from 0.
                        this.shots_sighting.Add(shots_sighting.Count, shot);
                    }

                 }

                
             
            }
        }


		
	}
}
