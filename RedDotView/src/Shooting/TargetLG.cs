/*
 * Wraps one Target with a fixed ring table, calling Init, which gives a full-bitmap layout without
 * a results panel. Its Target method must run before Background, which returns the overlay from
 * GetTarget. Shots and options are passed straight through.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RedDotView.Shooting
{
	internal class TargetLG
	{
		Target t = new Target();
		public int x;
		public int y;
		private Result results;

		public TargetLG()
		{
		}

		public void Target(int x, int y)
		{
			t.X = x;
			t.Y = y;
			t.Init();
			// The rings run from largest to smallest, since the scale and outer discs come from
			// rings[0].
			t.Rings = new int[] {2250,2000,1750,1500,1250,1000,750,500,250,25,0};
			t.BlackUntil = 1500;
			t.CountsUntil = 8;
		}

		public Image Background()
		{
			return t.GetTarget();
		}

		/// <summary>
		/// Appends the result's shots without clearing earlier ones, so callers call ResultsReset
		/// first if they want a fresh set.
		/// </summary>
		public Result Results
		{
			set 
			{ 
				Result result = value;
				foreach(Shot shot in result.Shots)
				{
					t.AddShot(shot);
				}
			}
		}

		public void ResultsReset()
		{
			t.ResultsReset();
		}

		public void Shots(Graphics g)
		{
		}

		public void AddShot(Shot s)
		{
			t.AddShot(s);
		}

		public void AddShotLive(Shot s)
		{
		}

		public void SetMouseCoordinates(MouseEventArgs e)
		{
			t.SetMouseCoordinates(e);
		}

		public void SetOption(string option, object value)
		{
			t.SetOption(option, value);
		}
	}
}
