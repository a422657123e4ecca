/*
 * A fixed-size dialog that shows the product name and version read from the running assembly; the
 * OK button or the Enter key closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace KnownColorsPaletteTool
{
	public class About : Form
	{
		private Label product_LAB = new Label();
		private Button ok_BUT = new Button();

		public About ()
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			// Needs an AssemblyProduct attribute on the assembly; with none, the [0] index throws
			// and the dialog is never built.
			string product = ((AssemblyProductAttribute)asm.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0]).Product;

			product_LAB.Name = "product_LAB";
			product_LAB.Location = new Point(12, 12);
			product_LAB.Size = new Size(260, 40);
			product_LAB.Text = string.Format("{0}{1}Version {2}", product, Environment.NewLine, asm.GetName().Version);
			ok_BUT.Name = "ok_BUT";
			ok_BUT.Location = new Point(197, 60);
			ok_BUT.Size = new Size(75, 25);
			ok_BUT.Text = "OK";
			ok_BUT.Click += new EventHandler(ok_BUT_Click);
			this.Controls.Add(product_LAB);
			this.Controls.Add(ok_BUT);
			this.AcceptButton = ok_BUT;
			this.ClientSize = new Size(284, 97);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// CenterParent centres the dialog on its owner when it is shown modally.
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About " + product;
		}

		private void ok_BUT_Click (object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
