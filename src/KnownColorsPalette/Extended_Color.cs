/*
 * Bundles a Color with its HSL, XYZ and L*a*b* forms, all computed once in the constructor; XYZ
 * must be set before Lab, which is derived from it.
 */
using System.Drawing;

namespace KnownColorsPalette
{
	public class Extended_Color
	{
		public readonly Color color;
		public readonly HSL_Color HSL_color;
		public readonly XYZ_Color XYZ_color;
		public readonly CIELab_Color CIELab_color;

		public Extended_Color (Color color)
		{
			this.color = color;
			HSL_color = HSL_Color.FromColor(color);
			XYZ_color = XYZ_Color.FromColor(color);
			CIELab_color = CIELab_Color.FromXYZ(XYZ_color);
		}
	}
}
