/*
 * Creates the real KnownColorsPaletteTool form and finds its controls, menu items and squares by
 * name, so each test reads as clicks and checks. control, menu_item and square fail the test when
 * a name matches nothing or more than one item. Parallel runs are off for the whole assembly
 * because tests share the clipboard, pointer and screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KnownColorsPaletteTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the real form: its controls by Name through Controls, its menus through MainMenuStrip
internal static class Palette
{
	public static Form show ()
	{
		Form form = new KnownColorsPaletteTool.KnownColorsPaletteTool();
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static T control<T> (Form form, string name) where T : Control
	{
		// Searches nested containers too, so a box inside a group is found.
		return (T)form.Controls.Find(name, true).Single();
	}

	public static string text (Form form, string name)
	{
		return control<Control>(form, name).Text;
	}

	public static ToolStripMenuItem menu_item (Form form, string name)
	{
		return all_items(form.MainMenuStrip.Items).Single(item => item.Name == name);
	}

	public static ToolStripMenuItem context_item (Form form, string name)
	{
		// Only top-level context items are looked up, unlike menu_item.
		return (ToolStripMenuItem)form.ContextMenuStrip.Items[name];
	}

	public static Custom_Button square (Form form, string panel, string color_name)
	{
		return form.Controls[panel].Controls.OfType<Custom_Button>().Single(b => b.BackColor.Name == color_name);
	}

	// calls a handler that InitializeComponent wires, with the real control as sender
	public static void handler (Form form, string name, object sender, object e)
	{
		form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { sender, e });
	}

	private static IEnumerable<ToolStripMenuItem> all_items (ToolStripItemCollection items)
	{
		// Flattens the menu tree, each item before its drop-down items, so submenu entries are
		// found.
		return items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(all_items(item.DropDownItems)));
	}
}
