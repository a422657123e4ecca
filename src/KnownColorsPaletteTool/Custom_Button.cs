/*
 * A button that can mark itself as chosen by drawing a border in the inverse of its back colour,
 * either still or as crawling dashes. The timer runs only in MOVING mode, and each tick shifts the
 * dash offset and repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KnownColorsPaletteTool
{
	// A colour square that can mark itself as the chosen one with a border, still or moving
	public class Custom_Button : Button
	{
		public enum Distinguish_Chosen {NONE, BORDER, MOVING};

		private const int MOVING_INTERVAL = 100;
		private const float DASH_CYCLE = 6.0F;

		private Distinguish_Chosen distinguish_chosen = Distinguish_Chosen.NONE;
		private float dash_offset = 0.0F;
		private Timer moving_timer = new Timer();

		public Custom_Button ()
		{
			moving_timer.Interval = MOVING_INTERVAL;
			moving_timer.Tick += new EventHandler(moving_timer_Tick);
		}

		public Distinguish_Chosen DistinguishChosen
		{
			get
			{
				return distinguish_chosen;
			}
			set
			{
				distinguish_chosen = value;
				moving_timer.Enabled = (distinguish_chosen == Distinguish_Chosen.MOVING);
				Invalidate();
			}
		}

		private void moving_timer_Tick (object sender, EventArgs e)
		{
			// The offset cycles 0, 1, ... 5 and back to 0, one step every 100 ms.
			dash_offset = (dash_offset + 1.0F) % DASH_CYCLE;
			Invalidate();
		}

		protected override void OnPaint (PaintEventArgs e)
		{
			base.OnPaint(e);
			if (distinguish_chosen != Distinguish_Chosen.NONE)
			{
				// Inverts each channel, so a white button gets a black border; the border itself
				// is always opaque.
				Color contrasting_color = Color.FromArgb(255 - BackColor.R, 255 - BackColor.G, 255 - BackColor.B);
				using (Pen pen = new Pen(contrasting_color, 2.0F))
				{
					if (distinguish_chosen == Distinguish_Chosen.MOVING)
					{
						pen.DashStyle = DashStyle.Dash;
						pen.DashOffset = dash_offset;
					}
					// The rectangle is inset 3 pixels and its width and height are reduced by 7,
					// so the 2-pixel pen stays inside the button.
					e.Graphics.DrawRectangle(pen, 3, 3, Width - 7, Height - 7);
				}
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				// Disposing the timer stops its ticks from invalidating a disposed control.
				moving_timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
