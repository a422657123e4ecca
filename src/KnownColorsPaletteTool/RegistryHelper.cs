/*
 * Saves and restores five option strings as named values of one key under the current user's
 * registry hive. Callers pass the options in the same order in both directions.
 */
using Microsoft.Win32;

namespace KnownColorsPaletteTool
{
	// Keeps the options under HKEY_CURRENT_USER\Software\KnownColorsPaletteTool
	public class RegistryHelper
	{
		private const string OPTIONS_KEY = @"Software\KnownColorsPaletteTool";
		private const string CLIPBOARD_DISPLAY = "clipboard_display";
		private const string CURSOR_SHAPE = "cursor_shape";
		private const string COLOR_DIFFERENCE = "color_difference";
		private const string DISTINGUISH_CHOSEN = "distinguish_chosen";
		private const string DISPLAY_METRICS = "display_metrics";

		public void save_options (string clipboard_display, string cursor_shape, string color_difference, string distinguish_chosen, string display_metrics)
		{
			// CreateSubKey opens the key with write access, creating it first if it is absent.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OPTIONS_KEY))
			{
				key.SetValue(CLIPBOARD_DISPLAY, clipboard_display);
				key.SetValue(CURSOR_SHAPE, cursor_shape);
				key.SetValue(COLOR_DIFFERENCE, color_difference);
				key.SetValue(DISTINGUISH_CHOSEN, distinguish_chosen);
				key.SetValue(DISPLAY_METRICS, display_metrics);
			}
		}

		// any option never saved comes back as string.Empty
		public void restore_options (out string clipboard_display, out string cursor_shape, out string color_difference, out string distinguish_chosen, out string display_metrics)
		{
			// Restoring also uses CreateSubKey, so reading before any save creates an empty key,
			// and every option then comes back as string.Empty.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OPTIONS_KEY))
			{
				// The cast requires each stored value to be a string; a value of another registry
				// type would make it throw.
				clipboard_display = (string)key.GetValue(CLIPBOARD_DISPLAY, string.Empty);
				cursor_shape = (string)key.GetValue(CURSOR_SHAPE, string.Empty);
				color_difference = (string)key.GetValue(COLOR_DIFFERENCE, string.Empty);
				distinguish_chosen = (string)key.GetValue(DISTINGUISH_CHOSEN, string.Empty);
				display_metrics = (string)key.GetValue(DISPLAY_METRICS, string.Empty);
			}
		}
	}
}
