/*
 * Draws a shooting target with its shots as a GDI+ bitmap and keeps the shots of the session.
 * Shots are stored in a Hashtable keyed 0, 1, 2… in arrival order and grouped into series of
 * shotsperserie. Callers set X and Y, call Init or Init_MITALLEM to size the shared bitmap and
 * layout, then set Rings, BlackUntil and CountsUntil. The matching GetTarget method then layers
 * the rings, the current series' shots, the optional average mark and, in the wider layout, a
 * results panel. The option flags set through SetOption decide which layers are drawn and whether
 * shot values are shown or summed with tenths.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Windows.Forms;

namespace RedDotView.Shooting
{
	/// <summary>
	/// Holds the ring geometry, the shots and one reusable output bitmap, which every GetTarget
	/// call redraws and returns.
	/// </summary>
	internal class Target
	{
		private int countsuntil;
		private int blackuntil;
		/// <summary>
		/// Ring radii in target units, with rings[0] the value the pixel scale is taken from;
		/// TargetGraphics labels ring index i as score i.
		/// </summary>
		private int[] rings = new int[11];
		private int shotsperserie = 10;
		private Image image_target;
		/// <summary>
		/// Keys are always shots.Count at insert time, so they stay contiguous from 0 until
		/// ResultsReset clears them.
		/// </summary>
		private Hashtable shots = new Hashtable();
		private Bitmap target_with_shots;
		private int factor = 0;
		private int x;
		private int y;
		private int right_col_width = 300;
		private int border_width = 5;
		private int logo_height = 80;
		private int logo_width;
		private int results_width;
		private int results_height;
		private int target_width;
		private int target_height;
		private Point mouse_results = new Point(0,0);
		//Optionen
		private bool kingshot;
		private bool tenthshots;
		private bool tenthsum;
		private bool abweichung;
		
		public Target()
		{
		}

		/// <summary>
		/// Layout with a 300-pixel right column and 5-pixel borders; the target gets what is left
		/// of the width and the results panel sits under an 80-pixel strip.
		/// </summary>
		public void Init_MITALLEM()
		{
			// X and Y must be set first, since the bitmap size comes from them.
			target_with_shots = new Bitmap(x, y);
			right_col_width = 300;
			border_width = 5;
			logo_height = 80;
			logo_width = right_col_width;
			results_width = right_col_width-2*border_width;
			results_height = y - logo_height - 2*border_width;
			target_width = x-right_col_width-2*border_width;
			target_height = y-2*border_width;
		}

		/// <summary>
		/// Layout with no border or side column, so the target fills the whole X by Y bitmap.
		/// </summary>
		public void Init()
		{
			target_with_shots = new Bitmap(x, y);
			right_col_width = 0;
			border_width = 0;
			logo_height = 0;
			logo_width = right_col_width;
			results_width = right_col_width-2*border_width;
			results_height = y - logo_height - 2*border_width;
			target_width = x-right_col_width-2*border_width;
			target_height = y-2*border_width;
		}

		/// <summary>
		/// Does nothing outside this method: the computed row offset is only held in a local.
		/// </summary>
		public void SetMouseCoordinates(MouseEventArgs eMouse)
		{
			if(eMouse.X>target_width)
			{
				int i = eMouse.Y - (logo_height+2*border_width);
			}
		}

		public int X
		{
			set { x = value; }
			get { return x; }
		}

		public int Y
		{
			set { y = value;}
			get { return y; }
		}

		public int[] Rings
		{
			set { rings = value; }
			get { return rings; }
		}

		public int CountsUntil
		{
			set { countsuntil = value; }
			get { return countsuntil; }
		}

		public int BlackUntil
		{
			set { blackuntil = value; }
			get { return blackuntil; }
		}

		/// <summary>
		/// Uses the current count as key, so a newly added shot becomes the last one of the current
		/// series.
		/// </summary>
		public void AddShot(Shot s)
		{
			shots.Add(shots.Count, s);
		}

		/// <summary>
		/// Clears the shots only; the bitmap keeps its last drawing until the next GetTarget call.
		/// </summary>
		public void ResultsReset()
		{
			shots.Clear();
		}

		/// <summary>
		/// Paints the gradient frame and white target area, then layers rings, shots, average mark
		/// and results panel at offsets matching Init_MITALLEM. With kingshot set, shots and
		/// results are left out.
		/// </summary>
		public Image GetTarget_MITALLEM()
		{
			Graphics g = Graphics.FromImage(target_with_shots);
			g.SmoothingMode = SmoothingMode.AntiAlias;

			g.FillRectangle(new LinearGradientBrush(new Point(0,0),new Point(0,y),Color.LightGray,Color.Gray), 0, 0, x, y);
			g.FillRectangle(new SolidBrush(Color.White),border_width,border_width,target_width,target_height);

			Image target = TargetGraphics(target_width,target_height);

			g.DrawImage(target,border_width,border_width);
			target.Dispose();

			if(!(kingshot==true))
			{
				Image shot = ShotGraphics(target_width,target_height);

				g.DrawImage(shot,border_width,border_width);
				shot.Dispose();
			}

			if(abweichung==true)
			{
				Image shot_avg = ShotAVGGraphics(target_width,target_height);

				g.DrawImage(shot_avg,border_width,border_width);
				shot_avg.Dispose();
			}

			if(!(kingshot==true))
			{
				Image results = ShotvaluesGraphics(results_width,results_height);
				
				g.DrawImage(results,target_width+2*border_width,2*border_width+logo_height);
				results.Dispose();
			}
			g.Dispose();
			return (this.target_with_shots);
		}

		/// <summary>
		/// Redraws only the target rectangle, cleared to transparent, so the caller can lay the
		/// image over its own background.
		/// </summary>
		public Image GetTarget()
		{
			Graphics g = Graphics.FromImage(target_with_shots);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// The transparent fill is copied over the area (SourceCopy), so nothing drawn by an
			// earlier call shows through.
			g.CompositingMode = CompositingMode.SourceCopy;
			g.FillRectangle(new SolidBrush(Color.FromArgb(0,0,0,0)), border_width, border_width, target_width, target_height);
			// Later layers must blend again, or their transparent pixels would wipe what lies
			// below.
			g.CompositingMode = CompositingMode.SourceOver;
			Image target = TargetGraphics(target_width,target_height);

			g.DrawImage(target,border_width,border_width);
			target.Dispose();

			if(!(kingshot==true))
			{
				Image shot = ShotGraphics(target_width,target_height);

				g.DrawImage(shot,border_width,border_width);
				shot.Dispose();
			}

			if(abweichung==true)
			{
				Image shot_avg = ShotAVGGraphics(target_width,target_height);

				g.DrawImage(shot_avg,border_width,border_width);
				shot_avg.Dispose();
			}
			g.Dispose();
			return (this.target_with_shots);
		}

		

		// Gibt die Schüsse der akutell zu schießenden Serie zurück
		private Hashtable getCurrentSerie()
		{
			Hashtable serie = new Hashtable();
			if(shots.Count == 0)
				return serie;
			else
			{
				int current = (int)(Math.Floor((double)(shots.Count-1)/shotsperserie)*shotsperserie);
				int j = 0;
				for(int i=current;i<shots.Count;i++)
				{
					serie.Add(j,shots[i]);
					j++;
				}
				return serie;
			}
		}

		/// <summary>
		/// Returns one sum per series keyed by series index. Example: 23 shots give ceil(2.3) = 3
		/// series, and the third stops at its first missing key after 3 shots.
		/// </summary>
		private Hashtable getSeriesSums()
		{
			Hashtable sums = new Hashtable();
			if(shots.Count == 0)
				return sums;
			else
			{
				int series = (int)Math.Ceiling((double)shots.Count/shotsperserie);
				for(int i=0;i<series;i++)
				{
					int i_shots = i*shotsperserie;
					double sum = 0;
					for(int j=0;j<shotsperserie;j++)
					{
						if(!shots.ContainsKey(i_shots+j))
							break;
						Shot the_shot = (Shot)shots[i_shots+j];
						// Sets each shot's Tenthshots flag from tenthsum before reading
						// Value_Display, so the flag stays on the Shot object afterwards.
						if(this.tenthsum == true)
							the_shot.Tenthshots = true;
						else
							the_shot.Tenthshots = false;
						sum += the_shot.Value_Display;
					}
					sums.Add(i,sum);
					sum = 0;
				}
				return sums;
			}
		}

		/// <summary>
		/// Builds the results panel. The bottom band is a 3×2 grid of boxes for up to the last six
		/// series sums, with their total below; above it is one line per shot of the current
		/// series.
		/// </summary>
		public Image ShotvaluesGraphics(int results_width, int results_height)
		{
			int results_x = 0;

			Bitmap image_results = new Bitmap(results_width,results_height);
			Graphics g = Graphics.FromImage(image_results);
			g.SmoothingMode = SmoothingMode.AntiAlias;

			StringFormat stringFormat_value = new StringFormat();
			stringFormat_value.Alignment = StringAlignment.Far;
			stringFormat_value.LineAlignment = StringAlignment.Center;

			StringFormat stringFormat_distance = new StringFormat();
			stringFormat_distance.Alignment = StringAlignment.Near;
			stringFormat_distance.LineAlignment = StringAlignment.Center;

			// Sizes come from the panel height. Example: 600 gives border_w 60, d_h 50,
			// available_height 600 − 60 − 100 = 440, fonts min(29,25) = 25 and min(22,15) = 15,
			// and line_height (440 − 250)/11 = 17.
			int border_w = results_height/10;
			int d_h = results_height/12;
			float d_w = results_width / 3;

			int available_height = results_height-border_w-2*d_h;

			int max_font_height = available_height/15;
			if(max_font_height>25)
				max_font_height=25;
			int max_font_height_small = available_height/20;
			if(max_font_height_small>15)
				max_font_height_small=15;


			int line_height = (available_height-shotsperserie*max_font_height) / (shotsperserie+1);
			

			Font font_value = new Font("Verdana",max_font_height);
			Font font_distance = new Font("Verdana",max_font_height_small);
			

			SolidBrush brush = new SolidBrush(Color.Black);
			SolidBrush brush_distance = new SolidBrush(Color.DarkGray);

			float block_x = results_x;

			g.FillRectangle(new SolidBrush(Color.White),block_x,0,results_width,results_height);
			g.DrawRectangle(new Pen(Color.DarkGreen,4),block_x,0,results_width-1,results_height-1);

			g.FillRectangle(new SolidBrush(Color.White),0,available_height,d_w,d_h);
			g.DrawRectangle(new Pen(Color.DarkGreen,3),0,available_height,d_w,d_h);
			g.FillRectangle(new SolidBrush(Color.White),d_w,available_height,d_w,d_h);
			g.DrawRectangle(new Pen(Color.DarkGreen,3),d_w,available_height,d_w,d_h);
			g.FillRectangle(new SolidBrush(Color.White),2*d_w,available_height,d_w,d_h);
			g.DrawRectangle(new Pen(Color.DarkGreen,3),2*d_w,available_height,d_w,d_h);

			g.FillRectangle(new SolidBrush(Color.White),0,available_height+d_h,d_w,d_h);
			g.DrawRectangle(new Pen(Color.DarkGreen,3),0,available_height+d_h,d_w,d_h);
			g.FillRectangle(new SolidBrush(Color.White),d_w,available_height+d_h,d_w,d_h);
			g.DrawRectangle(new Pen(Color.DarkGreen,3),d_w,available_height+d_h,d_w,d_h);
			g.FillRectangle(new SolidBrush(Color.White),2*d_w,available_height+d_h,d_w,d_h);
			g.DrawRectangle(new Pen(Color.DarkGreen,3),2*d_w,available_height+d_h,d_w,d_h);			

			Hashtable sums = getSeriesSums();

			int ySum_t = available_height + d_h/2;
			int ySum_st = available_height + d_h + d_h/2;
			int ySum_ta = available_height + d_h+d_h + border_w/2;

			int xSum_1 = (int)d_w/2;
			int xSum_2 = (int)d_w +(int)d_w/2;
			int xSum_3 = 2*(int)d_w +(int)d_w/2;

			// Only the last six series fit the grid, so older sums are skipped and left out of the
			// total as well.
			int count = sums.Count-6;
			if(count<0)
				count=0;

			int pos = 0;
			int y = 0;
			int x = 0;

			StringFormat stringFormatSum = new StringFormat();
			stringFormatSum.Alignment = StringAlignment.Center;
			stringFormatSum.LineAlignment = StringAlignment.Center;

			double overall = 0;

			// pos 0–2 fill the top row of boxes left to right and pos 3–5 the second row; the
			// start index keeps pos below 6.
			for(int i=count;i<sums.Count;i++)
			{
				if(pos==0)
				{
					x = xSum_1;
					y = ySum_t;
				}
				if(pos==1)
				{
					x = xSum_2;
					y = ySum_t;
				}
				if(pos==2)
				{
					x = xSum_3;
					y = ySum_t;
				}
				if(pos==3)
				{
					x = xSum_1;
					y = ySum_st;
				}
				if(pos==4)
				{
					x = xSum_2;
					y = ySum_st;
				}
				if(pos==5)
				{
					x = xSum_3;
					y = ySum_st;
				}
				double sum = (double)sums[i];

				g.DrawString(sum.ToString(),font_value,new SolidBrush(Color.Black),x,y,stringFormatSum);
				overall +=sum;
				pos++;
			}

			g.DrawString(overall.ToString(),font_value,new SolidBrush(Color.Black),xSum_2,ySum_ta,stringFormatSum);			

			

			// Runs after getSeriesSums, so the Tenthshots flag left on the current shots now
			// follows tenthshots instead of tenthsum.
			Hashtable current_serie = this.getCurrentSerie();

			for(int i=0;i<current_serie.Count;i++)
			{
				Shot the_shot = (Shot)current_serie[i];
				if(this.tenthshots == true)
					the_shot.Tenthshots = true;
				else
					the_shot.Tenthshots = false;

				// Row i is centred at 2·line_height + i·(font height + line_height); the arrow
				// image uses the same row, raised by half a font height.
				float distance_y = line_height*2+(max_font_height+line_height)*i;

				g.DrawString("T: "+the_shot.Distance_Display.ToString(),font_distance,brush_distance,80,distance_y,stringFormat_distance);

				g.DrawString(the_shot.Value_Display.ToString(),font_value,brush,results_width-30,distance_y,stringFormat_value);				
				g.DrawImage(the_shot.ArrowImage(max_font_height_small),results_width-30,2*line_height+(max_font_height+line_height)*i-max_font_height/2);
			}

			return (image_results);
		}

		/// <summary>
		/// Draws the rings centred in the given area, scaled so that rings[0] fits the shorter
		/// side.
		/// </summary>
		public Image TargetGraphics(int target_width, int target_height)
		{
			float x = 0;
			float x2 = x/2;
			float y2 = x/2;

			// The shorter side sets the target diameter; the centre is the middle of the area
			// either way.
			if(target_height>target_width)
			{
				x = target_width;
				x2 = x/2;
				y2 = target_height/2;
			}
			else
			{
				x = target_height;
				x2 = target_width/2;
				y2 = x/2;
			}

			float target_diameter = x;		
			// Target units per pixel, rounded up so the rings never overflow. Example: rings[0] =
			// 2250 and a 600-pixel side give ceil(4500/600) = 8.
			float factor = (float)(Math.Ceiling((decimal)rings[0]*2 / (int)target_diameter));

			Bitmap image_target = new Bitmap(target_width,target_height);	
			Graphics g = Graphics.FromImage(image_target);
			g.SmoothingMode = SmoothingMode.AntiAlias;

			Pen pen_white = new Pen(Color.White,2);
			Pen pen_black = new Pen(Color.Black,2);
			
			SolidBrush brush_white = new SolidBrush(Color.White);
			SolidBrush brush_black = new SolidBrush(Color.Black);

			// The "diameter" values are radii: each ellipse starts at centre minus the value and
			// is twice as wide. This first disc is 10% wider than rings[0] and gives a white
			// margin.
			float circle_diameter = (rings[0]+rings[0]/10)/factor;
			float circle_x = x2-circle_diameter;
			float circle_y = y2-circle_diameter;
			g.FillEllipse(brush_white,circle_x,circle_y,circle_diameter*2,circle_diameter*2);

			circle_diameter = rings[0]/factor;
			circle_x = x2-circle_diameter;
			circle_y = y2-circle_diameter;
			g.FillEllipse(brush_white,circle_x,circle_y,circle_diameter*2,circle_diameter*2);

			// Fills the black area out to blackuntil.
			circle_diameter = blackuntil/factor;
			circle_x = x2-circle_diameter;
			circle_y = y2-circle_diameter;
			g.FillEllipse(brush_black,circle_x,circle_y,circle_diameter*2,circle_diameter*2);

			float font_height = 150/factor;

			Font font = new Font("Arial",font_height);
			
			StringFormat stringFormat_left = new StringFormat();
			stringFormat_left.Alignment = StringAlignment.Near;

			StringFormat stringFormat_right = new StringFormat();
			stringFormat_right.Alignment = StringAlignment.Far;

			StringFormat stringFormat_up = new StringFormat();
			stringFormat_up.Alignment = StringAlignment.Center;
			stringFormat_up.LineAlignment = StringAlignment.Near;

			StringFormat stringFormat_down = new StringFormat();
			stringFormat_down.Alignment = StringAlignment.Center;
			stringFormat_down.LineAlignment = StringAlignment.Far;
			
			for(int i=0;i<rings.Length;i++)
			{
				circle_diameter = rings[i]/factor;
				circle_x = x2-circle_diameter;
				circle_y = y2-circle_diameter;

				// Rings inside the black area are drawn white so they stay visible.
				if(rings[i]<blackuntil)
				{
					g.DrawEllipse(pen_white,circle_x,circle_y,circle_diameter*2,circle_diameter*2);
					// Labels ring i on all four sides when 1 ≤ i ≤ countsuntil; index 0 never gets
					// a label.
					if(i <= countsuntil && i > 0)
					{
						g.DrawString(i.ToString(),font,brush_white,x2+circle_diameter+3,y2-font_height/2,stringFormat_left);
						g.DrawString(i.ToString(),font,brush_white,x2-circle_diameter-3,y2-font_height/2,stringFormat_right);
						g.DrawString(i.ToString(),font,brush_white,x2,y2+circle_diameter,stringFormat_up);
						g.DrawString(i.ToString(),font,brush_white,x2,y2-circle_diameter,stringFormat_down);
					}
				}
				else
				{
					g.DrawEllipse(pen_black,circle_x,circle_y,circle_diameter*2,circle_diameter*2);
					if(i <= countsuntil && i > 0)
					{
						g.DrawString(i.ToString(),font,brush_black,x2+circle_diameter+3,y2-font_height/2,stringFormat_left);
						g.DrawString(i.ToString(),font,brush_black,x2-circle_diameter-3,y2-font_height/2,stringFormat_right);
						g.DrawString(i.ToString(),font,brush_black,x2,y2+circle_diameter,stringFormat_up);
						g.DrawString(i.ToString(),font,brush_black,x2,y2-circle_diameter,stringFormat_down);
					}
				}				
			}
			return (image_target);
		}

		/// <summary>
		/// Plots the current series with the same centre and scale as TargetGraphics, so the layers
		/// line up when drawn at the same offset.
		/// </summary>
		public Image ShotGraphics(int target_width, int target_height)
		{
			float x = 0;
			float x2 = x/2;
			float y2 = x/2;

			if(target_height>target_width)
			{
				x = target_width;
				x2 = x/2;
				y2 = target_height/2;
			}
			else
			{
				x = target_height;
				x2 = target_width/2;
				y2 = x/2;
			}

			float target_diameter = x;		
			float factor = (float)(Math.Ceiling((decimal)rings[0]*2 / (int)target_diameter));

			Bitmap image_shot = new Bitmap(target_width,target_height);
			Graphics g = Graphics.FromImage(image_shot);
			g.SmoothingMode = SmoothingMode.AntiAlias;

			Hashtable serie = getCurrentSerie();

			for(int i=0;i<serie.Count;i++)
			{
				Shot shot = (Shot)serie[i];

				// Shot discs are 450/factor wide, and subtracting 225/factor centres them on the
				// shot. Y is negated because screen y grows downward.
				float shot_x = x2+shot.Shot_X/factor - 225/factor;
				float shot_y = y2+-shot.Shot_Y/factor - 225/factor;

				SolidBrush brush = new SolidBrush(Color.DarkGreen);

				// Value_Color 8, 9 and 10 get their own colours; any other value keeps the dark
				// green.
				switch(shot.Value_Color)
				{
					case 8:
						brush = new SolidBrush(Color.Green);
						break;
					case 9:
						brush = new SolidBrush(Color.Yellow);
						break;
					case 10:
						brush = new SolidBrush(Color.Red);
						break;
				}

				// Earlier shots are grey, with alpha rising 5 per index from 100 and capped at
				// 255. Only the last shot gets its colour and a white outline.
				if(i<(getCurrentSerie().Count-1))
				{
					int color = 100+i*5;
					if(color>255)
						color = 255;
					brush = new SolidBrush(Color.FromArgb(color,180,180,180));

					g.FillEllipse(brush,shot_x,shot_y,450/factor,450/factor);
				}
				else
				{
					g.FillEllipse(brush,shot_x,shot_y,450/factor,450/factor);
						
					g.DrawEllipse(new Pen(Color.White),shot_x,shot_y,450/factor,450/factor);					
				}
			}
			return image_shot;
		}

		/// <summary>
		/// Marks the mean shot position of the current series with an 8×8 square, using the same
		/// scaling as ShotGraphics; with no shots the bitmap is returned empty.
		/// </summary>
		public Image ShotAVGGraphics(int target_width, int target_height)
		{
			float x = 0;
			float x2 = x/2;
			float y2 = x/2;

			if(target_height>target_width)
			{
				x = target_width;
				x2 = x/2;
				y2 = target_height/2;
			}
			else
			{
				x = target_height;
				x2 = target_width/2;
				y2 = x/2;
			}

			float target_diameter = x;		
			float factor = (float)(Math.Ceiling((decimal)rings[0]*2 / (int)target_diameter));

			Bitmap image_shot_avg = new Bitmap(target_width,target_height);
			Graphics g = Graphics.FromImage(image_shot_avg);
			g.SmoothingMode = SmoothingMode.AntiAlias;

			Hashtable serie = getCurrentSerie();

			if(serie.Count==0)
				return image_shot_avg;

			int shot_x = 0;
			int shot_y = 0;
			

			for(int i=0;i<serie.Count;i++)
			{
				Shot shot = (Shot)serie[i];
				shot_x +=shot.Shot_X;
				shot_y +=shot.Shot_Y;
			}

			// Integer division, so the mean is truncated before scaling.
			shot_x = shot_x/serie.Count;
			shot_x = (int)(shot_x/factor);

			shot_y = shot_y/serie.Count;
			shot_y = (int)(shot_y/factor);

			g.FillRectangle(new SolidBrush(Color.IndianRed),x2+shot_x-4,y2+-shot_y-4,8,8);

			return image_shot_avg;
		}

		/// <summary>
		/// Unknown option names are ignored; a value that is not a bool throws InvalidCastException
		/// on the cast.
		/// </summary>
		public void SetOption(string option, object value)
		{
			switch(option)
			{
				case "kingshot":
					this.kingshot = (bool) value;
					break;
				case "tenthshots":
					this.tenthshots = (bool) value;
					break;
				case "tenthsum":
					this.tenthsum = (bool) value;
					break;
				case "abweichung":
					this.abweichung = (bool) value;
					break;
			}
		}
	}
}
