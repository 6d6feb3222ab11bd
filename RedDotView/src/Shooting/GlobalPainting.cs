/*
 * Base state for target painters: drawing options, layout sizes and the shots of one Result split
 * into sighting and competition Hashtables keyed by running index. Assigning Results clears both
 * tables and the competition state, then refills them in shot order. The shots property then
 * returns the competition table whenever any competition shot was found. Size has to be set before
 * init, which allocates the layout bitmap, and before set_sizes, which derives box heights from
 * Size and shotsperserie. SetOption switches the flags by name, and the two logo helpers return
 * new scaled bitmaps that the caller owns.
 */
using System;
using System.Drawing;
using RedDotView.Properties;

namespace RedDotView.Shooting
{
    public class GlobalPainting
    {
        protected System.Collections.Hashtable shots_competition = new System.Collections.Hashtable();
        protected System.Collections.Hashtable shots_sighting = new System.Collections.Hashtable();

        /// <summary>
        /// The choice follows InCompetition, which the Results setter turns true on the first
        /// competition shot. Sighting shots are therefore reachable here only while no competition
        /// shot exists or after Reset clears the flag.
        /// </summary>
        protected System.Collections.Hashtable shots
        {
            get
            {
                if (InCompetition)
                {
                    return shots_competition;
                }
                else
                {
                    return shots_sighting;
                }
            }
        }

        public bool InCompetition {get;set;}
        public bool CompetitionEnd { get; set; }
        public string Competitionclass { get; set; }

        /// <summary>
        /// Size must already be set; a zero width or height makes the Bitmap constructor throw
        /// ArgumentException.
        /// </summary>
        protected void init()
        {
            this.layout_bitmap = new Bitmap(Size.Width, Size.Height);
        }

        public void SetCurrentSerieID(int id)
        {
            current_serie_id = id;
        }

        /// <summary>
        /// Clears only the two flags; the shot tables and Results stay as they are.
        /// </summary>
        public virtual void Reset()
        {
            CompetitionEnd = false;
            InCompetition = false;
        }

        /// <summary>
        /// Names outside the six listed are ignored, and value must be a boxed bool or the unboxing
        /// cast throws InvalidCastException; the name abweichung sets deviation.
        /// </summary>
        public void SetOption(string option, object value)
        {
            switch (option)
            {
                case "kingshot":
                    kingshot = (bool)value;
                    break;
                case "tenthshots":
                    tenthshots = (bool)value;
                    break;
                case "tenthsum":
                    tenthsum = (bool)value;
                    break;
                case "abweichung":
                    deviation = (bool)value;
                    break;
                case "zoom":
                    zoom = (bool)value;
                    break;
                case "hiderings":
                    hiderings = (bool)value;
                    break;
            }
        }

        protected SizeF size_target = new SizeF();
        protected SizeF size_results_shots = new SizeF();
        protected SizeF size_logo = new SizeF();
        protected SizeF size_results_summary = new SizeF();

        protected float height_box;
        protected float height_box_space;
        protected int shotsperserie = 10;
        protected Size size = new Size();
        public Size Size
        {
            get { return size; }
            set { size = value; }
        }

        protected float border_width;
        /// <summary>
        /// Size.Height / 6 is integer division. For 600 by 600 the logo is 100 - 10 = 90, the
        /// summary 100, the shot area 600 - 190 = 410, each box 41 - 4.1 = 36.9 and the spacing
        /// 3.69, so a tenth of each slot is left as gap.
        /// </summary>
        protected void set_sizes()
        {
            border_width = 5;
            size_logo.Height = size.Height / 6 - 2 * border_width;
            size_results_summary.Height = size.Height / 6;
            size_target.Width = size.Width;
            size_target.Height = size.Height;

            size_results_shots.Height = size.Height - (size_logo.Height + size_results_summary.Height);

            height_box = size_results_shots.Height / shotsperserie - (size_results_shots.Height / shotsperserie / 10);
            height_box_space = height_box / 10;
        }

        protected Bitmap layout_bitmap;
        protected int shotcount;

        protected int current_serie_id;
        protected Result results;
        public Result Results
        {
            get { return results; }
            set 
            {
                // Both sets and the competition state are rebuilt on each assignment; keys are
                // running indices starting at 0.
                InCompetition = false;
                CompetitionEnd = false;
                shots_sighting.Clear();
                shots_competition.Clear();
                current_serie_id = 0;
                results = value;
                // Only the first shotcount competition shots are stored, and CompetitionEnd turns
                // true once that many are seen: with shotcount 20 and 25 competition shots, the
                // last 5 are dropped. With shotcount 0 the first competition shot sets
                // CompetitionEnd and none are stored. Results, its Participant and Competition
                // must be non-null.
                shotcount = results.Participant.Competition.Shotcount;
                int wettbewerbsschuesse = 0;
                foreach (Shot shot in results.Shots)
                {
                    if (shot.Shot_Competition == true)
                    {
                        InCompetition = true;
                        if (wettbewerbsschuesse < shotcount)
                        {
                            shots_competition.Add(shots_competition.Count, shot);
                            wettbewerbsschuesse++;
                        }
                        if (wettbewerbsschuesse == shotcount)
                        {
                            CompetitionEnd = true;
                        }
                    }
                    else
                    {
                        shots_sighting.Add(shots_sighting.Count, shot);
                    }
                    
                }
            }
        }

        protected bool kingshot;
        protected bool tenthshots;
        protected bool tenthsum;
        protected bool deviation;
        protected bool zoom;
        protected bool hiderings;

        /// <summary>
        /// Zeichnet das Logo mit einem Rand von je 1/10 bzgl. Hoehe und Breite.
        /// Wenn der Parameter "width" 0 , so wird auf die va. Hoehe skaliert.
        /// </summary>
        /// <param name="width">Breite</param>
        /// <param name="height">Hoehe.</param>
        /// <returns>Logo in die gewuenschte Groesse.</returns>
        protected Image logo_Graphics(float width, float height)
        {
            // A zero width is derived from the resource's aspect ratio in float arithmetic: a 300
            // by 100 logo at height 50 gets width 150. It is then drawn at 15,5 sized 120 by 40,
            // leaving a margin of a tenth on each side.
            if (width == 0)
            {
                width = Resources.logo.Width / (Resources.logo.Height / height);
            }

            Bitmap bm = new Bitmap((int)width, (int)height);
            Graphics grp = Graphics.FromImage(bm);

            grp.DrawImage(Resources.logo, width / 10, height / 10,
                                          width - width / 5,
                                          height - height / 5);
            grp.Dispose();

            return bm;
        }

        /// <summary>
        /// Zeichnet das Herstellerlogo. Verkleinert das Original auf 1/3 bzgl. Hoehe und Breite. 
        /// Wenn der Parameter "width" 0 , so wird auf die va. Hoehe skaliert.
        /// </summary>
        /// <param name="width">Breite</param>
        /// <param name="height">Hoehe.</param>
        /// <returns>Logo in die gewuenschte Groesse.</returns>
        protected Image disaglogo_Graphics(float width, float height)
        {
            if (width == 0)
            {
                width = Resources.disaglogo.Width / (Resources.disaglogo.Height / height);
            }

            // The bitmap is a third of the requested size and the logo is stretched to fill it:
            // 300 by 90 gives a 100 by 30 image.
            Bitmap bm = new Bitmap((int)width / 3, (int)height / 3);
            Graphics grp = Graphics.FromImage(bm);
            
            grp.DrawImage(Resources.disaglogo, 
                                              0,
                                              0, 
                                              width / 3,
                                              height / 3);
            grp.Dispose();

            return bm;
        }
    }
}
