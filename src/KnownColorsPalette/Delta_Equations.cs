/*
 * Distance measures between two colours: plain Euclidean distance in RGB, and three CIE colour
 * differences on L*a*b* values of rising complexity (1976, 1994 and 2000). All of them are static
 * and keep no state.
 */
using System;
using System.Drawing;

namespace KnownColorsPalette
{
	public static class Delta_Equations
	{
		// CIE94 with the graphic-arts constants (kL = kC = kH = 1)
		private const double K1 = 0.045;
		private const double K2 = 0.015;

		/// <summary>
		/// Ranges from 0 to about 441.7, the distance from black to white (255 times the square
		/// root of 3).
		/// </summary>
		public static double DELTA_RGB (Color color1, Color color2)
		{
			double delta_R = color1.R - color2.R;
			double delta_G = color1.G - color2.G;
			double delta_B = color1.B - color2.B;
			return Math.Sqrt(delta_R * delta_R + delta_G * delta_G + delta_B * delta_B);
		}

		// CIE76
		public static double DELTA_E (CIELab_Color lab1, CIELab_Color lab2)
		{
			double delta_L = lab1.CIE_L - lab2.CIE_L;
			double delta_a = lab1.CIE_a - lab2.CIE_a;
			double delta_b = lab1.CIE_b - lab2.CIE_b;
			return Math.Sqrt(delta_L * delta_L + delta_a * delta_a + delta_b * delta_b);
		}

		// CIE94; lab1 is the reference colour
		public static double DELTA_E_1994 (CIELab_Color lab1, CIELab_Color lab2)
		{
			double C1 = Math.Sqrt(lab1.CIE_a * lab1.CIE_a + lab1.CIE_b * lab1.CIE_b);
			double C2 = Math.Sqrt(lab2.CIE_a * lab2.CIE_a + lab2.CIE_b * lab2.CIE_b);
			double delta_L = lab1.CIE_L - lab2.CIE_L;
			double delta_C = C1 - C2;
			double delta_a = lab1.CIE_a - lab2.CIE_a;
			double delta_b = lab1.CIE_b - lab2.CIE_b;
			// The squared hue difference is what remains of the a,b distance once the chroma
			// difference is removed. Math.Max clamps small negative results caused by rounding.
			double delta_H_squared = Math.Max(0.0, delta_a * delta_a + delta_b * delta_b - delta_C * delta_C);
			// Both weights use only C1, so the result depends on argument order. For example, lab1
			// (50, 0, 0) against (50, 10, 0) gives 10, but with the arguments swapped S_C is 1.45
			// and the result is about 6.90.
			double S_C = 1.0 + K1 * C1;
			double S_H = 1.0 + K2 * C1;
			return Math.Sqrt(delta_L * delta_L + (delta_C / S_C) * (delta_C / S_C) + delta_H_squared / (S_H * S_H));
		}

