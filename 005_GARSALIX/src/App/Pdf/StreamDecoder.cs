/*
 * Gathers static helpers for reading and writing PDF data: XML node lookup by path, escaping and
 * unescaping of PDF names, big-endian integer packing, and decoders for the stream filters.
 * ApplyFilters is the decoding entry point. It runs the named decoders in the order the filter
 * string lists them, and each one takes the previous one's output. UndoPredictor is kept apart and
 * reverses row prediction on bytes that are already inflated. The Deflate and Encrypt/Decrypt
 * wrappers prepare bytes for writing and hand them to an EncryptionHandler when there is one. None
 * of the members keeps any state, so the calls can be made in any order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using App.Errors;
using App.FontFormat;
using App.Fonts.Type1;
using App.Transforms;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Pdf
{
	internal class StreamDecoder
	{
		internal static XmlNode SelectNode(XmlNode parent, string path)
		{
			return StreamDecoder.SelectNodeByAttribute(parent, path, null, null);
		}

		/// <summary>
		/// Splits the path on both '/' and '\' and drops empty segments, so "a//b" and "/a/b" both
		/// mean a then b. A path with no segments returns null, not parent. At each level the first
		/// child whose name matches is taken. The attribute test applies only to the last segment.
		/// Any segment with no match returns null.
		/// </summary>
		internal static XmlNode SelectNodeByAttribute(XmlNode parent, string path, string attributeName, string attributeValue)
		{
			XmlNode result = null;
			string[] parts = path.Split(new char[]
			{
				'\\',
				'/'
			}, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length > 0)
			{
				result = parent;
				for (int i = 0; i < parts.Length; i++)
				{
					bool found = false;
					IEnumerator enumerator = result.ChildNodes.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							XmlNode xmlNode = (XmlNode)enumerator.Current;
							// The attribute test is skipped when attributeName is null or the node
							// is not on the last segment. On the last segment the attribute must
							// exist and its value must equal attributeValue exactly.
							if (xmlNode.Name == parts[i] && (attributeName == null || i != parts.Length - 1 || (xmlNode.Attributes[attributeName] != null && xmlNode.Attributes[attributeName].Value == attributeValue)))
							{
								result = xmlNode;
								found = true;
								break;
							}
						}
					}
					finally
					{
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					if (!found)
					{
						return null;
					}
				}
			}
			return result;
		}

		internal static void WriteAscii(Stream stream, string text)
		{
			// Encoding.ASCII turns any character outside 0–127 into '?', so only 7-bit text comes
			// through unchanged.
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Returns true when any character is above U+00FF, meaning the text cannot be held one
		/// byte per character.
		/// </summary>
		public static bool HasWideChars(string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] > '\u00ff')
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Writes delimiters, whitespace, bytes above 127 and '#' itself as #XX with two uppercase
		/// hex digits, so a space becomes "#20". Escaping '#' lets UnescapeName restore the name.
		/// Each char is cast to byte before the tests, so only its low 8 bits are used.
		/// </summary>
		public static string EscapeName(string name)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				if (PdfTokenizer.IsDelimiter((byte)name[i]) || PdfTokenizer.IsWhiteSpace((byte)name[i]) || (byte)name[i] > 127 || name[i] == '#')
				{
					stringBuilder.AppendFormat("#{0:X2}", (byte)name[i]);
				}
				else
				{
					stringBuilder.Append(name[i]);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Reverses EscapeName. A null name yields an empty string rather than an exception.
		/// </summary>
		public static string UnescapeName(string name)
		{
			if (name == null)
			{
				return "";
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				if (name[i] == '#')
				{
					// A '#' needs two characters after it. When they are missing or do not parse
					// as hex, the '#' is kept as it is, so "A#G1" stays "A#G1" while "A#41"
					// becomes "AA".
					string s = i + 2 < name.Length ? name.Substring(i + 1, 2) : "";
					int value = -1;
					if (int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
					{
						stringBuilder.Append((char)value);
						i += 2;
					}
					else
					{
						stringBuilder.Append(name[i]);
					}
				}
				else
				{
					stringBuilder.Append(name[i]);
				}
			}
			return stringBuilder.ToString();
		}

		internal static bool IsNullOrEmpty(string text)
		{
			return text == null || text.Length == 0;
		}

		/// <summary>
		/// Reads length bytes starting at offset, with the most significant byte first. Each
		/// earlier byte is worth 256 times the next, so {0x01, 0x02} gives 1*256 + 2 = 258.
		/// </summary>
		internal static int ReadInt32BigEndian(byte[] data, int offset, int length)
		{
			int result = 0;
			int factor = 1;
			for (int i = length - 1; i >= 0; i--)
			{
				result += (int)data[offset + i] * factor;
				factor *= 256;
			}
			return result;
		}

		/// <summary>
		/// Same walk as ReadInt32BigEndian, but it adds into a long so that up to eight bytes can
		/// be combined.
		/// </summary>
		internal static long ReadInt64BigEndian(byte[] data, int offset, int length)
		{
			long result = 0L;
			long factor = 1L;
			for (int i = length - 1; i >= 0; i--)
			{
				result += (long)((ulong)data[offset + i] * (ulong)factor);
				factor *= 256L;
			}
			return result;
		}

		/// <summary>
		/// Writes the top count bytes of the low 32 bits of value, most significant first. With
		/// 0x12345678 and count 2 it writes 0x12, 0x34. Any count outside 1–4 writes nothing.
		/// DecodeAscii85 depends on this to emit the shortened last group.
		/// </summary>
		internal static void WriteBigEndianBytes(MemoryStream stream, long value, int count)
		{
			switch (count)
			{
			default:
				return;
			case 1:
				stream.WriteByte((byte)(value >> 24));
				return;
			case 2:
				stream.WriteByte((byte)(value >> 24));
				stream.WriteByte((byte)(value >> 16));
				return;
			case 3:
				stream.WriteByte((byte)(value >> 24));
				stream.WriteByte((byte)(value >> 16));
				stream.WriteByte((byte)(value >> 8));
				return;
			case 4:
				stream.WriteByte((byte)(value >> 24));
				stream.WriteByte((byte)(value >> 16));
				stream.WriteByte((byte)(value >> 8));
				stream.WriteByte((byte)value);
				return;
			}
		}

		/// <summary>
		/// Each group of five base-85 digits is packed into a 32-bit value and written as four
		/// bytes. The powers table holds 85^4 down to 85^0, so the first digit of a group carries
		/// the most weight.
		/// </summary>
		internal static byte[] DecodeAscii85(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			long[] powers = new long[]
			{
				52200625L,
				614125L,
				7225L,
				85L,
				1L
			};
			MemoryStream memoryStream = new MemoryStream();
			long tuple = 0L;
			int count = 0;
			bool finished = false;
			for (int i = 0; i < data.Length; i++)
			{
				byte b = data[i];
				int value = (int)b;
				// The listed byte values are skipped without changing the group, so line breaks
				// and spaces can appear anywhere in the data.
				switch (value)
				{
				case 0:
				case 8:
				case 9:
				case 10:
				case 12:
				case 13:
				case 32:
				case 177:
					break;
				case 122:
					// 'z' is shorthand for four zero bytes and may only appear between groups.
					// Inside a group it throws.
					if (count != 0)
					{
						throw new AppException("z inside ASCII85 5bytes packet");
					}
					StreamDecoder.WriteBigEndianBytes(memoryStream, 0L, 4);
					break;
				// At '~' a partial group of n digits yields n-1 bytes. Adding powers[count] rounds
				// the missing digits up before the top bytes are taken. With two digits left,
				// count becomes 1, 85^3 is added and one byte is written. Decoding stops here,
				// even if the closing '>' is not reached.
				case 126:
					if (count > 0)
					{
						count--;
						tuple += powers[count];
						StreamDecoder.WriteBigEndianBytes(memoryStream, tuple, count);
					}
					finished = true;
					break;
				default:
					// Only '!' through 'u' (digit values 0–84) are valid digits. Anything else
					// throws an AppException.
					if (value < 33 || value > 117)
					{
						throw new AppException(string.Format("Bad character in ASCII85 stream: {0:c}", value));
					}
					tuple += (long)(value - 33) * powers[count++];
					if (count == 5)
					{
						StreamDecoder.WriteBigEndianBytes(memoryStream, tuple, 4);
						count = 0;
						tuple = 0L;
					}
					break;
				}
				if (finished)
				{
					break;
				}
			}
			byte[] result = memoryStream.ToArray();
			return result;
		}

		/// <summary>
		/// A length byte L below 128 copies the next L+1 bytes. L of 129–255 repeats the next byte
		/// 257-L times, so 0xFE gives 3 copies. 128 ends the data, and so does a repeat code with
		/// no byte after it.
		/// </summary>
		internal static byte[] DecodeRunLength(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			MemoryStream memoryStream = new MemoryStream();
			for (int i = 0; i < data.Length; i++)
			{
				int length = (int)data[i];
				if (length < 128)
				{
					// When a literal run would read past the end, nothing is copied. The index
					// still advances, so the loop then ends.
					if (i + 1 + length + 1 <= data.Length)
					{
						memoryStream.Write(data, i + 1, length + 1);
					}
					i += length + 1;
				}
				else
				{
					if (length <= 128 || i + 1 >= data.Length)
					{
						break;
					}
					byte value = data[i + 1];
					for (int j = 0; j < 257 - length; j++)
					{
						memoryStream.WriteByte(value);
					}
					i++;
				}
			}
			return memoryStream.ToArray();
		}

		/// <summary>
		/// Each output byte needs two hex digits, and any other byte between or before them is
		/// skipped. A lone last digit with no partner is dropped, so "4 1 7" yields only 0x41.
		/// </summary>
		internal static byte[] DecodeAsciiHex(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			MemoryStream memoryStream = new MemoryStream();
			int i = 0;
			while (i < data.Length)
			{
				int high = -1;
				while (high == -1 && i < data.Length)
				{
					high = StreamDecoder.HexDigitValue(data[i++]);
				}
				int low = -1;
				while (low == -1 && i < data.Length)
				{
					low = StreamDecoder.HexDigitValue(data[i++]);
				}
				if (high != -1 && low != -1)
				{
					byte value = (byte)(high * 16 + low);
					memoryStream.WriteByte(value);
				}
			}
			byte[] result = memoryStream.ToArray();
			memoryStream.Dispose();
			return result;
		}

		/// <summary>
		/// Returns 0–15 for '0'–'9', 'A'–'F' and 'a'–'f', and -1 for any other byte. Callers use -1
		/// to skip that byte.
		/// </summary>
		private static int HexDigitValue(byte digit)
		{
			int result = -1;
			if (digit >= 48 && digit <= 57)
			{
				result = (int)digit - 48;
			}
			else
			{
				if (digit >= 65 && digit <= 70)
				{
					result = (int)digit - 65 + 10;
				}
				else
				{
					if (digit >= 97 && digit <= 102)
					{
						result = (int)digit - 97 + 10;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads the inflated output in 16 KB chunks. When InflateStream throws, the error is
		/// swallowed and the bytes decoded up to that point are returned, which may be an empty
		/// array.
		/// </summary>
		internal static byte[] DecodeFlate(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			MemoryStream memoryStream = new MemoryStream();
			InflateStream stream;
			try
			{
				stream = new InflateStream(new MemoryStream(data));
				int count = 16384;
				byte[] buffer = new byte[16384];
				while ((count = stream.Read(buffer, 0, count)) > 0)
				{
					memoryStream.Write(buffer, 0, count);
				}
				stream.Close();
			}
			catch
			{
			}
			byte[] result = memoryStream.ToArray();
			memoryStream.Dispose();
			return result;
		}

		/// <summary>
		/// Wraps the data in a stream and returns what LzwDecoder produces when built from
		/// decodeParms. ApplyFilters passes an empty dictionary here.
		/// </summary>
		internal static byte[] ApplyPredictor(byte[] data, PdfDictionary decodeParms)
		{
			if (data == null)
			{
				return null;
			}
			MemoryStream inStream = new MemoryStream(data);
			LzwDecoder lzwDecoder = new LzwDecoder(decodeParms);
			MemoryStream memoryStream = lzwDecoder.Decode(inStream);
			return memoryStream.ToArray();
		}

		/// <summary>
		/// Decodes the data as an image through System.Drawing and locks it as 24 bits per pixel.
		/// It then keeps only the first byte of each 3-byte pixel, giving one byte per pixel, row
		/// after row. Stride padding at the end of each locked row is skipped by indexing with i *
		/// stride.
		/// </summary>
		internal static byte[] DecodeDct(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			int bytesPerPixel = 3;
			int width = 0;
			int height = 0;
			MemoryStream stream = new MemoryStream(data);
			Bitmap bitmap = new Bitmap(stream);
			Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			width = rect.Width;
			height = rect.Height;
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			int stride = bitmapData.Stride;
			byte[] pixels = new byte[stride * rect.Height];
			Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
			bitmap.UnlockBits(bitmapData);
			bitmap.Dispose();
			stream.Dispose();
			// The result is width*height bytes. A 10x2 image therefore yields 20 bytes, whatever
			// the stride.
			byte[] result = new byte[width * height];
			for (int i = 0; i < height; i++)
			{
				for (int j = 0; j < width; j++)
				{
					result[i * width + j] = pixels[i * stride + bytesPerPixel * j];
				}
			}
			return result;
		}

		/// <summary>
		/// Splitting on space, brackets and '/' turns "[/FlateDecode /ASCII85Decode]" into the
		/// names in order, plus empty strings. Names are compared in lower case. Empty or
		/// unrecognised names fall through the switch and leave data unchanged.
		/// </summary>
		internal static byte[] ApplyFilters(byte[] data, string filters)
		{
			if (data == null)
			{
				return null;
			}
			string[] names = filters.Split(new char[]
			{
				' ',
				'[',
				']',
				'/'
			});
			foreach (string text in names)
			{
				string filterName = text.Trim().ToLower();
				switch (filterName)
				{
				case "ascii85decode":
				case "a85":
					data = StreamDecoder.DecodeAscii85(data);
					break;
				case "dctdecode":
				case "dct":
					data = StreamDecoder.DecodeDct(data);
					break;
				case "asciihexdecode":
					data = StreamDecoder.DecodeAsciiHex(data);
					break;
				case "flatedecode":
				case "fl":
					data = StreamDecoder.DecodeFlate(data);
					break;
				case "runlengthdecode":
					data = StreamDecoder.DecodeRunLength(data);
					break;
				case "lzwdecode":
					data = StreamDecoder.ApplyPredictor(data, new PdfDictionary());
					break;
				}
			}
			return data;
		}

		/// <summary>
		/// Predictor 2 undoes horizontal byte differencing. Values of 10 and above mean PNG-style
		/// rows, each with its own leading tag byte. Any other predictor, or a PNG bit depth other
		/// than 1, 4 or 8, returns data unchanged.
		/// </summary>
		internal static byte[] UndoPredictor(byte[] data, int predictor, int bitsPerComponent, int rows, int columns, int colors, int reserved)
		{
			byte[] result = data;
			if (predictor == 2)
			{
				result = new byte[data.Length];
				for (int row = 0; row < rows; row++)
				{
					// Processing stops at the first row whose samples (columns*colors) would run
					// past the data. Rows never reached stay zero in the new array.
					if (columns < 0 || colors < 0 || (long)(row + 1) * Math.Max(columns, 1) * colors > data.Length)
					{
						break;
					}
					if (colors >= 1)
					{
						// The first pixel of a row has no left neighbour, so its channels are
						// copied unchanged. Each later pixel adds the decoded value of the same
						// channel one pixel to the left, modulo 256. Only channels 0, 1–2 and 3
						// are handled, according to colors.
						result[row * columns * colors] = data[row * columns * colors];
					}
					if (colors >= 3)
					{
						result[row * columns * colors + 1] = data[row * columns * colors + 1];
						result[row * columns * colors + 2] = data[row * columns * colors + 2];
					}
					if (colors >= 4)
					{
						result[row * columns * colors + 3] = data[row * columns * colors + 3];
					}
					for (int column = 1; column < columns; column++)
					{
						if (colors >= 1)
						{
							result[row * columns * colors + colors * column] = (byte)((data[row * columns * colors + colors * column] + result[row * columns * colors + colors * (column - 1)]) & byte.MaxValue);
						}
						if (colors >= 3)
						{
							result[row * columns * colors + colors * column + 1] = (byte)((data[row * columns * colors + colors * column + 1] + result[row * columns * colors + colors * (column - 1) + 1]) & byte.MaxValue);
							result[row * columns * colors + colors * column + 2] = (byte)((data[row * columns * colors + colors * column + 2] + result[row * columns * colors + colors * (column - 1) + 2]) & byte.MaxValue);
						}
						if (colors >= 4)
						{
							result[row * columns * colors + colors * column + 3] = (byte)((data[row * columns * colors + colors * column + 3] + result[row * columns * colors + colors * (column - 1) + 3]) & byte.MaxValue);
						}
					}
				}
			}
			if (predictor >= 10)
			{
				// Before any array is sized, rejects negative sizes and row lengths whose bit
				// count could overflow int.
				if (columns < 0 || colors < 0 || (long)columns * colors * 8 + 8 > int.MaxValue)
				{
					throw new AppException("Invalid predictor parameters");
				}
				if (bitsPerComponent == 1)
				{
					// Each encoded row is one tag byte plus the packed bits, rounded up to whole
					// bytes. For columns=10 and colors=1: bitsPerRow=18, encodedRowLength=3 and
					// bytesPerRow=(10+7)/8=2.
					int bitsPerRow = columns * colors + 8;
					int bytesPerRow = columns * colors;
					if (colors == 1)
					{
						bytesPerRow = (columns + 7) / 8;
					}
					int encodedRowLength = bitsPerRow / 8;
					if (encodedRowLength * 8 < bitsPerRow)
					{
						encodedRowLength++;
					}
					int outputIndex = 0;
					result = new byte[StreamDecoder.CheckedLength(rows, bytesPerRow)];
					bool rowStart = false;
					int rowIndex = -1;
					int columnIndex = 0;
					for (int k = 0; k < data.Length; k++)
					{
						// The first byte of each encoded row is the PNG tag. It replaces the
						// predictor for the bytes that follow in that row: 0 none, 1 Sub, 2 Up, 3
						// Average, 4 Paeth.
						if (k % encodedRowLength == 0)
						{
							predictor = (int)data[k];
							rowStart = true;
							rowIndex++;
							columnIndex = 0;
						}
						else
						{
							columnIndex++;
							switch (predictor)
							{
							case 0:
								if (outputIndex < result.Length)
								{
									result[outputIndex] = data[k];
								}
								outputIndex++;
								continue;
							case 1:
							{
								int sum = 0;
								int encoded = (int)data[k];
								// Sub adds the previous output byte. For the first data byte of a
								// row rowStart is set, so it adds nothing and then clears the
								// flag.
								if (!rowStart && outputIndex - 1 < result.Length)
								{
									sum = (int)result[outputIndex - 1];
								}
								else
								{
									rowStart = false;
								}
								sum += encoded;
								if (outputIndex < result.Length)
								{
									result[outputIndex] = (byte)(sum & 255);
								}
								outputIndex++;
								continue;
							}
							case 2:
							{
								int sum = 0;
								int encoded = (int)data[k];
								if (rowIndex > 0)
								{
									sum = (int)StreamDecoder.ByteAt(result, outputIndex - bytesPerRow);
								}
								sum += encoded;
								if (outputIndex < result.Length)
								{
									result[outputIndex] = (byte)(sum & 255);
								}
								outputIndex++;
								continue;
							}
							case 3:
							{
								byte left = 0;
								byte above = 0;
								// Average and Paeth treat the left byte as 0 until the second data
								// byte of the row (columnIndex 2). ByteAt gives 0 for the row
								// above on the first row.
								if (columnIndex - 1 > 0)
								{
									left = StreamDecoder.ByteAt(result, outputIndex - 1);
								}
								if (rowIndex > 0)
								{
									above = StreamDecoder.ByteAt(result, outputIndex - bytesPerRow);
								}
								int encoded = (int)data[k];
								int sum = encoded + (int)((double)(left + above) / 2.0);
								if (outputIndex < result.Length)
								{
									result[outputIndex] = (byte)(sum & 255);
								}
								outputIndex++;
								continue;
							}
							case 4:
							{
								byte left = 0;
								byte above = 0;
								byte upperLeft = 0;
								if (columnIndex - 1 > 0)
								{
									left = StreamDecoder.ByteAt(result, outputIndex - 1);
								}
								if (rowIndex > 0)
								{
									above = StreamDecoder.ByteAt(result, outputIndex - bytesPerRow);
								}
								if (columnIndex - 1 > 0 && rowIndex > 0)
								{
									upperLeft = StreamDecoder.ByteAt(result, outputIndex - bytesPerRow - 1);
								}
								int encoded = (int)data[k];
								int sum = StreamDecoder.PaethPredictor((int)left, (int)above, (int)upperLeft);
								sum += encoded;
								if (outputIndex < result.Length)
								{
									result[outputIndex] = (byte)(sum & 255);
								}
								outputIndex++;
								continue;
							}
							}
						}
					}
				}
				if (bitsPerComponent == 4)
				{
					// Two 4-bit samples share a byte, so a row is half the sample count rounded,
					// plus the tag. The output holds one sample per byte: the high nibble first,
					// then the low nibble.
					int encodedRowLength = (int)(((double)(columns * colors) / 2.0) + 0.5) + 1;
					int rowCount = data.Length / encodedRowLength;
					result = new byte[StreamDecoder.CheckedLength(rows, columns * colors)];
					int outputIndex = 0;
					for (int row = 0; row < rowCount; row++)
					{
						predictor = (int)data[row * encodedRowLength];
						int samplesInRow = 0;
						for (int m = 1; m < encodedRowLength; m++)
						{
							switch (predictor)
							{
							// For tags 2, 3 and 4 the row's bytes are skipped without writing, so
							// those samples stay zero.
							case 2:
							case 3:
							case 4:
								continue;
							case 0:
							case 1:
							{
								int bytesPerPixel = (colors * 4 + 7) / 8;
								int packed = (int)data[row * encodedRowLength + m];
								// With tag 1, from the second pixel on, the two unpacked nibbles
								// of the pixel two positions back are recombined into a byte and
								// added before splitting.
								if (predictor == 1 && m > bytesPerPixel)
								{
									packed += (int)StreamDecoder.ByteAt(result, outputIndex - 2 * bytesPerPixel) << 4 | (int)StreamDecoder.ByteAt(result, outputIndex - 2 * bytesPerPixel + 1);
								}
								// samplesInRow caps the output at columns*colors per row. An odd
								// final nibble of padding is therefore not written.
								if (samplesInRow < columns * colors && outputIndex < result.Length)
								{
									result[outputIndex] = (byte)(packed >> 4 & 15);
									outputIndex++;
									samplesInRow++;
								}
								if (samplesInRow < columns * colors && outputIndex < result.Length)
								{
									result[outputIndex] = (byte)(packed & 15);
									outputIndex++;
									samplesInRow++;
								}
								continue;
							}
							}
						}
					}
				}
				if (bitsPerComponent == 8)
				{
					// At 8 bits the left neighbour is one pixel back, so colors bytes earlier.
					// Bytes in the first pixel of a row see 0 as their left neighbour. For RGB
					// with columns=2 a row is 6 bytes encoded as 7.
					int bytesPerRow = (bitsPerComponent * colors * columns + 7) / 8;
					int encodedRowLength = bytesPerRow + 1;
					int decodedRowLength = bytesPerRow;
					// Called only to validate the encoded size. The return value is not needed.
					StreamDecoder.CheckedLength(rows, encodedRowLength);
					result = new byte[StreamDecoder.CheckedLength(rows, decodedRowLength)];
					for (int row = 0; row < rows; row++)
					{
						// Rows or bytes that the data does not cover are left zero rather than
						// throwing.
						if (row * encodedRowLength >= data.Length)
						{
							break;
						}
						predictor = (int)data[row * encodedRowLength];
						for (int column = 0; column < decodedRowLength; column++)
						{
							if (row * encodedRowLength + column + 1 >= data.Length)
							{
								break;
							}
							switch (predictor)
							{
							case 1:
							{
								int sum = 0;
								int encoded = (int)data[row * encodedRowLength + column + 1];
								if (column >= colors)
								{
									sum = (int)result[row * decodedRowLength + column - colors];
								}
								sum += encoded;
								byte decoded = (byte)(sum & 255);
								result[row * decodedRowLength + column] = decoded;
								break;
							}
							case 2:
							{
								int encoded = (int)data[row * encodedRowLength + column + 1];
								int sum = 0;
								if (row > 0)
								{
									sum = (int)result[(row - 1) * decodedRowLength + column];
								}
								sum += encoded;
								byte decoded = (byte)(sum & 255);
								result[row * decodedRowLength + column] = decoded;
								break;
							}
							case 3:
							{
								// Average uses integer halving of left plus above, treating the
								// missing neighbour as 0. For left=10 and above=5 the prediction
								// is 7.
								if (column < colors)
								{
									if (row > 0)
									{
										result[row * decodedRowLength + column] = (byte)((int)data[row * encodedRowLength + column + 1] + (int)result[(row - 1) * decodedRowLength + column] / 2);
									}
									else
									{
										result[row * decodedRowLength + column] = data[row * encodedRowLength + column + 1];
									}
								}
								else
								{
									if (row > 0)
									{
										result[row * decodedRowLength + column] = (byte)((int)data[row * encodedRowLength + column + 1] + ((int)result[row * decodedRowLength + column - colors] + (int)result[(row - 1) * decodedRowLength + column]) / 2);
									}
									else
									{
										result[row * decodedRowLength + column] = (byte)((int)data[row * encodedRowLength + column + 1] + (int)result[row * decodedRowLength + column - colors] / 2);
									}
								}
								break;
							}
							case 4:
							{
								byte left = 0;
								byte above = 0;
								byte upperLeft = 0;
								if (column >= colors)
								{
									left = result[row * decodedRowLength + column - colors];
								}
								if (row > 0)
								{
									above = result[(row - 1) * decodedRowLength + column];
								}
								if (column >= colors && row > 0)
								{
									int upperLeftIndex = (row - 1) * decodedRowLength + column - colors;
									if (upperLeftIndex >= 0)
									{
										upperLeft = result[upperLeftIndex];
									}
								}
								int encoded = (int)data[row * encodedRowLength + column + 1];
								int sum = StreamDecoder.PaethPredictor((int)left, (int)above, (int)upperLeft);
								sum += encoded;
								byte decoded = (byte)(sum & 255);
								result[row * decodedRowLength + column] = decoded;
								break;
							}
							case 0:
							// Tag 0 and any unknown tag copy the byte unchanged.
							default:
								result[row * decodedRowLength + column] = data[row * encodedRowLength + column + 1];
								break;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Multiplies in long so an overflowing product is caught. Throws AppException on negative
		/// inputs or a product above int.MaxValue.
		/// </summary>
		private static int CheckedLength(int count, int size)
		{
			long length = (long)count * size;
			if (count < 0 || size < 0 || length > int.MaxValue)
			{
				throw new AppException("Invalid predictor parameters");
			}
			return (int)length;
		}

		/// <summary>
		/// Returns 0 for out-of-range indexes, which gives the zero edge neighbours that the PNG
		/// filters expect.
		/// </summary>
		private static byte ByteAt(byte[] buffer, int index)
		{
			if (index < 0 || index >= buffer.Length)
			{
				return 0;
			}
			return buffer[index];
		}

		private static int PaethPredictor(int left, int above, int upperLeft)
		{
			// With p = left + above - upperLeft, these hold |p-left|, |p-above| and |p-upperLeft|.
			// Ties go to left, then above. For left=10, above=20 and upperLeft=15, p=15, so the
			// distances are 5, 5 and 0 and upperLeft is chosen.
			int distanceLeft = Math.Abs(above - upperLeft);
			int distanceAbove = Math.Abs(left - upperLeft);
			int distanceUpperLeft = Math.Abs(left + above - upperLeft * 2);
			int result;
			if (distanceLeft <= distanceAbove && distanceLeft <= distanceUpperLeft)
			{
				result = left;
			}
			else
			{
				if (distanceAbove <= distanceUpperLeft)
				{
					result = above;
				}
				else
				{
					result = upperLeft;
				}
			}
			return result;
		}

		internal static byte[] Deflate(byte[] data)
		{
			return StreamDecoder.DeflateAndEncrypt(data, null, 0);
		}

		/// <summary>
		/// Writes the data through a FilterStream into memory, flushes it and calls vmethod_0. The
		/// collected bytes then go through EncryptBytes with generation 0. When encryption is null
		/// they are returned as they are.
		/// </summary>
		internal static byte[] DeflateAndEncrypt(byte[] data, EncryptionHandler encryption, int objectNumber)
		{
			if (data == null)
			{
				return null;
			}
			MemoryStream memoryStream = new MemoryStream();
			FilterStream stream = new FilterStream(memoryStream, new FilterOptions());
			stream.Write(data, 0, data.Length);
			stream.Flush();
			stream.vmethod_0();
			memoryStream.Seek(0L, SeekOrigin.Begin);
			byte[] result = memoryStream.ToArray();
			memoryStream.Close();
			result = StreamDecoder.EncryptBytes(encryption, objectNumber, 0, result);
			return result;
		}

		/// <summary>
		/// Null encryption or null data returns the input unchanged. Otherwise the handler encrypts
		/// the data for the given object and generation.
		/// </summary>
		public static byte[] EncryptBytes(EncryptionHandler encryption, int objectNumber, int generation, byte[] data)
		{
			byte[] result;
			if (encryption != null && data != null)
			{
				result = encryption.EncryptBytes(data, objectNumber, generation);
			}
			else
			{
				result = data;
			}
			return result;
		}

		/// <summary>
		/// Takes the same path as EncryptBytes and calls the handler's EncryptBytes.
		/// </summary>
		public static byte[] TransformBytes(EncryptionHandler encryption, int objectNumber, int generation, byte[] data)
		{
			byte[] result;
			if (encryption != null && data != null)
			{
				result = encryption.EncryptBytes(data, objectNumber, generation);
			}
			else
			{
				result = data;
			}
			return result;
		}

		/// <summary>
		/// Mirrors EncryptBytes but calls the handler's DecryptBytes. Null handler or data returns
		/// the input unchanged.
		/// </summary>
		public static byte[] DecryptBytes(EncryptionHandler encryption, int objectNumber, int generation, byte[] data)
		{
			byte[] result;
			if (encryption != null && data != null)
			{
				result = encryption.DecryptBytes(data, objectNumber, generation);
			}
			else
			{
				result = data;
			}
			return result;
		}
	}
}
