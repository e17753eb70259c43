/*
 * Turns a PDF image stream object into a GDI+ Bitmap. ExtractBitmap reads the image's /ImageMask,
 * /BitsPerComponent, /ColorSpace, /Filter, /Decode, /Mask, /SMask and /DecodeParms entries, then
 * runs the filters in list order. The JBIG2, JPX, plain DCT and CCITT branches build a bitmap
 * straight from the codec. Other data ends as raw samples: ConvertToBgra sends them to a converter
 * for the color space, which writes 32-bit BGRA rows. A color key, soft mask or stencil mask then
 * sets the alpha bytes, and the buffer is copied into a Format32bppArgb bitmap. Masks are decoded
 * by nested ImageDecoder instances over the mask object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using App.Errors;
using App.Fonts.Type1;
using App.Pdf;
using Compression.Huffman;
using ns27;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfRendering;

namespace App.GlyphData
{
	/// <summary>
	/// Holds one image object and, for some decode paths, the MemoryStream behind the returned
	/// bitmap. The decoder should stay undisposed while such a bitmap is in use.
	/// </summary>
	internal class ImageDecoder : IDisposable
	{
		/// <summary>
		/// Chooses a converter from the image's /ColorSpace entry and returns its BGRA buffer, or
		/// null when no branch matches. A missing entry counts as /DeviceGray. A bare name is
		/// matched against the three device spaces only. An array is matched by its first element.
		/// For example, [/Indexed /DeviceRGB 1 &lt;lookup&gt;] goes to ConvertIndexed with hiVal 1.
		/// A bare /CalRGB name, or an entry that is neither a name nor an array, leaves the result
		/// null.
		/// </summary>
		private byte[] ConvertToBgra(byte[] data, int width, int height, int bitsPerComponent, bool invert)
		{
			byte[] result = null;
			PdfName colorSpaceName = null;
			// A missing /ColorSpace is filled in as gray here, so one-component samples still
			// convert.
			if (this.imageObject.method_4()["/ColorSpace"] == null)
			{
				colorSpaceName = new PdfName("/DeviceGray");
			}
			else
			{
				colorSpaceName = (this.imageObject.method_4()["/ColorSpace"] as PdfName);
			}
			if (colorSpaceName != null)
			{
				// Only the bare-name branch trims the value. The array branch below compares the
				// family name exactly as stored.
				string name = colorSpaceName.Value.Trim();
				if (name == "/DeviceRGB")
				{
					result = this.ConvertRgb(data, width, height, bitsPerComponent);
				}
				if (name == "/DeviceCMYK")
				{
					result = this.ConvertCmyk(data, width, height, bitsPerComponent);
				}
				if (name == "/DeviceGray")
				{
					result = this.ConvertGray(data, width, height, bitsPerComponent, invert);
				}
			}
			else
			{
				// Reached when the entry is not a name. An array must have at least one element
				// before element 0 can be read as the family.
				PdfArray colorSpaceArray = this.imageObject.method_4()["/ColorSpace"] as PdfArray;
				if (colorSpaceArray != null && colorSpaceArray.method_3() > 0)
				{
					PdfName family = colorSpaceArray[0] as PdfName;
					if (family != null)
					{
						string value = family.Value;
						if (value == "/DeviceRGB")
						{
							result = this.ConvertRgb(data, width, height, bitsPerComponent);
						}
						if (value == "/DeviceCMYK")
						{
							result = this.ConvertCmyk(data, width, height, bitsPerComponent);
						}
						if (value == "/DeviceGray" || value == "/CalGray")
						{
							result = this.ConvertGray(data, width, height, bitsPerComponent, invert);
						}
						// The array is laid out as [/Indexed base hival lookup]. Element 1 builds
						// the base space, element 2 is the highest valid index, and element 3
						// holds the palette bytes, as either a string or a stream.
						if (value == "/Indexed" || value == "/I")
						{
							ColorSpace baseSpace = ColorSpace.Create("", colorSpaceArray[1]);
							int hiVal = (int)((colorSpaceArray[2] as PdfNumber).Value);
							byte[] lookup = null;
							PdfString lookupString = colorSpaceArray[3] as PdfString;
							if (lookupString != null)
							{
								lookup = lookupString.method_3();
							}
							else
							{
								// A stream lookup table is passed, with its own /Filter name, to
								// StreamDecoder.smethod_17, and the result is used as the palette
								// bytes. If element 3 is neither a string nor a stream, lookup
								// stays null and the result stays null.
								PdfObject2 lookupStream = colorSpaceArray[3] as PdfObject2;
								if (lookupStream != null)
								{
									string filter = lookupStream.method_4().method_12("/Filter", "");
									lookup = StreamDecoder.smethod_17(lookupStream.method_12(), filter);
								}
							}
							if (lookup != null)
							{
								int[] maskRange = null;
								// An array-valued /Mask on an indexed image is a range of palette
								// indices. It is handed to ConvertIndexed, which gives pixels with
								// those indices an alpha of 0.
								PdfArray maskArray = this.imageObject.method_4()["/Mask"] as PdfArray;
								if (maskArray != null)
								{
									maskRange = maskArray.method_14();
								}
								result = this.ConvertIndexed(data, width, height, bitsPerComponent, baseSpace, hiVal, lookup, maskRange);
							}
						}
						if (value == "/CalRGB")
						{
							ColorSpace calRgbSpace = ColorSpace.Create("", colorSpaceArray);
							result = this.ConvertCalRgb(data, width, height, bitsPerComponent, calRgbSpace as CalRgbColorSpace);
						}
						if (value == "/DeviceN")
						{
							ColorSpace deviceNSpace = ColorSpace.Create("", colorSpaceArray);
							result = this.ConvertDeviceN(data, width, height, bitsPerComponent, deviceNSpace as DeviceNColorSpace);
						}
						if (value == "/Separation")
						{
							ColorSpace separationSpace = ColorSpace.Create("", colorSpaceArray);
							result = this.ConvertSeparation(data, width, height, bitsPerComponent, separationSpace, invert);
						}
						// ICCBased data is routed by the profile stream's /Alternate name or its
						// /N component count. The three checks run one after another, so the last
						// matching one wins. With /Alternate /DeviceRGB and /N 1, the gray
						// converter overwrites the RGB result.
						if (value == "/ICCBased")
						{
							PdfObject2 profileStream = colorSpaceArray[1] as PdfObject2;
							if (profileStream != null)
							{
								string alternate = profileStream.method_4().method_12("/Alternate", "");
								int componentCount = profileStream.method_4().method_10("/N", 0);
								if (alternate == "/DeviceRGB" || componentCount == 3)
								{
									result = this.ConvertRgb(data, width, height, bitsPerComponent);
								}
								if (alternate == "/DeviceCMYK" || componentCount == 4)
								{
									result = this.ConvertCmyk(data, width, height, bitsPerComponent);
								}
								if (alternate == "/DeviceGray" || componentCount == 1)
								{
									result = this.ConvertGray(data, width, height, bitsPerComponent, invert);
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Writes width*4 bytes per row in B, G, R, A order, with alpha 255 and no row padding.
		/// Only 4- and 8-bit samples are handled. Any other depth returns the zero-filled buffer,
		/// which is fully transparent. For example, an 8-bit source pixel (10, 20, 30) becomes the
		/// bytes 30, 20, 10, 255.
		/// </summary>
		private byte[] ConvertRgb(byte[] data, int width, int height, int bitsPerComponent)
		{
			int destStride = width * 4;
			byte[] array = new byte[destStride * height];
			int bytesPerPixel = 3;
			int srcStride = width * 3;
			if (bitsPerComponent == 4)
			{
				// At 4 bits each pixel takes three nibbles, which is 1.5 bytes, and rows end on a
				// byte boundary. A width of 3 needs 9 nibbles, and (9 + 1) / 2 = 5 bytes.
				int packedStride = (3 * width + 1) / 2;
				byte red = 0;
				byte green = 0;
				byte blue = 0;
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						// 3*j/2 uses integer division. An even pixel starts on the high nibble of
						// its byte and an odd pixel starts on the low nibble. For j = 1 the offset
						// is 1, so the code reads byte 1 low, byte 2 high and byte 2 low, which
						// are nibbles 3, 4 and 5.
						int offset = i * packedStride + 3 * j / 2;
						if (j % 2 == 0)
						{
							// Scales a nibble from 0–15 to 0–255: 15 gives 255, 8 gives 136 and 0
							// gives 0.
							red = (byte)(255 * (data[offset] >> 4 & 15) / 15);
							green = (byte)(255 * ((int)data[offset] & 15) / 15);
							blue = (byte)(255 * (data[offset + 1] >> 4 & 15) / 15);
						}
						else
						{
							red = (byte)(255 * ((int)data[offset] & 15) / 15);
							green = (byte)(255 * (data[offset + 1] >> 4 & 15) / 15);
							blue = (byte)(255 * ((int)data[offset + 1] & 15) / 15);
						}
						array[i * destStride + 4 * j] = blue;
						array[i * destStride + 4 * j + 1] = green;
						array[i * destStride + 4 * j + 2] = red;
						array[i * destStride + 4 * j + 3] = byte.MaxValue;
					}
				}
			}
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col++)
					{
						// Checks the index of the last byte the pixel needs. When the data runs
						// short, the break leaves the rest of the row at zero. Later rows start at
						// higher offsets, so they also break right away.
						if (row * srcStride + col * bytesPerPixel + 2 >= data.Length)
						{
							break;
						}
						array[row * destStride + 4 * col] = data[row * srcStride + col * bytesPerPixel + 2];
						array[row * destStride + 4 * col + 1] = data[row * srcStride + col * bytesPerPixel + 1];
						array[row * destStride + 4 * col + 2] = data[row * srcStride + col * bytesPerPixel];
						array[row * destStride + 4 * col + 3] = byte.MaxValue;
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Only 8-bit CMYK is converted, four bytes per pixel. Each value is scaled to 0–1 and
		/// turned into RGB by CmykColor.ToGdiColor. For other depths the buffer stays zero.
		/// </summary>
		private byte[] ConvertCmyk(byte[] data, int width, int height, int bitsPerComponent)
		{
			int destStride = width * 4;
			byte[] array = new byte[destStride * height];
			int bytesPerPixel = 4;
			int srcStride = width * 4;
			if (bitsPerComponent == 8)
			{
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						// The bound check stops at the yellow byte. A pixel whose black byte falls
						// past the end of the data still converts, with black taken as 0 on the
						// next lines.
						if (i * srcStride + j * bytesPerPixel + 2 >= data.Length)
						{
							break;
						}
						byte cyan = data[i * srcStride + j * bytesPerPixel];
						byte magenta = data[i * srcStride + j * bytesPerPixel + 1];
						byte yellow = data[i * srcStride + j * bytesPerPixel + 2];
						int blackOffset = i * srcStride + j * bytesPerPixel + 3;
						byte black = (blackOffset < data.Length) ? data[i * srcStride + j * bytesPerPixel + 3] : (byte)0;
						CmykColor cmyk = new CmykColor((double)(cyan / 255f), (double)(magenta / 255f), (double)(yellow / 255f), (double)(black / 255f));
						Color gdiColor = cmyk.ToGdiColor();
						array[i * destStride + 4 * j] = gdiColor.B;
						array[i * destStride + 4 * j + 1] = gdiColor.G;
						array[i * destStride + 4 * j + 2] = gdiColor.R;
						array[i * destStride + 4 * j + 3] = byte.MaxValue;
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Copies one gray value into B, G and R with alpha 255, and flips it to 255 - value when
		/// invert is set. Source rows are packed at 8, 4, 2 or 1 bits per sample, and each depth
		/// rounds its row length up to a whole byte. Pixels past the end of the data keep the zero
		/// fill, or read a packed byte of 0 at the lower depths.
		/// </summary>
		private byte[] ConvertGray(byte[] data, int width, int height, int bitsPerComponent, bool invert)
		{
			int destStride = width * 4;
			byte[] array = new byte[destStride * height];
			int srcStride = width;
			if (bitsPerComponent == 8)
			{
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						// Every 8-bit pixel is bound-checked on its own. Short data leaves the
						// trailing pixels transparent black.
						if (i * srcStride + j < data.Length)
						{
							byte gray = data[i * srcStride + j];
							if (invert)
							{
								gray = (byte)(255 - gray);
							}
							array[i * destStride + 4 * j] = gray;
							array[i * destStride + 4 * j + 1] = gray;
							array[i * destStride + 4 * j + 2] = gray;
							array[i * destStride + 4 * j + 3] = byte.MaxValue;
						}
					}
				}
			}
			if (bitsPerComponent == 4)
			{
				// Two pixels per byte, rounded up. A width of 5 needs 3 bytes per row, and the low
				// nibble of the last byte is not drawn.
				int rowBytes = (width + 1) / 2;
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col += 2)
					{
						byte packed = 0;
						if (row * rowBytes + col / 2 < data.Length)
						{
							packed = data[row * rowBytes + col / 2];
						}
						// Maps a nibble as n*16 + 15, so 0 gives 15 and 15 gives 255. The high
						// nibble is the left pixel of the pair.
						byte high = (byte)((packed >> 4 & 15) * 16 + 15);
						if (invert)
						{
							high = (byte)(255 - high);
						}
						array[row * destStride + 4 * col] = high;
						array[row * destStride + 4 * col + 1] = high;
						array[row * destStride + 4 * col + 2] = high;
						array[row * destStride + 4 * col + 3] = byte.MaxValue;
						// Guards the second pixel of the pair for odd widths, so the write does
						// not spill into the next row.
						if (col + 1 < width)
						{
							byte low = (byte)((packed & 15) * 16 + 15);
							if (invert)
							{
								low = (byte)(255 - low);
							}
							array[row * destStride + 4 * (col + 1)] = low;
							array[row * destStride + 4 * (col + 1) + 1] = low;
							array[row * destStride + 4 * (col + 1) + 2] = low;
							array[row * destStride + 4 * (col + 1) + 3] = byte.MaxValue;
						}
					}
				}
			}
			if (bitsPerComponent == 2)
			{
				// Four pixels per byte, rounded up. A width of 5 needs 2 bytes per row.
				int rowBytes = (width + 3) / 4;
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col += 4)
					{
						byte packed = 0;
						if (row * rowBytes + col / 4 < data.Length)
						{
							packed = data[row * rowBytes + col / 4];
						}
						// A 2-bit level times 85 gives 0, 85, 170 or 255. The two most significant
						// bits are the leftmost pixel.
						byte first = (byte)((packed >> 6 & 3) * 85);
						if (invert)
						{
							first = (byte)(255 - first);
						}
						array[row * destStride + 4 * col] = first;
						array[row * destStride + 4 * col + 1] = first;
						array[row * destStride + 4 * col + 2] = first;
						array[row * destStride + 4 * col + 3] = byte.MaxValue;
						if (col + 1 < width)
						{
							byte shade = (byte)((packed >> 4 & 3) * 85);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 1)] = shade;
							array[row * destStride + 4 * (col + 1) + 1] = shade;
							array[row * destStride + 4 * (col + 1) + 2] = shade;
							array[row * destStride + 4 * (col + 1) + 3] = byte.MaxValue;
						}
						if (col + 2 < width)
						{
							byte shade = (byte)((packed >> 2 & 3) * 85);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 2)] = shade;
							array[row * destStride + 4 * (col + 2) + 1] = shade;
							array[row * destStride + 4 * (col + 2) + 2] = shade;
							array[row * destStride + 4 * (col + 2) + 3] = byte.MaxValue;
						}
						if (col + 3 < width)
						{
							byte shade = (byte)((packed & 3) * 85);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 3)] = shade;
							array[row * destStride + 4 * (col + 3) + 1] = shade;
							array[row * destStride + 4 * (col + 3) + 2] = shade;
							array[row * destStride + 4 * (col + 3) + 3] = byte.MaxValue;
						}
					}
				}
			}
			if (bitsPerComponent == 1)
			{
				// Rounds the width up to whole bytes. A width of 10 uses 2 bytes per row, and the
				// last 6 bits of each row are ignored.
				int rowBytes = width / 8;
				if (rowBytes * 8 != width)
				{
					rowBytes++;
				}
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col += 8)
					{
						byte packed = 0;
						if (row * rowBytes + col / 8 < data.Length)
						{
							packed = data[row * rowBytes + col / 8];
						}
						// Bit 7 is the leftmost of the eight pixels. A set bit gives 255 (white)
						// and a clear bit gives 0, unless invert swaps them.
						byte first = (byte)((uint)(packed >> 7 & 1) * 255u);
						if (invert)
						{
							first = (byte)(255 - first);
						}
						array[row * destStride + 4 * col] = first;
						array[row * destStride + 4 * col + 1] = first;
						array[row * destStride + 4 * col + 2] = first;
						array[row * destStride + 4 * col + 3] = byte.MaxValue;
						if (col + 1 < width)
						{
							byte shade = (byte)((packed >> 6 & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 1)] = shade;
							array[row * destStride + 4 * (col + 1) + 1] = shade;
							array[row * destStride + 4 * (col + 1) + 2] = shade;
							array[row * destStride + 4 * (col + 1) + 3] = byte.MaxValue;
						}
						if (col + 2 < width)
						{
							byte shade = (byte)((packed >> 5 & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 2)] = shade;
							array[row * destStride + 4 * (col + 2) + 1] = shade;
							array[row * destStride + 4 * (col + 2) + 2] = shade;
							array[row * destStride + 4 * (col + 2) + 3] = byte.MaxValue;
						}
						if (col + 3 < width)
						{
							byte shade = (byte)((packed >> 4 & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 3)] = shade;
							array[row * destStride + 4 * (col + 3) + 1] = shade;
							array[row * destStride + 4 * (col + 3) + 2] = shade;
							array[row * destStride + 4 * (col + 3) + 3] = byte.MaxValue;
						}
						if (col + 4 < width)
						{
							byte shade = (byte)((packed >> 3 & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 4)] = shade;
							array[row * destStride + 4 * (col + 4) + 1] = shade;
							array[row * destStride + 4 * (col + 4) + 2] = shade;
							array[row * destStride + 4 * (col + 4) + 3] = byte.MaxValue;
						}
						if (col + 5 < width)
						{
							byte shade = (byte)((packed >> 2 & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 5)] = shade;
							array[row * destStride + 4 * (col + 5) + 1] = shade;
							array[row * destStride + 4 * (col + 5) + 2] = shade;
							array[row * destStride + 4 * (col + 5) + 3] = byte.MaxValue;
						}
						if (col + 6 < width)
						{
							byte shade = (byte)((packed >> 1 & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 6)] = shade;
							array[row * destStride + 4 * (col + 6) + 1] = shade;
							array[row * destStride + 4 * (col + 6) + 2] = shade;
							array[row * destStride + 4 * (col + 6) + 3] = byte.MaxValue;
						}
						if (col + 7 < width)
						{
							byte shade = (byte)((packed & 1) * 255);
							if (invert)
							{
								shade = (byte)(255 - shade);
							}
							array[row * destStride + 4 * (col + 7)] = shade;
							array[row * destStride + 4 * (col + 7) + 1] = shade;
							array[row * destStride + 4 * (col + 7) + 2] = shade;
							array[row * destStride + 4 * (col + 7) + 3] = byte.MaxValue;
						}
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Looks up each index in the palette table and writes BGRA. Indices above hiVal keep zero
		/// color bytes, but still get an alpha. When maskRange is given, indices inside it get
		/// alpha 0 at 8 and 2 bits. The 4-bit and 1-bit paths always write alpha 255. The lookup is
		/// read as packed entries of the base space's byte width: 3 for RGB, 4 for CMYK, 1 for
		/// gray.
		/// </summary>
		private byte[] ConvertIndexed(byte[] data, int width, int height, int bitsPerComponent, ColorSpace baseSpace, int hiVal, byte[] lookup, int[] maskRange)
		{
			// With no mask the range stays [-1, -1]. No index read from the data is negative, so
			// every pixel stays opaque.
			int maskLow = -1;
			int maskHigh = -1;
			if (maskRange != null)
			{
				maskLow = maskRange[0];
				maskHigh = maskRange[1];
			}
			int destStride = width * 4;
			byte[] desColorData = new byte[destStride * height];
			// The 8-bit path and the 1-bit path branch on Type. The 4-bit and 2-bit paths branch
			// on GetName() instead.
			string type = baseSpace.Type;
			if (bitsPerComponent == 8)
			{
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						if (i * width + j < data.Length)
						{
							int index = (int)data[i * width + j];
							Color color = Color.FromArgb(255, 255, 255, 255);
							if (index <= hiVal)
							{
								if (type == "/DeviceRGB")
								{
									// RGB entries are three bytes, and the order is reversed into
									// BGRA. Index 2 reads lookup[6..8]: lookup[8] goes to blue and
									// lookup[6] to red.
									int offset = index * 3;
									desColorData[i * destStride + 4 * j] = lookup[offset + 2];
									desColorData[i * destStride + 4 * j + 1] = lookup[offset + 1];
									desColorData[i * destStride + 4 * j + 2] = lookup[offset];
								}
								if (type == "/DeviceCMYK")
								{
									int offset = index * 4;
									byte cyan = lookup[offset];
									byte magenta = lookup[offset + 1];
									byte yellow = lookup[offset + 2];
									byte black = lookup[offset + 3];
									CmykColor cmyk = new CmykColor((double)(cyan / 255f), (double)(magenta / 255f), (double)(yellow / 255f), (double)(black / 255f));
									color = cmyk.ToGdiColor();
									desColorData[i * destStride + 4 * j] = color.B;
									desColorData[i * destStride + 4 * j + 1] = color.G;
									desColorData[i * destStride + 4 * j + 2] = color.R;
								}
								if (type == "/DeviceGray")
								{
									// A gray palette has one byte per entry, so the index is the
									// byte offset.
									desColorData[i * destStride + 4 * j] = lookup[index];
									desColorData[i * destStride + 4 * j + 1] = lookup[index];
									desColorData[i * destStride + 4 * j + 2] = lookup[index];
								}
								if (type == "/DeviceN")
								{
									DeviceNColorSpace deviceNSpace = baseSpace as DeviceNColorSpace;
									// Each DeviceN entry is deviceNSpace.method_0() bytes wide.
									// The entry is copied out and converted by the space itself.
									int offset = index * deviceNSpace.method_0();
									byte[] components = new byte[deviceNSpace.method_0()];
									Array.Copy(lookup, offset, components, 0, deviceNSpace.method_0());
									color = deviceNSpace.ConvertBytes(components).ToGdiColor();
									desColorData[i * destStride + 4 * j] = color.B;
									desColorData[i * destStride + 4 * j + 1] = color.G;
									desColorData[i * destStride + 4 * j + 2] = color.R;
								}
								if (type == "/Separation")
								{
									SeparationColorSpace separationSpace = baseSpace as SeparationColorSpace;
									byte[] components = new byte[1];
									// A Separation palette holds one byte per entry, which goes to
									// the space's ConvertBytes.
									Array.Copy(lookup, index, components, 0, 1);
									color = separationSpace.ConvertBytes(components).ToGdiColor();
									desColorData[i * destStride + 4 * j] = color.B;
									desColorData[i * destStride + 4 * j + 1] = color.G;
									desColorData[i * destStride + 4 * j + 2] = color.R;
								}
								if (type == "/ICCBased")
								{
									IccBasedColorSpace iccSpace = baseSpace as IccBasedColorSpace;
									// An ICC entry's width is the space's component count. With 4
									// components, index 3 starts at byte 12.
									int offset = index * iccSpace.GetComponentCount();
									byte[] components = new byte[iccSpace.GetComponentCount()];
									Array.Copy(lookup, offset, components, 0, iccSpace.GetComponentCount());
									color = iccSpace.ConvertBytes(components).ToGdiColor();
									desColorData[i * destStride + 4 * j] = color.B;
									desColorData[i * destStride + 4 * j + 1] = color.G;
									desColorData[i * destStride + 4 * j + 2] = color.R;
								}
								if (type == "/CalRGB")
								{
									CalRgbColorSpace calRgbSpace = baseSpace as CalRgbColorSpace;
									int offset = index * 3;
									byte[] components = new byte[3];
									Array.Copy(lookup, offset, components, 0, components.Length);
									color = calRgbSpace.ConvertBytes(components).ToGdiColor();
									desColorData[i * destStride + 4 * j] = color.B;
									desColorData[i * destStride + 4 * j + 1] = color.G;
									desColorData[i * destStride + 4 * j + 2] = color.R;
								}
							}
							// The key range is inclusive at both ends. /Mask [0 0] makes every
							// pixel with index 0 transparent and leaves the others opaque.
							if (index >= maskLow && index <= maskHigh)
							{
								desColorData[i * destStride + 4 * j + 3] = 0;
							}
							else
							{
								desColorData[i * destStride + 4 * j + 3] = byte.MaxValue;
							}
						}
					}
				}
			}
			if (bitsPerComponent == 4)
			{
				// The 4-bit row length comes from the data size, not the width. 300 bytes over 100
				// rows gives 3 bytes per row.
				int rowBytes = data.Length / height;
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col += 2)
					{
						if (row * rowBytes + col / 2 < data.Length)
						{
							byte packed = data[row * rowBytes + col / 2];
							// The last byte of an odd-width row holds only one pixel, so count
							// drops to 1 and the low nibble is skipped.
							int count = Math.Min(width - col, 2);
							for (int m = 0; m < count; m++)
							{
								// The shift is 4 for m = 0 (high nibble) and 0 for m = 1. Only
								// RGB, CMYK and gray bases are turned into color at this depth.
								int index = (int)(packed >> 4 - m * 4 & 15);
								if (index <= hiVal)
								{
									if (baseSpace.GetName() == "/DeviceRGB")
									{
										int offset = index * 3;
										desColorData[row * destStride + 4 * (col + m)] = lookup[offset + 2];
										desColorData[row * destStride + 4 * (col + m) + 1] = lookup[offset + 1];
										desColorData[row * destStride + 4 * (col + m) + 2] = lookup[offset];
									}
									if (baseSpace.GetName() == "/DeviceCMYK")
									{
										int offset = index * 4;
										byte cyan = lookup[offset];
										byte magenta = lookup[offset + 1];
										byte yellow = lookup[offset + 2];
										byte black = lookup[offset + 3];
										CmykColor cmyk = new CmykColor((double)(cyan / 255f), (double)(magenta / 255f), (double)(yellow / 255f), (double)(black / 255f));
										Color gdiColor = cmyk.ToGdiColor();
										desColorData[row * destStride + 4 * (col + m)] = gdiColor.B;
										desColorData[row * destStride + 4 * (col + m) + 1] = gdiColor.G;
										desColorData[row * destStride + 4 * (col + m) + 2] = gdiColor.R;
									}
									if (baseSpace.GetName() == "/DeviceGray")
									{
										desColorData[row * destStride + 4 * (col + m)] = lookup[index];
										desColorData[row * destStride + 4 * (col + m) + 1] = lookup[index];
										desColorData[row * destStride + 4 * (col + m) + 2] = lookup[index];
									}
								}
								// The 4-bit path sets alpha 255 without looking at the mask range.
								desColorData[row * destStride + 4 * (col + m) + 3] = byte.MaxValue;
							}
						}
					}
				}
			}
			if (bitsPerComponent == 2)
			{
				// As at 4 bits, bytes per row are the data length divided by the height.
				int rowBytes = data.Length / height;
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col += 4)
					{
						byte packed = data[row * rowBytes + col / 4];
						int count = Math.Min(width - col, 4);
						for (int m = 0; m < count; m++)
						{
							// The shift steps 6, 4, 2, 0 as m goes 0 to 3, leftmost pixel first. A
							// byte of 0b11100100 yields the indices 3, 2, 1, 0.
							int index = (int)(packed >> 6 - m * 2 & 3);
							if (index <= hiVal)
							{
								if (baseSpace.GetName() == "/DeviceRGB")
								{
									int offset = index * 3;
									desColorData[row * destStride + 4 * (col + m)] = lookup[offset + 2];
									desColorData[row * destStride + 4 * (col + m) + 1] = lookup[offset + 1];
									desColorData[row * destStride + 4 * (col + m) + 2] = lookup[offset];
								}
								if (baseSpace.GetName() == "/DeviceCMYK")
								{
									int offset = index * 4;
									byte cyan = lookup[offset];
									byte magenta = lookup[offset + 1];
									byte yellow = lookup[offset + 2];
									byte black = lookup[offset + 3];
									CmykColor cmyk = new CmykColor((double)(cyan / 255f), (double)(magenta / 255f), (double)(yellow / 255f), (double)(black / 255f));
									Color gdiColor = cmyk.ToGdiColor();
									desColorData[row * destStride + 4 * (col + m)] = gdiColor.B;
									desColorData[row * destStride + 4 * (col + m) + 1] = gdiColor.G;
									desColorData[row * destStride + 4 * (col + m) + 2] = gdiColor.R;
								}
								if (baseSpace.GetName() == "/DeviceGray")
								{
									desColorData[row * destStride + 4 * (col + m)] = lookup[index];
									desColorData[row * destStride + 4 * (col + m) + 1] = lookup[index];
									desColorData[row * destStride + 4 * (col + m) + 2] = lookup[index];
								}
							}
							if (index >= maskLow && index <= maskHigh)
							{
								desColorData[row * destStride + 4 * (col + m) + 3] = 0;
							}
							else
							{
								desColorData[row * destStride + 4 * (col + m) + 3] = byte.MaxValue;
							}
						}
					}
				}
			}
			// The 1-bit path first turns the palette into plain RGB triples, so the pixel loop
			// below only has to read 3-byte entries.
			if (bitsPerComponent == 1)
			{
				// Resizes an RGB table to exactly 3*(hiVal+1) bytes. It pads with zeros or cuts
				// off the excess. With hiVal 1 and a 4-byte table, bytes 4 and 5 become 0.
				if (type == "/DeviceRGB" && lookup.Length != 3 * (hiVal + 1))
				{
					byte[] resized = new byte[3 * (hiVal + 1)];
					Array.Copy(lookup, resized, Math.Min(lookup.Length, resized.Length));
					lookup = resized;
				}
				// Each base space that is handled fills rgbLookup for entries 0..hiVal and sets
				// converted. For an unhandled base, lookup and type stay as they are, and the loop
				// still reads the lookup as triples.
				if (type != "/DeviceRGB")
				{
					bool converted = false;
					byte[] rgbLookup = new byte[3 * (hiVal + 1)];
					if (type == "/DeviceCMYK")
					{
						for (int entry = 0; entry <= hiVal; entry++)
						{
							byte cyan = lookup[4 * entry];
							byte magenta = lookup[4 * entry + 1];
							byte yellow = lookup[4 * entry + 2];
							byte black = lookup[4 * entry + 3];
							CmykColor cmyk = new CmykColor((double)(cyan / 255f), (double)(magenta / 255f), (double)(yellow / 255f), (double)(black / 255f));
							Color gdiColor = cmyk.ToGdiColor();
							rgbLookup[3 * entry] = gdiColor.R;
							rgbLookup[3 * entry + 1] = gdiColor.G;
							rgbLookup[3 * entry + 2] = gdiColor.B;
						}
						converted = true;
					}
					if (type == "/DeviceGray" || type == "/CalGray")
					{
						for (int entry = 0; entry <= hiVal; entry++)
						{
							byte gray = lookup[entry];
							rgbLookup[3 * entry] = gray;
							rgbLookup[3 * entry + 1] = gray;
							rgbLookup[3 * entry + 2] = gray;
						}
						converted = true;
					}
					if (type == "/Separation")
					{
						for (int entry = 0; entry < hiVal + 1; entry++)
						{
							double[] components = new double[1];
							// The Separation byte is passed to ConvertComponents as its raw 0–255
							// value, with no scaling to 0–1.
							components[0] = (double)lookup[entry];
							Color gdiColor = baseSpace.ConvertComponents(components).ToGdiColor();
							rgbLookup[3 * entry] = gdiColor.R;
							rgbLookup[3 * entry + 1] = gdiColor.G;
							rgbLookup[3 * entry + 2] = gdiColor.B;
						}
						converted = true;
					}
					if (type == "/ICCBased")
					{
						IccBasedColorSpace iccSpace = baseSpace as IccBasedColorSpace;
						if (iccSpace.GetComponentCount() == 3)
						{
							// A 3-component ICC table and a CalRGB table are used as RGB triples
							// directly, without conversion or resizing.
							rgbLookup = lookup;
							converted = true;
						}
						if (iccSpace.GetComponentCount() == 1)
						{
							for (int entry = 0; entry <= hiVal; entry++)
							{
								byte gray = lookup[entry];
								rgbLookup[3 * entry] = gray;
								rgbLookup[3 * entry + 1] = gray;
								rgbLookup[3 * entry + 2] = gray;
							}
							converted = true;
						}
					}
					if (type == "/CalRGB")
					{
						rgbLookup = lookup;
						converted = true;
					}
					if (converted)
					{
						lookup = rgbLookup;
						type = "/DeviceRGB";
					}
				}
				// Bytes per row come from the data, capped at ceil(width/8). A width of 10, a
				// height of 4 and 12 bytes give 3, which is capped to 2.
				int rowBytes = data.Length / height;
				if (rowBytes > (width + 7) / 8)
				{
					rowBytes = (width + 7) / 8;
				}
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col += 8)
					{
						byte packed = data[row * rowBytes + col / 8];
						int count = Math.Min(width - col, 8);
						for (int bit = 0; bit < count; bit++)
						{
							// Each bit is a palette index of 0 or 1, so it selects the triple at
							// offset 0 or offset 3. Alpha is always 255 here.
							int index = (int)(packed >> 7 - bit & 1);
							int offset = index * 3;
							desColorData[row * destStride + 4 * (col + bit)] = lookup[offset + 2];
							desColorData[row * destStride + 4 * (col + bit) + 1] = lookup[offset + 1];
							desColorData[row * destStride + 4 * (col + bit) + 2] = lookup[offset];
							desColorData[row * destStride + 4 * (col + bit) + 3] = byte.MaxValue;
						}
					}
				}
			}
			return desColorData;
		}

		/// <summary>
		/// Only 8-bit CalRGB is converted, three bytes per pixel. Each triple goes to
		/// calRgbSpace.ConvertBytes and is written as BGRA. A short buffer stops the row, as in
		/// ConvertRgb.
		/// </summary>
		private byte[] ConvertCalRgb(byte[] data, int width, int height, int bitsPerComponent, CalRgbColorSpace calRgbSpace)
		{
			int destStride = width * 4;
			byte[] array = new byte[destStride * height];
			int bytesPerPixel = 3;
			int srcStride = width * 3;
			if (bitsPerComponent == 8)
			{
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						if (i * srcStride + j * bytesPerPixel + 2 >= data.Length)
						{
							break;
						}
						int offset = i * srcStride + j * bytesPerPixel;
						byte[] components = new byte[bytesPerPixel];
						Array.Copy(data, offset, components, 0, components.Length);
						Color gdiColor = calRgbSpace.ConvertBytes(components).ToGdiColor();
						array[i * destStride + 4 * j] = gdiColor.B;
						array[i * destStride + 4 * j + 1] = gdiColor.G;
						array[i * destStride + 4 * j + 2] = gdiColor.R;
						array[i * destStride + 4 * j + 3] = byte.MaxValue;
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Each pixel is deviceNSpace.method_0() bytes wide. Only 8-bit data is converted.
		/// </summary>
		private byte[] ConvertDeviceN(byte[] data, int width, int height, int bitsPerComponent, DeviceNColorSpace deviceNSpace)
		{
			int destStride = width * 4;
			byte[] array = new byte[destStride * height];
			int componentCount = deviceNSpace.method_0();
			int srcStride = width * componentCount;
			// One component buffer is allocated once and refilled for every pixel, so each
			// ConvertBytes call reads the current pixel's bytes.
			byte[] components = new byte[componentCount];
			if (bitsPerComponent == 8)
			{
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						Array.Copy(data, i * srcStride + j * componentCount, components, 0, components.Length);
						Color gdiColor = deviceNSpace.ConvertBytes(components).ToGdiColor();
						array[i * destStride + 4 * j] = gdiColor.B;
						array[i * destStride + 4 * j + 1] = gdiColor.G;
						array[i * destStride + 4 * j + 2] = gdiColor.R;
						array[i * destStride + 4 * j + 3] = byte.MaxValue;
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Converts 8-bit tint samples through the Separation space. Converted colors are cached by
		/// sample value, so at most 256 conversions happen for any image size. invert flips the
		/// output channels after conversion, not the tint before it.
		/// </summary>
		private byte[] ConvertSeparation(byte[] data, int width, int height, int bitsPerComponent, ColorSpace separationSpace, bool invert)
		{
			int destStride = width * 4;
			byte[] array = new byte[destStride * height];
			Dictionary<byte, Color> colorCache = new Dictionary<byte, Color>();
			byte[] component = new byte[1];
			Color color = default(Color);
			if (bitsPerComponent == 8)
			{
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						component[0] = data[i * width + j];
						if (colorCache.ContainsKey(component[0]))
						{
							color = colorCache[component[0]];
						}
						else
						{
							color = separationSpace.ConvertBytes(component).ToGdiColor();
							colorCache[component[0]] = color;
						}
						array[i * destStride + 4 * j] = (invert ? ((byte)(255 - color.B)) : color.B);
						array[i * destStride + 4 * j + 1] = (invert ? ((byte)(255 - color.G)) : color.G);
						array[i * destStride + 4 * j + 2] = (invert ? ((byte)(255 - color.R)) : color.R);
						array[i * destStride + 4 * j + 3] = byte.MaxValue;
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Decodes the soft mask object and writes its samples into the alpha byte of each BGRA
		/// pixel. When the mask's /Width or /Height differs from the image, the pixels are first
		/// resampled to the mask's size. width and height are updated by reference, so a 100×100
		/// image with a 200×200 mask comes out at 200×200. A /Decode that runs high-to-low, such as
		/// [1 0], inverts the alpha.
		/// </summary>
		private void ApplySoftMask(ref byte[] pixels, ref int width, ref int height, PdfObject2 maskObject)
		{
			int maskWidth = maskObject.method_4().method_10("/Width", 1);
			int maskHeight = maskObject.method_4().method_10("/Height", 1);
			string filter = maskObject.method_4().method_12("/Filter", "");
			bool invert = false;
			PdfArray decode = maskObject.method_4()["/Decode"] as PdfArray;
			if (decode != null)
			{
				double[] decodeValues = decode.method_15();
				invert = (decodeValues[0] > decodeValues[1]);
			}
			byte[] maskData = null;
			int maskStride = -1;
			// JBIG2 and CCITT masks are decoded into a bitmap by a nested ImageDecoder, and its
			// locked rows are copied out. The nested decode reads the same /Decode entry, so
			// invert is cleared here to avoid flipping twice.
			if (filter.IndexOf("JBIG2") != -1 || filter.IndexOf("CCITT") != -1)
			{
				bool isMask = false;
				int status = -1;
				ImageDecoder decoder = new ImageDecoder(maskObject);
				Bitmap bitmap = decoder.ExtractBitmap(out isMask, true, out status);
				if (invert)
				{
					invert = false;
				}
				Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
				BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, bitmap.PixelFormat);
				// The bitmap's padded stride is kept so Expand1BitToBytes walks the real row
				// length. The other path leaves it at -1, meaning ceil(width/8).
				maskStride = bitmapData.Stride;
				maskData = new byte[bitmapData.Stride * rect.Height];
				Marshal.Copy(bitmapData.Scan0, maskData, 0, maskData.Length);
				bitmap.UnlockBits(bitmapData);
				bitmap.Dispose();
			}
			else
			{
				// Other filters are handled by StreamDecoder.smethod_17. Any predictor in
				// /DecodeParms is then run through smethod_18.
				maskData = StreamDecoder.smethod_17(maskObject.method_12(), filter);
				// /DecodeParms may be a dictionary or an array. For an array, only its first
				// element is used.
				PdfDictionary parms = maskObject.method_4().method_15("/DecodeParms", null);
				if (parms == null)
				{
					PdfArray parmsArray = maskObject.method_4().method_7("/DecodeParms", null);
					if (parmsArray != null && parmsArray.method_3() > 0)
					{
						parms = parmsArray.method_13(0);
					}
				}
				if (parms != null)
				{
					int predictor = parms.method_10("/Predictor", 1);
					int columns = parms.method_10("/Columns", width);
					int colors = parms.method_10("/Colors", 1);
					int bits = parms.method_10("/BitsPerComponent", 8);
					// Bytes per row for the predictor, rounded up. With 8 bits, 1 color and 100
					// columns the result is 100.
					int rowLength = (bits * colors * columns + 7) / 8;
					maskData = StreamDecoder.smethod_18(maskData, predictor, bits, maskHeight, columns, colors, rowLength);
				}
			}
			// A 1-bit mask is expanded to one byte per pixel (0 or 255), so the loop below can
			// read alpha bytes directly.
			if (maskObject.method_4().method_10("/BitsPerComponent", 8) == 1)
			{
				maskData = Expand1BitToBytes(maskData, maskWidth, maskHeight, maskStride);
			}
			if (maskWidth != width || maskHeight != height)
			{
				pixels = ResampleSamples(pixels, width, height, maskWidth, maskHeight);
				width = maskWidth;
				height = maskHeight;
			}
			for (int i = 0; i < height; i++)
			{
				for (int j = 0; j < width * 4; j += 4)
				{
					// After any resample, width equals maskWidth, so mask row i starts at
					// i*maskWidth. A mask too short for a pixel leaves it fully opaque.
					int maskIndex = i * maskWidth + j / 4;
					if (maskIndex < maskData.Length)
					{
						pixels[i * width * 4 + j + 3] = (invert ? ((byte)(255 - maskData[maskIndex])) : maskData[maskIndex]);
					}
					else
					{
						pixels[i * width * 4 + j + 3] = byte.MaxValue;
					}
				}
			}
		}

		/// <summary>
		/// Decodes the stencil mask into a bitmap with a nested ImageDecoder and sets each pixel's
		/// alpha: a set mask bit gives 0 (transparent) and a clear bit gives 255. The mask's
		/// /Decode is used only when its filter includes /FlateDecode, and a first value of 1 swaps
		/// the two alphas. As with soft masks, the image is resampled to the mask's size when the
		/// two differ.
		/// </summary>
		private void ApplyStencilMask(ref byte[] pixels, ref int width, ref int height, PdfObject2 maskObject)
		{
			bool invert = false;
			string filter = maskObject.method_4().method_12("/Filter", "");
			PdfArray decode = maskObject.method_4()["/Decode"] as PdfArray;
			if (decode != null && filter.IndexOf("/FlateDecode") != -1)
			{
				PdfNumber first = decode[0] as PdfNumber;
				invert = (first.Value == 1.0);
			}
			int maskWidth = maskObject.method_4().method_10("/Width", 1);
			int maskHeight = maskObject.method_4().method_10("/Height", 1);
			byte[] maskData = null;
			int maskStride = 0;
			ImageDecoder decoder = new ImageDecoder(maskObject);
			bool isMask = false;
			int status = -1;
			Bitmap bitmap = decoder.ExtractBitmap(out isMask, true, out status);
			// The locked region comes from the mask's /Width and /Height entries, not from the
			// decoded bitmap's own size.
			Rectangle rect = new Rectangle(0, 0, maskWidth, maskHeight);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, bitmap.PixelFormat);
			maskStride = bitmapData.Stride;
			// A 1bpp mask bitmap is read bit by bit using the locked stride. In any other format,
			// the first byte of each 4-byte pixel decides the bit: zero gives 0, anything else
			// gives 1.
			bool isOneBit = bitmap.PixelFormat == PixelFormat.Format1bppIndexed;
			maskData = new byte[bitmapData.Stride * maskHeight];
			Marshal.Copy(bitmapData.Scan0, maskData, 0, maskData.Length);
			bitmap.UnlockBits(bitmapData);
			bitmap.Dispose();
			if (maskWidth != width || maskHeight != height)
			{
				pixels = ResampleSamples(pixels, width, height, maskWidth, maskHeight);
				width = maskWidth;
				height = maskHeight;
			}
			for (int i = 0; i < height; i++)
			{
				for (int j = 0; j < width; j++)
				{
					int bit = 0;
					if (isOneBit)
					{
						int byteIndex = j / 8;
						int offset = i * maskStride + byteIndex;
						byte value = maskData[offset];
						int bitIndex = j - byteIndex * 8;
						// bitIndex is j mod 8, and bit 7 holds the leftmost pixel. For j = 10 the
						// code reads byte 1 of the row and shifts it by 5.
						bit = (int)(value >> 7 - bitIndex & 1);
					}
					else
					{
						byte sample = maskData[i * width * 4 + j * 4];
						bit = (sample == 0) ? 0 : 1;
					}
					byte alpha = (byte)((bit != 1) ? byte.MaxValue : 0);
					if (invert)
					{
						alpha = (byte)(255 - alpha);
					}
					pixels[i * width * 4 + 4 * j + 3] = alpha;
				}
			}
		}

		/// <summary>
		/// Makes a pixel transparent when its B, G and R each lie within the inclusive range set by
		/// the two key colors, after both are converted to GDI colors. With low (0,0,0) and high
		/// (10,10,10), a pixel with channels of 5 gets alpha 0, and one with red 11 keeps its
		/// alpha. The buffer is read in steps of 4 as BGRA.
		/// </summary>
		private void ApplyColorKeyMask(byte[] pixels, ColorSpace colorSpace, PdfColor low, PdfColor high)
		{
			Color lowColor = low.ToGdiColor();
			Color highColor = high.ToGdiColor();
			byte lowRed = lowColor.R;
			byte lowGreen = lowColor.G;
			byte lowBlue = lowColor.B;
			byte highRed = highColor.R;
			byte highGreen = highColor.G;
			byte highBlue = highColor.B;
			for (int i = 0; i < pixels.Length; i += 4)
			{
				if (pixels[i] >= lowBlue && pixels[i + 1] >= lowGreen && pixels[i + 2] >= lowRed && pixels[i] <= highBlue && pixels[i + 1] <= highGreen && pixels[i + 2] <= highRed)
				{
					pixels[i + 3] = 0;
				}
			}
		}

		/// <summary>
		/// Turns packed 1-bit rows into one byte per pixel: 255 for a set bit and 0 for a clear
		/// bit, with bit 7 as the leftmost pixel. A stride of -1 means rows are ceil(width/8)
		/// bytes, so a width of 10 reads 2 bytes per row. Any other stride, such as a GDI+ bitmap's
		/// padded stride, is used as given. The output has width*height bytes with no padding.
		/// </summary>
		internal static byte[] Expand1BitToBytes(byte[] data, int width, int height, int stride)
		{
			int rowBytes = (stride != -1) ? stride : ((width + 7) / 8);
			byte[] array = new byte[width * height];
			for (int i = 0; i < height; i++)
			{
				for (int j = 0; j < width; j += 8)
				{
					byte packed = data[i * rowBytes + j / 8];
					byte value = (byte)((uint)(packed >> 7 & 1) * 255u);
					array[i * width + j] = value;
					if (j + 1 < width)
					{
						value = (byte)((uint)(packed >> 6 & 1) * 255u);
						array[i * width + j + 1] = value;
					}
					if (j + 2 < width)
					{
						value = (byte)((uint)(packed >> 5 & 1) * 255u);
						array[i * width + j + 2] = value;
					}
					if (j + 3 < width)
					{
						value = (byte)((uint)(packed >> 4 & 1) * 255u);
						array[i * width + j + 3] = value;
					}
					if (j + 4 < width)
					{
						value = (byte)((uint)(packed >> 3 & 1) * 255u);
						array[i * width + j + 4] = value;
					}
					if (j + 5 < width)
					{
						value = (byte)((uint)(packed >> 2 & 1) * 255u);
						array[i * width + j + 5] = value;
					}
					if (j + 6 < width)
					{
						value = (byte)((uint)(packed >> 1 & 1) * 255u);
						array[i * width + j + 6] = value;
					}
					if (j + 7 < width)
					{
						value = (byte)((uint)(packed & 1) * 255u);
						array[i * width + j + 7] = value;
					}
				}
			}
			return array;
		}

		/// <summary>
		/// Only stores the image object. Nothing is read or decoded until ExtractBitmap is called.
		/// </summary>
		public ImageDecoder(PdfObject2 imageObject)
		{
			this.imageObject = imageObject;
			this.disposed = false;
		}

		/// <summary>
		/// Closes the stream kept for bitmaps built from a stream. The disposed flag makes repeated
		/// calls do nothing. The returned bitmap is not disposed here.
		/// </summary>
		public void Dispose()
		{
			if (!this.disposed)
			{
				if (this.imageStream != null)
				{
					this.imageStream.Close();
					this.imageStream = null;
				}
				this.disposed = true;
			}
		}

		/// <summary>
		/// Decodes the image object into a Bitmap, or returns null when no path produces one.
		/// isImageMask reports the /ImageMask entry. maskBothEntries also makes palette entry 1
		/// transparent for JBIG2 and CCITT image masks. status is set to -1. Codec filters produce
		/// a bitmap directly. Other filters only transform the data, which is turned into pixels
		/// after the loop.
		/// </summary>
		public Bitmap ExtractBitmap(out bool isImageMask, bool maskBothEntries, out int status)
		{
			status = -1;
			isImageMask = this.imageObject.method_4().method_14("/ImageMask", false);
			// Image masks default to 1 bit per component and other images to 8.
			int bitsPerComponent = this.imageObject.method_4().method_10("/BitsPerComponent", isImageMask ? 1 : 8);
			// An image mask has no color space of its own, so it is handled as gray.
			ColorSpace colorSpace = isImageMask ? new NamedColorSpace("/DeviceGray") : ColorSpace.Create("", this.imageObject.method_4()["/ColorSpace"]);
			string filterName = this.imageObject.method_4().method_12("/Filter", "");
			// The /Filter value is read as text. If it is the text of an array, it is split into
			// its element names. Otherwise the single name, which may be empty, is the only list
			// entry, and an empty name matches no branch, so the data passes through unchanged.
			byte[] filterBytes = Encoding.ASCII.GetBytes(filterName);
			TokenType tokenType = PdfTokenizer.GetTokenType(filterBytes);
			ArrayList filters = null;
			if (tokenType == TokenType.Array)
			{
				filters = PdfTokenizer.ReadArrayElements(filterBytes);
			}
			else
			{
				filters = new ArrayList();
				filters.Add(Encoding.ASCII.GetBytes(filterName));
			}
			Bitmap result = null;
			int width = this.imageObject.method_4().method_10("/Width", 0);
			int height = this.imageObject.method_4().method_10("/Height", 0);
			PdfArray decode = this.imageObject.method_4()["/Decode"] as PdfArray;
			// Without a /Decode array, a default of [0 1] per component is built for the color
			// space. This is needed only because invert compares the first two values, and with
			// defaults it stays false.
			if (decode == null)
			{
				if (colorSpace != null)
				{
					string spaceName = colorSpace.Type.Trim();
					if (spaceName == "/DeviceRGB" || spaceName == "/CalRGB" || spaceName == "/ICCBased" || spaceName == "/Lab")
					{
						decode = new PdfArray(new double[] { 0.0, 1.0, 0.0, 1.0, 0.0, 1.0 });
					}
					if (spaceName == "/DeviceCMYK")
					{
						decode = new PdfArray(new double[] { 0.0, 1.0, 0.0, 1.0, 0.0, 1.0, 0.0, 1.0 });
					}
					if (spaceName == "/DeviceGray" || colorSpace.Type == "/CalGray")
					{
						double[] grayRange = new double[2];
						grayRange[1] = 1.0;
						decode = new PdfArray(grayRange);
					}
					if (spaceName == "/Separation" || spaceName == "/Indexed" || spaceName == "/DeviceN")
					{
						double[] singleRange = new double[2];
						singleRange[1] = 1.0;
						decode = new PdfArray(singleRange);
					}
				}
				else
				{
					double[] defaultRange = new double[2];
					defaultRange[1] = 1.0;
					decode = new PdfArray(defaultRange);
				}
			}
			double[] decodeValues = decode.method_15();
			// A first pair that runs high-to-low, such as [1 0], means the samples are inverted.
			bool invert = decodeValues[0] > decodeValues[1];
			PdfColor keyLow = null;
			PdfColor keyHigh = null;
			// An array-valued /Mask is a color key. Gray, RGB and CMYK bounds are scaled by the
			// largest sample value, 2^bpc - 1. At 8 bits a key of [0 10] becomes 0 and about
			// 0.039. Each low and high pair is interleaved as [min max min max ...].
			PdfArray colorKeyMask = this.imageObject.method_4()["/Mask"] as PdfArray;
			if (colorKeyMask != null)
			{
				double maxValue = (double)((1 << bitsPerComponent) - 1);
				double[] keyRanges = colorKeyMask.method_15();
				if (colorSpace.Type == "/DeviceGray" && keyRanges.Length == 2)
				{
					keyLow = new GrayColor(keyRanges[0] / maxValue);
					keyHigh = new GrayColor(keyRanges[1] / maxValue);
				}
				if (colorSpace.Type == "/DeviceRGB" && keyRanges.Length == 6)
				{
					keyLow = new RgbColor(keyRanges[0] / maxValue, keyRanges[2] / maxValue, keyRanges[4] / maxValue);
					keyHigh = new RgbColor(keyRanges[1] / maxValue, keyRanges[3] / maxValue, keyRanges[5] / maxValue);
				}
				if (colorSpace.Type == "/DeviceCMYK" && keyRanges.Length == 8)
				{
					keyLow = new CmykColor(keyRanges[0] / maxValue, keyRanges[2] / maxValue, keyRanges[4] / maxValue, keyRanges[6] / maxValue);
					keyHigh = new CmykColor(keyRanges[1] / maxValue, keyRanges[3] / maxValue, keyRanges[5] / maxValue, keyRanges[7] / maxValue);
				}
				if (colorSpace.Type == "/Indexed" && keyRanges.Length == 2)
				{
					// Indexed keys are palette indices and are used without scaling.
					keyLow = new IndexedColor((int)keyRanges[0], colorSpace as IndexedColorSpace);
					keyHigh = new IndexedColor((int)keyRanges[1], colorSpace as IndexedColorSpace);
				}
			}
			// /SMask is read as a stream. A stream-valued /Mask is a stencil mask, while the array
			// form above is a color key.
			PdfObject2 softMask = this.imageObject.method_4()["/SMask"] as PdfObject2;
			PdfObject2 stencilMask = this.imageObject.method_4()["/Mask"] as PdfObject2;
			// /DecodeParms is put in array form, with one element per filter. A single dictionary,
			// or a stream's dictionary, is wrapped in a one-element array so index 0 matches the
			// first filter.
			PdfArray decodeParms = this.imageObject.method_4()["/DecodeParms"] as PdfArray;
			if (decodeParms == null)
			{
				PdfDictionary parmsDictionary = this.imageObject.method_4()["/DecodeParms"] as PdfDictionary;
				if (parmsDictionary == null)
				{
					PdfObject2 parmsStream = this.imageObject.method_4()["/DecodeParms"] as PdfObject2;
					if (parmsStream != null)
					{
						parmsDictionary = parmsStream.method_4();
					}
				}
				if (parmsDictionary != null)
				{
					decodeParms = new PdfArray();
					decodeParms.Add(parmsDictionary);
				}
			}
			// data starts as the raw stream bytes. Each transforming filter replaces it with its
			// own output, in list order.
			byte[] data = this.imageObject.method_12();
			for (int index = 0; index < filters.Count; index++)
			{
				filterName = Encoding.ASCII.GetString((byte[])filters[index]);
				// JBIG2 data is decoded with optional global segments taken from /JBIG2Globals in
				// this filter's parameters. invert is passed to the decoder, and the bitmap comes
				// back at the image's width and height. The loop does not stop here, but once
				// result is set, the sample-conversion blocks after the loop are skipped.
				if (filterName == "/JBIG2Decode")
				{
					byte[] globals = null;
					if (decodeParms != null && decodeParms.method_3() > index)
					{
						PdfDictionary jbigParms = decodeParms[index] as PdfDictionary;
						if (jbigParms == null)
						{
							PdfObject2 jbigParmsStream = decodeParms[index] as PdfObject2;
							if (jbigParmsStream != null)
							{
								jbigParms = jbigParmsStream.method_4();
							}
						}
						if (jbigParms != null)
						{
							PdfObject2 globalsStream = jbigParms["/JBIG2Globals"] as PdfObject2;
							if (globalsStream != null && globalsStream.method_12() != null && globalsStream.method_12().Length > 0)
							{
								string globalsFilter = globalsStream.method_4().method_12("/Filter", "");
								globals = StreamDecoder.smethod_17(globalsStream.method_12(), globalsFilter);
							}
						}
					}
					JbigDecoder jbigDecoder = new JbigDecoder(globals);
					MemoryStream decodedStream = jbigDecoder.method_0(new MemoryStream(data), invert);
					decodedStream.Position = 0L;
					result = jbigDecoder.method_1(decodedStream, width, height);
					ColorPalette jbigPalette = result.Palette;
					if (isImageMask)
					{
						// For an image mask, palette entry 0 keeps its RGB but gets alpha 0. When
						// maskBothEntries is true, entry 1 becomes transparent too.
						jbigPalette.Entries[0] = Color.FromArgb(isImageMask ? 0 : 255, jbigPalette.Entries[0]);
						if (isImageMask && maskBothEntries)
						{
							jbigPalette.Entries[1] = Color.FromArgb(0, jbigPalette.Entries[1]);
						}
					}
					else if (colorSpace.Type != "/DeviceGray")
					{
						// For non-gray spaces, the two palette entries are replaced by the color
						// space's colors for component values 0.0 and 1.0.
						double[] components = new double[1];
						jbigPalette.Entries[0] = colorSpace.ConvertComponents(components).ToGdiColor();
						components[0] = 1.0;
						jbigPalette.Entries[1] = colorSpace.ConvertComponents(components).ToGdiColor();
					}
					// Masks are applied in a fixed order: color key first, then either the soft
					// mask or the stencil mask. Each returns a new 32-bit bitmap and disposes its
					// input.
					if (result != null)
					{
						if (keyLow != null && keyHigh != null)
						{
							result = this.ApplyColorKeyMaskToBitmap(result, colorSpace, keyLow, keyHigh);
						}
						if (softMask != null)
						{
							result = this.ApplySoftMaskToBitmap(result, softMask);
						}
						else if (stencilMask != null)
						{
							result = this.ApplyStencilMaskToBitmap(result, stencilMask);
						}
						this.ApplyColorSpace(result, colorSpace, invert, false);
					}
					result.Palette = jbigPalette;
					// Inversion has already been applied by the JBIG2 decoder, so it is cleared
					// before any later handling.
					invert = false;
				}
				// JPX data goes to JpxDecoder, with a CMYK flag for /DeviceCMYK or a 4-component
				// ICC space. A null result clears data, so the blocks after the loop also produce
				// nothing. The break ends the filter loop either way.
				if (filterName == "/JPXDecode")
				{
					bool isCmyk = false;
					NamedColorSpace namedSpace = colorSpace as NamedColorSpace;
					if (namedSpace != null && namedSpace.Type == "/DeviceCMYK")
					{
						isCmyk = true;
					}
					IccBasedColorSpace iccSpace = colorSpace as IccBasedColorSpace;
					if (iccSpace != null && iccSpace.GetComponentCount() == 4)
					{
						isCmyk = true;
					}
					JpxDecoder jpxDecoder = new JpxDecoder();
					result = jpxDecoder.method_0(data, isCmyk);
					if (result != null)
					{
						if (keyLow != null && keyHigh != null)
						{
							result = this.ApplyColorKeyMaskToBitmap(result, colorSpace, keyLow, keyHigh);
						}
						if (softMask != null)
						{
							result = this.ApplySoftMaskToBitmap(result, softMask);
						}
						else if (stencilMask != null)
						{
							result = this.ApplyStencilMaskToBitmap(result, stencilMask);
						}
						// skipIndexed is true here, so an Indexed space only gets the inversion
						// step and not its palette.
						this.ApplyColorSpace(result, colorSpace, invert, true);
					}
					else
					{
						data = null;
					}
					break;
				}
				// Plain DCT data is decoded by GDI+ directly. CMYK, 4-component ICC, DeviceN over
				// CMYK or 4-component ICC, and Separation spaces go to JpegDecoder instead. That
				// turns the data into raw samples for the conversion after the loop.
				if (filterName == "/DCTDecode" || filterName == "/DCT")
				{
					bool needsDecoder = false;
					NamedColorSpace namedSpace = colorSpace as NamedColorSpace;
					if (namedSpace != null && namedSpace.Type == "/DeviceCMYK")
					{
						needsDecoder = true;
					}
					IccBasedColorSpace iccSpace = colorSpace as IccBasedColorSpace;
					if (iccSpace != null && iccSpace.GetComponentCount() == 4)
					{
						needsDecoder = true;
					}
					DeviceNColorSpace deviceNSpace = colorSpace as DeviceNColorSpace;
					if (deviceNSpace != null)
					{
						if (deviceNSpace.GetName() == "/DeviceCMYK")
						{
							needsDecoder = true;
						}
						if (deviceNSpace.GetName() == "/ICCBased")
						{
							iccSpace = (deviceNSpace.method_1() as IccBasedColorSpace);
							if (iccSpace.GetComponentCount() == 4)
							{
								needsDecoder = true;
							}
						}
					}
					SeparationColorSpace separationSpace = colorSpace as SeparationColorSpace;
					if (separationSpace != null)
					{
						needsDecoder = true;
					}
					if (!needsDecoder && data != null)
					{
						// The stream is kept in a field, not a local, because a bitmap from
						// Image.FromStream needs its stream open for the bitmap's lifetime.
						// Dispose closes it.
						this.imageStream = new MemoryStream(data);
						result = (Bitmap)Image.FromStream(this.imageStream, true);
						if (keyLow != null && keyHigh != null)
						{
							result = this.ApplyColorKeyMaskToBitmap(result, colorSpace, keyLow, keyHigh);
						}
						if (softMask != null)
						{
							result = this.ApplySoftMaskToBitmap(result, softMask);
						}
						else if (stencilMask != null)
						{
							result = this.ApplyStencilMaskToBitmap(result, stencilMask);
						}
						this.ApplyColorSpace(result, colorSpace, invert, false);
					}
					if (needsDecoder)
					{
						// JpegDecoder returns samples one at a time in component order. Four
						// components give 4 bytes per pixel. Three components are padded to 4
						// bytes with a fourth value of 0, or 255 when inverted. One component
						// gives 1 byte per pixel. Inversion is done here, so it is cleared
						// afterwards.
						JpegDecoder jpegDecoder = new JpegDecoder(data, -1);
						jpegDecoder.DecodeFrame();
						if (jpegDecoder.GetComponentCount() == 4)
						{
							data = new byte[jpegDecoder.Width * 4 * jpegDecoder.Height];
							for (int j = 0; j < jpegDecoder.Width * jpegDecoder.Height; j++)
							{
								double first = jpegDecoder.ReadSample();
								double second = jpegDecoder.ReadSample();
								double third = jpegDecoder.ReadSample();
								double fourth = jpegDecoder.ReadSample();
								data[4 * j] = (invert ? ((byte)(255.0 - first)) : ((byte)first));
								data[4 * j + 1] = (invert ? ((byte)(255.0 - second)) : ((byte)second));
								data[4 * j + 2] = (invert ? ((byte)(255.0 - third)) : ((byte)third));
								data[4 * j + 3] = (invert ? ((byte)(255.0 - fourth)) : ((byte)fourth));
							}
						}
						if (jpegDecoder.GetComponentCount() == 3)
						{
							data = new byte[jpegDecoder.Width * 4 * jpegDecoder.Height];
							for (int k = 0; k < jpegDecoder.Width * jpegDecoder.Height; k++)
							{
								double first = jpegDecoder.ReadSample();
								double second = jpegDecoder.ReadSample();
								double third = jpegDecoder.ReadSample();
								double fourth = 0.0;
								data[4 * k] = (invert ? ((byte)(255.0 - first)) : ((byte)first));
								data[4 * k + 1] = (invert ? ((byte)(255.0 - second)) : ((byte)second));
								data[4 * k + 2] = (invert ? ((byte)(255.0 - third)) : ((byte)third));
								data[4 * k + 3] = (invert ? ((byte)(255.0 - fourth)) : ((byte)fourth));
							}
						}
						if (jpegDecoder.GetComponentCount() == 1)
						{
							data = new byte[jpegDecoder.Width * jpegDecoder.Height];
							for (int l = 0; l < jpegDecoder.Width * jpegDecoder.Height; l++)
							{
								double sample = jpegDecoder.ReadSample();
								data[l] = (invert ? ((byte)(255.0 - sample)) : ((byte)sample));
							}
						}
						invert = false;
					}
					break;
				}
				// CCITT fax data is decoded through a TiffImage set to the image's width and
				// height. /BlackIs1 sets the white-is-zero flag, and a /Decode starting with 1
				// flips it. The sign of /K chooses one of three SetCompression values. A /Columns
				// entry different from the width replaces the width.
				if (filterName == "/CCITTFaxDecode" || filterName == "/CCF")
				{
					TiffImage tiffImage = new TiffImage();
					tiffImage.SetWidth(width);
					tiffImage.SetHeight(height);
					if (decodeParms != null && decodeParms.method_3() > index)
					{
						PdfDictionary faxParms = decodeParms[index] as PdfDictionary;
						if (faxParms == null)
						{
							faxParms = (decodeParms[index] as PdfObject2).method_4();
						}
						tiffImage.SetWhiteIsZero(faxParms.method_14("/BlackIs1", false));
						// decode is never null here, since every path above either keeps the
						// image's array or builds a default one.
						if ((decode[0] as PdfNumber).Value == 1.0)
						{
							tiffImage.SetWhiteIsZero(!tiffImage.GetWhiteIsZero());
						}
						tiffImage.SetUseHorizontalEncoding(faxParms.method_14("/EncodedByteAlign", false));
						tiffImage.SetUseFillBits(faxParms.method_14("/EndOfLine", false));
						tiffImage.SetReversedBits(faxParms.method_14("/EndOfBlock", true));
						int kValue = faxParms.method_10("/K", 0);
						if (kValue < 0)
						{
							tiffImage.SetCompression(TextAlignment.Right);
						}
						if (kValue == 0)
						{
							tiffImage.SetCompression(TextAlignment.Left);
						}
						if (kValue > 0)
						{
							tiffImage.SetCompression(TextAlignment.Center);
						}
						int columns = faxParms.method_10("/Columns", -1);
						if (columns != width && columns != -1)
						{
							tiffImage.SetWidth(columns);
						}
					}
					tiffImage.SetImageData(data);
					this.imageStream = new MemoryStream();
					// The bitmap is built through a MemoryStream kept in imageStream, so it is
					// closed in Dispose and not here.
					result = tiffImage.ToBitmap(this.imageStream);
					ColorPalette faxPalette = result.Palette;
					if (this.imageObject.method_4()["/ColorSpace"] != null)
					{
						// An Indexed color space replaces each entry of the bitmap's palette with
						// the matching color from the index palette. The loop runs over the bitmap
						// palette's length.
						IndexedColorSpace indexedSpace = ColorSpace.Create("", this.imageObject.method_4()["/ColorSpace"]) as IndexedColorSpace;
						if (indexedSpace != null)
						{
							Color[] paletteColors = indexedSpace.GetPalette();
							for (int entry = 0; entry < faxPalette.Entries.Length; entry++)
							{
								faxPalette.Entries[entry] = paletteColors[entry];
							}
						}
					}
					if (isImageMask)
					{
						faxPalette.Entries[0] = Color.FromArgb(isImageMask ? 0 : 255, faxPalette.Entries[0]);
						if (isImageMask && maskBothEntries)
						{
							faxPalette.Entries[1] = Color.FromArgb(0, faxPalette.Entries[1]);
						}
					}
					result.Palette = faxPalette;
					invert = false;
					// The stencil mask is applied and then cleared, so nothing after the loop
					// applies it again.
					if (stencilMask != null)
					{
						result = this.ApplyStencilMaskToBitmap(result, stencilMask);
						stencilMask = null;
					}
					break;
				}
				// RunLength, ASCIIHex and ASCII85 each replace data with their output. The loop
				// then moves on to the next filter name.
				if (filterName == "/RunLengthDecode" || filterName == "/RL")
				{
					data = StreamDecoder.smethod_11(data);
				}
				if (filterName == "/ASCIIHexDecode" || filterName == "/AHx")
				{
					data = StreamDecoder.smethod_12(data);
				}
				if (filterName == "/ASCII85Decode" || filterName == "/A85")
				{
					data = StreamDecoder.smethod_10(data);
				}
				// Flate output goes through a predictor when this filter has non-null parameters.
				// A /BitsPerComponent of -1 in the parameters falls back to the image's own value.
				// The predictor's row length is built from the image's bits per component and the
				// parameters' /Colors and /Columns. With 8 bits, 3 colors and 10 columns it is 30
				// bytes.
				if (filterName == "/FlateDecode" || filterName == "/Fl")
				{
					data = StreamDecoder.smethod_14(data);
					if (decodeParms != null && decodeParms.method_3() > index && !(decodeParms[index] is CosNull))
					{
						PdfDictionary flateParms = decodeParms[index] as PdfDictionary;
						if (flateParms == null)
						{
							flateParms = (decodeParms[index] as PdfObject2).method_4();
						}
						int predictor = flateParms.method_10("/Predictor", 1);
						int columns = flateParms.method_10("/Columns", width);
						int colors = flateParms.method_10("/Colors", 1);
						int bits = flateParms.method_10("/BitsPerComponent", 8);
						if (bits == -1)
						{
							bits = bitsPerComponent;
						}
						int rowLength = (bitsPerComponent * colors * columns + 7) / 8;
						data = StreamDecoder.smethod_18(data, predictor, bits, height, columns, colors, rowLength);
						// After a predictor pass with 4 bits in the parameters, the samples are
						// treated as 8-bit for the rest of the method.
						if (bits == 4)
						{
							bitsPerComponent = 8;
						}
					}
				}
				// LZW parameters are handed to the decoder itself, and a predictor is then applied
				// when parameters exist. A CosNull placeholder in the array means there are no
				// parameters.
				if (filterName == "/LZWDecode" || filterName == "/LZW")
				{
					PdfDictionary lzwParms = null;
					if (decodeParms != null && decodeParms.method_3() > index)
					{
						CosNull nullParms = decodeParms[index] as CosNull;
						if (nullParms == null)
						{
							lzwParms = decodeParms[index] as PdfDictionary;
							if (lzwParms == null)
							{
								lzwParms = (decodeParms[index] as PdfObject2).method_4();
							}
						}
					}
					data = StreamDecoder.smethod_15(data, lzwParms);
					if (lzwParms != null)
					{
						int predictor = lzwParms.method_10("/Predictor", 1);
						int columns = lzwParms.method_10("/Columns", width);
						int colors = lzwParms.method_10("/Colors", 1);
						int bits = lzwParms.method_10("/BitsPerComponent", 8);
						int rowLength = (bitsPerComponent * colors * columns + 7) / 8;
						data = StreamDecoder.smethod_18(data, predictor, bits, height, columns, colors, rowLength);
					}
				}
			}
			// One-bit gray, RGB or Indexed data with no soft mask is wrapped in a 1bpp indexed
			// bitmap instead of being expanded to 32 bits. GDI+ rows are multiples of 4 bytes, so
			// packed rows are re-laid out: a width of 20 needs 3 bytes per row, padded to 4.
			if (result == null && data != null && bitsPerComponent == 1 && (colorSpace.Type == "/DeviceGray" || colorSpace.Type == "/DeviceRGB" || colorSpace.Type == "/Indexed") && softMask == null)
			{
				int rowBytes = (width + 7) / 8;
				int paddedRowBytes = (rowBytes + 3) / 4 * 4;
				// Whenever the width is positive, paddedRowBytes is at least rowBytes, and so
				// larger than rowBytes/4. The re-layout therefore runs for any nonempty image.
				if (paddedRowBytes != rowBytes / 4)
				{
					byte[] padded = new byte[paddedRowBytes * height];
					int remaining = data.Length;
					for (int row = 0; row < height; row++)
					{
						// Each row copies at most the bytes still left. When the data runs out,
						// the loop stops, and a failed copy sets row to height to end it. The
						// remaining rows stay zero, which is palette entry 0.
						try
						{
							int count = Math.Min(remaining, rowBytes);
							if (count == 0)
							{
								break;
							}
							remaining -= count;
							Array.Copy(data, row * rowBytes, padded, row * paddedRowBytes, count);
						}
						catch
						{
							row = height;
						}
					}
					data = padded;
				}
				result = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
				BitmapData bitmapData = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
				Marshal.Copy(data, 0, bitmapData.Scan0, data.Length);
				result.UnlockBits(bitmapData);
				ColorPalette monoPalette = result.Palette;
				// Gray and RGB use black for entry 0 and white for entry 1, and invert swaps them.
				// Indexed images take their first two palette colors, with color-keyed indices
				// made transparent.
				if (colorSpace.Type == "/DeviceGray" || colorSpace.Type == "/DeviceRGB")
				{
					if (!invert)
					{
						monoPalette.Entries[0] = Color.Black;
						monoPalette.Entries[1] = Color.White;
					}
					else
					{
						monoPalette.Entries[0] = Color.White;
						monoPalette.Entries[1] = Color.Black;
					}
				}
				else if (colorSpace.Type == "/Indexed")
				{
					IndexedColorSpace indexedSpace = colorSpace as IndexedColorSpace;
					Color[] paletteColors = indexedSpace.GetPalette();
					if (colorKeyMask != null)
					{
						double[] keyRange = colorKeyMask.method_15();
						// The key range is inclusive and clamped to the palette. A key of [1 5] on
						// a 2-color palette affects only entry 1.
						for (int entry = (int)keyRange[0]; entry <= (int)keyRange[1]; entry++)
						{
							if (entry >= 0 && entry < paletteColors.Length)
							{
								paletteColors[entry] = Color.FromArgb(0, paletteColors[entry]);
							}
						}
					}
					if (!invert)
					{
						monoPalette.Entries[0] = paletteColors[0];
						if (paletteColors.Length > 1)
						{
							monoPalette.Entries[1] = paletteColors[1];
						}
					}
					else
					{
						if (paletteColors.Length > 1)
						{
							monoPalette.Entries[0] = paletteColors[1];
						}
						monoPalette.Entries[1] = paletteColors[0];
					}
				}
				result.Palette = monoPalette;
				// Clearing data keeps the generic conversion block below from running again on the
				// same bytes.
				data = null;
				if (stencilMask != null)
				{
					result = this.ApplyStencilMaskToBitmap(result, stencilMask);
				}
			}
			// This is the generic path. For 1-bit and 8-bit data, inversion is applied to the raw
			// bytes first (bitwise NOT, or 255 - value), and the flag is then cleared so
			// ConvertToBgra does not flip again.
			if (result == null && data != null)
			{
				if (invert)
				{
					if (bitsPerComponent == 1)
					{
						for (int i = 0; i < data.Length; i++)
						{
							data[i] = (byte)~data[i];
						}
					}
					if (bitsPerComponent == 8)
					{
						for (int i = 0; i < data.Length; i++)
						{
							data[i] = (byte)(255 - data[i]);
						}
					}
					invert = false;
				}
				byte[] pixels = this.ConvertToBgra(data, width, height, bitsPerComponent, invert);
				data = null;
				// Indexed color keys are handled inside ConvertIndexed through the /Mask range, so
				// the RGB comparison is skipped by clearing keyLow.
				if (colorSpace != null && colorSpace.Type == "/Indexed")
				{
					keyLow = null;
				}
				if (keyLow != null && keyHigh != null)
				{
					this.ApplyColorKeyMask(pixels, colorSpace, keyLow, keyHigh);
				}
				// A soft mask takes priority over a stencil mask. Both may change width and height
				// to the mask's size before the bitmap is created.
				if (softMask != null)
				{
					this.ApplySoftMask(ref pixels, ref width, ref height, softMask);
				}
				else if (stencilMask != null)
				{
					this.ApplyStencilMask(ref pixels, ref width, ref height, stencilMask);
				}
				if (pixels != null && width > 0 && height > 0)
				{
					// In Format32bppArgb each row is width*4 bytes, which is already a multiple of
					// 4, so the unpadded BGRA buffer fits the locked stride exactly.
					result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
					Rectangle rect = new Rectangle(0, 0, width, height);
					BitmapData pixelData = result.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
					Marshal.Copy(pixels, 0, pixelData.Scan0, pixels.Length);
					result.UnlockBits(pixelData);
					int byteCount = pixels.Length;
					pixels = null;
					// After copying a large buffer, a garbage collection is forced. A 1200×1200
					// image is 5,760,000 bytes, which is over the limit.
					if (byteCount > 5242880)
					{
						GC.Collect();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Redraws the source into a new 32-bit ARGB bitmap and disposes the source, so callers
		/// must use the returned bitmap. It then runs ApplySoftMask on the locked bytes and writes
		/// them back. If the mask changed the size, the original lock is released and a new bitmap
		/// of the mask's size is locked and filled instead.
		/// </summary>
		private Bitmap ApplySoftMaskToBitmap(Bitmap source, PdfObject2 maskObject)
		{
			Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.DrawImage(source, 0, 0, source.Width, source.Height);
			graphics.Dispose();
			source.Dispose();
			Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			// In 32-bit ARGB the stride equals width*4, so this buffer has the layout
			// ApplySoftMask indexes with width*4.
			byte[] pixels = new byte[bitmapData.Stride * bitmap.Height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			int width = bitmap.Width;
			int height = bitmap.Height;
			this.ApplySoftMask(ref pixels, ref width, ref height, maskObject);
			if (height != bitmap.Height || width != bitmap.Width)
			{
				bitmap.UnlockBits(bitmapData);
				bitmap.Dispose();
				bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
				rect = new Rectangle(0, 0, width, height);
				bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			}
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
			return bitmap;
		}

		/// <summary>
		/// Does the same as the soft-mask wrapper but with ApplyStencilMask, and also copies the
		/// source's DPI to the new bitmap. Only alpha bytes change, unless the mask size forces a
		/// resample.
		/// </summary>
		private Bitmap ApplyStencilMaskToBitmap(Bitmap source, PdfObject2 maskObject)
		{
			Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
			bitmap.SetResolution(source.HorizontalResolution, source.VerticalResolution);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.DrawImage(source, 0, 0);
			graphics.Dispose();
			source.Dispose();
			Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			byte[] pixels = new byte[bitmapData.Stride * bitmap.Height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			int width = bitmap.Width;
			int height = bitmap.Height;
			this.ApplyStencilMask(ref pixels, ref width, ref height, maskObject);
			if (height != bitmap.Height || width != bitmap.Width)
			{
				bitmap.UnlockBits(bitmapData);
				bitmap.Dispose();
				bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
				rect = new Rectangle(0, 0, width, height);
				bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			}
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
			return bitmap;
		}

		/// <summary>
		/// Redraws the source into a 32-bit ARGB bitmap at its pixel size and disposes the source.
		/// It then clears the alpha of pixels whose color falls inside the key range, and returns
		/// the new bitmap.
		/// </summary>
		private Bitmap ApplyColorKeyMaskToBitmap(Bitmap source, ColorSpace colorSpace, PdfColor low, PdfColor high)
		{
			Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
			source.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.DrawImage(source, 0, 0, source.Width, source.Height);
			graphics.Dispose();
			source.Dispose();
			Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			byte[] pixels = new byte[bitmapData.Stride * bitmap.Height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			this.ApplyColorKeyMask(pixels, colorSpace, low, high);
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
			return bitmap;
		}

		/// <summary>
		/// Changes a codec-produced bitmap for its color space, in its own pixel format. Separation
		/// and Lab are recolored. Indexed gets its palette unless skipIndexed is set. Otherwise, an
		/// inverted 8bpp indexed bitmap has its index bytes flipped, not its palette colors.
		/// Changed bytes are written back before the unlock.
		/// </summary>
		private void ApplyColorSpace(Bitmap bitmap, ColorSpace colorSpace, bool invert, bool skipIndexed)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			Rectangle rect = new Rectangle(0, 0, width, height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, bitmap.PixelFormat);
			byte[] pixels = new byte[bitmapData.Stride * height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			SeparationColorSpace separationSpace = colorSpace as SeparationColorSpace;
			if (separationSpace != null)
			{
				this.ApplySeparation(pixels, bitmap.PixelFormat, width, height, bitmapData.Stride, bitmap, separationSpace, invert);
			}
			else
			{
				LabColorSpace labSpace = colorSpace as LabColorSpace;
				if (labSpace != null)
				{
					this.ApplyLab(pixels, bitmap.PixelFormat, width, height, bitmapData.Stride, bitmap, labSpace);
				}
				else
				{
					IndexedColorSpace indexedSpace = colorSpace as IndexedColorSpace;
					if (indexedSpace != null && !skipIndexed)
					{
						this.ApplyIndexedPalette(pixels, bitmap.PixelFormat, width, height, bitmapData.Stride, bitmap, indexedSpace, invert);
					}
					else if (invert)
					{
						PixelFormat pixelFormat = bitmap.PixelFormat;
						if (pixelFormat == PixelFormat.Format8bppIndexed)
						{
							for (int i = 0; i < pixels.Length; i++)
							{
								pixels[i] = (byte)(255 - pixels[i]);
							}
						}
					}
				}
			}
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
		}

		/// <summary>
		/// Builds a tint from each color as (R+G+B)/765, so white gives 1.0 and black gives 0.0.
		/// The tint is mapped through the Separation space. For 8bpp indexed bitmaps the palette is
		/// rebuilt, with invert applied to the tint. For 24bpp pixels the conversion happens in
		/// place, without invert. Other formats are left unchanged.
		/// </summary>
		private void ApplySeparation(byte[] pixels, PixelFormat pixelFormat, int width, int height, int stride, Bitmap bitmap, SeparationColorSpace separationSpace, bool invert)
		{
			if (pixelFormat == PixelFormat.Format8bppIndexed)
			{
				ColorPalette palette = bitmap.Palette;
				Color[] colors = new Color[palette.Entries.Length];
				for (int i = 0; i < colors.Length; i++)
				{
					Color color = palette.Entries[i];
					double[] components = new double[1];
					components[0] = (double)(((int)color.R + (int)color.G + (int)color.B) / 765f);
					if (invert)
					{
						components[0] = 1.0 - components[0];
					}
					color = separationSpace.ConvertComponents(components).ToGdiColor();
					colors[i] = color;
				}
				for (int j = 0; j < colors.Length; j++)
				{
					palette.Entries[j] = colors[j];
				}
				bitmap.Palette = palette;
			}
			if (pixelFormat == PixelFormat.Format24bppRgb)
			{
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col++)
					{
						int offset = row * stride + col * 3;
						double[] components = new double[1];
						components[0] = (double)((pixels[offset] + pixels[offset + 1] + pixels[offset + 2]) / 765f);
						Color gdiColor = separationSpace.ConvertComponents(components).ToGdiColor();
						pixels[offset] = gdiColor.B;
						pixels[offset + 1] = gdiColor.G;
						pixels[offset + 2] = gdiColor.R;
					}
				}
			}
		}

		private void ApplyLab(byte[] pixels, PixelFormat pixelFormat, int width, int height, int stride, Bitmap bitmap, LabColorSpace labSpace)
		{
			// L uses a fixed scale, while a and b are scaled into the range from GetRange (amin,
			// amax, bmin, bmax). With a range of [-100 100], a byte of 0 gives -100 and 255 gives
			// 100.
			double lightnessScale = 0.39215686274509803;
			double aScale = (labSpace.GetRange()[1] - labSpace.GetRange()[0]) / 255.0;
			double bScale = (labSpace.GetRange()[3] - labSpace.GetRange()[2]) / 255.0;
			if (pixelFormat == PixelFormat.Format8bppIndexed)
			{
				ColorPalette palette = bitmap.Palette;
				// Only palette entries that some pixel uses are filled. Unused entries are written
				// back as default(Color), which has all ARGB channels set to zero.
				Color[] colors = new Color[palette.Entries.Length];
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						int offset = i * stride + j;
						int paletteIndex = (int)pixels[offset];
						Color color = palette.Entries[paletteIndex];
						double[] components = new double[3];
						components[0] = lightnessScale * color.R;
						components[1] = aScale * color.G + labSpace.GetRange()[0];
						components[2] = bScale * color.B + labSpace.GetRange()[2];
						color = labSpace.ConvertComponents(components).ToGdiColor();
						colors[paletteIndex] = color;
					}
				}
				for (int k = 0; k < colors.Length; k++)
				{
					palette.Entries[k] = colors[k];
				}
				bitmap.Palette = palette;
			}
			if (pixelFormat == PixelFormat.Format24bppRgb)
			{
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col++)
					{
						int offset = row * stride + col * 3;
						double[] components = new double[3];
						// The 24bpp pixels are stored B, G, R, so R is read as L, G as a and B as
						// b. The converted color is then written back in the same order.
						components[0] = lightnessScale * pixels[offset + 2];
						components[1] = aScale * pixels[offset + 1] + labSpace.GetRange()[0];
						components[2] = bScale * pixels[offset] + labSpace.GetRange()[2];
						Color gdiColor = labSpace.ConvertComponents(components).ToGdiColor();
						pixels[offset] = gdiColor.B;
						pixels[offset + 1] = gdiColor.G;
						pixels[offset + 2] = gdiColor.R;
					}
				}
			}
		}

		/// <summary>
		/// For 8bpp indexed bitmaps, each palette index in use is converted through the Indexed
		/// space and stored back in the palette. For 24bpp, the average of the three channels is
		/// passed as the single component. Other formats are left unchanged.
		/// </summary>
		private void ApplyIndexedPalette(byte[] pixels, PixelFormat pixelFormat, int width, int height, int stride, Bitmap bitmap, IndexedColorSpace indexedSpace, bool invert)
		{
			if (pixelFormat == PixelFormat.Format8bppIndexed)
			{
				byte[] component = new byte[1];
				ColorPalette palette = bitmap.Palette;
				Color[] colors = new Color[palette.Entries.Length];
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++)
					{
						int offset = i * stride + j;
						component[0] = pixels[offset];
						Color gdiColor = indexedSpace.ConvertBytes(component).ToGdiColor();
						colors[(int)pixels[offset]] = gdiColor;
					}
				}
				for (int k = 0; k < colors.Length; k++)
				{
					palette.Entries[k] = colors[k];
				}
				bitmap.Palette = palette;
			}
			if (pixelFormat == PixelFormat.Format24bppRgb)
			{
				for (int row = 0; row < height; row++)
				{
					for (int col = 0; col < width; col++)
					{
						int offset = row * stride + col * 3;
						double[] components = new double[1];
						components[0] = (pixels[offset] + pixels[offset + 1] + pixels[offset + 2]) / 3.0;
						Color gdiColor = indexedSpace.ConvertComponents(components).ToGdiColor();
						pixels[offset] = gdiColor.B;
						pixels[offset + 1] = gdiColor.G;
						pixels[offset + 2] = gdiColor.R;
					}
				}
			}
		}

		/// <summary>
		/// Scales a width*4-byte-per-row BGRA buffer to a new size using bicubic interpolation
		/// through two temporary 32-bit bitmaps. It returns a new buffer of stride*newHeight bytes.
		/// Scaling 2×2 to 4×4 gives 64 bytes.
		/// </summary>
		internal static byte[] ResampleSamples(byte[] pixels, int width, int height, int newWidth, int newHeight)
		{
			Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			Rectangle rect = new Rectangle(0, 0, width, height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
			Bitmap resized = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(resized);
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			graphics.DrawImage(bitmap, new Rectangle(0, 0, newWidth, newHeight), new Rectangle(0, 0, width, height), GraphicsUnit.Pixel);
			graphics.Dispose();
			bitmap.Dispose();
			rect = new Rectangle(0, 0, newWidth, newHeight);
			bitmapData = resized.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			pixels = new byte[bitmapData.Stride * newHeight];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			resized.UnlockBits(bitmapData);
			resized.Dispose();
			return pixels;
		}

		/// <summary>
		/// Set by Dispose so imageStream is closed only once.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Backs bitmaps built from a stream (plain DCT and CCITT), and must outlive them.
		/// </summary>
		private MemoryStream imageStream;

		/// <summary>
		/// The image stream object every decode reads from. Nested decoders for masks get their
		/// own.
		/// </summary>
		private PdfObject2 imageObject;
	}
}
