/*
 * Each test opens the real palette form through Palette.show, drives it with clicks on squares,
 * buttons and menu items, then asserts on control texts, Checked states, panel visibility or the
 * clipboard. Steps within a test depend on each other: a colour is chosen before a format, and the
 * format before a copy. The clipboard, the pointer position, the screen and files beside the test
 * host are shared by all tests, and parallel runs are disabled in Palette.cs. Every form is
 * disposed by its using block, and the help and about forms are closed inside the test that opens
 * them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KnownColorsPaletteTool;
using Xunit;

// One test for each feature of the palette tool, through the form as the program starts it
public class FeatureTests
{
	[Fact]
	public void opens_the_palette_sorted_by_name ()
	{
		// Palette.show pumps messages once after Show, so Load has run and the panels are filled
		// before they are queried.
		using (Form form = Palette.show())
		{
			Panel panel = Palette.control<Panel>(form, "NAME");
			Assert.Equal("Known Colors Palette Tool V1.0", form.Text);
			Assert.True(panel.Visible);
			// Indices 0 and 139 below assume the squares are the panel's only children, in name
			// order.
			Assert.Equal(140, panel.Controls.OfType<Custom_Button>().Count());
			Assert.Equal("AliceBlue", panel.Controls[0].BackColor.Name);
			Assert.Equal("YellowGreen", panel.Controls[139].BackColor.Name);
			// With nothing clicked yet, the metrics boxes already describe the first square.
			Assert.Equal("AliceBlue", Palette.text(form, "known_color_name_TB"));
			Assert.Equal("#F0F8FF", Palette.text(form, "known_color_RGB_TB"));
		}
	}

	[Fact]
	public void shows_the_metrics_of_a_clicked_square_or_on_hover ()
	{
		using (Form form = Palette.show())
		{
			Palette.square(form, "NAME", "Red").PerformClick();
			// names and expected are paired by position, so a change to one array needs the same
			// change to the other. For Red the contrast #00FFFF is 255 minus each channel of
			// #FF0000, named Aqua, and CIELAB L shows 53.241, three places of the 53.2408 used in
			// RuleTests.
			string[] names = { "known_color_name_TB", "known_color_RGB_TB", "known_color_RGB_R_decimal_TB", "known_color_RGB_G_decimal_TB", "known_color_RGB_B_decimal_TB", "known_color_RGB_R_hexadecimal_TB", "known_color_RGB_G_hexadecimal_TB", "known_color_RGB_B_hexadecimal_TB", "known_HSL_hue_decimal_TB", "known_HSL_saturation_decimal_TB", "known_HSL_lightness_decimal_TB", "known_color_X_TB", "known_color_Y_TB", "known_color_Z_TB", "known_CIELAB_L_TB", "known_CIELAB_a_TB", "known_CIELAB_b_TB", "contrast_color_RGB_TB", "known_contrast_name_TB", "known_contrast_RGB_TB" };
			string[] expected = { "Red", "#FF0000", "255", "0", "0", "FF", "00", "00", "0.0", "100.0", "50.0", "41.246", "21.267", "1.933", "53.241", "80.092", "67.203", "#00FFFF", "Aqua", "#00FFFF" };
			Assert.Equal(expected, names.Select(name => Palette.text(form, name)).ToArray());

			// In ON_HOVER mode entering a square updates the metrics, and a later click leaves
			// them alone, as the Blue click checks.
			Palette.menu_item(form, "ON_HOVER").PerformClick();
			// OnMouseEnter is protected, so reflection raises MouseEnter on the Lime square
			// without moving the real pointer.
			typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Palette.square(form, "NAME", "Lime"), new object[] { EventArgs.Empty });
			Assert.Equal("Lime", Palette.text(form, "known_color_name_TB"));
			Palette.square(form, "NAME", "Blue").PerformClick();
			Assert.Equal("Lime", Palette.text(form, "known_color_name_TB"));
		}
	}

	[Fact]
	public void sorts_from_the_sort_menu_and_the_context_menu ()
	{
		using (Form form = Palette.show())
		{
			// Each sort has its own panel, and choosing a sort shows its panel and hides the
			// previous one.
			Palette.menu_item(form, "main_rbg_TSMI").PerformClick();
			Panel panel = Palette.control<Panel>(form, "RBG");
			Assert.True(panel.Visible);
			Assert.False(Palette.control<Panel>(form, "NAME").Visible);
			Assert.Equal("RBG", Palette.text(form, "sorted_by_TB"));
			// Packs red, blue and green into one integer in that order, e.g. R=1, B=2, G=3 gives
			// 0x010203, so numeric order is RBG order and ties are allowed.
			int[] keys = panel.Controls.Cast<Control>().Select(c => (c.BackColor.R << 16) | (c.BackColor.B << 8) | c.BackColor.G).ToArray();
			Assert.Equal(keys.OrderBy(k => k), keys);

			// Choosing a sort from the context menu must check its matching main menu items too
			// and uncheck those of every other sort.
			Palette.context_item(form, "context_hsl_TSMI").PerformClick();
			Assert.True(Palette.control<Panel>(form, "HSL").Visible);
			Assert.False(panel.Visible);
			Assert.Equal("HSL", Palette.text(form, "sorted_by_TB"));
			Assert.True(Palette.context_item(form, "context_hsl_TSMI").Checked && Palette.menu_item(form, "main_hsl").Checked && Palette.menu_item(form, "main_hsl_TSMI").Checked);
			Assert.False(Palette.context_item(form, "context_rgb_TSMI").Checked || Palette.menu_item(form, "main_rgb").Checked || Palette.menu_item(form, "main_rbg_TSMI").Checked);
		}
	}

	[Fact]
	public void copies_colours_to_the_clipboard_in_the_chosen_format ()
	{
		using (Form form = Palette.show())
		{
			// The save item is enabled from the start, before any square is clicked.
			Assert.True(Palette.context_item(form, "context_save_TSMI").Enabled);
			Palette.square(form, "NAME", "Red").PerformClick();
			// The format in effect at the moment of copying decides the text, so the format is
			// picked before the copy button is pressed.
			Palette.menu_item(form, "CLIPBOARD_RGB_DECIMAL").PerformClick();
			Palette.control<Button>(form, "known_color_to_clipboard_BUT").PerformClick();
			Assert.Equal("(255,0,0)", Clipboard.GetText());
			Palette.menu_item(form, "CLIPBOARD_ALL").PerformClick();
			// The context menu's save item copies the same chosen colour, here in the combined
			// layout of name, decimal, hex and paired hex.
			Palette.context_item(form, "context_save_TSMI").PerformClick();
			Assert.Equal("Name=Red,RGB=(255,0,0)=#FF0000=(FF,00,00)", Clipboard.GetText());
			Palette.menu_item(form, "CLIPBOARD_NAME").PerformClick();
			// In name format the contrast colour #00FFFF copies an error text, even though
			// known_contrast_name_TB shows Aqua.
			Palette.control<Button>(form, "contrast_color_to_clipboard_BUT").PerformClick();
			Assert.Equal("Color name not supported", Clipboard.GetText());
			Assert.Equal("Name", Palette.text(form, "clipboard_as_TB"));
		}
	}

	[Fact]
	public void finds_the_closest_known_colour_by_each_algorithm ()
	{
		using (Form form = Palette.show())
		{
			// (250,5,5) lies nearest Red under each of the four measures, so one expected name
			// serves every algorithm.
			foreach (string name in new[] { "delta_RGB", "delta_E", "delta_E_1994", "delta_E_2000" })
			{
				ToolStripMenuItem item = Palette.menu_item(form, name);
				item.PerformClick();
				Assert.True(item.Checked);
				// algorithm_TB must show the chosen item's own text, which checks the label and
				// the selection together.
				Assert.Equal(item.Text, Palette.text(form, "algorithm_TB"));
				// nearest_known_color is public on the form, so it is called directly after each
				// switch of algorithm.
				Assert.Equal("Red", ((KnownColorsPaletteTool.KnownColorsPaletteTool)form).nearest_known_color(Color.FromArgb(250, 5, 5)).Name);
			}
		}
	}

	[Fact]
	public void finds_the_closest_known_colour_to_a_screen_pixel ()
	{
		using (Form form = Palette.show())
		{
			Button mouse_over = Palette.control<Button>(form, "mouse_over_BUT");
			Custom_Button red = Palette.square(form, "NAME", "Red");
			// Activating the form and pumping messages lets it paint, since the pick reads pixels
			// from the screen.
			form.Activate();
			Application.DoEvents();
			// The square's centre is used so the sampled pixel is its fill colour and not an edge.
			Cursor.Position = red.PointToScreen(new Point(red.Width / 2, red.Height / 2));
			// The handlers get a synthetic left press and release on the real button; DoEvents
			// between them lets queued messages run as in a real drag.
			Palette.handler(form, "mouse_over_BUT_MouseDown", mouse_over, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Application.DoEvents();
			Palette.handler(form, "mouse_over_BUT_MouseUp", mouse_over, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			// The closest boxes hold the sampled pixel's own channels.
			Assert.Equal(new[] { "255", "0", "0", "#FF0000" }, new[] { "closest_R_decimal_TB", "closest_G_decimal_TB", "closest_B_decimal_TB", "closest_RGB_TB" }.Select(name => Palette.text(form, name)).ToArray());
			Button find_closest = Palette.control<Button>(form, "find_closest_BUT");
			Assert.True(find_closest.Enabled);
			find_closest.PerformClick();
			Assert.Equal("Red", Palette.text(form, "known_color_name_TB"));
			// Finding the closest colour marks the matching square with the MOVING style.
			Assert.Equal(Custom_Button.Distinguish_Chosen.MOVING, red.DistinguishChosen);

			// a pixel of no known colour: the known group shows Red's metrics, not the pixel's
			using (Form pixel = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(form.Right + 10, form.Top, 40, 40), BackColor = Color.FromArgb(250, 5, 5) })
			{
				// A borderless 40 by 40 form beside the palette shows #FA0505, a colour that
				// matches no square, for the centre pixel to sample.
				pixel.Show();
				Application.DoEvents();
				Cursor.Position = pixel.PointToScreen(new Point(20, 20));
				Palette.handler(form, "mouse_over_BUT_MouseDown", mouse_over, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Application.DoEvents();
				Palette.handler(form, "mouse_over_BUT_MouseUp", mouse_over, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Assert.Equal("#FA0505", Palette.text(form, "closest_RGB_TB"));
				find_closest.PerformClick();
				// Saturation 100.0 and L 53.241 are Red's values from the first test, so the known
				// group is filled from the matched colour.
				Assert.Equal(new[] { "Red", "100.0", "53.241" }, new[] { "known_color_name_TB", "known_HSL_saturation_decimal_TB", "known_CIELAB_L_TB" }.Select(name => Palette.text(form, name)).ToArray());
			}
		}
	}

	[Fact]
	public void marks_the_chosen_square_with_a_border ()
	{
		using (Form form = Palette.show())
		{
			Custom_Button alice_blue = Palette.square(form, "NAME", "AliceBlue");
			Custom_Button red = Palette.square(form, "NAME", "Red");
			// BORDER and MOVING exclude each other, and choosing BORDER restyles the square
			// already chosen, AliceBlue, at once.
			Palette.menu_item(form, "BORDER").PerformClick();
			Assert.True(Palette.menu_item(form, "BORDER").Checked);
			Assert.False(Palette.menu_item(form, "MOVING").Checked);
			Assert.Equal(Custom_Button.Distinguish_Chosen.BORDER, alice_blue.DistinguishChosen);
			red.PerformClick();
			Assert.Equal(Custom_Button.Distinguish_Chosen.BORDER, red.DistinguishChosen);
			// Only one square is marked at a time, so choosing Red returns AliceBlue to NONE.
			Assert.Equal(Custom_Button.Distinguish_Chosen.NONE, alice_blue.DistinguishChosen);
		}
	}

	[Fact]
	public void saves_and_restores_the_options ()
	{
		using (Form form = Palette.show())
		{
			// Each changed option sits at the same position as a rival saved option from its
			// group, so setting it unchecks the saved one and restore has to bring every saved one
			// back.
			string[] saved = { "CLIPBOARD_NAME", "ON_HOVER", "delta_E", "RETICULE", "NONE" };
			string[] changed = { "CLIPBOARD_ALL", "ON_TAB", "delta_RGB", "CROSS", "BORDER" };
			foreach (string name in saved)
			{
				Palette.menu_item(form, name).PerformClick();
			}
			// The save happens after the saved values are set and before the changed ones
			// overwrite them.
			Palette.menu_item(form, "save_options_MI").PerformClick();
			foreach (string name in changed)
			{
				Palette.menu_item(form, name).PerformClick();
			}
			Palette.menu_item(form, "restore_options_MI").PerformClick();
			Assert.All(saved, name => Assert.True(Palette.menu_item(form, name).Checked, name));
			Assert.All(changed, name => Assert.False(Palette.menu_item(form, name).Checked, name));
			Assert.Equal("Name", Palette.text(form, "clipboard_as_TB"));
			// Compared in lower case, so any capitalisation of the label passes.
			Assert.Equal("delta e", Palette.text(form, "algorithm_TB").ToLower());
		}
	}

	[Fact]
	public void keeps_the_window_on_top ()
	{
		using (Form form = Palette.show())
		{
			// Both on-top items toggle the same TopMost state, and either click must update both
			// checks.
			Palette.menu_item(form, "main_on_top_TSMI").PerformClick();
			Assert.True(form.TopMost);
			Assert.True(Palette.menu_item(form, "main_on_top_TSMI").Checked && Palette.context_item(form, "context_on_top_TSMI").Checked);
			Palette.context_item(form, "context_on_top_TSMI").PerformClick();
			Assert.False(form.TopMost);
			Assert.False(Palette.menu_item(form, "main_on_top_TSMI").Checked || Palette.context_item(form, "context_on_top_TSMI").Checked);
		}
	}

	[Fact]
	public void opens_the_help_page ()
	{
		// the form looks for the page on the path up from the executable, here the test host
		string beside_host = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "InstructionsWithToc.html");
		string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstructionsWithToc.html");
		// placed records whether this test made the copy, so finally deletes only a file it
		// created.
		bool placed = !File.Exists(beside_host);
		if (placed)
		{
			// The page is taken from the test output folder, where it ships with the tests.
			File.Copy(shipped, beside_host);
		}
		try
		{
			using (Form form = Palette.show())
			{
				Palette.menu_item(form, "known_colors_palette_help_MI").PerformClick();
				Form help = Application.OpenForms["KnownColorsPaletteBrowser"];
				Assert.Equal("Known Color Palette Help", help.Text);
				// it opens only once the page is found and read; Mono's WebBrowser has no engine to show it
				Assert.Equal(DockStyle.Fill, help.Controls.OfType<WebBrowser>().Single().Dock);
				// Closed here, since the using block disposes only the palette form.
				help.Close();
			}
		}
		finally
		{
			if (placed)
			{
				File.Delete(beside_host);
			}
		}
	}

	[Fact]
	public void shows_the_about_box ()
	{
		using (Form form = Palette.show())
		{
			Palette.menu_item(form, "about_MI").PerformClick();
			// Single fails if the about box did not open or opened more than once.
			Form about = Application.OpenForms.OfType<About>().Single();
			Assert.Contains("Known Colors Palette", about.Controls["product_LAB"].Text);
			Assert.Contains("1.0.0", about.Controls["product_LAB"].Text);
			// ok_BUT must close the box, leaving no About form open.
			Palette.control<Button>(about, "ok_BUT").PerformClick();
			Assert.Empty(Application.OpenForms.OfType<About>());
		}
	}

	[Fact]
	public void exits ()
	{
		using (Form form = Palette.show())
		{
			Palette.control<Button>(form, "exit_BUT").PerformClick();
			// Either a disposed or a hidden form counts as exited.
			Assert.True(form.IsDisposed || !form.Visible);
		}
	}
}
