/*
 * Converts raw compressed monochrome image data into a 1-bit-per-pixel Bitmap. Callers set the
 * data, size, compression and bit flags through the setters, then call DecodeBitmap. DecodeBitmap
 * first decodes directly with PixelDataCompressor. If that throws TiffEncodingException or
 * IndexOutOfRangeException, it wraps the data in a minimal single-strip TIFF written by
 * WriteTiffHeader and lets GDI+ decode it instead.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using App.Pdf;
using PdfRendering;

namespace ContentStreamRendering
{
	internal class MonochromeTiffEncoder
	{
		private byte[] imageData;

		private int width;

		private int height;

		/// <summary>
		/// Selects the TIFF compression tag and T4 options, and is passed as an int to the direct
		/// decoder. It defaults to Neutral.
		/// </summary>
		private AxisDirection compression;

		/// <summary>
		/// True writes photometric value 1, where 0 is black; false writes 0, where 0 is white.
		/// </summary>
		private bool blackIsZero;

		private bool reverseBitOrder;

		private bool useEndOfLine;

		private bool padRows;

		/// <summary>
		/// Defaults to 96 with no setter, and is used only in the TIFF fallback's resolution
		/// fields.
		/// </summary>
		private int resolutionX;

		private int resolutionY;

		public MonochromeTiffEncoder()
		{
			this.compression = AxisDirection.Neutral;
			this.resolutionX = 96;
			this.resolutionY = 96;
		}

		public void SetImageData(byte[] data)
		{
			this.imageData = data;
		}

		public void SetWidth(int value)
		{
			this.width = value;
		}

		public void SetHeight(int value)
		{
			this.height = value;
		}

		public void SetCompression(AxisDirection value)
		{
			this.compression = value;
		}

		public bool IsBlackIsZero()
		{
			return this.blackIsZero;
		}

		public void SetBlackIsZero(bool value)
		{
			this.blackIsZero = value;
		}

		internal void SetReverseBitOrder(bool value)
		{
			this.reverseBitOrder = value;
		}

		internal void SetUseEndOfLine(bool value)
		{
			this.useEndOfLine = value;
		}

		internal void SetPadRows(bool value)
		{
			this.padRows = value;
		}

		public Bitmap DecodeBitmap(MemoryStream stream)
		{
			Bitmap bitmap = null;
			try
			{
				// The reverse-bit-order, end-of-line and row-padding flags reach only this direct
				// path; the TIFF fallback always writes fill order 1.
				PixelDataCompressor decoder = new PixelDataCompressor(this.imageData, (int)this.compression, this.useEndOfLine, this.reverseBitOrder, this.width, this.height, this.padRows, this.blackIsZero);
				byte[] pixels = decoder.Decode();
				// GDI+ rows are padded to 4-byte multiples, so rows are re-spaced. For example,
				// width 100 gives 13 bytes per row and stride 16, and row r is copied from offset
				// r*13 to r*16.
				int rowBytes = (this.width + 7) / 8;
				int stride = (rowBytes + 3) / 4 * 4;
				if (stride != rowBytes / 4)
				{
					byte[] padded = new byte[stride * this.height];
					for (int row = 0; row < this.height; row++)
					{
						Array.Copy(pixels, row * rowBytes, padded, row * stride, rowBytes);
					}
					pixels = padded;
				}
				bitmap = new Bitmap(this.width, this.height, PixelFormat.Format1bppIndexed);
				BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, this.width, this.height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
				Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
				bitmap.UnlockBits(bitmapData);
				ColorPalette palette = bitmap.Palette;
				// Palette index 0 is black and index 1 is white; the direct decoder is given
				// blackIsZero to produce bits in this sense.
				palette.Entries[0] = Color.Black;
				palette.Entries[1] = Color.White;
				bitmap.Palette = palette;
			}
			catch (TiffEncodingException)
			{
			}
			catch (IndexOutOfRangeException)
			{
			}
			if (bitmap == null)
			{
				// Position is saved and restored so the Bitmap reads the TIFF from its first
				// header byte.
				long start = stream.Position;
				this.WriteTiffHeader(stream);
				stream.Position = start;
				bitmap = new Bitmap(stream);
				ColorPalette palette = bitmap.Palette;
				BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, this.width, this.height), ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed);
				byte[] pixels = new byte[bitmapData.Stride * this.height];
				Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
				bitmap.UnlockBits(bitmapData);
				// Copying the pixels into a fresh bitmap, with the loaded palette, detaches the
				// result from the stream and its original bitmap.
				bitmap.Dispose();
				bitmap = new Bitmap(this.width, this.height, PixelFormat.Format1bppIndexed);
				bitmapData = bitmap.LockBits(new Rectangle(0, 0, this.width, this.height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
				Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
				bitmap.UnlockBits(bitmapData);
				bitmap.Palette = palette;
			}
			return bitmap;
		}

		public void WriteTiffHeader(MemoryStream stream)
		{
			BinaryWriter writer = new BinaryWriter(stream);
			// Neutral and Positive map to compression 3, which is CCITT T.4, with T4 option 4
			// (fill bits); Positive adds 1 for 2-D coding. Any other value maps to compression 4,
			// which is T.6.
			int t4Options = 0;
			int compressionTag = 4;
			if (this.compression == AxisDirection.Neutral || this.compression == AxisDirection.Positive)
			{
				compressionTag = 3;
				t4Options = 4;
				if (this.compression == AxisDirection.Positive)
				{
					t4Options++;
				}
			}
			// Little-endian byte order, magic number, offset of the first directory
			writer.Write((short)18761);
			writer.Write((short)42);
			writer.Write(8);
			// There are 15 entries of 12 bytes each. The directory starts at 8 and is 2 + 180
			// bytes long, so it ends at 190. After the 4-byte next-directory offset, the X
			// resolution sits at 194, the Y resolution at 202 and the image data at 210.
			writer.Write((short)15);
			this.WriteDirectoryEntry(writer, 256, 4, this.width);
			this.WriteDirectoryEntry(writer, 257, 4, this.height);
			this.WriteDirectoryEntry(writer, 258, 3, 1);
			this.WriteDirectoryEntry(writer, 259, 3, compressionTag);
			this.WriteDirectoryEntry(writer, 262, 3, this.blackIsZero ? 1 : 0);
			this.WriteDirectoryEntry(writer, 266, 3, 1);
			this.WriteDirectoryEntry(writer, 273, 4, 210);
			this.WriteDirectoryEntry(writer, 277, 3, 1);
			// Rows per strip equals the height, so the whole image is the one strip at offset 210.
			this.WriteDirectoryEntry(writer, 278, 4, this.height);
			this.WriteDirectoryEntry(writer, 279, 4, this.imageData.Length);
			this.WriteDirectoryEntry(writer, 282, 5, 194);
			this.WriteDirectoryEntry(writer, 283, 5, 202);
			this.WriteDirectoryEntry(writer, 292, 4, t4Options);
			this.WriteDirectoryEntry(writer, 293, 4, 0);
			this.WriteDirectoryEntry(writer, 296, 3, 2);
			// Zero as the next-directory offset marks this as the only image.
			writer.Write(0);
			// Each resolution is a rational, written as numerator then denominator 1.
			writer.Write(this.resolutionX);
			writer.Write(1);
			writer.Write(this.resolutionY);
			writer.Write(1);
			writer.Write(this.imageData);
		}

		/// <summary>
		/// Writes one 12-byte entry with count 1. Short values sit little-endian in the low bytes
		/// of the 4-byte slot, and type-5 entries hold an offset instead.
		/// </summary>
		private void WriteDirectoryEntry(BinaryWriter writer, short tag, short type, int value)
		{
			writer.Write(tag);
			writer.Write(type);
			writer.Write(1);
			writer.Write(value);
		}
	}
}
