using System.Drawing;
using System.Windows.Forms;

namespace KnownColorsPaletteTool
{
	// Shows an HTML page; path is the file that the contents were read from
	public class Browser : Form
	{
		private WebBrowser web_browser = new WebBrowser();

		public Browser (string path, string contents, int height, int width)
		{
			web_browser.Dock = DockStyle.Fill;
			web_browser.DocumentText = contents;
			this.Controls.Add(web_browser);
			this.Size = new Size(width, height);
		}
	}
}
