using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace KnownColorsPaletteTool
{
	// Cursors, the pointer's position and a screen pixel's colour, through Windows Forms and GDI+
	// so that they work on X11 as well as on Windows
	public static class Win32API
	{
		private const int CURSOR_SIZE = 32;
		private const int HOTSPOT = CURSOR_SIZE / 2;

		public static Cursor create_plus_sign_cursor ()
		{
			using (Bitmap bitmap = new Bitmap(CURSOR_SIZE, CURSOR_SIZE))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.DrawLine(Pens.Black, HOTSPOT, 4, HOTSPOT, CURSOR_SIZE - 4);
					graphics.DrawLine(Pens.Black, 4, HOTSPOT, CURSOR_SIZE - 4, HOTSPOT);
				}
				return cursor_from_bitmap(bitmap);
			}
		}

		public static Cursor create_reticule_cursor ()
		{
			using (Bitmap bitmap = new Bitmap(CURSOR_SIZE, CURSOR_SIZE))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.DrawEllipse(Pens.Black, 6, 6, CURSOR_SIZE - 12, CURSOR_SIZE - 12);
					graphics.DrawLine(Pens.Black, HOTSPOT, 1, HOTSPOT, HOTSPOT - 3);
					graphics.DrawLine(Pens.Black, HOTSPOT, HOTSPOT + 3, HOTSPOT, CURSOR_SIZE - 2);
					graphics.DrawLine(Pens.Black, 1, HOTSPOT, HOTSPOT - 3, HOTSPOT);
					graphics.DrawLine(Pens.Black, HOTSPOT + 3, HOTSPOT, CURSOR_SIZE - 2, HOTSPOT);
				}
				return cursor_from_bitmap(bitmap);
			}
		}

		public static void GetCursorPos (ref Point location)
		{
			location = Cursor.Position;
		}

		public static Color get_pixel_color_at_location (Point location)
		{
			using (Bitmap bitmap = new Bitmap(1, 1))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.CopyFromScreen(location, Point.Empty, new Size(1, 1));
				}
				return bitmap.GetPixel(0, 0);
			}
		}

		// Writes the drawn pixels as a 1 bit per pixel .cur image: black where drawn, transparent elsewhere
		private static Cursor cursor_from_bitmap (Bitmap bitmap)
		{
			int row_bytes = CURSOR_SIZE / 8;
			byte[] xor_mask = new byte[row_bytes * CURSOR_SIZE];
			byte[] and_mask = new byte[row_bytes * CURSOR_SIZE];
			for (int y = 0; y < CURSOR_SIZE; y++)
			{
				// rows are stored bottom up
				int row = (CURSOR_SIZE - 1 - y) * row_bytes;
				for (int x = 0; x < CURSOR_SIZE; x++)
				{
					if (bitmap.GetPixel(x, y).A == 0)
					{
						and_mask[row + x / 8] |= (byte)(0x80 >> (x % 8));
					}
				}
			}
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			int image_size = 40 + 8 + xor_mask.Length + and_mask.Length;
			// ICONDIR: reserved, type 2 (cursor), one image
			writer.Write((short)0);
			writer.Write((short)2);
			writer.Write((short)1);
			// ICONDIRENTRY: size, colour count, reserved, hotspot, image size and offset
			writer.Write((byte)CURSOR_SIZE);
			writer.Write((byte)CURSOR_SIZE);
			writer.Write((byte)2);
			writer.Write((byte)0);
			writer.Write((short)HOTSPOT);
			writer.Write((short)HOTSPOT);
			writer.Write(image_size);
			writer.Write(22);
			// BITMAPINFOHEADER: the height counts both masks
			writer.Write(40);
			writer.Write(CURSOR_SIZE);
			writer.Write(CURSOR_SIZE * 2);
			writer.Write((short)1);
			writer.Write((short)1);
			writer.Write(0);
			writer.Write(xor_mask.Length + and_mask.Length);
			writer.Write(0);
			writer.Write(0);
			writer.Write(2);
			writer.Write(0);
			// palette: black, white
			writer.Write(0x00000000);
			writer.Write(0x00FFFFFF);
			writer.Write(xor_mask);
			writer.Write(and_mask);
			writer.Flush();
			stream.Position = 0;
			return new Cursor(stream);
		}
	}
}
