/*
 * Renders the shooting display images. GetImage builds the full layout into layout_bitmap. That
 * layout has a grey gradient frame, a white field and the two logos. It adds a column of the
 * current series' shots, plus a totals block during competition or a "PROBE" label during
 * sighting. The target disc carries the shots and an optional mean-point overlay, and a red end
 * banner appears once the competition is complete. GetTarget draws only the disc and shots on
 * white. Both call init and set_sizes first and return layout_bitmap. getCurrentSerie and
 * getSeriesSums read shots to pick the series shown and its sums. The Results setter sets
 * InCompetition and CompetitionEnd, which decide which of these blocks GetImage draws.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RedDotView.Shooting.Targets;

namespace RedDotView.Shooting
{
    /// <summary>
    /// Display used for the default competitions; the three Competitionclass values tested in
    /// GetImage choose the disc type LG, LP or KK.
    /// </summary>
    class ShootingDefault : GlobalPainting, IGlobalPainting
    {
        public bool Show_TenthShots
        {
            get;
            set;
        }
        public bool Show_TenthSum
        {
            get;
            set;
        }
        public bool Show_Distances
        {
            get;
            set;
        }
        /// <summary>
        /// Passed unchanged to each Target that draws the disc; the constructor sets it to
        /// "transparent".
        /// </summary>
        public string ViewStyle_OldShots
        {
            get;
            set;
        }
        /// <summary>
        /// GetImage and GetTarget each build their own local Target, so neither reads this
        /// property.
        /// </summary>
        public Target Target
        {
            get;
            set;
        }

        /// <summary>
        /// Starts in the sighting state with no competition end; setting Results resets both flags
        /// again from the loaded shots.
        /// </summary>
        public ShootingDefault()
            : base()
        {
            //Standard-Einstellung für Schüsse: transparent

            ViewStyle_OldShots = "transparent";

            InCompetition = false;
            CompetitionEnd = false;
        }

        /// <summary>
        /// Draws only the disc and the shots of the shown series, both at the origin as squares of
        /// size_target.Height over a white fill. Zoom is always on here, whatever the zoom field
        /// holds.
        /// </summary>
        public Image GetTarget()
        {

            // Called before layout_bitmap and the size fields are read below.
            init();
            set_sizes();

            Graphics graphics = Graphics.FromImage(layout_bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            double ratio = size.Height / (double)size.Width;
            Console.WriteLine(ratio.ToString());
            graphics.FillRectangle(new SolidBrush(Color.White),
                                     0,
                                     0,
                                     size.Width,
                                     size.Height);

            RedDotView.Shooting.Targets.Target target = new RedDotView.Shooting.Targets.Target();
            target.ViewStyle_OldShots = ViewStyle_OldShots;
            target.ViewStyle_OldShots = ViewStyle_OldShots;
            target.Zoom = true;
            // Disc and ShotGraphics get the same square size and the same series, so the shot
            // overlay lines up with the disc when both are drawn at one point.
            Image targetImage = target.Disc((int)(size_target.Height), (int)size_target.Height, getCurrentSerie());
            graphics.DrawImage(targetImage, 0, 0);
            Image shotsImage = target.ShotGraphics((int)(size_target.Height), (int)size_target.Height, getCurrentSerie());
            graphics.DrawImage(shotsImage, 0, 0);
            return layout_bitmap;
        }

        /// <summary>
        /// Layers are painted back to front: frame and white field, logos, shot list, totals or
        /// "PROBE", disc, shots, mean point, the left fade, the frame again, then the end banner. A
        /// later layer covers an earlier one where they overlap, so moving a step changes what
        /// stays visible.
        /// </summary>
        public Image GetImage()
        {
            init();
            set_sizes();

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

            // The white field is inset by border_width on every side so the gradient shows as a
            // frame; for an 800x600 layout with border_width 10 it covers 780x580 at (10,10).
            graphics.FillRectangle(new SolidBrush(Color.White),
                                     border_width,
                                     border_width,
                                     size.Width - 2 * border_width,
                                     size.Height - 2 * border_width);



            //Logoanzeige erzeugen
            Image logo = logo_Graphics(size_logo.Width, size_logo.Height);
            // Logo sits in the top-right corner inside the frame.
            graphics.DrawImage(logo, size.Width - logo.Width - border_width, border_width);

            //Disaglogoanzeige erzeugen
            Image disaglogo = disaglogo_Graphics(size_logo.Width, size_logo.Height);
            // The second logo sits directly left of the first and is lowered by four border
            // widths.
            graphics.DrawImage(disaglogo, size.Width - logo.Width - disaglogo.Width, 4 * border_width);

            Image shotResults = shotValues_Graphics(size.Width, size_results_shots.Height);
            // The shot list bitmap is as wide as the whole layout, so this x value shifts it left
            // by border_width; it starts just below the logo band.
            graphics.DrawImage(shotResults, size.Width - shotResults.Width - border_width, size_logo.Height);

            // Totals are shown only during competition and not in king-shot mode, directly under
            // the shot list.
            if (!kingshot && InCompetition)
            {
                Image sumResults = sumValues_Graphics(size.Width - 2 * border_width, size_results_summary.Height);
                graphics.DrawImage(sumResults, border_width, size_logo.Height + size_results_shots.Height);
            }

            // In sighting, "PROBE" is drawn twice: a light grey copy 3 pixels down and right, then
            // the orange text on top, which gives a drop shadow. Far alignment anchors the right
            // end of the text at size.Width - border_width.
            if (!InCompetition)
            {
                StringFormat stringFormat;

                    stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Far;
                    stringFormat.LineAlignment = StringAlignment.Near;

                    graphics.DrawString("PROBE",
                                           new Font("Arial", size_results_summary.Height / 2),
                                           new SolidBrush(Color.LightGray),
                                           new PointF(
                                            size.Width - border_width + 3,
                                            size_logo.Height + size_results_shots.Height + 3),
                                           stringFormat);

                    graphics.DrawString("PROBE",
                                            new Font("Arial", size_results_summary.Height / 2),
                                            new SolidBrush(Color.DarkOrange),
                                            new PointF(
                                                size.Width - border_width, size_logo.Height + size_results_shots.Height
                                                ),
                                            stringFormat);
                
            }
            //Scheiben-Image erstellen
            Targets.Target target = new RedDotView.Shooting.Targets.Target();

            // Any other Competitionclass leaves Disctype at whatever Target sets by default.
            if (Competitionclass == "defaultcompetition_lg")
            {
                target.Disctype = "LG";
            }
            if (Competitionclass == "defaultcompetition_lp")
            {
                target.Disctype = "LP";
            }
            if (Competitionclass == "defaultcompetition_kk")
            {
                target.Disctype = "KK";
            }

            target.Zoom = zoom;
            target.ViewStyle_OldShots = ViewStyle_OldShots;


            // Keeps the disc no taller than the width left beside the logo: width 1000, logo 200
            // and height 900 give 800. size_target.Height is changed in place, not in a local
            // copy.
            if (size_target.Height > (size.Width - logo.Width))
            {
                size_target.Height = size.Width - logo.Width;
            }

            Image targetImage = target.Disc((int)(size_target.Height), (int)size_target.Height, getCurrentSerie());
            // The disc's right edge ends 8 * height_box from the right edge of the layout; with
            // width 1000, height_box 50 and a 500-pixel disc, x is 100.
            float target_x = (size.Width - (8 * height_box + targetImage.Height));
            float target_y = (float)size_logo.Height / 6;
            // Centres the disc vertically: height 600 and a 500-pixel disc give y = 50.
            target_y = size.Height / 2 - targetImage.Height / 2;
            graphics.DrawImage(targetImage, target_x, target_y);

            //Schuss Targetimage imprtieren
            if (!kingshot)
            {
                Image shotsImage = target.ShotGraphics((int)(size_target.Height), (int)size_target.Height, getCurrentSerie());
                graphics.DrawImage(shotsImage, target_x, target_y);
            }

            //Schwerpunkt anzeigen.
            if (deviation)
            {
                Image AVGImage = target.ShotAVGGraphics((int)(size_target.Height), (int)size_target.Height, getCurrentSerie());
                graphics.DrawImage(AVGImage, target_x, target_y);
            }

            //Linear Outline Gradient am Rand aussen anzeigen
            graphics.FillRectangle(new LinearGradientBrush(new Point(0, 0),
                                                                               new Point(200 + 1, 0),
                                                                               Color.FromArgb(255, 255, 255, 255),
                                                                               Color.FromArgb(0, 255, 255, 255)),
                                             0,
                                             0,
                                             200,
                                             size.Height);

            // The pen is centred on the outline, so half of its 2 * border_width lies outside the
            // bitmap. The border_width inside repaints the frame over the fade and anything else
            // that reached into the border.
            graphics.DrawRectangle(new Pen(backgroundBrush, 2 * border_width),
                                    0,
                                    0,
                                    size.Width,
                                    size.Height);

            // Drawn last so the semi-transparent banner lies over everything. The font size is
            // size.Height / 15, so a 600-pixel layout gives 40.
            if (CompetitionEnd)
            {
                StringFormat formatMid = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

                graphics.DrawString("WETTKAMPF-\nENDE",
                                       new Font("Arial", size.Height / 15, FontStyle.Bold),
                                       new SolidBrush(Color.FromArgb(150, 255, 100, 100)),
                                       new PointF(size.Width / 3,
                                        size_logo.Height * 2),
                                        formatMid);
            }
            return layout_bitmap;
        }

        /// <summary>
        /// Draws one row for each of the shotsperserie slots of the shown series, each height_box
        /// tall with height_box_space between rows. Slot 2 with height_box 50 and spacing 5 starts
        /// at y = 110. Empty slots get a light gradient and filled ones a darker one; the newest
        /// shot's row is yellow.
        /// </summary>
        private Image shotValues_Graphics(float width, float height)
        {
            Bitmap bitmap = new Bitmap((int)width, (int)height);
            Graphics graphics = Graphics.FromImage(bitmap);

            graphics.SmoothingMode = SmoothingMode.HighQuality;

            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            Hashtable series = getCurrentSerie();

            StringFormat format_value = new StringFormat
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };

            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };

            for (int i = 0; i < shotsperserie; i++)
            {
                SolidBrush serie_brush = new SolidBrush(Color.LightGray);
                LinearGradientBrush CompetitionShot_brush = new LinearGradientBrush(
                                                                                new PointF(width + 5, 0),
                                                                                new PointF(0, 0),
                                                                                Color.FromArgb(255, 200, 200, 200),
                                                                                Color.FromArgb(50, 200, 200, 200)
                                                                                );
                // The series keys run 0..Count-1, so a slot is filled exactly when its index is
                // below the series' shot count.
                if (series.ContainsKey(i))
                {
                    serie_brush = new SolidBrush(Color.Gray);

                    CompetitionShot_brush = new LinearGradientBrush(
                                                                                new PointF(width + 5, 0),
                                                                                new PointF(0, 0),
                                                                                Color.FromArgb(255, 100, 100, 100),
                                                                                Color.FromArgb(50, 100, 100, 100)
                                                                                );
                }

                // Marks the newest shot of the series; an empty series gives -1 here, so no row is
                // highlighted.
                if (series.Count - 1 == i)
                {
                    CompetitionShot_brush = new LinearGradientBrush(
                                                                               new PointF(width + 5, 0),
                                                                               new PointF(0, 0),
                                                                               Color.FromArgb(255, 255, 210, 0),
                                                                               Color.FromArgb(50, 255, 210, 0)
                                                                               );
                }

                float y = i * height_box + i * height_box_space;

                graphics.FillRectangle(CompetitionShot_brush, 0, y, width - 1, height_box);

                if (series.ContainsKey(i))
                {
                    Shot shot = (Shot)series[i];
                    // Tenthshots is set from the display flag before Value_Display is read,
                    // because getSeriesSums may have left it set from tenthsum.
                    shot.Tenthshots = tenthshots;
                    //Value

                    if (!kingshot)
                    {
                        if (tenthshots)
                        {
                            // Each value is drawn twice, a translucent grey copy offset by
                            // height_box / 20, then white on top, for a shadow effect.
                            graphics.DrawString(shot.Value_Display.ToString("0.0"),
                                                 new Font("Arial", height_box / 2, FontStyle.Bold),
                                                 new SolidBrush(Color.FromArgb(80, 100, 100, 100)),
                                                 width - height_box + height_box / 20, 
                                                 y + height_box / 2 + height_box / 20,
                                                 format_value);

                            graphics.DrawString(shot.Value_Display.ToString("0.0"),
                                                 new Font("Arial", height_box / 2, FontStyle.Bold),
                                                 new SolidBrush(Color.White),
                                                 width - height_box,
                                                 y + height_box / 2,
                                                 format_value);
                        }
                        else
                        {
                            graphics.DrawString(shot.Value_Display.ToString(),
                                                 new Font("Arial", height_box / 2, FontStyle.Bold),
                                                 new SolidBrush(Color.FromArgb(80, 100, 100, 100)),
                                                 width - height_box + height_box / 20,
                                                 y + height_box / 2 + height_box / 20,
                                                 format_value);

                            graphics.DrawString(shot.Value_Display.ToString(),
                                                 new Font("Arial", height_box / 2, FontStyle.Bold),
                                                 new SolidBrush(Color.White),
                                                 width - height_box,
                                                 y + height_box / 2,
                                                 format_value);
                        }

                        // The distance line and the coordinate line sit height_box / 6 above and
                        // below the row's centre, right-aligned three boxes from the right edge.
                        graphics.DrawString("Teiler: " + shot.Distance_Display.ToString(),
                                               new Font("Arial", height_box / 5),
                                               new SolidBrush(Color.Black),
                                               width - 3 * height_box,
                                               y + height_box / 2 - height_box / 6,
                                               format);

                        graphics.DrawString("X: " + shot.Shot_X.ToString() + " - Y: " + shot.Shot_Y.ToString(),
                                               new Font("Arial", height_box / 5),
                                               new SolidBrush(Color.Black),
                                               width - 3 * height_box,
                                               y + height_box / 2 + height_box / 6,
                                               format);
                    }


                    // shot.Count is set by getCurrentSerie to the shot's 1-based position in
                    // shots. With 10 shots per series and shotcount 40, the third shot of the
                    // second series reads "13/40".
                    graphics.DrawString(shot.Count.ToString() + "/" + shotcount.ToString(),
                                           new Font("Arial", height_box / 3, FontStyle.Bold),
                                           new SolidBrush(Color.Black),
                                           width - 6 * height_box,
                                           y + height_box / 2 + height_box / 20,
                                           format);
                    


                    // The direction arrow is a square of height_box / 2, placed over the left part
                    // of the value box.
                    graphics.DrawImage(shot.ArrowImage((int)(height_box / 2)),
                                        width - height_box + height_box / 20,
                                        y + height_box / 4);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// The upper half is a yellow band with the grand total. The lower area holds up to six
        /// series sums, the newest six, in two lines of three columns.
        /// </summary>
        private Image sumValues_Graphics(float width, float height)
        {

            StringFormat format_value = new StringFormat
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Near
            };

            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };


            StringFormat format_sum = new StringFormat
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };

            Bitmap bitmap = new Bitmap((int)width, (int)height);
            Graphics graphics = Graphics.FromImage(bitmap);

            SolidBrush serie_brush = new SolidBrush(Color.LightGray);
            SolidBrush sum_brush = new SolidBrush(Color.FromArgb(255, 255, 210, 0));

            LinearGradientBrush CompetitionShot_brush = new LinearGradientBrush(
                                                                                new PointF(width, 0),
                                                                                new PointF(0, 0),
                                                                                Color.FromArgb(255, 255, 210, 0),
                                                                                Color.FromArgb(50, 255, 210, 0)
                                                                                );


            graphics.FillRectangle(CompetitionShot_brush, 0, 0, width, height / 2);

            // getSeriesSums adds its keys as 0..Count-1 with no gaps, so indexing by i in the loop
            // below reads every sum.
            Hashtable totals = getSeriesSums();

            //Total ermitteln
            double total = 0;
            for (int i = 0; i < totals.Count; i++)
            {
                total += (double)totals[i];
            }

            // double.ToString shows decimals only when the total has a fraction, so whole-ring
            // totals appear without ".0".
            graphics.DrawString(total.ToString(),
                                   new Font("Arial", height / 4, FontStyle.Bold),
                                   new SolidBrush(Color.FromArgb(80, 100, 100, 100)),
                                   width - height_box + height_box / 20,
                                   height / 4 + height_box / 20,
                                   format_sum);

            graphics.DrawString(total.ToString(),
                                   new Font("Arial", height / 4, FontStyle.Bold),
                                   new SolidBrush(Color.White),
                                   width - height_box,
                                   height / 4,
                                   format_sum);


            //Serien
            int last_series = getSeriesSums().Count - 6;
            if (last_series < 0)
            {
                last_series = 0;
            }

            Hashtable series = new Hashtable();
            series[1] = 1;
            series[2] = 2;
            series[3] = 3;
            series[4] = 4;
            series[5] = 5;
            series[6] = 6;

            // Starts six series before the last so the newest six are shown: with 8 series it
            // shows indices 2 to 7. With fewer than six it starts at 0, and positions without a
            // sum stay blank.
            int i1 = getSeriesSums().Count - 6;
            if (i1 < 0) i1 = 0;
            for (int line = 0; line < 2; line++)
            {
                for (int row = 0; row < 3; row++)
                {
                    if (totals.ContainsKey(i1))
                    {
                        string sum = totals[i1].ToString();


                        // Columns are height / 1.5 apart and lines height / 6 + height / 18 apart,
                        // measured from size.Width rather than from this bitmap's width. With
                        // height 180 the columns are 120 apart and the second line starts at y =
                        // 40.
                        graphics.DrawString(
                                               sum,
                                               new Font("Arial", height / 6),
                                               new SolidBrush(Color.Black),
                                               size.Width - height_box * 8 + row * height / 1.5f,
                                               line * (height / 6) + line * (height / 18),
                                               format_value);
                    }

                    i1++;


                }
            }

            return bitmap;
        }

        /// <summary>
        /// Returns the shots of the shown series, keyed 0..n-1 in order, keeping only those whose
        /// Shot_Competition matches InCompetition; an empty shots table gives an empty result. It
        /// also stores each kept shot's 1-based position in Count.
        /// </summary>
        private Hashtable getCurrentSerie()
        {
            Hashtable result = new Hashtable();

            if (this.shots.Count == 0)
            {
                return result;
            }

            if (current_serie_id == 0)
            {
                // Start of the newest series: 23 shots with 10 per series give floor(22 / 10) * 10
                // = 20, so ids 20 to 22. Exactly 20 shots give 10, so a full series stays shown
                // until the next shot arrives. The loop reads every id up to shots.Count - 1, so
                // it expects shots keyed 0 to Count-1.
                int index = ((int)(Math.Floor((shots.Count - 1) / (double)shotsperserie))) * shotsperserie;
                int i = 0;
                for (int id = index; id < shots.Count; id++)
                {
                    Shot shot = (Shot)shots[id];
                    if (shot.Shot_Competition == InCompetition)
                    {
                        shot.Count = id + 1;
                        result.Add(i, shot);
                        i++;
                    }
                }
            }
            else
            {
                // current_serie_id counts from 1: series 2 with 10 per series covers ids 10 to 19.
                // The loop stops at the first missing id.
                int start = (current_serie_id - 1) * shotsperserie;
                int stop = start + shotsperserie;

                int i = 0;
                for (int shot_id = start; shot_id < stop; shot_id++)
                {
                    if (!shots.ContainsKey(shot_id))
                    {
                        break;
                    }

                    Shot shot = (Shot)shots[shot_id];

                    if (shot.Shot_Competition == InCompetition)
                    {
                        shot.Count = shot_id + 1;
                        result.Add(i, shot);
                        i++;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sums Value_Display per series, keyed from 0, over every shot in range whatever its
        /// Shot_Competition. The series count is ceil(count / shotsperserie), so 23 shots at 10
        /// each give 3 sums, the last over 3 shots. A selected series limits the sums to series 1
        /// through the selected one.
        /// </summary>
        private Hashtable getSeriesSums()
        {
            Hashtable result = new Hashtable();

            if (this.shots.Count == 0)
            {
                return result;
            }


            int series = (int)(Math.Ceiling(shots.Count / (double)shotsperserie));

            if (current_serie_id > 0) { series = current_serie_id; }

            for (int serie_id = 0; serie_id < series; serie_id++)
            {
                int start = (serie_id) * shotsperserie;

                double SerieRingSum = 0;
                for (int shot_id = 0; shot_id < shotsperserie; shot_id++)
                {

                    if (!shots.ContainsKey(start + shot_id))
                    {
                        break;
                    }

                    Shot shot = (Shot)shots[start + shot_id];

                    // Each shot's Tenthshots is left at tenthsum after this call;
                    // shotValues_Graphics sets it back from tenthshots before it draws a value.
                    if (tenthsum)
                    {
                        shot.Tenthshots = true;
                    }
                    else
                    {
                        shot.Tenthshots = false;
                    }

                    SerieRingSum += shot.Value_Display;
                }
                result.Add(serie_id, SerieRingSum);
                SerieRingSum = 0;

            }

            return result;
        }

        /// <summary>
        /// Setting Results resets the serie selection and the competition state, and splits the
        /// shots into sighting and competition lists, both keyed in arrival order.
        /// </summary>
        public Result Results
        {
            get
            {
                return this.results;
            }

            set
            {
                this.InCompetition = false;
                this.CompetitionEnd = false;
                this.shots_sighting.Clear();
                this.shots_competition.Clear();
                this.current_serie_id = 0;
                this.results = value;
                // The result object is fixed at 10 shots per series with "Totals" output, whatever
                // it held before.
                this.results.ShotsPerSerie = 10;
                this.results.SeriesOutputInfo = "Totals";

                this.shotcount = results.Participant.Competition.Shotcount;

                //Zählvariable für Schüsse im Wettkampf
                int i = 0;
                 
                // Shots keep their arrival order. Any competition shot sets InCompetition, but
                // only the first shotcount are stored; with shotcount 40, a 41st is dropped.
                // CompetitionEnd turns on once 40 are stored. With shotcount 0, the first
                // competition shot ends the competition and none are stored.
                foreach (Shot shot in results.Shots)
                {
                    
                    if (shot.Shot_Competition)
                    {
                       
                        this.InCompetition = true;

                        if (i < shotcount)
                        {
                            this.shots_competition.Add(this.shots_competition.Count, shot);
                            i++;
                        }

                        if (i == shotcount)
                        {
                            this.CompetitionEnd = true;
                        }
                    }
                    else
                    {
                        this.shots_sighting.Add(this.shots_sighting.Count, shot);
                    }
                }
            }
        }

        #region Indiv. Properties

        /// <summary>
        /// These values are fixed at 0, and the setter of CurrentShotvalue_Hit discards what it is
        /// given.
        /// </summary>
        public int Shotvalue_Liegend
        {
            get
            {
                return 0;
            }
        }

        public int Shotvalue_Stehend
        {
            get
            {
                return 0;
            }
        }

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