		// CIEDE2000 (kL = kC = kH = 1), after Sharma, Wu and Dalal
		public static double DELTA_E_2000 (CIELab_Color lab1, CIELab_Color lab2)
		{
			double pow25_7 = Math.Pow(25.0, 7.0);
			double C1 = Math.Sqrt(lab1.CIE_a * lab1.CIE_a + lab1.CIE_b * lab1.CIE_b);
			double C2 = Math.Sqrt(lab2.CIE_a * lab2.CIE_a + lab2.CIE_b * lab2.CIE_b);
			double C_bar_7 = Math.Pow((C1 + C2) / 2.0, 7.0);
			// G nears 0.5 when mean chroma is far below 25, stretching a* by up to 1.5, and nears
			// 0 for high chroma.
			double G = 0.5 * (1.0 - Math.Sqrt(C_bar_7 / (C_bar_7 + pow25_7)));
			double a1_prime = (1.0 + G) * lab1.CIE_a;
			double a2_prime = (1.0 + G) * lab2.CIE_a;
			double C1_prime = Math.Sqrt(a1_prime * a1_prime + lab1.CIE_b * lab1.CIE_b);
			double C2_prime = Math.Sqrt(a2_prime * a2_prime + lab2.CIE_b * lab2.CIE_b);
			double h1_prime = hue_angle(lab1.CIE_b, a1_prime);
			double h2_prime = hue_angle(lab2.CIE_b, a2_prime);

			double delta_L_prime = lab2.CIE_L - lab1.CIE_L;
			double delta_C_prime = C2_prime - C1_prime;
			double delta_h_prime = 0.0;
			double h_bar_prime = h1_prime + h2_prime;
			// When either chroma is zero the hue is undefined, so delta_h_prime stays 0 and
			// h_bar_prime stays the plain sum, not halved.
			if (C1_prime * C2_prime != 0.0)
			{
				delta_h_prime = h2_prime - h1_prime;
				// Wraps the hue difference into -180 .. 180. For h1 = 350 and h2 = 10 it becomes
				// -340 + 360 = 20.
				if (delta_h_prime > 180.0)
				{
					delta_h_prime -= 360.0;
				}
				else if (delta_h_prime < -180.0)
				{
					delta_h_prime += 360.0;
				}
				// Averages across the 0/360 seam. For 350 and 10 the sum 360 is not below 360, so
				// it drops to 0 and the mean is 0, not 180.
				if (Math.Abs(h1_prime - h2_prime) > 180.0)
				{
					h_bar_prime += (h_bar_prime < 360.0) ? 360.0 : -360.0;
				}
				h_bar_prime /= 2.0;
			}
			double delta_H_prime = 2.0 * Math.Sqrt(C1_prime * C2_prime) * Math.Sin(radians(delta_h_prime / 2.0));

			double L_bar_prime = (lab1.CIE_L + lab2.CIE_L) / 2.0;
			double C_bar_prime = (C1_prime + C2_prime) / 2.0;
			double C_bar_prime_7 = Math.Pow(C_bar_prime, 7.0);
			double T = 1.0 - 0.17 * Math.Cos(radians(h_bar_prime - 30.0)) + 0.24 * Math.Cos(radians(2.0 * h_bar_prime)) + 0.32 * Math.Cos(radians(3.0 * h_bar_prime + 6.0)) - 0.20 * Math.Cos(radians(4.0 * h_bar_prime - 63.0));
			double delta_theta = 30.0 * Math.Exp(-Math.Pow((h_bar_prime - 275.0) / 25.0, 2.0));
			double R_C = 2.0 * Math.Sqrt(C_bar_prime_7 / (C_bar_prime_7 + pow25_7));
			double L_50_squared = (L_bar_prime - 50.0) * (L_bar_prime - 50.0);
			double S_L = 1.0 + 0.015 * L_50_squared / Math.Sqrt(20.0 + L_50_squared);
			double S_C = 1.0 + 0.045 * C_bar_prime;
			double S_H = 1.0 + 0.015 * C_bar_prime * T;
			// R_T rotates the chroma and hue terms together and peaks where h_bar_prime is near
			// 275 degrees.
			double R_T = -Math.Sin(radians(2.0 * delta_theta)) * R_C;

			double L_term = delta_L_prime / S_L;
			double C_term = delta_C_prime / S_C;
			double H_term = delta_H_prime / S_H;
			return Math.Sqrt(L_term * L_term + C_term * C_term + H_term * H_term + R_T * C_term * H_term);
		}

		// hue angle in degrees, 0 .. 360
		private static double hue_angle (double b, double a_prime)
		{
			if (b == 0.0 && a_prime == 0.0)
			{
				return 0.0;
			}
			double angle = Math.Atan2(b, a_prime) * 180.0 / Math.PI;
			// Atan2 gives -180 .. 180, which is shifted here into 0 .. 360.
			return (angle < 0.0) ? angle + 360.0 : angle;
		}

		private static double radians (double degrees)
		{
			return degrees * Math.PI / 180.0;
		}
	}
}
