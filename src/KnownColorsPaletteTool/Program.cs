/*
 * Runs the main form's message loop on an STA thread, which Windows Forms requires.
 */
using System;
using System.Windows.Forms;

namespace KnownColorsPaletteTool
{
	static class Program
	{
		[STAThread]
		static void Main ()
		{
			Application.Run(new KnownColorsPaletteTool());
		}
	}
}
