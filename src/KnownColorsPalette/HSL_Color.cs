/*
 * Converts an RGB Color to hue, saturation and lightness, using the largest and smallest of the
 * channel fractions.
 */
using System;
using System.Drawing;

namespace KnownColorsPalette
{
	// Hue is kept in sextants (multiply by 60 for degrees); it is negative for red-magenta hues.
	// Saturation and Lightness are fractions from 0 to 1.
	public struct HSL_Color
	{
		public readonly double Hue;
		public readonly double Saturation;
		public readonly double Lightness;

		private HSL_Color (double hue, double saturation, double lightness)
		{
			Hue = hue;
			Saturation = saturation;
			Lightness = lightness;
		}

		public static HSL_Color FromColor (Color color)
		{
			double red = color.R / 255.0;
			double green = color.G / 255.0;
			double blue = color.B / 255.0;
			double max = Math.Max(red, Math.Max(green, blue));
			double min = Math.Min(red, Math.Min(green, blue));
			double delta = max - min;
			double hue = 0.0;
			double saturation = 0.0;
			double lightness = (max + min) / 2.0;

			// Greys have a delta of 0, so their hue and saturation stay 0.
			if (delta > 0.0)
			{
				// Hue falls in -1 .. 1 when red is largest, 1 .. 3 when green is largest and 3 ..
				// 5 when blue is largest. Magenta (255, 0, 255) takes the red branch and gives -1.
				if (red == max)
				{
					hue = (green - blue) / delta;
				}
				else if (green == max)
				{
					hue = 2.0 + (blue - red) / delta;
				}
				else
				{
					hue = 4.0 + (red - green) / delta;
				}
				// Divides by the smaller distance of max+min from 0 or from 2, which keeps
				// saturation within 0 .. 1.
				if (lightness <= 0.5)
				{
					saturation = delta / (max + min);
				}
				else
				{
					saturation = delta / (2.0 - max - min);
				}
			}
			return new HSL_Color(hue, saturation, lightness);
		}
	}
}
