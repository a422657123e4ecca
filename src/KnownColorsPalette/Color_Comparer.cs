/*
 * Orders Extended_Color values for sorting by a list of named keys, moving on to the next key only
 * when the current one ties. Compare returns the first non-zero key result, or 0 when every key
 * ties or the list is empty.
 */
using System;
using System.Collections.Generic;

namespace KnownColorsPalette
{
	// Compares by each key in turn until one differs
	public class Color_Comparer : IComparer<Extended_Color>
	{
		private readonly string[] keys;

		public Color_Comparer (string[] keys)
		{
			this.keys = keys;
		}

		public int Compare (Extended_Color x, Extended_Color y)
		{
			int result = 0;
			foreach (string key in keys)
			{
				result = compare_by_key(key, x, y);
				if (result != 0)
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Keys match case-sensitively, and an unknown key yields 0, so it is skipped. NAME
		/// compares ordinally, so uppercase sorts before lowercase. HUE compares sextant values,
		/// where red-magenta hues are negative.
		/// </summary>
		private static int compare_by_key (string key, Extended_Color x, Extended_Color y)
		{
			switch (key)
			{
				case "NAME" :
					return string.CompareOrdinal(x.color.Name, y.color.Name);
				case "RED" :
					return x.color.R.CompareTo(y.color.R);
				case "GREEN" :
					return x.color.G.CompareTo(y.color.G);
				case "BLUE" :
					return x.color.B.CompareTo(y.color.B);
				case "HUE" :
					return x.HSL_color.Hue.CompareTo(y.HSL_color.Hue);
				case "SATURATION" :
					return x.HSL_color.Saturation.CompareTo(y.HSL_color.Saturation);
				case "LIGHTNESS" :
					return x.HSL_color.Lightness.CompareTo(y.HSL_color.Lightness);
				case "X" :
					return x.XYZ_color.X.CompareTo(y.XYZ_color.X);
				case "Y" :
					return x.XYZ_color.Y.CompareTo(y.XYZ_color.Y);
				case "Z" :
					return x.XYZ_color.Z.CompareTo(y.XYZ_color.Z);
				case "CIE_L" :
					return x.CIELab_color.CIE_L.CompareTo(y.CIELab_color.CIE_L);
				case "CIE_A" :
					return x.CIELab_color.CIE_a.CompareTo(y.CIELab_color.CIE_a);
				case "CIE_B" :
					return x.CIELab_color.CIE_b.CompareTo(y.CIELab_color.CIE_b);
				default :
					return 0;
			}
		}
	}
}
