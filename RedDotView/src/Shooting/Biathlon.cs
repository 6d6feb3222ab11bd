/*
 * Renders a five-shot series view. GetImage composes a framed layout with logos, a yellow band and
 * five slots; each slot shows the shot value and the seconds since the previous shot above a small
 * target with the hit marked. GetTarget draws one zoomed target holding the whole current series.
 * Both read the series through getCurrentSerie, which takes slices of five from the inherited
 * shots table and keeps only sighting or only competition shots, according to InCompetition.
 * Setting Results resets that state and sorts the result's shots into sighting and competition
 * tables, raising InCompetition and CompetitionEnd along the way.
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
	internal class Biathlon : GlobalPainting, IGlobalPainting
    {
        /// <summary>
        /// When true, GetImage also draws the target's ShotAVGGraphics image near the top right of
        /// the layout.
        /// </summary>
        private bool abweichung;

        public int Shotvalue_Liegend
        {
            get
            {
                return 80;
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
        /// Hit value HitCircle uses for an empty slot; a slot holding a shot uses that shot's own
        /// Shotvalue_Hit instead.
        /// </summary>
        public int CurrentShotvalue_Hit { get; set; }
		
		/// <summary>
		/// Starts in practice mode with no competition end, so GetImage shows the PROBE label until
		/// a Results assignment finds a competition shot.
		/// </summary>
		public Biathlon()
		{
            ViewStyle_OldShots = "transparent";
            InCompetition = false;
            CompetitionEnd = false;
		}
        /// <summary>
        /// These display options are fixed: each getter returns a constant and each setter discards
        /// its value.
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
        /// Always reads as an empty string, so both the constructor's assignment and the value
        /// GetImage passes to the Target come out empty.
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
        /// Each read builds a fresh Target, and assignments are discarded.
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
        /// Paints a white background, then the disc and all shot marks of the current series, each
        /// as a size_target.Height square at the top left. The shared layout_bitmap is returned, so
        /// every call paints over the previous image.
        /// </summary>
        public System.Drawing.Image GetTarget()
        {
            // Inherited setup runs before anything reads layout_bitmap or the size fields.
            init();
            set_sizes();

            Graphics graphics = Graphics.FromImage(layout_bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // The aspect ratio is only written to the console and has no effect on the drawing.
            double factor = (double)size.Height / size.Width;
            Console.WriteLine(factor.ToString());

            graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), 0, 0, size.Width, size.Height);

            RedDotView.Shooting.Targets.Target target = new RedDotView.Shooting.Targets.Target();
            target.Zoom = true;


            // Disc and ShotGraphics each make their own getCurrentSerie call, which rebuilds the
            // series and stamps every Count again.
            Image img_target = target.Disc((int)size_target.Height, (int)size_target.Height, getCurrentSerie());
            graphics.DrawImage(img_target, 0, 0);

            Image img = target.ShotGraphics((int)size_target.Height, (int)size_target.Height, getCurrentSerie());
            graphics.DrawImage(img, 0, 0);


            return this.layout_bitmap;

        }


        /// <summary>
        /// Layers are painted in order, each over the earlier ones: gray gradient frame, white
        /// inner area inset by border_width, logos, PROBE label, yellow band, the five slots, the
        /// optional deviation graphic, and last the end banner.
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


            Image imglogo = this.logo_Graphics(size_logo.Width, size_logo.Height);
            // Logo goes in the top right corner inside the border, and the disaglogo image, half
            // the logo height, sits directly to its left.
            graphics.DrawImage(imglogo, size.Width - imglogo.Width - border_width, border_width);

            Image imgdisaglogo = this.disaglogo_Graphics(size_logo.Width, size_logo.Height / 2f);
            graphics.DrawImage(imgdisaglogo, size.Width - imglogo.Width - border_width - imgdisaglogo.Width, border_width);

            RedDotView.Shooting.Targets.Target target = new RedDotView.Shooting.Targets.Target();
            target.Zoom = false;
            target.ViewStyle_OldShots = this.ViewStyle_OldShots;
            target.HideRings = this.hiderings;
            target.NoShotValueColor = true;
            
            // Slot width is the width minus one border, split five ways with integer division:
            // width 1000 and border 10 give 990 / 5 = 198.
            int nTargetwidth = (int)(this.size.Width - border_width) / 5;

            // Drawn twice, light gray shifted 2 px and then dark orange on top, which gives a drop
            // shadow; shown only while no competition shot has been seen.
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
            

            
            // The band fades from opaque yellow at the right (start point just past the width) to
            // mostly transparent at the left. It is nTargetwidth/5 tall and sits at the same y as
            // the Shotdata strips, so the text lies on it.
            LinearGradientBrush brush_target = new LinearGradientBrush(
                new PointF(size.Width + 5, 0),
                new PointF(0, 0),

                Color.FromArgb(255, 255, 210, 0),
                Color.FromArgb(50,255, 210, 0));

            graphics.FillRectangle(brush_target,  0, size.Height / 2 - nTargetwidth / 2, size.Width, nTargetwidth/5);



            // Slot i starts at x = i * nTargetwidth + border_width; its text strip sits half a
            // slot above the vertical centre and its target at the centre, stacked as colour fill,
            // disc, shot marks, then hit circle.
            for (int i = 0; i < 5; i++)
            {

                // For i = 0 the previous-shot lookup asks for key -1, which getCurrentSerie never
                // produces, so Shotdata measures the shot against itself and prints 0s.
                Image img= Shotdata(nTargetwidth, nTargetwidth / 5, getShotByShotID(getCurrentSerie(), i), this.Shotvalue_Liegend, getShotByShotID(getCurrentSerie(), i - 1));
                graphics.DrawImage(img, i * nTargetwidth + border_width, size.Height / 2 - nTargetwidth / 2);
                img.Dispose();

                

                Image img_target = target.ColorizeHit(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i));
                graphics.DrawImage(img_target, i * nTargetwidth + border_width, size.Height / 2);
                img_target.Dispose();

                Image img0 = target.Disc(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i));
                graphics.DrawImage(img0, i * nTargetwidth + border_width, size.Height / 2);
                img0.Dispose();

                Image img1 = target.ShotGraphics(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i));
                graphics.DrawImage(img1, i * nTargetwidth + border_width, size.Height / 2);
                img1.Dispose();

                // An empty table means no shot in this slot, so the circle falls back to
                // CurrentShotvalue_Hit.
                if (getShotByShotID(getCurrentSerie(), i).Count == 0)
                {
                  Image img_shot = target.HitCircle(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i), this.CurrentShotvalue_Hit);
                  graphics.DrawImage(img_shot, i * nTargetwidth + border_width, size.Height / 2);
                  img_shot.Dispose();
                }
                else
                {
                    Hashtable shots = getShotByShotID(getCurrentSerie(), i);
                    // getShotByShotID always stores its single shot under key 0.
                    Shot shot = (Shot)shots[0];
                    Image img_shot = target.HitCircle(nTargetwidth, nTargetwidth, getShotByShotID(getCurrentSerie(), i), shot.Shotvalue_Hit);
                    graphics.DrawImage(img_shot, i * nTargetwidth + border_width, size.Height / 2);
                    img_shot.Dispose();
                }
                


            
            }

            if (this.abweichung)
            {
                Image imgR = target.ShotAVGGraphics((int)size_target.Height, (int)size_target.Height, new Hashtable());
                      graphics.DrawImage(imgR, size.Width-(8*height_box + nTargetwidth), size_logo.Height/6f);
            }

            // The banner is drawn last, in semi-transparent red, so it overlays the slots.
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
        /// Draws one slot's text strip. The shot value is right-aligned to end at the centre, with
        /// a gray copy 2 px down-right as a shadow; the seconds since the previous shot start at
        /// the centre. An empty shots table gives a blank bitmap of the requested size. For
        /// example, a shot 2.25 s after the one under the same key in oldshots prints 2.25s.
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

                // Without a matching key in oldshots, the shot itself serves as the previous one,
                // so the difference is zero.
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
        /// Returns a one-entry table with the shot under key 0, or an empty table when shotid is
        /// absent, so callers test Count rather than handling null.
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
        /// Builds the displayed series from the inherited shots table, whose keys must run from 0
        /// to Count-1, into a new table keyed 0, 1, 2 and so on. Only shots whose Shot_Competition
        /// equals InCompetition are kept. Each kept Shot gets Count set to its 1-based position in
        /// shots, which changes the shared objects.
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
                // Series id 0 means the latest series, starting at the last multiple of five below
                // Count: 12 shots give floor(11/5)*5 = 10, so shots 10 and 11 are shown, and 10
                // shots give 5, covering shots 5 to 9.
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
                // Series ids are 1-based, so id 2 covers keys 5 to 9; the loop stops at the first
                // missing key.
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
        /// Before the new shots are sorted, the competition flags are reset, both shot tables are
        /// cleared and the view goes back to the latest series.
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

                // Caps how many competition shots are stored.
                this.shotcount = results.Participant.Competition.Shotcount;

                int shotnum = 0;
                
                foreach (Shot shot in results.Shots)
                {
                  

                    // InCompetition becomes true at the first competition shot and stays true for
                    // this result, so the display switches from practice to match.
                    if (shot.Shot_Competition)
                    {
                        InCompetition = true;
                        // Competition shots beyond shotcount are dropped, but InCompetition stays
                        // true.
                        if (shotnum < shotcount)
                        {
                            this.shots_competition.Add(shots_competition.Count, shot);
                           
                            shotnum++;
                        }
                        // This check comes after the add, so the shot that reaches shotcount ends
                        // the competition; with a shotcount of 0 the first competition shot ends
                        // it without being stored.
                        if (shotnum == shotcount)
                        {
                            this.CompetitionEnd = true;
                        }
                    }
                    else
                    {
                        // The current Count is used as the key, which keeps the keys consecutive
                        // from 0.
                        this.shots_sighting.Add(shots_sighting.Count, shot);
                    }

                 }

                
             
            }
        }


		
	}
}
