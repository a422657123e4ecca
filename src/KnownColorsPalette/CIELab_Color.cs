/*
 * Turns a D65 XYZ colour into CIE L*a*b*. Each component is divided by its white value, passed
 * through f and then combined, so the white itself gives f = 1 for all three, L = 100 and a = b =
 * 0.
 */
using System;

namespace KnownColorsPalette
{
	// CIE L*a*b* against the D65 white
	public struct CIELab_Color
	{
		private const double WHITE_X = 95.047;
		private const double WHITE_Y = 100.000;
		private const double WHITE_Z = 108.883;

		public static readonly CIELab_Color Empty = new CIELab_Color();

		public readonly double CIE_L;
		public readonly double CIE_a;
		public readonly double CIE_b;

		public CIELab_Color (double L, double a, double b)
		{
			CIE_L = L;
			CIE_a = a;
			CIE_b = b;
		}

		public static CIELab_Color FromXYZ (XYZ_Color xyz)
		{
			double fx = f(xyz.X / WHITE_X);
			double fy = f(xyz.Y / WHITE_Y);
			double fz = f(xyz.Z / WHITE_Z);
			return new CIELab_Color(116.0 * fy - 16.0, 500.0 * (fx - fy), 200.0 * (fy - fz));
		}

		private static double f (double t)
		{
			// Below the threshold a straight line replaces the cube root, which avoids the cube
			// root's infinite slope at zero.
			if (t > 0.008856)
			{
				return Math.Pow(t, 1.0 / 3.0);
			}
			return 7.787 * t + 16.0 / 116.0;
		}
	}
}
