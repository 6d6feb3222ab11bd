/*
 * Renders a shooting target as transparent bitmap layers of one size: the ring disc, a hit-value
 * circle, the shots, their mean point and a red or green status fill. The disc type (LG, LP or KK)
 * and the Zoom flag choose the ring radii, black area, label font size and a starting view radius.
 * Each drawing method turns ring-unit coordinates into pixels with a scale taken from the shared
 * biggest_distance field. Disc, HitCircle and ShotGraphics widen that field to the farthest shot,
 * and it is reset only when the disc parameters are set again. All layers use the bitmap's center,
 * so they line up when stacked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RedDotView.Shooting.Targets
{
	class Target
	{
		/// <summary>
		/// Eleven ring radii in the same units as shot coordinates, largest first; index 0 is the
		/// outermost ring.
		/// </summary>
		int[] rings = new int[11];
		/// <summary>
		/// Highest ring index that gets number labels; index 0 is never labelled.
		/// </summary>
		int countsuntil;
		/// <summary>
		/// Radius of the black filled area; rings with a smaller radius lie on black and are drawn
		/// in white.
		/// </summary>
		int blackuntil;
		/// <summary>
		/// Radius the view must fit; the drawing methods only ever raise it, so after a far shot
		/// the scale stays wide until Disctype or Zoom is set again.
		/// </summary>
		int biggest_distance = 10000;
		/// <summary>
		/// In ring units, divided by the scale to get the point size.
		/// </summary>
		int fontsize_target = 100;		//	Größe der Schrift
		private bool zoom;
		private bool hiderings;

		private bool noshotvaluecolor;
		public bool Zoom
		{
			get { return zoom; }
			// The flag is stored before the parameters are rebuilt because setdiscparameters reads
			// it to pick the 800-unit view radius.
			set 
			{ 
				zoom = value;
				setdiscparameters();
			}
		}

		public bool HideRings
		{
			get { return hiderings; }
			set { hiderings = value; }
		}

		public bool NoShotValueColor
		{
			get { return noshotvaluecolor; }
			set { noshotvaluecolor = value; }
		}

		public String ViewStyle_OldShots { get; set; }

		private string disctype = "LG";
		public string Disctype
		{
			get { return disctype; }
			// A value other than LG, LP or KK matches no case, so the previous ring parameters
			// stay in place.
			set { disctype = value;
				setdiscparameters();
			}
		}

		public Target()
		{
			// init the discparameters
			setdiscparameters();
			ViewStyle_OldShots = "transparent";
			noshotvaluecolor = false;
		}



		/// <summary>
		/// Sets every disc-dependent field for the current disctype; Zoom only shrinks the starting
		/// view radius to 800 units, and shots farther out still widen it later.
		/// </summary>
		private void setdiscparameters()
		{
			switch (disctype)
			{
				case "LG":
					rings = new int[11] { 2275, 2025, 1775, 1525, 1275, 1025, 775, 525, 275, 25, 0 };
					blackuntil = 1525;
					countsuntil = 8;
					biggest_distance = 2275;
					if (zoom)
					{
						biggest_distance = 800;
					}
					fontsize_target = 150;
					break;
				case "LP":
					rings = new int[11] { 7775, 6975, 6175, 5375, 4575, 3775, 2975, 2175, 1375, 575, 250 };
					blackuntil = 2975;
					countsuntil = 8;
					biggest_distance = 7775;
					if (zoom)
					{
						biggest_distance = 800;
					}
					fontsize_target = 300;
					break;
				case "KK":
					rings = new int[11] { 7720, 6920, 6120, 5320, 4520, 3720, 2920, 2120, 1320, 502, 250 };
					blackuntil = 5620;
					countsuntil = 8;
					biggest_distance = 7720;
					if (zoom)
					{
						biggest_distance = 800;
					}
					fontsize_target = 300;
					break;
			}
		}


		/// <summary>
		/// Draws the white disc, black center, ring outlines and number labels, clipped to an
		/// ellipse filling the bitmap; expects shots to hold Shot values under int keys 0 to
		/// Count-1.
		/// </summary>
		public System.Drawing.Image Disc(int target_width, int target_height, System.Collections.Hashtable shots)
		{
			float t_width = 0;
			float center_x = t_width / 2;
			float center_y = t_width / 2;

			// The shorter side becomes the view width and the center is the bitmap middle, e.g.
			// 300x200 gives a width of 200 and center (150, 100).
			if (target_height > target_width)
			{
				t_width = target_width;
				center_x = t_width / 2;
				center_y = target_height / 2;
			}
			else
			{
				t_width = target_height;
				center_x = target_width / 2;
				center_y = t_width / 2;
			}

			float view_width = t_width;
			for (int i = 0; i < shots.Count; i++)
			{
				Shot s = (Shot)shots[i];
				if (Math.Abs(s.Distance_Display) > biggest_distance)
				{
					biggest_distance = (int)Math.Abs(s.Distance_Display);
				}
			}
			// Units per pixel: the view spans biggest_distance plus 500 units on each side. For LG
			// unzoomed on a 400-pixel view, (2275 + 500) * 2 = 5550 / 400 = 13.875.
			float zoomgrad = (float)(Math.Ceiling((decimal)(biggest_distance + 500) * 2) / (int)(view_width));


			Bitmap target = new Bitmap(target_width, target_height);
			Graphics g_target = Graphics.FromImage(target);

			Bitmap work = new Bitmap(target_width, target_height);
			Graphics g_work = Graphics.FromImage(work);
			g_work.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			GraphicsPath g_path = new GraphicsPath();
			g_path.AddEllipse(0, 0, target_width, target_height);
			Region r = new Region(g_path);

			g_target.SetClip(r, CombineMode.Intersect);
			g_target.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			

			// Integer division, so heights below 400 give a pen width of 0.
			Pen wpen = new Pen(Color.White, target_height / 400);
			Pen bpen = new Pen(Color.Black, target_height / 400);

			SolidBrush wbrush = new SolidBrush(Color.White);
			SolidBrush bbrush = new SolidBrush(Color.Black);

			// A white margin a tenth wider than the outer ring (integer tenth): for LG 2275 + 227
			// = 2502 units, about 180 pixels at 13.875.
			float r1 = (rings[0] + (rings[0] / 10)) / zoomgrad;
			float x = center_x - r1;
			float y = center_y - r1;

			g_target.FillEllipse(wbrush, x, y, r1 * 2, r1 * 2);


			r1 = rings[0] / zoomgrad;
			x = center_x - r1;
			y = center_y - r1;
			g_target.FillEllipse(wbrush, x,y, r1 * 2, r1 * 2);

			r1 = blackuntil / zoomgrad;
			x = center_x - r1;
			y = center_y - r1;
			g_target.FillEllipse(bbrush, x, y, r1 * 2, r1 * 2);

			// Stops after the filled areas, leaving out ring outlines and labels.
			if (hiderings)
			{
				return target;
			}

			// LG at 13.875 units per pixel gives about 10.8 points.
			float f_s = fontsize_target / zoomgrad;

			Font s_font = new Font("Arial", f_s);
			StringFormat s_l = new StringFormat();
			s_l.Alignment = StringAlignment.Near;
			StringFormat s_r = new StringFormat();
			s_r.Alignment = StringAlignment.Far;
			StringFormat s_cl = new StringFormat();
			s_cl.Alignment = StringAlignment.Center;
			s_cl.LineAlignment = StringAlignment.Near;
			StringFormat s_cr = new StringFormat();
			s_cr.Alignment = StringAlignment.Center;
			s_cr.LineAlignment = StringAlignment.Far;

			for (int i = 0; i < rings.Length; i++)
			{
				r1 = rings[i] / zoomgrad;
				x = center_x - r1;
				y = center_y - r1;

				if (rings[i] < blackuntil)
				{
					g_target.DrawEllipse(wpen, x, y, r1 * 2, r1 * 2);
					// Writes the index just outside the ring to the right, left, below and above;
					// the s_r and s_cr formats right- and bottom-align so text ends at the ring.
					if (i <= countsuntil && i > 0)
					{
						g_target.DrawString(i.ToString(), s_font, wbrush, center_x + r1 + 3, center_y - (f_s / 2), s_l);
						g_target.DrawString(i.ToString(), s_font, wbrush, center_x - r1 - 3, center_y - (f_s / 2), s_r);
						g_target.DrawString(i.ToString(), s_font, wbrush, center_x , center_y + r1, s_cl);
						g_target.DrawString(i.ToString(), s_font, wbrush, center_x , center_y - r1, s_cr);				
					}
				}
				else
				{
					g_target.DrawEllipse(bpen, x, y, r1 * 2, r1 * 2);
					if (i <= countsuntil && i > 0)
					{
						g_target.DrawString(i.ToString(), s_font, bbrush, center_x + r1 + 3, center_y - (f_s / 2), s_l);
						g_target.DrawString(i.ToString(), s_font, bbrush, center_x - r1 - 3, center_y - (f_s / 2), s_r);
						g_target.DrawString(i.ToString(), s_font, bbrush, center_x, center_y + r1, s_cl);
						g_target.DrawString(i.ToString(), s_font, bbrush, center_x, center_y - r1, s_cr);

					}
				}
		
			}
			return target;
		}

		/// <summary>
		/// Draws a translucent red circle whose radius comes from shotvalue_hit, on the same scale
		/// as Disc.
		/// </summary>
		public System.Drawing.Image HitCircle(int target_width, int target_height, System.Collections.Hashtable shots, int shotvalue_hit)
		{
			float t_width = 0;
			float center_x = t_width / 2;
			float center_y = t_width / 2;

			if (target_height > target_width)
			{
				t_width = target_width;
				center_x = t_width / 2;
				center_y = target_height / 2;
			}
			else
			{
				t_width = target_height;
				center_x = target_width / 2;
				center_y = t_width / 2;
			}

			float view_width = t_width;
			for (int i = 0; i < shots.Count; i++)
			{
				Shot s = (Shot)shots[i];
				if (Math.Abs(s.Distance_Display) > biggest_distance)
				{
					biggest_distance = (int)Math.Abs(s.Distance_Display);
				}
			}

			float zoomgrad = (float)(Math.Ceiling((decimal)(biggest_distance + 500) * 2) / (int)(view_width));


			Bitmap target = new Bitmap(target_width, target_height);
			Graphics g_target = Graphics.FromImage(target);
			


			Bitmap work = new Bitmap(target_width, target_height);
			Graphics g_work = Graphics.FromImage(work);
			g_work.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			GraphicsPath g_path = new GraphicsPath();
			g_path.AddEllipse(0, 0, target_width, target_height);
			Region r = new Region(g_path);

			g_target.SetClip(r, CombineMode.Intersect);
			g_target.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


			SolidBrush hitbrush = new SolidBrush(Color.FromArgb(100, 200, 100, 100));
			System.Drawing.Pen hitpen = new System.Drawing.Pen(new SolidBrush(Color.Red),2);
			
			// shotvalue_hit / 10 is integer division: 95 gives (10.9 - 9) * 250 - 225 = 250 units,
			// and every value from 90 to 99 gives the same; 100 gives radius 0.
			float r1 = (float)((10.9 - (shotvalue_hit / 10)) * 250 - 225) / zoomgrad;
			float x = center_x - r1;
			float y = center_y - r1;

			g_target.FillEllipse(hitbrush, x, y, r1 * 2, r1 * 2);
			g_target.DrawEllipse(hitpen,x, y, r1 * 2, r1 * 2);

			return target;
		}

		public System.Drawing.Image ShotGraphics(int target_width, int target_height, System.Collections.Hashtable shots)
		{		
			
			float t_width = 0;
			float center_x = t_width / 2;
			float center_y = t_width / 2;
			
			// Shot diameter in ring units, also used as the margin around the farthest shot.
			int s_width = 500;

			if (target_height > target_width)
			{
				t_width = target_width;
				center_x = t_width / 2;
				center_y = target_height / 2;
			}
			else
			{
				t_width = target_height;
				center_x = target_width / 2;
				center_y = t_width / 2;
			}

			float view_width = t_width;		
			for (int i = 0; i < shots.Count; i++)
			{
				Shot s = (Shot)shots[i];
				if (Math.Abs(s.Distance_Display) > biggest_distance)
				{
					biggest_distance = (int)Math.Abs(s.Distance_Display);	
				}
			}

			float zoomgrad = (float)(Math.Ceiling((decimal)(biggest_distance + s_width) * 2) / (int)(view_width));

			
			Bitmap target = new Bitmap(target_width, target_height);
			Graphics g_target = Graphics.FromImage(target);
			g_target.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			for (int i = 0; i < shots.Count; i++)
			{
				Shot s = (Shot)shots[i];
				// Top-left corner of the shot's bounding box: the center offset by the shot
				// position minus half the diameter; Y is negated because screen Y grows downward.
				float x = center_x + (s.Shot_X / zoomgrad) - s_width / 2 / (zoomgrad);
				float y = center_y + (-s.Shot_Y / zoomgrad) - s_width / 2 / (zoomgrad);
				
				SolidBrush color = new SolidBrush(Color.DarkGreen);
				if (s.Value_Color == 8)
				{
					color = new SolidBrush(Color.Green);
				}
				else if (s.Value_Color == 9)
				{
					color = new SolidBrush(Color.Yellow);
				}
				else if (s.Value_Color == 10)
				{
					color = new SolidBrush(Color.Red);
				}
				// Overrides the value color for the newest shot, the only one drawn in color.
				if (noshotvaluecolor)
				{
					color = new SolidBrush(Color.GreenYellow);
				}


				// Every shot except the last is gray with an alpha set by ViewStyle_OldShots; an
				// unknown style leaves alpha 0, like "hidden".
				if (i < shots.Count - 1)
				{
					int viewstyle = 0;
					switch (ViewStyle_OldShots)
					{
						case "transparent":
							// Alpha rises with the shot's index so later shots look stronger:
							// index 0 gives 120, and from index 27 on it is capped at 255.
							viewstyle = 120 + (i * 5);
							if (viewstyle > 255)
							{
								viewstyle = 255;
							};
							break;
						case "full":
							viewstyle = 255;
							break;
						case "hidden":
							viewstyle = 0;
							break; 
					}
					color = new SolidBrush(Color.FromArgb(viewstyle, 125,125,125));
					g_target.FillEllipse(color, x, y, s_width / zoomgrad, s_width / zoomgrad);
				}
				else
				{
      				// The newest shot is drawn last, on top of the older ones, with a white
      				// outline.
      				g_target.FillEllipse(color, x, y, s_width / zoomgrad, s_width / zoomgrad);
      				g_target.DrawEllipse(new Pen(Color.White), x, y, s_width / zoomgrad, s_width / zoomgrad);
				}
			}

			return target;
		}



		/// <summary>
		/// Marks the mean shot position with an 8x8 square centered on it.
		/// </summary>
		public System.Drawing.Image ShotAVGGraphics(int target_width, int target_height, System.Collections.Hashtable shots)
		{
			float t_width = 0;
			float center_x = t_width / 2;
			float center_y = t_width / 2;

			if (target_height > target_width)
			{
				t_width = target_width;
				center_x = t_width / 2;
				center_y = target_height / 2;
			}
			else
			{
				t_width = target_height;
				center_x = target_width / 2;
				center_y = t_width / 2;
			}

			// The shots are not scanned here, so the scale matches the other layers only after one
			// of them has run for these shots.
			float view_width = t_width;
			// The average point uses the scale of the disc and the shots, so it lies among them.
			float zoomgrad_avg = (float)(Math.Ceiling((decimal)(biggest_distance + 500) * 2) / (int)(view_width));

			Bitmap target = new Bitmap(target_width, target_height);
			Graphics g_target = Graphics.FromImage(target);
			g_target.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


			// An empty set returns a blank bitmap before the average would divide by zero.
			if (shots.Count == 0)
			{
				return target;
			}

			int sumx = 0;
			int sumy = 0;
			float avgx = 0;
			float avgy = 0;
			for (int i = 0; i < shots.Count; i++)
			{
				Shot s = (Shot)shots[i];
				sumx = sumx + s.Shot_X;
				sumy = sumy + s.Shot_Y;
			}
			// Mean in ring units, converted to pixels; Y is negated as in ShotGraphics.
			avgx = (float)sumx / shots.Count / zoomgrad_avg;
			avgy = (float)sumy / shots.Count / zoomgrad_avg;
			g_target.FillRectangle(new SolidBrush(Color.IndianRed), center_x + avgx - 4, center_y + (-avgy) - 4, 8, 8);

			return target;
		}

		/// <summary>
		/// Fills the whole bitmap green if any shot reaches its own hit value, otherwise red; an
		/// empty set gives a blank bitmap and leaves the shots unchanged.
		/// </summary>
		public System.Drawing.Image ColorizeHit(int target_width, int target_height, System.Collections.Hashtable shots)
		{

			Bitmap target = new Bitmap(target_width, target_height);
			Graphics g_target = Graphics.FromImage(target);
			g_target.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			if (shots.Count == 0)
			{
				return target;
			}

			Color col = Color.Red;
			for (int i = 0; i < shots.Count; i++)
			{
				Shot s = (Shot)shots[i];
				// Every shot has Tenthshots set to true as a side effect, even after the color is
				// already green.
				s.Tenthshots = true;
				if (s.Shot_Value >= s.Shotvalue_Hit)
				{
					col = Color.Green;
				}
			}
			g_target.FillRectangle(new SolidBrush(col), 0, 0, target_width, target_height);
			return target;
		}

	}
}
