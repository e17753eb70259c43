/*
 * Decodes a PDF image stream into a System.Drawing Bitmap. CreateBitmap reads the image
 * dictionary, runs the stream data through its /Filter chain in order, and then either hands the
 * data to a codec (JBIG2, JPX, CCITT fax or DCT) or builds the image itself from raw samples. Raw
 * samples go through ConvertToBgra, which chooses a converter by color space and returns four
 * bytes per pixel in B, G, R, A order. Color-key, soft and stencil masks then rewrite the alpha
 * bytes, possibly resampling to the mask's size, before the buffer is copied into a 32bpp ARGB
 * bitmap. Codec bitmaps reach the same byte-level mask routines through the *ToBitmap wrappers,
 * and mask streams are decoded by nested ImageDecoder instances. The imageStream field holds the
 * stream behind a CCITT or DCT bitmap until Dispose.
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
using App.Codec.State;
using App.Errors;
using App.FontFacade;
using App.GlyphData;
using App.GlyphIndexing;
using App.Pdf;
using App.Security;
using App.Transforms;
using ContentStreamRendering;
using Geometry;
using NumericStacks;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Fonts.Type1
{
	/// <summary>
	/// One instance decodes one image object. Dispose closes the stream a DCT bitmap was loaded
	/// from, so it should follow only once the returned bitmap is no longer needed.
	/// </summary>
	internal class ImageDecoder : IDisposable
	{
		/// <summary>
		/// Set once Dispose has run, so that a second call does nothing.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Backing stream for the last CCITT or DCT bitmap. A bitmap made with Image.FromStream
		/// needs its stream open for its whole life, so this stream is closed only in Dispose.
		/// </summary>
		private MemoryStream imageStream;

		/// <summary>
		/// Image stream whose dictionary and data every method reads; it is assigned once in the
		/// constructor and never replaced.
		/// </summary>
		private PDFCosObject imageObject;

		/// <summary>
		/// Reads /ColorSpace straight from the dictionary, not from the ColorSpace object
		/// CreateBitmap built, and chooses a converter. A missing entry means DeviceGray, a name
		/// selects the RGB, CMYK or gray converter, and an array is dispatched on its first
		/// element. Every converter returns width*4*height bytes in B, G, R, A order. A name or
		/// family matched by no branch leaves the result null.
		/// </summary>
		private byte[] ConvertToBgra(byte[] data, int width, int height, int bitsPerComponent, bool invert)
		{
			byte[] result = null;
			PDFName colorSpaceName = null;
			// The indexer yields null when the key is absent.
			if (imageObject.GetDictionary()["/ColorSpace"] == null)
			{
				colorSpaceName = new PDFName("/DeviceGray");
			}
			else
			{
				// When /ColorSpace is an array or an indirect object, the cast gives null and
				// control falls to the array branch below. An indirect object that is not a
				// PDFArray is matched there by nothing either, so the result stays null.
				colorSpaceName = (imageObject.GetDictionary()["/ColorSpace"] as PDFName);
			}
			if (colorSpaceName != null)
			{
				// The value is trimmed here, but the family names read from an array below are
				// compared untrimmed.
				string name = colorSpaceName.GetValue().Trim();
				if (name == "/DeviceRGB")
				{
					result = ConvertRgb(data, width, height, bitsPerComponent);
				}
				if (name == "/DeviceCMYK")
				{
					result = ConvertCmyk(data, width, height, bitsPerComponent);
				}
				if (name == "/DeviceGray")
				{
					result = ConvertGray(data, width, height, bitsPerComponent, invert);
				}
			}
			else
			{
				PDFArray colorSpaceArray = imageObject.GetDictionary()["/ColorSpace"] as PDFArray;
				if (colorSpaceArray != null && colorSpaceArray.GetCount() > 0)
				{
					PDFName familyName = colorSpaceArray[0] as PDFName;
					if (familyName != null)
					{
						string name = familyName.GetValue();
						if (name == "/DeviceRGB")
						{
							result = ConvertRgb(data, width, height, bitsPerComponent);
						}
						if (name == "/DeviceCMYK")
						{
							result = ConvertCmyk(data, width, height, bitsPerComponent);
						}
						// CalGray samples are treated as plain gray; the calibration entries are
						// not read.
						if (name == "/DeviceGray" || name == "/CalGray")
						{
							result = ConvertGray(data, width, height, bitsPerComponent, invert);
						}
						// An Indexed array is [/Indexed base hival lookup]. The lookup bytes come
						// either raw from a string or from a stream run through its own /Filter.
						// When element 3 is neither, lookup stays null and no pixels are produced.
						if (name == "/Indexed" || name == "/I")
						{
							ColorSpace baseSpace = ColorSpace.Create("", colorSpaceArray[1]);
							// hival is the largest valid index; ConvertIndexed gives no lookup
							// color to indexes above it.
							int hiVal = (int)(colorSpaceArray[2] as PDFNumber).GetValue();
							byte[] lookup = null;
							PDFString lookupString = colorSpaceArray[3] as PDFString;
							if (lookupString != null)
							{
								lookup = lookupString.GetRawData();
							}
							else
							{
								PDFCosObject lookupStream = colorSpaceArray[3] as PDFCosObject;
								if (lookupStream != null)
								{
									string lookupFilter = lookupStream.GetDictionary().GetString("/Filter", "");
									lookup = StreamFilters.ApplyFilters(lookupStream.GetStreamData(), lookupFilter);
								}
							}
							if (lookup != null)
							{
								// On an indexed image, a /Mask array is an inclusive index range.
								// ConvertIndexed reads only its first two integers, so [0 0] makes
								// index 0 transparent.
								int[] maskRange = null;
								PDFArray maskArray = imageObject.GetDictionary()["/Mask"] as PDFArray;
								if (maskArray != null)
								{
									maskRange = maskArray.ToIntArray();
								}
								result = ConvertIndexed(data, width, height, bitsPerComponent, baseSpace, hiVal, lookup, maskRange);
							}
						}
						// CalRGB, DeviceN and Separation build a full ColorSpace from the array
						// and convert each pixel through it.
						if (name == "/CalRGB")
						{
							ColorSpace calRgbSpace = ColorSpace.Create("", colorSpaceArray);
							result = ConvertCalRgb(data, width, height, bitsPerComponent, calRgbSpace as CalRgbColorSpace);
						}
						if (name == "/DeviceN")
						{
							ColorSpace deviceNSpace = ColorSpace.Create("", colorSpaceArray);
							// The DeviceN space is passed as a SeparationColorSpace. Its
							// LookupCount gives the component count that ConvertDeviceN uses as
							// the source pixel size.
							result = ConvertDeviceN(data, width, height, bitsPerComponent, deviceNSpace as SeparationColorSpace);
						}
						if (name == "/Separation")
						{
							ColorSpace separationSpace = ColorSpace.Create("", colorSpaceArray);
							result = ConvertSeparation(data, width, height, bitsPerComponent, separationSpace, invert);
						}
						// No ICC profile is applied; the converter is picked from the profile
						// stream's /Alternate name or its /N component count. The three tests are
						// separate ifs, so a later match replaces an earlier result: /Alternate
						// /DeviceRGB with /N 4 runs ConvertRgb and then keeps ConvertCmyk's
						// output.
						if (name == "/ICCBased")
						{
							PDFCosObject profileStream = colorSpaceArray[1] as PDFCosObject;
							if (profileStream != null)
							{
								string alternate = profileStream.GetDictionary().GetString("/Alternate", "");
								int componentCount = profileStream.GetDictionary().GetInteger("/N", 0);
								if (alternate == "/DeviceRGB" || componentCount == 3)
								{
									result = ConvertRgb(data, width, height, bitsPerComponent);
								}
								if (alternate == "/DeviceCMYK" || componentCount == 4)
								{
									result = ConvertCmyk(data, width, height, bitsPerComponent);
								}
								if (alternate == "/DeviceGray" || componentCount == 1)
								{
									result = ConvertGray(data, width, height, bitsPerComponent, invert);
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Produces width*height BGRA pixels, all opaque. Only 4- and 8-bit samples are read; any
		/// other depth returns the zero-filled buffer, which is transparent black.
		/// </summary>
		private byte[] ConvertRgb(byte[] data, int width, int height, int bitsPerComponent)
		{
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			int sourcePixelSize = 3;
			int sourceRowStride = width * 3;
			if (bitsPerComponent == 4)
			{
				// At 4 bits each pixel is three nibbles, and each row is padded to a whole byte.
				// Width 5 takes 15 nibbles, so a row is (15 + 1) / 2 = 8 bytes.
				int rowBytes = (3 * width + 1) / 2;
				byte red = 0;
				byte green = 0;
				byte blue = 0;
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						// 3*column/2 is the byte holding the pixel's first nibble. Even columns
						// start on a high nibble, and odd columns start on the low nibble of a
						// shared byte: column 1 reads red from the low nibble of byte 1 and green
						// and blue from byte 2.
						int offset = row * rowBytes + 3 * column / 2;
						if (column % 2 == 0)
						{
							// Multiplying by 255 and dividing by 15 stretches a nibble to a byte:
							// 15 gives 255 and 8 gives 136.
							red = (byte)((int)(data[offset] >> 4 & 15) * 255 / 15);
							green = (byte)((int)(data[offset] & 15) * 255 / 15);
							blue = (byte)((int)(data[offset + 1] >> 4 & 15) * 255 / 15);
						}
						else
						{
							red = (byte)((int)(data[offset] & 15) * 255 / 15);
							green = (byte)((int)(data[offset + 1] >> 4 & 15) * 255 / 15);
							blue = (byte)((int)(data[offset + 1] & 15) * 255 / 15);
						}
						result[row * rowStride + 4 * column] = blue;
						result[row * rowStride + 4 * column + 1] = green;
						result[row * rowStride + 4 * column + 2] = red;
						result[row * rowStride + 4 * column + 3] = 255;
					}
				}
			}
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						// When a pixel's blue byte lies past the end of the data, the rest of that
						// row is skipped and keeps all-zero bytes. Every later row then stops at
						// its first pixel too.
						if (row * sourceRowStride + column * sourcePixelSize + 2 >= data.Length)
						{
							break;
						}
						// The source order is R, G, B and the destination order is B, G, R, A, the
						// in-memory layout of Format32bppArgb, so the red and blue bytes swap
						// places.
						result[row * rowStride + 4 * column] = data[row * sourceRowStride + column * sourcePixelSize + 2];
						result[row * rowStride + 4 * column + 1] = data[row * sourceRowStride + column * sourcePixelSize + 1];
						result[row * rowStride + 4 * column + 2] = data[row * sourceRowStride + column * sourcePixelSize];
						result[row * rowStride + 4 * column + 3] = 255;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Converts 8-bit CMYK samples to opaque BGRA through CmykColor; other depths return the
		/// zero-filled buffer.
		/// </summary>
		private byte[] ConvertCmyk(byte[] data, int width, int height, int bitsPerComponent)
		{
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			int sourcePixelSize = 4;
			int sourceRowStride = width * 4;
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						if (row * sourceRowStride + column * sourcePixelSize + 2 >= data.Length)
						{
							break;
						}
						byte cyan = data[row * sourceRowStride + column * sourcePixelSize];
						byte magenta = data[row * sourceRowStride + column * sourcePixelSize + 1];
						byte yellow = data[row * sourceRowStride + column * sourcePixelSize + 2];
						int blackOffset = row * sourceRowStride + column * sourcePixelSize + 3;
						// The bounds test above covers only the yellow byte, so a final pixel that
						// lacks its black byte is converted with black 0.
						byte black = (blackOffset < data.Length) ? data[row * sourceRowStride + column * sourcePixelSize + 3] : (byte)0;
						// Each component is scaled to 0..1 before conversion, so 255 becomes 1.0.
						CmykColor cmyk = new CmykColor((double)((float)cyan / 255f), (double)((float)magenta / 255f), (double)((float)yellow / 255f), (double)((float)black / 255f));
						Color color = cmyk.ToDrawingColor();
						result[row * rowStride + 4 * column] = color.B;
						result[row * rowStride + 4 * column + 1] = color.G;
						result[row * rowStride + 4 * column + 2] = color.R;
						result[row * rowStride + 4 * column + 3] = 255;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Expands 8-, 4-, 2- or 1-bit gray samples to opaque BGRA with B, G and R equal. Packed
		/// depths hold the leftmost pixel in the highest bits, and each row starts on a new byte. A
		/// missing source byte reads as zero at packed depths and is skipped at 8 bits. The invert
		/// flag turns a value v into 255 - v, and other depths return the zero-filled buffer.
		/// </summary>
		private byte[] ConvertGray(byte[] data, int width, int height, int bitsPerComponent, bool invert)
		{
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			// At 8 bits one byte is one pixel, so a source row is exactly width bytes.
			int sourceRowStride = width;
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						if (row * sourceRowStride + column < data.Length)
						{
							byte gray = data[row * sourceRowStride + column];
							if (invert)
							{
								gray = (byte)(255 - gray);
							}
							result[row * rowStride + 4 * column] = gray;
							result[row * rowStride + 4 * column + 1] = gray;
							result[row * rowStride + 4 * column + 2] = gray;
							result[row * rowStride + 4 * column + 3] = 255;
						}
					}
				}
			}
			if (bitsPerComponent == 4)
			{
				// Two pixels fit in a byte, rounded up: width 5 gives 3 bytes per row.
				int rowBytes = (width + 1) / 2;
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column += 2)
					{
						byte packed = 0;
						if (row * rowBytes + column / 2 < data.Length)
						{
							packed = data[row * rowBytes + column / 2];
						}
						// A nibble n becomes n*16 + 15, so 0 maps to 15 and 15 maps to 255.
						byte gray = (byte)((int)(packed >> 4 & 15) * 16 + 15);
						if (invert)
						{
							gray = (byte)(255 - gray);
						}
						result[row * rowStride + 4 * column] = gray;
						result[row * rowStride + 4 * column + 1] = gray;
						result[row * rowStride + 4 * column + 2] = gray;
						result[row * rowStride + 4 * column + 3] = 255;
						// For odd widths, the low nibble of a row's last byte is padding and is
						// not written.
						if (column + 1 < width)
						{
							byte next = (byte)((int)(packed & 15) * 16 + 15);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 1)] = next;
							result[row * rowStride + 4 * (column + 1) + 1] = next;
							result[row * rowStride + 4 * (column + 1) + 2] = next;
							result[row * rowStride + 4 * (column + 1) + 3] = 255;
						}
					}
				}
			}
			// Four pixels fit in a byte, highest bit pair first. Width 5 uses (5 + 3) / 4 = 2
			// bytes per row.
			if (bitsPerComponent == 2)
			{
				int rowBytes = (width + 3) / 4;
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column += 4)
					{
						byte packed = 0;
						if (row * rowBytes + column / 4 < data.Length)
						{
							packed = data[row * rowBytes + column / 4];
						}
						// Multiplying a 2-bit value by 85 spreads 0..3 evenly as 0, 85, 170 and
						// 255.
						byte gray = (byte)((int)(packed >> 6 & 3) * 85);
						if (invert)
						{
							gray = (byte)(255 - gray);
						}
						result[row * rowStride + 4 * column] = gray;
						result[row * rowStride + 4 * column + 1] = gray;
						result[row * rowStride + 4 * column + 2] = gray;
						result[row * rowStride + 4 * column + 3] = 255;
						if (column + 1 < width)
						{
							byte next = (byte)((int)(packed >> 4 & 3) * 85);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 1)] = next;
							result[row * rowStride + 4 * (column + 1) + 1] = next;
							result[row * rowStride + 4 * (column + 1) + 2] = next;
							result[row * rowStride + 4 * (column + 1) + 3] = 255;
						}
						if (column + 2 < width)
						{
							byte next = (byte)((int)(packed >> 2 & 3) * 85);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 2)] = next;
							result[row * rowStride + 4 * (column + 2) + 1] = next;
							result[row * rowStride + 4 * (column + 2) + 2] = next;
							result[row * rowStride + 4 * (column + 2) + 3] = 255;
						}
						if (column + 3 < width)
						{
							byte next = (byte)((int)(packed & 3) * 85);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 3)] = next;
							result[row * rowStride + 4 * (column + 3) + 1] = next;
							result[row * rowStride + 4 * (column + 3) + 2] = next;
							result[row * rowStride + 4 * (column + 3) + 3] = 255;
						}
					}
				}
			}
			// Eight pixels fit in a byte, bit 7 first.
			if (bitsPerComponent == 1)
			{
				// Rounds up to whole bytes: width 10 gives 1, and since 8 differs from 10 it
				// becomes 2.
				int rowBytes = width / 8;
				if (rowBytes * 8 != width)
				{
					rowBytes++;
				}
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column += 8)
					{
						byte packed = 0;
						if (row * rowBytes + column / 8 < data.Length)
						{
							packed = data[row * rowBytes + column / 8];
						}
						// A set bit becomes 255 (white) and a clear bit 0 (black), unless invert
						// swaps them. The other seven bits of the byte fill columns column+1 to
						// column+7 while those lie inside the row.
						byte gray = (byte)((int)(packed >> 7 & 1) * 255);
						if (invert)
						{
							gray = (byte)(255 - gray);
						}
						result[row * rowStride + 4 * column] = gray;
						result[row * rowStride + 4 * column + 1] = gray;
						result[row * rowStride + 4 * column + 2] = gray;
						result[row * rowStride + 4 * column + 3] = 255;
						if (column + 1 < width)
						{
							byte next = (byte)((int)(packed >> 6 & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 1)] = next;
							result[row * rowStride + 4 * (column + 1) + 1] = next;
							result[row * rowStride + 4 * (column + 1) + 2] = next;
							result[row * rowStride + 4 * (column + 1) + 3] = 255;
						}
						if (column + 2 < width)
						{
							byte next = (byte)((int)(packed >> 5 & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 2)] = next;
							result[row * rowStride + 4 * (column + 2) + 1] = next;
							result[row * rowStride + 4 * (column + 2) + 2] = next;
							result[row * rowStride + 4 * (column + 2) + 3] = 255;
						}
						if (column + 3 < width)
						{
							byte next = (byte)((int)(packed >> 4 & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 3)] = next;
							result[row * rowStride + 4 * (column + 3) + 1] = next;
							result[row * rowStride + 4 * (column + 3) + 2] = next;
							result[row * rowStride + 4 * (column + 3) + 3] = 255;
						}
						if (column + 4 < width)
						{
							byte next = (byte)((int)(packed >> 3 & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 4)] = next;
							result[row * rowStride + 4 * (column + 4) + 1] = next;
							result[row * rowStride + 4 * (column + 4) + 2] = next;
							result[row * rowStride + 4 * (column + 4) + 3] = 255;
						}
						if (column + 5 < width)
						{
							byte next = (byte)((int)(packed >> 2 & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 5)] = next;
							result[row * rowStride + 4 * (column + 5) + 1] = next;
							result[row * rowStride + 4 * (column + 5) + 2] = next;
							result[row * rowStride + 4 * (column + 5) + 3] = 255;
						}
						if (column + 6 < width)
						{
							byte next = (byte)((int)(packed >> 1 & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 6)] = next;
							result[row * rowStride + 4 * (column + 6) + 1] = next;
							result[row * rowStride + 4 * (column + 6) + 2] = next;
							result[row * rowStride + 4 * (column + 6) + 3] = 255;
						}
						if (column + 7 < width)
						{
							byte next = (byte)((int)(packed & 1) * 255);
							if (invert)
							{
								next = (byte)(255 - next);
							}
							result[row * rowStride + 4 * (column + 7)] = next;
							result[row * rowStride + 4 * (column + 7) + 1] = next;
							result[row * rowStride + 4 * (column + 7) + 2] = next;
							result[row * rowStride + 4 * (column + 7) + 3] = 255;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves palette indexes into BGRA pixels. Each index selects an entry in the lookup
		/// bytes, whose size depends on the base space: 3 for RGB, 4 for CMYK, 1 for gray, the
		/// component count for DeviceN and ICC, and 3 for CalRGB. At 8 and 2 bits, indexes inside
		/// maskRange get alpha 0; at 4 and 1 bits every pixel is opaque. Only 8, 4, 2 and 1 bits
		/// are handled.
		/// </summary>
		private byte[] ConvertIndexed(byte[] data, int width, int height, int bitsPerComponent, ColorSpace baseSpace, int hiVal, byte[] lookup, int[] maskRange)
		{
			// With no mask range both bounds stay -1. An index is never negative, so no pixel
			// becomes transparent.
			int maskLow = -1;
			int maskHigh = -1;
			if (maskRange != null)
			{
				maskLow = maskRange[0];
				maskHigh = maskRange[1];
			}
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			string baseName = baseSpace.GetName();
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						// Indexes past the end of the data are skipped, leaving those pixels all
						// zero, alpha included.
						if (row * width + column >= data.Length)
						{
							continue;
						}
						int index = data[row * width + column];
						// color carries a result only for the converted bases. An index above
						// hival writes no color, so the pixel keeps B, G and R of 0 and only its
						// alpha is set below.
						Color color = Color.FromArgb(255, 255, 255, 255);
						if (index <= hiVal)
						{
							if (baseName == "/DeviceRGB")
							{
								// In an RGB lookup, index 2 starts at byte 6. Bytes 6, 7 and 8 are
								// R, G and B, and they are written in reverse order.
								int offset = index * 3;
								result[row * rowStride + 4 * column] = lookup[offset + 2];
								result[row * rowStride + 4 * column + 1] = lookup[offset + 1];
								result[row * rowStride + 4 * column + 2] = lookup[offset];
							}
							if (baseName == "/DeviceCMYK")
							{
								int offset = index * 4;
								byte cyan = lookup[offset];
								byte magenta = lookup[offset + 1];
								byte yellow = lookup[offset + 2];
								byte black = lookup[offset + 3];
								CmykColor cmyk = new CmykColor((double)((float)cyan / 255f), (double)((float)magenta / 255f), (double)((float)yellow / 255f), (double)((float)black / 255f));
								color = cmyk.ToDrawingColor();
								result[row * rowStride + 4 * column] = color.B;
								result[row * rowStride + 4 * column + 1] = color.G;
								result[row * rowStride + 4 * column + 2] = color.R;
							}
							if (baseName == "/DeviceGray")
							{
								int offset = index;
								result[row * rowStride + 4 * column] = lookup[offset];
								result[row * rowStride + 4 * column + 1] = lookup[offset];
								result[row * rowStride + 4 * column + 2] = lookup[offset];
							}
							if (baseName == "/DeviceN")
							{
								SeparationColorSpace separation = baseSpace as SeparationColorSpace;
								int offset = index * separation.LookupCount();
								byte[] components = new byte[separation.LookupCount()];
								Array.Copy(lookup, offset, components, 0, separation.LookupCount());
								color = separation.ConvertBytesToColor(components).ToDrawingColor();
								result[row * rowStride + 4 * column] = color.B;
								result[row * rowStride + 4 * column + 1] = color.G;
								result[row * rowStride + 4 * column + 2] = color.R;
							}
							if (baseName == "/ICCBased")
							{
								IccColorSpace icc = baseSpace as IccColorSpace;
								int offset = index * icc.ComponentCount();
								byte[] components = new byte[icc.ComponentCount()];
								Array.Copy(lookup, offset, components, 0, icc.ComponentCount());
								color = icc.ConvertBytesToColor(components).ToDrawingColor();
								result[row * rowStride + 4 * column] = color.B;
								result[row * rowStride + 4 * column + 1] = color.G;
								result[row * rowStride + 4 * column + 2] = color.R;
							}
							if (baseName == "/CalRGB")
							{
								CalRgbColorSpace calRgb = baseSpace as CalRgbColorSpace;
								int offset = index * 3;
								byte[] components = new byte[3];
								Array.Copy(lookup, offset, components, 0, components.Length);
								color = calRgb.ConvertBytesToColor(components).ToDrawingColor();
								result[row * rowStride + 4 * column] = color.B;
								result[row * rowStride + 4 * column + 1] = color.G;
								result[row * rowStride + 4 * column + 2] = color.R;
							}
						}
						// The range is inclusive, and it is tested whether or not the index was
						// above hival.
						if (index >= maskLow && index <= maskHigh)
						{
							result[row * rowStride + 4 * column + 3] = 0;
						}
						else
						{
							result[row * rowStride + 4 * column + 3] = 255;
						}
					}
				}
			}
			// At 4 bits only RGB, CMYK and gray bases are resolved. Alpha is always 255, so any
			// mask range is ignored.
			if (bitsPerComponent == 4)
			{
				// The row stride comes from the data length, not the width. For example, 6 bytes
				// over 2 rows gives 3 bytes per row, which also covers rows padded beyond (width +
				// 1) / 2.
				int rowBytes = data.Length / height;
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column += 2)
					{
						if (row * rowBytes + column / 2 >= data.Length)
						{
							continue;
						}
						byte packed = data[row * rowBytes + column / 2];
						int count = Math.Min(width - column, 2);
						for (int part = 0; part < count; part++)
						{
							// Subtraction binds tighter than the shift, and the shift binds
							// tighter than &. So part 0 reads (packed >> 4) & 15, the high nibble,
							// and part 1 reads packed & 15.
							int index = packed >> 4 - part * 4 & 15;
							if (index <= hiVal)
							{
								if (baseSpace.GetColorSpaceName() == "/DeviceRGB")
								{
									int offset = index * 3;
									result[row * rowStride + 4 * (column + part)] = lookup[offset + 2];
									result[row * rowStride + 4 * (column + part) + 1] = lookup[offset + 1];
									result[row * rowStride + 4 * (column + part) + 2] = lookup[offset];
								}
								if (baseSpace.GetColorSpaceName() == "/DeviceCMYK")
								{
									int offset = index * 4;
									byte cyan = lookup[offset];
									byte magenta = lookup[offset + 1];
									byte yellow = lookup[offset + 2];
									byte black = lookup[offset + 3];
									CmykColor cmyk = new CmykColor((double)((float)cyan / 255f), (double)((float)magenta / 255f), (double)((float)yellow / 255f), (double)((float)black / 255f));
									Color color = cmyk.ToDrawingColor();
									result[row * rowStride + 4 * (column + part)] = color.B;
									result[row * rowStride + 4 * (column + part) + 1] = color.G;
									result[row * rowStride + 4 * (column + part) + 2] = color.R;
								}
								if (baseSpace.GetColorSpaceName() == "/DeviceGray")
								{
									int offset = index;
									result[row * rowStride + 4 * (column + part)] = lookup[offset];
									result[row * rowStride + 4 * (column + part) + 1] = lookup[offset];
									result[row * rowStride + 4 * (column + part) + 2] = lookup[offset];
								}
							}
							result[row * rowStride + 4 * (column + part) + 3] = 255;
						}
					}
				}
			}
			// The 2-bit case matches the 4-bit one, except that it also applies the mask range.
			if (bitsPerComponent == 2)
			{
				int rowBytes = data.Length / height;
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column += 4)
					{
						byte packed = data[row * rowBytes + column / 4];
						int count = Math.Min(width - column, 4);
						for (int part = 0; part < count; part++)
						{
							// Parts 0 to 3 shift by 6, 4, 2 and 0, taking pixels from the highest
							// bit pair down.
							int index = packed >> 6 - part * 2 & 3;
							if (index <= hiVal)
							{
								if (baseSpace.GetColorSpaceName() == "/DeviceRGB")
								{
									int offset = index * 3;
									result[row * rowStride + 4 * (column + part)] = lookup[offset + 2];
									result[row * rowStride + 4 * (column + part) + 1] = lookup[offset + 1];
									result[row * rowStride + 4 * (column + part) + 2] = lookup[offset];
								}
								if (baseSpace.GetColorSpaceName() == "/DeviceCMYK")
								{
									int offset = index * 4;
									byte cyan = lookup[offset];
									byte magenta = lookup[offset + 1];
									byte yellow = lookup[offset + 2];
									byte black = lookup[offset + 3];
									CmykColor cmyk = new CmykColor((double)((float)cyan / 255f), (double)((float)magenta / 255f), (double)((float)yellow / 255f), (double)((float)black / 255f));
									Color color = cmyk.ToDrawingColor();
									result[row * rowStride + 4 * (column + part)] = color.B;
									result[row * rowStride + 4 * (column + part) + 1] = color.G;
									result[row * rowStride + 4 * (column + part) + 2] = color.R;
								}
								if (baseSpace.GetColorSpaceName() == "/DeviceGray")
								{
									int offset = index;
									result[row * rowStride + 4 * (column + part)] = lookup[offset];
									result[row * rowStride + 4 * (column + part) + 1] = lookup[offset];
									result[row * rowStride + 4 * (column + part) + 2] = lookup[offset];
								}
							}
							if (index >= maskLow && index <= maskHigh)
							{
								result[row * rowStride + 4 * (column + part) + 3] = 0;
							}
							else
							{
								result[row * rowStride + 4 * (column + part) + 3] = 255;
							}
						}
					}
				}
			}
			// The 1-bit case first turns the lookup into RGB triplets, so the pixel loop below
			// only has to read three bytes per entry.
			if (bitsPerComponent == 1)
			{
				// An RGB lookup of the wrong length is cut or zero-padded to exactly 3*(hival+1)
				// bytes.
				if (baseName == "/DeviceRGB" && lookup.Length != 3 * (hiVal + 1))
				{
					byte[] resizedLookup = new byte[3 * (hiVal + 1)];
					Array.Copy(lookup, resizedLookup, Math.Min(lookup.Length, resizedLookup.Length));
					lookup = resizedLookup;
				}
				// The converted table stores R, G and B per entry. When the base matches none of
				// the branches, converted stays false and the original lookup is still read as
				// triplets.
				if (baseName != "/DeviceRGB")
				{
					bool converted = false;
					byte[] rgbLookup = new byte[3 * (hiVal + 1)];
					if (baseName == "/DeviceCMYK")
					{
						for (int entry = 0; entry <= hiVal; entry++)
						{
							byte cyan = lookup[4 * entry];
							byte magenta = lookup[4 * entry + 1];
							byte yellow = lookup[4 * entry + 2];
							byte black = lookup[4 * entry + 3];
							CmykColor cmyk = new CmykColor((double)((float)cyan / 255f), (double)((float)magenta / 255f), (double)((float)yellow / 255f), (double)((float)black / 255f));
							Color color = cmyk.ToDrawingColor();
							rgbLookup[3 * entry] = color.R;
							rgbLookup[3 * entry + 1] = color.G;
							rgbLookup[3 * entry + 2] = color.B;
						}
						converted = true;
					}
					if (baseName == "/DeviceGray" || baseName == "/CalGray")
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
					// The tint handed to the Separation space is the raw lookup byte, 0 to 255,
					// not scaled to 0..1.
					if (baseName == "/Separation")
					{
						for (int entry = 0; entry < hiVal + 1; entry++)
						{
							double[] components = new double[1]
							{
								lookup[entry]
							};
							Color color = baseSpace.ConvertToColor(components).ToDrawingColor();
							rgbLookup[3 * entry] = color.R;
							rgbLookup[3 * entry + 1] = color.G;
							rgbLookup[3 * entry + 2] = color.B;
						}
						converted = true;
					}
					// A 3-component ICC lookup is taken unchanged as RGB bytes, and a 1-component
					// one is expanded as gray. Other component counts leave it unconverted.
					if (baseName == "/ICCBased")
					{
						IccColorSpace icc = baseSpace as IccColorSpace;
						if (icc.ComponentCount() == 3)
						{
							rgbLookup = lookup;
							converted = true;
						}
						if (icc.ComponentCount() == 1)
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
					// CalRGB lookup bytes are used directly as RGB, without the calibration.
					if (baseName == "/CalRGB")
					{
						rgbLookup = lookup;
						converted = true;
					}
					if (converted)
					{
						lookup = rgbLookup;
						baseName = "/DeviceRGB";
					}
				}
				// The row stride is the data length divided by the height, capped at the packed
				// width. Width 10, height 4 and 12 bytes give 3, which is cut to (10 + 7) / 8 = 2.
				int rowBytes = data.Length / height;
				if (rowBytes > (width + 7) / 8)
				{
					rowBytes = (width + 7) / 8;
				}
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column += 8)
					{
						byte packed = data[row * rowBytes + column / 8];
						int count = Math.Min(width - column, 8);
						for (int part = 0; part < count; part++)
						{
							// Each bit is an index of 0 or 1, so only the first two lookup entries
							// are read, and these pixels are always opaque.
							int index = packed >> 7 - part & 1;
							int offset = index * 3;
							result[row * rowStride + 4 * (column + part)] = lookup[offset + 2];
							result[row * rowStride + 4 * (column + part) + 1] = lookup[offset + 1];
							result[row * rowStride + 4 * (column + part) + 2] = lookup[offset];
							result[row * rowStride + 4 * (column + part) + 3] = 255;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Converts 8-bit CalRGB samples through the CalRGB space one pixel at a time. A pixel
		/// whose three bytes run past the data ends its row, and other depths return the
		/// zero-filled buffer.
		/// </summary>
		private byte[] ConvertCalRgb(byte[] data, int width, int height, int bitsPerComponent, CalRgbColorSpace calRgbSpace)
		{
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			int sourcePixelSize = 3;
			int sourceRowStride = width * 3;
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						if (row * sourceRowStride + column * sourcePixelSize + 2 >= data.Length)
						{
							break;
						}
						int offset = row * sourceRowStride + column * sourcePixelSize;
						byte[] components = new byte[sourcePixelSize];
						Array.Copy(data, offset, components, 0, components.Length);
						Color color = calRgbSpace.ConvertBytesToColor(components).ToDrawingColor();
						result[row * rowStride + 4 * column] = color.B;
						result[row * rowStride + 4 * column + 1] = color.G;
						result[row * rowStride + 4 * column + 2] = color.R;
						result[row * rowStride + 4 * column + 3] = 255;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Converts 8-bit DeviceN samples to opaque BGRA. Each pixel's components are copied into
		/// one reused buffer and converted through the space. With 2 components and width 3, a
		/// source row is 6 bytes.
		/// </summary>
		private byte[] ConvertDeviceN(byte[] data, int width, int height, int bitsPerComponent, SeparationColorSpace deviceNSpace)
		{
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			// The component count is both the source pixel size and the length of the buffer
			// handed to ConvertBytesToColor.
			int componentCount = deviceNSpace.LookupCount();
			int sourceRowStride = width * componentCount;
			byte[] components = new byte[componentCount];
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						Array.Copy(data, row * sourceRowStride + column * componentCount, components, 0, components.Length);
						Color color = deviceNSpace.ConvertBytesToColor(components).ToDrawingColor();
						result[row * rowStride + 4 * column] = color.B;
						result[row * rowStride + 4 * column + 1] = color.G;
						result[row * rowStride + 4 * column + 2] = color.R;
						result[row * rowStride + 4 * column + 3] = 255;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Converts 8-bit single-tint Separation samples. Conversions are cached by tint byte, so
		/// at most 256 distinct calls reach the color space however large the image is. The invert
		/// flag flips the output color channels, not the tint.
		/// </summary>
		private byte[] ConvertSeparation(byte[] data, int width, int height, int bitsPerComponent, ColorSpace separationSpace, bool invert)
		{
			int rowStride = width * 4;
			byte[] result = new byte[rowStride * height];
			// The cache stores the converted Color, so reusing the one-element tint buffer across
			// pixels leaves cached entries unchanged.
			Dictionary<byte, Color> colorCache = new Dictionary<byte, Color>();
			byte[] tint = new byte[1];
			Color color = default(Color);
			if (bitsPerComponent == 8)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						tint[0] = data[row * width + column];
						if (colorCache.ContainsKey(tint[0]))
						{
							color = colorCache[tint[0]];
						}
						else
						{
							color = separationSpace.ConvertBytesToColor(tint).ToDrawingColor();
							colorCache[tint[0]] = color;
						}
						// Row offsets assume each source row is exactly width bytes.
						result[row * rowStride + 4 * column] = (invert ? ((byte)(255 - color.B)) : color.B);
						result[row * rowStride + 4 * column + 1] = (invert ? ((byte)(255 - color.G)) : color.G);
						result[row * rowStride + 4 * column + 2] = (invert ? ((byte)(255 - color.R)) : color.R);
						result[row * rowStride + 4 * column + 3] = 255;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Decodes an /SMask image into one byte per pixel and writes those bytes into the alpha
		/// channel of the BGRA buffer. pixels, width and height are passed by ref: when the mask's
		/// size differs, the image is resampled to the mask size, and the caller must build its
		/// bitmap at the new dimensions.
		/// </summary>
		private void ApplySoftMask(ref byte[] pixels, ref int width, ref int height, PDFCosObject maskObject)
		{
			int maskWidth = maskObject.GetDictionary().GetInteger("/Width", 1);
			int maskHeight = maskObject.GetDictionary().GetInteger("/Height", 1);
			string filter = maskObject.GetDictionary().GetString("/Filter", "");
			bool invert = false;
			// A mask /Decode whose first value is larger than its second, such as [1 0], makes
			// mask byte v become alpha 255 - v.
			PDFArray decode = maskObject.GetDictionary()["/Decode"] as PDFArray;
			if (decode != null)
			{
				double[] decodeValues = decode.ToDoubleArray();
				invert = (decodeValues[0] > decodeValues[1]);
			}
			byte[] maskData = null;
			int maskStride = -1;
			// Masks that are not JBIG2 or CCITT are decoded through their filter chain. They then
			// pass through the predictor named in /DecodeParms, taken from a dictionary or from
			// the first element of an array.
			if (filter.IndexOf("JBIG2") == -1 && filter.IndexOf("CCITT") == -1)
			{
				maskData = StreamFilters.ApplyFilters(maskObject.GetStreamData(), filter);
				PDFDictionary decodeParms = maskObject.GetDictionary().GetDictionary("/DecodeParms", null);
				if (decodeParms == null)
				{
					PDFArray decodeParmsArray = maskObject.GetDictionary().GetArray("/DecodeParms", null);
					if (decodeParmsArray != null && decodeParmsArray.GetCount() > 0)
					{
						decodeParms = decodeParmsArray.GetDictionary(0);
					}
				}
				if (decodeParms != null)
				{
					int predictor = decodeParms.GetInteger("/Predictor", 1);
					// /Columns falls back to the base image's width, not the mask's /Width.
					int columns = decodeParms.GetInteger("/Columns", width);
					int colors = decodeParms.GetInteger("/Colors", 1);
					int bitsPerComponent = decodeParms.GetInteger("/BitsPerComponent", 8);
					// Bytes per predicted row, rounded up. 8 bits, 1 color and 100 columns give
					// 100; 1 bit and 100 columns give 13.
					int bytesPerRow = (bitsPerComponent * colors * columns + 7) / 8;
					maskData = StreamFilters.ApplyPredictor(maskData, predictor, bitsPerComponent, maskHeight, columns, colors, bytesPerRow);
				}
			}
			else
			{
				// JBIG2 and CCITT masks are decoded with a nested ImageDecoder. The locked bitmap
				// bytes are copied out, and their stride is kept for the 1-bit expansion below.
				bool isImageMask = false;
				int reserved = -1;
				ImageDecoder decoder = new ImageDecoder(maskObject);
				Bitmap bitmap = decoder.CreateBitmap(out isImageMask, true, out reserved);
				if (invert)
				{
					// The nested decoder reads the same /Decode entry itself, so the flag is
					// cleared here.
					invert = false;
				}
				Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
				BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, bitmap.PixelFormat);
				maskStride = bitmapData.Stride;
				maskData = new byte[bitmapData.Stride * rect.Height];
				Marshal.Copy(bitmapData.Scan0, maskData, 0, maskData.Length);
				bitmap.UnlockBits(bitmapData);
				bitmap.Dispose();
			}
			// A 1-bit mask is expanded to one byte per pixel, 0 or 255. A stride of -1 from the
			// filter path means rows packed to (width + 7) / 8 bytes.
			if (maskObject.GetDictionary().GetInteger("/BitsPerComponent", 8) == 1)
			{
				maskData = ExpandOneBitRows(maskData, maskWidth, maskHeight, maskStride);
			}
			// For example, a 100x100 image with a 200x200 mask is resampled to 200x200, and width
			// and height become 200 for the caller.
			if (maskWidth != width || maskHeight != height)
			{
				pixels = ResizeImageBytes(pixels, width, height, maskWidth, maskHeight);
				width = maskWidth;
				height = maskHeight;
			}
			for (int row = 0; row < height; row++)
			{
				for (int offset = 0; offset < width * 4; offset += 4)
				{
					// The mask is read as one byte per pixel on rows of maskWidth bytes; after any
					// resize, width equals maskWidth. Positions past the end of the mask data stay
					// opaque.
					int maskIndex = row * maskWidth + offset / 4;
					if (maskIndex < maskData.Length)
					{
						pixels[row * width * 4 + offset + 3] = invert ? ((byte)(255 - maskData[maskIndex])) : maskData[maskIndex];
					}
					else
					{
						pixels[row * width * 4 + offset + 3] = 255;
					}
				}
			}
		}

		/// <summary>
		/// Decodes a /Mask stencil stream with a nested ImageDecoder. Each pixel's alpha becomes 0
		/// where the stencil sample is set and 255 elsewhere, inverted when the mask's /Decode
		/// starts with 1. Like ApplySoftMask, it resamples the image to the mask's size and reports
		/// the new size through ref.
		/// </summary>
		private void ApplyStencilMask(ref byte[] pixels, ref int width, ref int height, PDFCosObject maskObject)
		{
			bool invert = false;
			string filter = maskObject.GetDictionary().GetString("/Filter", "");
			PDFArray decode = maskObject.GetDictionary()["/Decode"] as PDFArray;
			// The /Decode inversion is honored only when the mask's filter string contains
			// /FlateDecode.
			if (decode != null && filter.IndexOf("/FlateDecode") != -1)
			{
				PDFNumber firstDecode = decode[0] as PDFNumber;
				invert = (firstDecode.GetValue() == 1.0);
			}
			int maskWidth = maskObject.GetDictionary().GetInteger("/Width", 1);
			int maskHeight = maskObject.GetDictionary().GetInteger("/Height", 1);
			byte[] maskData = null;
			int maskStride = 0;
			ImageDecoder decoder = new ImageDecoder(maskObject);
			bool isImageMask = false;
			int reserved = -1;
			Bitmap bitmap = decoder.CreateBitmap(out isImageMask, true, out reserved);
			// The lock rectangle uses the mask's declared /Width and /Height, so the decoded
			// bitmap must be at least that large.
			Rectangle rect = new Rectangle(0, 0, maskWidth, maskHeight);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, bitmap.PixelFormat);
			maskStride = bitmapData.Stride;
			// A 1bpp result is read bit by bit using the locked stride. Any other format is read
			// as four bytes per pixel, taking the first byte of each.
			bool isOneBit = bitmap.PixelFormat == PixelFormat.Format1bppIndexed;
			maskData = new byte[bitmapData.Stride * maskHeight];
			Marshal.Copy(bitmapData.Scan0, maskData, 0, maskData.Length);
			bitmap.UnlockBits(bitmapData);
			bitmap.Dispose();
			bool applyMask = true;
			if (maskWidth != width || maskHeight != height)
			{
				pixels = ResizeImageBytes(pixels, width, height, maskWidth, maskHeight);
				if (applyMask)
				{
					width = maskWidth;
					height = maskHeight;
				}
			}
			if (applyMask)
			{
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						int bit = 0;
						if (isOneBit)
						{
							int byteIndex = column / 8;
							int offset = row * maskStride + byteIndex;
							byte packed = maskData[offset];
							int bitIndex = column - byteIndex * 8;
							bit = (packed >> 7 - bitIndex & 1);
						}
						else
						{
							// The first byte of a 32bpp pixel is blue, and any non-zero value
							// counts as a set sample.
							byte value = maskData[row * width * 4 + column * 4];
							bit = ((value != 0) ? 1 : 0);
						}
						// A set sample gives alpha 0 (transparent) and a clear sample gives alpha
						// 255.
						byte alpha = (byte)((bit != 1) ? 255 : 0);
						if (invert)
						{
							alpha = (byte)(255 - alpha);
						}
						pixels[row * width * 4 + 4 * column + 3] = alpha;
					}
				}
			}
		}

		/// <summary>
		/// Makes a pixel transparent when its blue, green and red bytes each lie inclusively
		/// between the converted low and high colors. The buffer is read in steps of 4 as B, G, R,
		/// A, so its length must be a multiple of 4. When both bounds convert to the same color,
		/// only pixels of exactly that color are cleared.
		/// </summary>
		private void ApplyColorKeyMask(byte[] pixels, ColorSpace colorSpace, Color2 lowColor, Color2 highColor)
		{
			Color low = lowColor.ToDrawingColor();
			Color high = highColor.ToDrawingColor();
			byte lowRed = low.R;
			byte lowGreen = low.G;
			byte lowBlue = low.B;
			byte highRed = high.R;
			byte highGreen = high.G;
			byte highBlue = high.B;
			for (int i = 0; i < pixels.Length; i += 4)
			{
				if (pixels[i] >= lowBlue && pixels[i + 1] >= lowGreen && pixels[i + 2] >= lowRed && pixels[i] <= highBlue && pixels[i + 1] <= highGreen && pixels[i + 2] <= highRed)
				{
					pixels[i + 3] = 0;
				}
			}
		}

		/// <summary>
		/// Unpacks 1-bit rows into a width*height buffer with one byte per pixel and no row
		/// padding: 255 for a set bit, 0 for a clear one. Bit 7 of each byte is the leftmost pixel,
		/// so a first byte with only its top bit set yields 255 followed by seven zeros.
		/// </summary>
		internal static byte[] ExpandOneBitRows(byte[] data, int width, int height, int stride)
		{
			// A stride of -1 means tightly packed rows. Any other value is the row pitch of a
			// locked bitmap, which may include padding.
			int rowBytes = (stride != -1) ? stride : ((width + 7) / 8);
			byte[] result = new byte[width * height];
			for (int row = 0; row < height; row++)
			{
				for (int column = 0; column < width; column += 8)
				{
					byte packed = data[row * rowBytes + column / 8];
					byte value = (byte)((int)(packed >> 7 & 1) * 255);
					result[row * width + column] = value;
					if (column + 1 < width)
					{
						value = (byte)((int)(packed >> 6 & 1) * 255);
						result[row * width + column + 1] = value;
					}
					if (column + 2 < width)
					{
						value = (byte)((int)(packed >> 5 & 1) * 255);
						result[row * width + column + 2] = value;
					}
					if (column + 3 < width)
					{
						value = (byte)((int)(packed >> 4 & 1) * 255);
						result[row * width + column + 3] = value;
					}
					if (column + 4 < width)
					{
						value = (byte)((int)(packed >> 3 & 1) * 255);
						result[row * width + column + 4] = value;
					}
					if (column + 5 < width)
					{
						value = (byte)((int)(packed >> 2 & 1) * 255);
						result[row * width + column + 5] = value;
					}
					if (column + 6 < width)
					{
						value = (byte)((int)(packed >> 1 & 1) * 255);
						result[row * width + column + 6] = value;
					}
					if (column + 7 < width)
					{
						value = (byte)((int)(packed & 1) * 255);
						result[row * width + column + 7] = value;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Only stores the image object; nothing is parsed until CreateBitmap runs.
		/// </summary>
		public ImageDecoder(PDFCosObject imageObject)
		{
			this.imageObject = imageObject;
			disposed = false;
		}

		/// <summary>
		/// Implemented explicitly, so it is reached through an IDisposable reference or a using
		/// block. It closes the stream kept for the last CCITT or DCT bitmap, so a bitmap loaded
		/// from that stream should no longer be in use.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (!disposed)
			{
				if (imageStream != null)
				{
					imageStream.Close();
					imageStream = null;
				}
				disposed = true;
			}
		}

		/// <summary>
		/// Reads the dictionary, applies the filter chain, decodes through a codec or the
		/// raw-sample converters, applies masks and returns the bitmap, or null when nothing could
		/// be decoded. isImageMask reports the /ImageMask flag, transparentBackground only matters
		/// for JBIG2 and CCITT image masks, and reserved is always -1. Depending on the path, the
		/// result is 1bpp indexed, 32bpp ARGB or whatever format a codec returns.
		/// </summary>
		public Bitmap CreateBitmap(out bool isImageMask, bool transparentBackground, out int reserved)
		{
			reserved = -1;
			isImageMask = imageObject.GetDictionary().GetBoolean("/ImageMask", false);
			// Image masks default to 1 bit per sample and other images to 8.
			int bitsPerComponent = imageObject.GetDictionary().GetInteger("/BitsPerComponent", isImageMask ? 1 : 8);
			// An image mask is always treated as DeviceGray, whatever its /ColorSpace says.
			ColorSpace colorSpace = isImageMask ? ((ColorSpace)new DeviceColorSpace("/DeviceGray")) : ((ColorSpace)ColorSpace.Create("", imageObject.GetDictionary()["/ColorSpace"]));
			string filter = imageObject.GetDictionary().GetString("/Filter", "");
			// The filter entry is tokenized. An array such as [/FlateDecode /DCTDecode] becomes
			// its elements, and anything else becomes a single entry, so a missing /Filter yields
			// one empty entry that matches no filter below.
			byte[] filterBytes = Encoding.ASCII.GetBytes(filter);
			ContentTokenType tokenType = Tokenizer.GetTokenKind(filterBytes);
			ArrayList filters = null;
			if (tokenType == ContentTokenType.Array)
			{
				filters = Tokenizer.ReadArrayElements(filterBytes);
			}
			else
			{
				filters = new ArrayList();
				filters.Add(Encoding.ASCII.GetBytes(filter));
			}
			Bitmap bitmap = null;
			int width = imageObject.GetDictionary().GetInteger("/Width", 0);
			int height = imageObject.GetDictionary().GetInteger("/Height", 0);
			// With no /Decode, a default of [0 1] per component is built. Only the first two
			// values are used below, so a default never inverts.
			PDFArray decode = imageObject.GetDictionary()["/Decode"] as PDFArray;
			if (decode == null)
			{
				if (colorSpace != null)
				{
					string name = colorSpace.GetName().Trim();
					if (name == "/DeviceRGB" || name == "/CalRGB" || name == "/ICCBased" || name == "/Lab")
					{
						decode = new PDFArray(new double[6]
						{
							0.0,
							1.0,
							0.0,
							1.0,
							0.0,
							1.0
						});
					}
					if (name == "/DeviceCMYK")
					{
						decode = new PDFArray(new double[8]
						{
							0.0,
							1.0,
							0.0,
							1.0,
							0.0,
							1.0,
							0.0,
							1.0
						});
					}
					if (name == "/DeviceGray" || colorSpace.GetName() == "/CalGray" || name == "/Separation" || name == "/Indexed" || name == "/DeviceN")
					{
						decode = new PDFArray(new double[2]
						{
							0.0,
							1.0
						});
					}
				}
				else
				{
					decode = new PDFArray(new double[2]
					{
						0.0,
						1.0
					});
				}
			}
			double[] decodeValues = decode.ToDoubleArray();
			// True for a decreasing first pair such as [1 0]. Later steps clear the flag once they
			// have consumed it.
			bool invert = decodeValues[0] > decodeValues[1];
			Color2 maskLow = null;
			Color2 maskHigh = null;
			PDFArray maskRange = imageObject.GetDictionary()["/Mask"] as PDFArray;
			// A /Mask array is a color-key range in raw sample units, with min and max interleaved
			// per component. Dividing by 2^bpc - 1 scales it to 0..1: at 8 bits, [0 10] gives 0
			// and about 0.039. The key is built only when the array length is twice the color
			// space's component count.
			if (maskRange != null)
			{
				double maxValue = (1 << bitsPerComponent) - 1;
				double[] rangeValues = maskRange.ToDoubleArray();
				if (colorSpace.GetName() == "/DeviceGray" && rangeValues.Length == 2)
				{
					maskLow = new GrayscaleColor(rangeValues[0] / maxValue);
					maskHigh = new GrayscaleColor(rangeValues[1] / maxValue);
				}
				if (colorSpace.GetName() == "/DeviceRGB" && rangeValues.Length == 6)
				{
					maskLow = new RgbColor(rangeValues[0] / maxValue, rangeValues[2] / maxValue, rangeValues[4] / maxValue);
					maskHigh = new RgbColor(rangeValues[1] / maxValue, rangeValues[3] / maxValue, rangeValues[5] / maxValue);
				}
				if (colorSpace.GetName() == "/DeviceCMYK" && rangeValues.Length == 8)
				{
					maskLow = new CmykColor(rangeValues[0] / maxValue, rangeValues[2] / maxValue, rangeValues[4] / maxValue, rangeValues[6] / maxValue);
					maskHigh = new CmykColor(rangeValues[1] / maxValue, rangeValues[3] / maxValue, rangeValues[5] / maxValue, rangeValues[7] / maxValue);
				}
				if (colorSpace.GetName() == "/Indexed" && rangeValues.Length == 2)
				{
					maskLow = new IndexedColor((int)rangeValues[0], colorSpace as IndexedColorSpace);
					maskHigh = new IndexedColor((int)rangeValues[1], colorSpace as IndexedColorSpace);
				}
			}
			// /Mask may be an array (the color key above) or a stream (a stencil mask), and the
			// casts keep the two cases apart.
			PDFCosObject softMask = imageObject.GetDictionary()["/SMask"] as PDFCosObject;
			PDFCosObject stencilMask = imageObject.GetDictionary()["/Mask"] as PDFCosObject;
			// /DecodeParms is normalized to an array indexed by filter position, whether it was
			// given as an array, a dictionary or an indirect object, so each filter can look up
			// its own parameters.
			PDFArray decodeParms = imageObject.GetDictionary()["/DecodeParms"] as PDFArray;
			if (decodeParms == null)
			{
				PDFDictionary parmsDictionary = imageObject.GetDictionary()["/DecodeParms"] as PDFDictionary;
				if (parmsDictionary == null)
				{
					PDFCosObject parmsObject = imageObject.GetDictionary()["/DecodeParms"] as PDFCosObject;
					if (parmsObject != null)
					{
						parmsDictionary = parmsObject.GetDictionary();
					}
				}
				if (parmsDictionary != null)
				{
					decodeParms = new PDFArray();
					decodeParms.Add(parmsDictionary);
				}
			}
			byte[] data = imageObject.GetStreamData();
			int filterIndex;
			string imageFilter = null;
			// Filters run in listed order on the same buffer. The loop stops at the first codec
			// that needs the remaining data as a whole, leaving filterIndex on that filter so its
			// parameters can be found below.
			for (filterIndex = 0; filterIndex < filters.Count; filterIndex++)
			{
				filter = Encoding.ASCII.GetString((byte[])filters[filterIndex]);
				if (filter == "/JBIG2Decode")
				{
					// /JBIG2Globals holds shared segments. It is run through its own filters and
					// passed to the decoder together with the page data.
					byte[] globals = null;
					if (decodeParms != null && decodeParms.GetCount() > filterIndex)
					{
						PDFDictionary jbig2Parms = decodeParms[filterIndex] as PDFDictionary;
						if (jbig2Parms == null)
						{
							PDFCosObject jbig2ParmsObject = decodeParms[filterIndex] as PDFCosObject;
							if (jbig2ParmsObject != null)
							{
								jbig2Parms = jbig2ParmsObject.GetDictionary();
							}
						}
						if (jbig2Parms != null)
						{
							PDFCosObject globalsObject = jbig2Parms["/JBIG2Globals"] as PDFCosObject;
							if (globalsObject != null && globalsObject.GetStreamData() != null && globalsObject.GetStreamData().Length > 0)
							{
								string globalsFilter = globalsObject.GetDictionary().GetString("/Filter", "");
								globals = StreamFilters.ApplyFilters(globalsObject.GetStreamData(), globalsFilter);
							}
						}
					}
					Jbig2Decoder jbig2 = new Jbig2Decoder(globals);
					Stream decoded = jbig2.DecodeToStream(new MemoryStream(data), invert);
					decoded.Position = 0L;
					bitmap = jbig2.ToBitmap(decoded, width, height);
					// The Palette getter returns a copy, so edits to it are written back below.
					ColorPalette jbig2Palette = bitmap.Palette;
					// For an image mask, entry 0 gets alpha 0, and with transparentBackground
					// entry 1 does too.
					if (isImageMask)
					{
						jbig2Palette.Entries[0] = Color.FromArgb(isImageMask ? 0 : 255, jbig2Palette.Entries[0]);
						if (isImageMask && transparentBackground)
						{
							jbig2Palette.Entries[1] = Color.FromArgb(0, jbig2Palette.Entries[1]);
						}
					}
					else if (colorSpace.GetName() != "/DeviceGray")
					{
						// For other color spaces, the two palette entries become the space's
						// colors at tint 0 and tint 1.
						double[] tint = new double[1];
						jbig2Palette.Entries[0] = colorSpace.ConvertToColor(tint).ToDrawingColor();
						tint[0] = 1.0;
						jbig2Palette.Entries[1] = colorSpace.ConvertToColor(tint).ToDrawingColor();
					}
					if (bitmap != null)
					{
						if (maskLow != null && maskHigh != null)
						{
							bitmap = ApplyColorKeyMaskToBitmap(bitmap, colorSpace, maskLow, maskHigh);
						}
						if (softMask != null)
						{
							bitmap = ApplySoftMaskToBitmap(bitmap, softMask);
						}
						else if (stencilMask != null)
						{
							bitmap = ApplyStencilMaskToBitmap(bitmap, stencilMask);
						}
						ApplyColorSpace(bitmap, colorSpace, invert, false);
					}
					// The edited palette copy is assigned back after the mask and color-space
					// steps. invert is cleared because the JBIG2 decoder already received it, and
					// the raw-sample stages below run only while bitmap is null.
					bitmap.Palette = jbig2Palette;
					invert = false;
				}
				// These codecs consume the remaining bytes as one encoded image, so any filters
				// listed after them are not run.
				if (filter == "/JPXDecode" || filter == "/DCTDecode" || filter == "/DCT" || filter == "/CCITTFaxDecode" || filter == "/CCF")
				{
					imageFilter = filter;
					break;
				}
				if (filter == "/RunLengthDecode" || filter == "/RL")
				{
					data = StreamFilters.RunLengthDecode(data);
				}
				if (filter == "/ASCIIHexDecode" || filter == "/AHx")
				{
					data = StreamFilters.AsciiHexDecode(data);
				}
				if (filter == "/ASCII85Decode" || filter == "/A85")
				{
					data = StreamFilters.Ascii85Decode(data);
				}
				if (filter == "/FlateDecode" || filter == "/Fl")
				{
					data = StreamFilters.FlateDecode(data);
					// Predictor parameters are read only when an entry exists for this filter and
					// is not null; an indirect object is resolved to its dictionary.
					if (decodeParms != null && decodeParms.GetCount() > filterIndex && !(decodeParms[filterIndex] is PDFNull))
					{
						PDFDictionary flateParms = decodeParms[filterIndex] as PDFDictionary;
						if (flateParms == null)
						{
							flateParms = (decodeParms[filterIndex] as PDFCosObject).GetDictionary();
						}
						int predictor = flateParms.GetInteger("/Predictor", 1);
						int columns = flateParms.GetInteger("/Columns", width);
						int colors = flateParms.GetInteger("/Colors", 1);
						int componentBits = flateParms.GetInteger("/BitsPerComponent", 8);
						if (componentBits == -1)
						{
							componentBits = bitsPerComponent;
						}
						// Bytes per row use the image's own bits per component, not the
						// /BitsPerComponent from the parameters: 8 bits, 3 colors and 100 columns
						// give 300.
						int bytesPerRow = (bitsPerComponent * colors * columns + 7) / 8;
						data = StreamFilters.ApplyPredictor(data, predictor, componentBits, height, columns, colors, bytesPerRow);
						// After a 4-bit predictor, the samples are treated as 8-bit for the
						// conversion that follows.
						if (componentBits == 4)
						{
							bitsPerComponent = 8;
						}
					}
				}
				if (filter == "/LZWDecode" || filter == "/LZW")
				{
					// LZW gets its parameter dictionary for both the decoder and the predictor
					// step; a null entry leaves it without parameters.
					PDFDictionary lzwParms = null;
					if (decodeParms != null && decodeParms.GetCount() > filterIndex)
					{
						PDFNull nullParms = decodeParms[filterIndex] as PDFNull;
						if (nullParms == null)
						{
							lzwParms = (decodeParms[filterIndex] as PDFDictionary);
							if (lzwParms == null)
							{
								lzwParms = (decodeParms[filterIndex] as PDFCosObject).GetDictionary();
							}
						}
					}
					data = StreamFilters.LzwDecode(data, lzwParms);
					if (lzwParms != null)
					{
						int predictor = lzwParms.GetInteger("/Predictor", 1);
						int columns = lzwParms.GetInteger("/Columns", width);
						int colors = lzwParms.GetInteger("/Colors", 1);
						int componentBits = lzwParms.GetInteger("/BitsPerComponent", 8);
						int bytesPerRow = (bitsPerComponent * colors * columns + 7) / 8;
						data = StreamFilters.ApplyPredictor(data, predictor, componentBits, height, columns, colors, bytesPerRow);
					}
				}
			}
			if (imageFilter == "/JPXDecode")
			{
				// The JPX decoder is told whether the data is CMYK, judged from a DeviceCMYK space
				// or a 4-component ICC space.
				bool isCmyk = false;
				DeviceColorSpace deviceSpace = colorSpace as DeviceColorSpace;
				if (deviceSpace != null && deviceSpace.GetName() == "/DeviceCMYK")
				{
					isCmyk = true;
				}
				IccColorSpace iccSpace = colorSpace as IccColorSpace;
				if (iccSpace != null && iccSpace.ComponentCount() == 4)
				{
					isCmyk = true;
				}
				JpxDecoder jpx = new JpxDecoder();
				bitmap = jpx.Decode(data, isCmyk);
				if (bitmap != null)
				{
					if (maskLow != null && maskHigh != null)
					{
						bitmap = ApplyColorKeyMaskToBitmap(bitmap, colorSpace, maskLow, maskHigh);
					}
					if (softMask != null)
					{
						bitmap = ApplySoftMaskToBitmap(bitmap, softMask);
					}
					else if (stencilMask != null)
					{
						bitmap = ApplyStencilMaskToBitmap(bitmap, stencilMask);
					}
					ApplyColorSpace(bitmap, colorSpace, invert, true);
				}
				else
				{
					// When the JPX decoder returns null, data is cleared so the raw-sample path
					// does not read the still-encoded bytes, and CreateBitmap returns null.
					data = null;
				}
			}
			else if (imageFilter == "/CCITTFaxDecode" || imageFilter == "/CCF")
			{
				// CCITT data is given to MonochromeTiffEncoder, configured from /DecodeParms, and
				// decoded into a bitmap through imageStream. Without a parameter entry for this
				// filter, the encoder keeps its defaults and /Decode is not consulted.
				MonochromeTiffEncoder encoder = new MonochromeTiffEncoder();
				encoder.SetWidth(width);
				encoder.SetHeight(height);
				if (decodeParms != null && decodeParms.GetCount() > filterIndex)
				{
					PDFDictionary ccittParms = decodeParms[filterIndex] as PDFDictionary;
					if (ccittParms == null)
					{
						PDFCosObject ccittParmsObject = decodeParms[filterIndex] as PDFCosObject;
						ccittParms = ccittParmsObject.GetDictionary();
					}
					// /BlackIs1 is passed as read, and a /Decode starting with 1 flips it.
					encoder.SetBlackIsZero(ccittParms.GetBoolean("/BlackIs1", false));
					PDFNumber firstDecode = decode[0] as PDFNumber;
					if (firstDecode.GetValue() == 1.0)
					{
						encoder.SetBlackIsZero(!encoder.IsBlackIsZero());
					}
					encoder.SetReverseBitOrder(ccittParms.GetBoolean("/EncodedByteAlign", false));
					encoder.SetUseEndOfLine(ccittParms.GetBoolean("/EndOfLine", false));
					encoder.SetPadRows(ccittParms.GetBoolean("/EndOfBlock", true));
					// The sign of /K picks the compression mode: negative, zero or positive.
					int k = ccittParms.GetInteger("/K", 0);
					if (k < 0)
					{
						encoder.SetCompression(AxisDirection.Negative);
					}
					if (k == 0)
					{
						encoder.SetCompression(AxisDirection.Neutral);
					}
					if (k > 0)
					{
						encoder.SetCompression(AxisDirection.Positive);
					}
					// /Columns, when present and different from /Width, sets the decoded width.
					int columns = ccittParms.GetInteger("/Columns", -1);
					if (columns != width && columns != -1)
					{
						encoder.SetWidth(columns);
					}
				}
				encoder.SetImageData(data);
				imageStream = new MemoryStream();
				bitmap = encoder.DecodeBitmap(imageStream);
				ColorPalette palette = bitmap.Palette;
				// For an Indexed space, each palette entry is replaced by the color table entry at
				// the same position, so the table must have at least as many entries as the
				// palette.
				if (imageObject.GetDictionary()["/ColorSpace"] != null)
				{
					IndexedColorSpace indexedSpace = ColorSpace.Create("", imageObject.GetDictionary()["/ColorSpace"]) as IndexedColorSpace;
					if (indexedSpace != null)
					{
						Color[] colorTable = indexedSpace.ToColorTable();
						for (int entry = 0; entry < palette.Entries.Length; entry++)
						{
							palette.Entries[entry] = colorTable[entry];
						}
					}
				}
				// Same image-mask alpha handling as in the JBIG2 branch.
				if (isImageMask)
				{
					palette.Entries[0] = Color.FromArgb(isImageMask ? 0 : 255, palette.Entries[0]);
					if (isImageMask && transparentBackground)
					{
						palette.Entries[1] = Color.FromArgb(0, palette.Entries[1]);
					}
				}
				bitmap.Palette = palette;
				invert = false;
				// Only a stencil mask is applied to CCITT images, and it is cleared so no later
				// step applies it again. Color-key and soft masks are not applied on this path.
				if (stencilMask != null)
				{
					bitmap = ApplyStencilMaskToBitmap(bitmap, stencilMask);
					stencilMask = null;
				}
			}
			else if (imageFilter == "/DCTDecode" || imageFilter == "/DCT")
			{
				// Chooses between GDI+ JPEG decoding and the sample-level JpegReader. DeviceCMYK,
				// a 4-component ICC space, a Separation whose base is CMYK or a 4-component ICC
				// space, and any FunctionColorSpace all take the JpegReader route.
				bool isCmyk = false;
				DeviceColorSpace deviceSpace = colorSpace as DeviceColorSpace;
				if (deviceSpace != null && deviceSpace.GetName() == "/DeviceCMYK")
				{
					isCmyk = true;
				}
				IccColorSpace iccSpace = colorSpace as IccColorSpace;
				if (iccSpace != null && iccSpace.ComponentCount() == 4)
				{
					isCmyk = true;
				}
				SeparationColorSpace separationSpace = colorSpace as SeparationColorSpace;
				if (separationSpace != null)
				{
					if (separationSpace.GetColorSpaceName() == "/DeviceCMYK")
					{
						isCmyk = true;
					}
					if (separationSpace.GetColorSpaceName() == "/ICCBased")
					{
						iccSpace = (separationSpace.BaseColorSpace() as IccColorSpace);
						if (iccSpace.ComponentCount() == 4)
						{
							isCmyk = true;
						}
					}
				}
				FunctionColorSpace functionSpace = colorSpace as FunctionColorSpace;
				if (functionSpace != null)
				{
					isCmyk = true;
				}
				// Other DCT images are decoded by GDI+. The MemoryStream is kept in imageStream
				// because the bitmap may read from it later.
				if (!isCmyk && data != null)
				{
					imageStream = new MemoryStream(data);
					bitmap = (Bitmap)Image.FromStream(imageStream, true);
					if (maskLow != null && maskHigh != null)
					{
						bitmap = ApplyColorKeyMaskToBitmap(bitmap, colorSpace, maskLow, maskHigh);
					}
					if (softMask != null)
					{
						bitmap = ApplySoftMaskToBitmap(bitmap, softMask);
					}
					else if (stencilMask != null)
					{
						bitmap = ApplyStencilMaskToBitmap(bitmap, stencilMask);
					}
					ApplyColorSpace(bitmap, colorSpace, invert, false);
				}
				if (isCmyk)
				{
					// The JpegReader route writes the decoded samples back into data: four bytes
					// per pixel for 4 or 3 components and one byte for 1. invert is applied as 255
					// minus the sample. bitmap stays null, so the raw-sample path below converts
					// these bytes using the dictionary's color space.
					JpegReader reader = new JpegReader(data, -1);
					reader.Decode();
					if (reader.ComponentCount() == 4)
					{
						data = new byte[reader.Width() * 4 * reader.Height()];
						for (int pixel = 0; pixel < reader.Width() * reader.Height(); pixel++)
						{
							double cyan = reader.ReadSample();
							double magenta = reader.ReadSample();
							double yellow = reader.ReadSample();
							double black = reader.ReadSample();
							data[4 * pixel] = (byte)((!invert) ? cyan : (255.0 - cyan));
							data[4 * pixel + 1] = (byte)((!invert) ? magenta : (255.0 - magenta));
							data[4 * pixel + 2] = (byte)((!invert) ? yellow : (255.0 - yellow));
							data[4 * pixel + 3] = (byte)((!invert) ? black : (255.0 - black));
						}
					}
					if (reader.ComponentCount() == 3)
					{
						data = new byte[reader.Width() * 4 * reader.Height()];
						for (int pixel = 0; pixel < reader.Width() * reader.Height(); pixel++)
						{
							double first = reader.ReadSample();
							double second = reader.ReadSample();
							double third = reader.ReadSample();
							// A three-component image gets a fourth byte of 0, or 255 when
							// inverted, so the buffer keeps four bytes per pixel.
							double fourth = 0.0;
							data[4 * pixel] = (byte)((!invert) ? first : (255.0 - first));
							data[4 * pixel + 1] = (byte)((!invert) ? second : (255.0 - second));
							data[4 * pixel + 2] = (byte)((!invert) ? third : (255.0 - third));
							data[4 * pixel + 3] = (byte)((!invert) ? fourth : (255.0 - fourth));
						}
					}
					if (reader.ComponentCount() == 1)
					{
						data = new byte[reader.Width() * reader.Height()];
						for (int pixel = 0; pixel < reader.Width() * reader.Height(); pixel++)
						{
							double gray = reader.ReadSample();
							data[pixel] = (byte)((!invert) ? gray : (255.0 - gray));
						}
					}
					invert = false;
				}
			}
			// Unmasked 1-bit Gray, RGB or Indexed data is copied straight into a 1bpp indexed
			// bitmap whose two palette entries give the colors, skipping the per-pixel conversion.
			if (bitmap == null && data != null && bitsPerComponent == 1)
			{
				if (colorSpace.GetName() == "/DeviceGray" || colorSpace.GetName() == "/DeviceRGB" || colorSpace.GetName() == "/Indexed")
				{
					if (softMask == null)
					{
						// GDI+ bitmap rows are padded to a multiple of 4 bytes, so the packed rows
						// are spread out. Width 10 packs into 2 bytes, which are padded to 4.
						int rowBytes = (width + 7) / 8;
						int paddedRowBytes = (rowBytes + 3) / 4 * 4;
						// For any positive width the padded size exceeds rowBytes / 4, so the rows
						// are always repacked.
						if (paddedRowBytes != rowBytes / 4)
						{
							byte[] padded = new byte[paddedRowBytes * height];
							int remaining = data.Length;
							for (int row = 0; row < height; row++)
							{
								// remaining stops the copy once the source runs out, and an
								// exception ends the loop; rows not copied stay zero.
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
						bitmap = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
						BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
						Marshal.Copy(data, 0, bitmapData.Scan0, Math.Min(data.Length, bitmapData.Stride * height));
						bitmap.UnlockBits(bitmapData);
						ColorPalette palette = bitmap.Palette;
						// Indexed images take the first two color table entries, with any /Mask
						// index range made fully transparent, and invert swaps the two entries.
						// Gray and RGB use black for 0 and white for 1, swapped when inverted.
						if (!(colorSpace.GetName() == "/DeviceGray") && !(colorSpace.GetName() == "/DeviceRGB"))
						{
							if (colorSpace.GetName() == "/Indexed")
							{
								IndexedColorSpace indexedSpace = colorSpace as IndexedColorSpace;
								Color[] colorTable = indexedSpace.ToColorTable();
								if (maskRange != null)
								{
									double[] rangeValues = maskRange.ToDoubleArray();
									for (int entry = (int)rangeValues[0]; entry <= (int)rangeValues[1]; entry++)
									{
										if (entry >= 0 && entry < colorTable.Length)
										{
											colorTable[entry] = Color.FromArgb(0, colorTable[entry]);
										}
									}
								}
								if (!invert)
								{
									palette.Entries[0] = colorTable[0];
									if (colorTable.Length > 1)
									{
										palette.Entries[1] = colorTable[1];
									}
								}
								else
								{
									if (colorTable.Length > 1)
									{
										palette.Entries[0] = colorTable[1];
									}
									palette.Entries[1] = colorTable[0];
								}
							}
						}
						else if (!invert)
						{
							palette.Entries[0] = Color.Black;
							palette.Entries[1] = Color.White;
						}
						else
						{
							palette.Entries[0] = Color.White;
							palette.Entries[1] = Color.Black;
						}
						bitmap.Palette = palette;
						// data is cleared so the raw-sample path below skips this image.
						data = null;
						if (stencilMask != null)
						{
							bitmap = ApplyStencilMaskToBitmap(bitmap, stencilMask);
						}
					}
				}
			}
			if (bitmap == null && data != null)
			{
				// The Decode inversion is applied to the raw bytes here: bitwise NOT flips every
				// 1-bit sample, and 255 - v flips 8-bit ones. At other depths the flag is cleared
				// without changing the data. Since the flag is cleared before the call,
				// ConvertToBgra always receives false from here.
				if (invert)
				{
					if (bitsPerComponent == 1)
					{
						for (int index = 0; index < data.Length; index++)
						{
							data[index] = (byte)(~data[index]);
						}
					}
					if (bitsPerComponent == 8)
					{
						for (int index = 0; index < data.Length; index++)
						{
							data[index] = (byte)(255 - data[index]);
						}
					}
					invert = false;
				}
				byte[] pixels = ConvertToBgra(data, width, height, bitsPerComponent, invert);
				data = null;
				// Indexed color keys are handled inside ConvertIndexed through the /Mask index
				// range, so the color-based key is dropped.
				if (colorSpace != null && colorSpace.GetName() == "/Indexed")
				{
					maskLow = null;
				}
				if (maskLow != null && maskHigh != null)
				{
					ApplyColorKeyMask(pixels, colorSpace, maskLow, maskHigh);
				}
				// A soft mask takes precedence over a stencil mask. Either may resample pixels and
				// change width and height.
				if (softMask != null)
				{
					ApplySoftMask(ref pixels, ref width, ref height, softMask);
				}
				else if (stencilMask != null)
				{
					ApplyStencilMask(ref pixels, ref width, ref height, stencilMask);
				}
				if (pixels != null)
				{
					// A 32bpp stride is width*4, so the BGRA buffer maps row for row onto the
					// bitmap.
					bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
					Rectangle rect = new Rectangle(0, 0, width, height);
					BitmapData pixelData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
					Marshal.Copy(pixels, 0, pixelData.Scan0, Math.Min(pixels.Length, pixelData.Stride * height));
					bitmap.UnlockBits(pixelData);
					int pixelCount = pixels.Length;
					pixels = null;
					// A buffer larger than 5,242,880 bytes triggers a forced garbage collection
					// once it is released.
					if (pixelCount > 5242880)
					{
						GC.Collect();
					}
				}
			}
			return bitmap;
		}

		/// <summary>
		/// Redraws the source into a new 32bpp ARGB bitmap, disposes the source, applies
		/// ApplySoftMask to the locked bytes and writes them back. The caller's reference to the
		/// source is no longer usable afterward.
		/// </summary>
		private Bitmap ApplySoftMaskToBitmap(Bitmap source, PDFCosObject maskObject)
		{
			Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.DrawImage(source, 0, 0, source.Width, source.Height);
			graphics.Dispose();
			source.Dispose();
			Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			byte[] pixels = new byte[bitmapData.Stride * bitmap.Height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			int width = bitmap.Width;
			int height = bitmap.Height;
			ApplySoftMask(ref pixels, ref width, ref height, maskObject);
			// When the mask resampled the pixels, the locked bitmap is released and replaced by
			// one of the new size, and the resampled bytes are copied into that one.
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
		/// Same flow as ApplySoftMaskToBitmap, but with ApplyStencilMask.
		/// </summary>
		private Bitmap ApplyStencilMaskToBitmap(Bitmap source, PDFCosObject maskObject)
		{
			Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
			// DrawImage at a point scales by the image's resolution, so the copy takes the
			// source's DPI to keep the draw one pixel to one pixel.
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
			ApplyStencilMask(ref pixels, ref width, ref height, maskObject);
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
		/// Redraws the source into 32bpp ARGB, clears alpha on pixels inside the color-key range
		/// and returns the new bitmap. The source is disposed, and the size never changes.
		/// </summary>
		private Bitmap ApplyColorKeyMaskToBitmap(Bitmap source, ColorSpace colorSpace, Color2 lowColor, Color2 highColor)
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
			ApplyColorKeyMask(pixels, colorSpace, lowColor, highColor);
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
			return bitmap;
		}

		/// <summary>
		/// Recolors a codec-produced bitmap in place for function-based, Lab and Indexed spaces,
		/// skipping Indexed for JPX. It edits the palette of 8bpp images and the pixel bytes of
		/// 24bpp ones. Otherwise invert affects only 8bpp indexed images, and other pixel formats
		/// pass through unchanged.
		/// </summary>
		private void ApplyColorSpace(Bitmap bitmap, ColorSpace colorSpace, bool invert, bool isJpx)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			Rectangle rect = new Rectangle(0, 0, width, height);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, bitmap.PixelFormat);
			byte[] pixels = new byte[bitmapData.Stride * height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			if (colorSpace is FunctionColorSpace)
			{
				ApplyFunctionColorSpace(pixels, bitmap.PixelFormat, width, height, bitmapData.Stride, bitmap, colorSpace as FunctionColorSpace, invert);
			}
			else if (colorSpace is CieLabColorSpace)
			{
				ApplyLabColorSpace(pixels, bitmap.PixelFormat, width, height, bitmapData.Stride, bitmap, colorSpace as CieLabColorSpace);
			}
			else if (colorSpace is IndexedColorSpace && !isJpx)
			{
				ApplyIndexedColorSpace(pixels, bitmap.PixelFormat, width, height, bitmapData.Stride, bitmap, colorSpace as IndexedColorSpace, invert);
			}
			else if (invert)
			{
				// An 8bpp index i becomes 255 - i, so each pixel reads the palette entry mirrored
				// from the other end.
				PixelFormat pixelFormat = bitmap.PixelFormat;
				if (pixelFormat == PixelFormat.Format8bppIndexed)
				{
					for (int i = 0; i < pixels.Length; i++)
					{
						pixels[i] = (byte)(255 - pixels[i]);
					}
				}
			}
			Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
		}

		/// <summary>
		/// Runs each color through the space's function, using average brightness as the single
		/// tint: (R + G + B) / 765, so white gives 1.0 and black 0.0. 8bpp images get a new
		/// palette; 24bpp images are rewritten pixel by pixel, without inversion.
		/// </summary>
		private void ApplyFunctionColorSpace(byte[] pixels, PixelFormat pixelFormat, int width, int height, int stride, Bitmap bitmap, FunctionColorSpace functionSpace, bool invert)
		{
			if (pixelFormat == PixelFormat.Format8bppIndexed)
			{
				ColorPalette palette = bitmap.Palette;
				Color[] colors = new Color[palette.Entries.Length];
				for (int i = 0; i < colors.Length; i++)
				{
					Color color = palette.Entries[i];
					double[] tint = new double[1]
					{
						((float)color.R + (float)color.G + (float)color.B) / 765f
					};
					if (invert)
					{
						tint[0] = 1.0 - tint[0];
					}
					color = functionSpace.ConvertToColor(tint).ToDrawingColor();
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
					for (int column = 0; column < width; column++)
					{
						int offset = row * stride + column * 3;
						double[] tint = new double[1]
						{
							((float)pixels[offset] + (float)pixels[offset + 1] + (float)pixels[offset + 2]) / 765f
						};
						Color color = functionSpace.ConvertToColor(tint).ToDrawingColor();
						pixels[offset] = color.B;
						pixels[offset + 1] = color.G;
						pixels[offset + 2] = color.R;
					}
				}
			}
		}

		/// <summary>
		/// Treats the three channel bytes as L*, a* and b* and converts them through the Lab space.
		/// L* is scaled to 0..100, and a* and b* are scaled onto the ranges from Range(): with a
		/// range of [-100 100], byte 0 maps to -100 and 255 to 100. In 24bpp memory order, red
		/// holds L*, green a* and blue b*.
		/// </summary>
		private void ApplyLabColorSpace(byte[] pixels, PixelFormat pixelFormat, int width, int height, int stride, Bitmap bitmap, CieLabColorSpace labSpace)
		{
			double lightnessScale = 100.0 / 255.0;
			double aScale = (labSpace.Range()[1] - labSpace.Range()[0]) / 255.0;
			double bScale = (labSpace.Range()[3] - labSpace.Range()[2]) / 255.0;
			if (pixelFormat == PixelFormat.Format8bppIndexed)
			{
				ColorPalette palette = bitmap.Palette;
				Color[] colors = new Color[palette.Entries.Length];
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						int offset = row * stride + column;
						int index = pixels[offset];
						Color color = palette.Entries[index];
						double[] lab = new double[3]
						{
							lightnessScale * (double)color.R,
							aScale * (double)color.G + (double)labSpace.Range()[0],
							bScale * (double)color.B + (double)labSpace.Range()[2]
						};
						color = labSpace.ConvertToColor(lab).ToDrawingColor();
						// Only palette entries that some pixel uses are recomputed. The rest keep
						// the default Color in colors and are written back that way.
						colors[index] = color;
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
					for (int column = 0; column < width; column++)
					{
						int offset = row * stride + column * 3;
						double[] lab = new double[3]
						{
							lightnessScale * (double)pixels[offset + 2],
							aScale * (double)pixels[offset + 1] + (double)labSpace.Range()[0],
							bScale * (double)pixels[offset] + (double)labSpace.Range()[2]
						};
						Color color = labSpace.ConvertToColor(lab).ToDrawingColor();
						pixels[offset] = color.B;
						pixels[offset + 1] = color.G;
						pixels[offset + 2] = color.R;
					}
				}
			}
		}

		/// <summary>
		/// Maps 8bpp indexes through the indexed space to rebuild the palette, again filling only
		/// the entries that pixels use. 24bpp pixels pass the average of their three bytes as the
		/// index.
		/// </summary>
		private void ApplyIndexedColorSpace(byte[] pixels, PixelFormat pixelFormat, int width, int height, int stride, Bitmap bitmap, IndexedColorSpace indexedSpace, bool invert)
		{
			if (pixelFormat == PixelFormat.Format8bppIndexed)
			{
				byte[] index = new byte[1];
				ColorPalette palette = bitmap.Palette;
				Color[] colors = new Color[palette.Entries.Length];
				for (int row = 0; row < height; row++)
				{
					for (int column = 0; column < width; column++)
					{
						int offset = row * stride + column;
						index[0] = pixels[offset];
						Color color = indexedSpace.ConvertBytesToColor(index).ToDrawingColor();
						colors[pixels[offset]] = color;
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
					for (int column = 0; column < width; column++)
					{
						int offset = row * stride + column * 3;
						double[] components = new double[1]
						{
							(pixels[offset] + pixels[offset + 1] + pixels[offset + 2]) / 3.0
						};
						Color color = indexedSpace.ConvertToColor(components).ToDrawingColor();
						pixels[offset] = color.B;
						pixels[offset + 1] = color.G;
						pixels[offset + 2] = color.R;
					}
				}
			}
		}

		/// <summary>
		/// Resamples a tightly packed BGRA buffer to a new size with bicubic interpolation and
		/// returns newWidth*4*newHeight bytes. The input must hold no more than width*4*height
		/// bytes, since it is copied into a bitmap of that size.
		/// </summary>
		internal static byte[] ResizeImageBytes(byte[] pixels, int width, int height, int newWidth, int newHeight)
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
			// A 32bpp stride is newWidth*4, so the result is tightly packed like the input.
			pixels = new byte[bitmapData.Stride * newHeight];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			resized.UnlockBits(bitmapData);
			resized.Dispose();
			return pixels;
		}
	}
}
