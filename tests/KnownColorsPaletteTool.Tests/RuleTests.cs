/*
 * Tests the colour model without the form: the four difference functions of Delta_Equations, the
 * CIELAB and HSL values that Extended_Color derives from an RGB colour, and Color_Comparer's
 * ordering by a list of channel keys. Each precision argument to Assert.Equal rounds both values
 * to that many decimal places, four for the differences and two for CIELAB.
 */
using System.Drawing;
using KnownColorsPalette;
using Xunit;

// The colour model the features rest on, against published reference values
public class RuleTests
{
	// Sharma, Wu and Dalal, "The CIEDE2000 color-difference formula" (2005), pairs 1, 7, 14, 17 and 25
	[Theory]
	[InlineData(50.0, 2.6772, -79.7751, 50.0, 0.0, -82.7485, 2.0425)]
	[InlineData(50.0, 0.0, 0.0, 50.0, -1.0, 2.0, 2.3669)]
	[InlineData(50.0, 2.49, -0.001, 50.0, -2.49, 0.0012, 7.2195)]
	[InlineData(50.0, 2.5, 0.0, 73.0, 25.0, -18.0, 27.1492)]
	[InlineData(60.2574, -34.0099, 36.2677, 60.4626, -34.1751, 39.4387, 1.2644)]
	public void delta_e_2000_matches_the_published_pairs (double L1, double a1, double b1, double L2, double a2, double b2, double expected)
	{
		// Both values are rounded to four places before being compared.
		Assert.Equal(expected, Delta_Equations.DELTA_E_2000(new CIELab_Color(L1, a1, b1), new CIELab_Color(L2, a2, b2)), 4);
	}

	[Fact]
	public void the_other_differences_on_one_pair ()
	{
		CIELab_Color reference = new CIELab_Color(50.0, 2.6772, -79.7751);
		CIELab_Color sample = new CIELab_Color(50.0, 0.0, -82.7485);
		Assert.Equal(4.0011, Delta_Equations.DELTA_E(reference, sample), 4);
		Assert.Equal(1.3950, Delta_Equations.DELTA_E_1994(reference, sample), 4);
		// 5 is the straight-line distance between the colours: channel differences 3, 4 and 0 give
		// sqrt(9 + 16 + 0) = 5.
		Assert.Equal(5.0, Delta_Equations.DELTA_RGB(Color.FromArgb(10, 20, 30), Color.FromArgb(13, 24, 30)), 10);
		// A colour against itself must give exactly 0, with no rounding allowed.
		Assert.Equal(0.0, Delta_Equations.DELTA_E_2000(reference, reference));
	}

	[Theory]
	[InlineData(255, 0, 0, 53.2408, 80.0925, 67.2032)]
	[InlineData(255, 255, 255, 100.0, 0.0, 0.0)]
	[InlineData(0, 0, 0, 0.0, 0.0, 0.0)]
	public void srgb_to_cie_lab (int red, int green, int blue, double L, double a, double b)
	{
		// CIELAB is read from Extended_Color's property for an opaque colour.
		CIELab_Color lab = new Extended_Color(Color.FromArgb(red, green, blue)).CIELab_color;
		Assert.Equal(L, lab.CIE_L, 2);
		Assert.Equal(a, lab.CIE_a, 2);
		Assert.Equal(b, lab.CIE_b, 2);
	}

	// Hue in sextants: red largest (negative for red-magenta), green largest, blue largest, grey
	[Theory]
	[InlineData(255, 0, 102, -0.4, 1.0, 0.5)]
	[InlineData(0, 255, 0, 2.0, 1.0, 0.5)]
	[InlineData(0, 0, 255, 4.0, 1.0, 0.5)]
	[InlineData(255, 153, 153, 0.0, 1.0, 0.8)]
	[InlineData(51, 51, 51, 0.0, 0.0, 0.2)]
	public void hsl_from_rgb (int red, int green, int blue, double hue, double saturation, double lightness)
	{
		// Hue is in sextant units, not degrees: for (255,0,102) red is largest and (G − B)/(max −
		// min) = −102/255 = −0.4; lightness is (max + min)/510, e.g. (255 + 153)/510 = 0.8.
		HSL_Color hsl = new Extended_Color(Color.FromArgb(red, green, blue)).HSL_color;
		Assert.Equal(hue, hsl.Hue, 10);
		Assert.Equal(saturation, hsl.Saturation, 10);
		Assert.Equal(lightness, hsl.Lightness, 10);
	}

	[Fact]
	public void the_comparer_breaks_a_tie_on_the_next_key ()
	{
		Extended_Color less_blue = new Extended_Color(Color.FromArgb(200, 90, 10));
		Extended_Color more_blue = new Extended_Color(Color.FromArgb(200, 10, 20));
		// Keys are compared in order until one differs: with red tied at 200, blue 10 against 20
		// decides first; with RED then GREEN, green 90 against 10 makes less_blue larger; RED
		// alone ends in a tie.
		Assert.True(new Color_Comparer(new[] { "RED", "BLUE", "GREEN" }).Compare(less_blue, more_blue) < 0);
		Assert.True(new Color_Comparer(new[] { "RED", "GREEN" }).Compare(less_blue, more_blue) > 0);
		Assert.Equal(0, new Color_Comparer(new[] { "RED" }).Compare(less_blue, more_blue));
	}
}
