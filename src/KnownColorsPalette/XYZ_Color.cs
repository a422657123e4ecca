/*
 * Converts an sRGB Color to D65 XYZ on the 0 .. 100 scale: each channel is linearised and then
 * mixed by the sRGB matrix.
 */
using System;
using System.Drawing;

namespace KnownColorsPalette
{
	// CIE XYZ for the D65 white, on the 0 to 100 scale (white has Y = 100)
	public struct XYZ_Color
	{
		public static readonly XYZ_Color Empty = new XYZ_Color();

		public readonly double X;
		public readonly double Y;
		public readonly double Z;

		private XYZ_Color (double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public static XYZ_Color FromColor (Color color)
		{
			double red = linear_component(color.R);
			double green = linear_component(color.G);
			double blue = linear_component(color.B);
			// Each row of coefficients sums to the white value divided by 100. Pure white
			// therefore gives X ≈ 95.047, Y ≈ 100 and Z ≈ 108.883, the same white values that
			// CIELab_Color divides by.
			return new XYZ_Color(
				red * 0.4124564 + green * 0.3575761 + blue * 0.1804375,
				red * 0.2126729 + green * 0.7151522 + blue * 0.0721750,
				red * 0.0193339 + green * 0.1191920 + blue * 0.9503041);
		}

		// undo the sRGB gamma, scaled to 0 .. 100
		private static double linear_component (byte component)
		{
			double c = component / 255.0;
			// Near black the sRGB curve is linear.
			if (c <= 0.04045)
			{
				c /= 12.92;
			}
			else
			{
				c = Math.Pow((c + 0.055) / 1.055, 2.4);
			}
			return 100.0 * c;
		}
	}
}
