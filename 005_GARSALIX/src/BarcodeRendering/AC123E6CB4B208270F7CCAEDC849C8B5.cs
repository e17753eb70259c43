/*
 * Draws barcode-related shapes and captions onto a content stream writer, and turns byte arrays
 * into encoded byte sequences through two ICipher implementations. BarcodeTextRenderer keeps the
 * writer handed to Canvas and uses it for every rectangle and text call, so Canvas has to run
 * before any drawing method. The two encoders share no state. ByteShiftEncoder maps each byte to
 * one or two output bytes. ScrambleEncoder adds a header carrying the length, then offsets every
 * byte after the first by an amount that depends on its position.
 */
using System;
using System.IO;
using Drawing;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;

namespace BarcodeRendering
{
	/// <summary>
	/// Holds no state apart from the writer, so one instance can draw several barcodes in turn as
	/// long as Canvas points it at the right stream first.
	/// </summary>
	internal class BarcodeTextRenderer
	{
		private ContentStreamWriter canvas;
		public BarcodeTextRenderer()
		{
		}
		public void Canvas(ContentStreamWriter writer)
		{
			this.canvas = writer;
		}
		public void DrawBorder(double x, double y, double width, double height, PDFColor color)
		{
			StrokeStyle2 style = new StrokeStyle2(color, 0.30000001192092896);
			this.canvas.FillRectangle(style, x, y, width, height);
		}
		public void FillBox(double x, double y, double width, double height, PDFColor color)
		{
			// A zero-width box is skipped, so a bar of no width adds nothing to the stream;
			// negative widths are still passed on.
			if (width == 0.0)
			{
				return;
			}
			StrokeStyle style = new StrokeStyle(color);
			this.canvas.PaintRectangle(null, style, x, y, width, height, 0.0);
		}
		/// <summary>
		/// Each MarkerKind picks one of nine anchor points. Dot, Circle and Square use y with x,
		/// the middle or the right edge; Dash, Arrow and Cross use the vertical middle; Star,
		/// Diamond and Triangle use the top band of the box. The background rectangle is textWidth
		/// wide and font-size high and lines up with the anchor: for Circle with x 10, width 100
		/// and textWidth 40 it spans 40 to 80, while the text anchor is 60. A position outside
		/// these nine draws nothing.
		/// </summary>
		public void DrawText(string text, PDFFontBase font, double x, double y, double width, double height, double textWidth, MarkerKind position, PDFColor textColor, PDFColor backColor)
		{
			StrokeStyle textStyle = new StrokeStyle(textColor);
			StrokeStyle backStyle = null;
			// Without a back color the rectangle is still emitted, with a null style.
			if (backColor != null)
			{
				backStyle = new StrokeStyle(backColor);
			}
			double size = font.Size;
			if (position == MarkerKind.Dot)
			{
				this.canvas.PaintRectangle(null, backStyle, x, y, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x, y, 0.0, position);
			}
			if (position == MarkerKind.Circle)
			{
				this.canvas.PaintRectangle(null, backStyle, x + width / 2.0 - textWidth / 2.0, y, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x + width / 2.0, y, 0.0, position);
			}
			if (position == MarkerKind.Square)
			{
				this.canvas.PaintRectangle(null, backStyle, x + width - textWidth, y, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x + width, y, 0.0, position);
			}
			if (position == MarkerKind.Dash)
			{
				this.canvas.PaintRectangle(null, backStyle, x, y + height / 2.0 - size / 2.0, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x, y + height / 2.0, 0.0, position);
			}
			if (position == MarkerKind.Arrow)
			{
				this.canvas.PaintRectangle(null, backStyle, x + width / 2.0 - textWidth / 2.0, y + height / 2.0 - size / 2.0, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x + width / 2.0, y + height / 2.0, 0.0, position);
			}
			if (position == MarkerKind.Cross)
			{
				this.canvas.PaintRectangle(null, backStyle, x + width - textWidth, y + height / 2.0 - size / 2.0, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x + width, y + height / 2.0, 0.0, position);
			}
			if (position == MarkerKind.Star)
			{
				this.canvas.PaintRectangle(null, backStyle, x, y + height - size, textWidth, size, 0.0);
				// The text anchor sits a tenth of the font size below the top edge, inside the
				// size-high background that starts at y + height - size; with y 0, height 50 and
				// size 10 the box starts at 40 and the anchor is at 49.
				this.canvas.DrawTextCore(text, font, null, textStyle, x, y + height - size * 0.10000000149011612, 0.0, position);
			}
			if (position == MarkerKind.Diamond)
			{
				this.canvas.PaintRectangle(null, backStyle, x + width / 2.0 - textWidth / 2.0, y + height - size, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x + width / 2.0, y + height - size * 0.10000000149011612, 0.0, position);
			}
			if (position == MarkerKind.Triangle)
			{
				this.canvas.PaintRectangle(null, backStyle, x + width - textWidth, y + height - size, textWidth, size, 0.0);
				this.canvas.DrawTextCore(text, font, null, textStyle, x + width, y + height - size * 0.10000000149011612, 0.0, position);
			}
		}
	}

	internal class ByteShiftEncoder : ICipher
	{
		internal ByteShiftEncoder()
		{
		}
		/// <summary>
		/// Bytes below 127 come out one higher, so 65 becomes 66. Any other byte becomes the pair
		/// 235, then value - 128 + 1, so 200 becomes 235, 73. The output grows by one byte for each
		/// input byte of 127 or more. Null input returns null.
		/// </summary>
		public byte[] Transform(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			MemoryStream memoryStream = new MemoryStream();
			for (int i = 0; i < data.Length; i++)
			{
				if (data[i] < 127)
				{
					memoryStream.WriteByte((byte)(data[i] + 1));
				}
				else
				{
					memoryStream.WriteByte(235);
					memoryStream.WriteByte((byte)(data[i] - 128 + 1));
				}
			}
			return memoryStream.ToArray();
		}
	}

	internal class ScrambleEncoder : ICipher
	{
		internal ScrambleEncoder()
		{
		}
		/// <summary>
		/// Adds 149 * (position + 1) % 255 + 1 to the value and wraps at 256. At position 1 the
		/// offset is 44, so 200 becomes 244 and 250 becomes 38.
		/// </summary>
		private byte Randomize(int value, int position)
		{
			int num = 149 * (position + 1) % 255 + 1;
			int num2 = value + num;
			if (num2 <= 255)
			{
				return (byte)num2;
			}
			return (byte)(num2 - 256);
		}
		/// <summary>
		/// Output is 231, then a length field, then the data. Up to 249 bytes the length takes one
		/// byte. Above that it takes two bytes, data.Length / 250 + 249 and data.Length % 250, so
		/// 300 bytes gives 250, 50.
		/// </summary>
		public byte[] Transform(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			int num = 1;
			if (data.Length > 249)
			{
				num++;
			}
			byte[] array = new byte[1 + num + data.Length];
			array[0] = 231;
			if (data.Length <= 249)
			{
				array[1] = (byte)data.Length;
			}
			else
			{
				array[1] = (byte)(data.Length / 250 + 249);
				array[2] = (byte)(data.Length % 250);
			}
			Array.Copy(data, 0, array, 1 + num, data.Length);
			// The loop starts at index 1, leaving the 231 marker unchanged while the length bytes
			// and the data are each offset by their own index.
			for (int i = 1; i < array.Length; i++)
			{
				array[i] = this.Randomize((int)array[i], i);
			}
			return array;
		}
	}
}
