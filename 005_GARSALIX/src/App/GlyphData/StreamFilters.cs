/*
 * Static helpers for PDF stream and text handling: decoders for the standard stream filters,
 * undoing of TIFF and PNG predictors, big-endian byte packing, XML path lookup, decoding of name
 * escapes, and compression plus encryption of output bytes. ApplyFilters chains the decoders in
 * the order the filter names appear, and each decoder takes the previous one's output.
 * ApplyPredictor is never called from ApplyFilters, so applying a predictor is a separate step on
 * decoded bytes. No state is shared between calls. Every decoder returns null for null input.
 * RunLength, AsciiHex and Flate stop early or give partial output on bad input, while Ascii85
 * throws AppException on characters it rejects.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Web;
using Keys = System.Windows.Forms.Keys;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Data.Common;


namespace App.GlyphData
{
    internal class StreamFilters
    {
        /// <summary>
        /// Shorthand for SelectNodeByPath with no attribute filter, so at each level the first
        /// child matching the path segment is followed.
        /// </summary>
        internal static System.Xml.XmlNode SelectNode(System.Xml.XmlNode node, string path)
        {
            return StreamFilters.SelectNodeByPath(node, path, null, null);
        }
        /// <summary>
        /// Walks down from node one level per path segment, taking the first child whose Name
        /// equals the segment. When attributeName is given, only the last segment is filtered: a
        /// child must have that attribute equal to attributeValue, and same-named siblings that
        /// don't match are skipped. There is no backtracking, so an earlier segment commits to its
        /// first match even if a later one then fails. A path with no non-empty segments returns
        /// null, not node. Example: "root/item" with ("id", "2") gives the first item child with id
        /// "2" under the first root child, or null.
        /// </summary>
        internal static System.Xml.XmlNode SelectNodeByPath(System.Xml.XmlNode node, string path, string attributeName, string attributeValue)
        {
            System.Xml.XmlNode result = null;
            char[] separator = new char[]
            {
                '\\',
                '/'
            };
            // Either slash works as a separator, and leading or repeated separators give no empty
            // segments, so "/a//b" and "a\b" both yield the segments a and b.
            string[] parts = path.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0)
            {
                result = node;
                for (int i = 0; i < parts.Length; i++)
                {
                    bool found = false;
                    foreach (System.Xml.XmlNode child in result.ChildNodes)
                    {
                        if (child.Name == parts[i])
                        {
                            if (attributeName != null && i == parts.Length - 1)
                            {
                                if (child.Attributes[attributeName] != null && child.Attributes[attributeName].Value == attributeValue)
                                {
                                    result = child;
                                    found = true;
                                    break;
                                }
                            }
                            else
                            {
                                result = child;
                                found = true;
                                break;
                            }
                        }
                    }
                    // A missing segment ends the walk with null; a partial match is never
                    // returned.
                    if (!found)
                    {
                        result = null;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Reports whether any character lies above U+00FF and so falls outside the single-byte
        /// Latin-1 range. An empty string gives false, and null text throws when Length is read.
        /// </summary>
        public static bool HasWideCharacters(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] > 'ÿ')
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Expands PDF-name escapes, a number sign followed by two hex digits, into the character
        /// with that code. Null gives an empty string. Example: "Times#20New" becomes "Times New".
        /// A # followed by fewer than two characters, or by text that is not hex, is copied
        /// literally and scanning resumes at the next character.
        /// </summary>
        public static string DecodeHexEscapes(string text)
        {
            if (text == null)
            {
                return "";
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // The bound i + 2 < Length makes sure both digit positions exist, so a # in either
                // of the last two positions is copied as it is.
                if (text[i] == '#' && i + 2 < text.Length)
                {
                    string hex = text.Substring(i + 1, 2);
                    int result = -1;
                    if (int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out result))
                    {
                        stringBuilder.Append((char)result);
                        // Skips the two digits just consumed; the loop's own increment then moves
                        // past them.
                        i += 2;
                    }
                    else
                    {
                        stringBuilder.Append(text[i]);
                    }
                }
                else
                {
                    stringBuilder.Append(text[i]);
                }
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// True for null or zero-length text; a string of only whitespace counts as non-empty.
        /// </summary>
        internal static bool IsEmpty(string text)
        {
            return text == null || text.Length == 0;
        }
        /// <summary>
        /// Combines length bytes, starting at offset, into one integer with the most significant
        /// byte first. It walks from the last byte backwards and multiplies the factor by 256 at
        /// each step. Example: bytes 0x01, 0x02 at offset 0 with length 2 give 2 * 1 + 1 * 256 =
        /// 258. A length of 0 gives 0.
        /// </summary>
        internal static int ReadBigEndian(byte[] data, int offset, int length)
        {
            int value = 0;
            int factor = 1;
            for (int i = length - 1; i >= 0; i--)
            {
                value += (int)(data[offset + i] * factor);
                factor *= 256;
            }
            return value;
        }
        /// <summary>
        /// Writes the top count bytes of the low 32 bits of value, most significant first, always
        /// starting from bits 24 to 31. Example: value 0x11223344 with count 2 writes 0x11 then
        /// 0x22. A count outside 1 to 4 writes nothing. Ascii85Decode relies on this high-first
        /// order to emit a short final group.
        /// </summary>
        internal static void WriteBigEndian(System.IO.MemoryStream stream, long value, int count)
        {
            switch (count)
            {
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
                default:
                    return;
            }
        }
        /// <summary>
        /// Decodes ASCII base-85 text. Each group of five characters from '!' to 'u' is a base-85
        /// number, each digit being its code minus 33, weighted by powers and summed in value. Each
        /// full group is emitted as four big-endian bytes. 'z' stands for four zero bytes, and '~'
        /// ends decoding, so everything after it is ignored. Example: "!!!!#" gives value 2 and the
        /// bytes 00 00 00 02.
        /// </summary>
        internal static byte[] Ascii85Decode(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            // Powers of 85 from 85^4 down to 85^0, indexed by a character's position within its
            // five-character group.
            long[] powers = new long[]
            {
                52200625L,
                614125L,
                7225L,
                85L,
                1L
            };
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            long value = 0L;
            int count = 0;
            bool finished = false;
            for (int i = 0; i < data.Length; i++)
            {
                int ch = (int)data[i];
                switch (ch)
                {
                    // These byte values are skipped without moving the position within the group,
                    // so line breaks may split a group.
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
                        // 'z' is accepted only between groups; inside a partly read group it
                        // raises AppException.
                        if (count != 0)
                        {
                            throw new App.Codec.Blocks.AppException("z inside ASCII85 5bytes packet");
                        }
                        StreamFilters.WriteBigEndian(output, 0L, 4);
                        break;
                    // On the end marker, a partial group of count characters yields count - 1
                    // bytes: count is decremented, powers[count] is added to value, and that many
                    // high-order bytes are written. Example: two pending characters give count 1,
                    // add 614125, and write the one byte from bits 24 to 31.
                    case 126:
                        if (count > 0)
                        {
                            count--;
                            value += powers[count];
                            StreamFilters.WriteBigEndian(output, value, count);
                        }
                        finished = true;
                        break;
                    default:
                        // Any byte outside the base-85 digit range that no case above handles
                        // aborts decoding with AppException.
                        if (ch < 33 || ch > 117)
                        {
                            throw new App.Codec.Blocks.AppException(string.Format("Bad character in ASCII85 stream: {0:c}", ch));
                        }
                        value += (long)(ch - 33) * powers[count++];
                        // A complete five-character group becomes four bytes, and the accumulator
                        // resets for the next group.
                        if (count == 5)
                        {
                            StreamFilters.WriteBigEndian(output, value, 4);
                            count = 0;
                            value = 0L;
                        }
                        break;
                }
                if (finished)
                {
                    break;
                }
            }
            return output.ToArray();
        }
        /// <summary>
        /// Decodes run-length data. A length byte below 128 copies the next length + 1 bytes
        /// literally, a byte above 128 repeats the following byte 257 - length times, and 128 ends
        /// the data. Example: 02 41 42 43 FE 58 decodes to 41 42 43 58 58 58, since 0xFE is 254 and
        /// 257 - 254 = 3.
        /// </summary>
        internal static byte[] RunLengthDecode(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            for (int i = 0; i < data.Length; i++)
            {
                int length = (int)data[i];
                if (length < 128)
                {
                    // A literal run that would overrun the input is dropped entirely, but the
                    // index still skips past it, which ends the loop.
                    if (i + 1 + length + 1 <= data.Length)
                    {
                        memoryStream.Write(data, i + 1, length + 1);
                    }
                    i += length + 1;
                }
                else
                {
                    if (length <= 128)
                    {
                        break;
                    }
                    // A repeat code with no byte after it ends decoding.
                    if (i + 1 >= data.Length)
                    {
                        break;
                    }
                    byte value = data[i + 1];
                    for (int j = 0; j < 257 - length; j++)
                    {
                        memoryStream.WriteByte(value);
                    }
                    // Steps over the repeated byte; the for loop's increment then moves on to the
                    // next length byte.
                    i++;
                }
            }
            return memoryStream.ToArray();
        }
        /// <summary>
        /// Decodes hexadecimal text at two digits per byte, skipping every byte that is not 0-9,
        /// A-F or a-f, so whitespace and an end marker such as '&gt;' are ignored. Example: "4
        /// 1&gt;" yields the single byte 0x41. With an odd number of digits the last one stays
        /// unpaired and yields no byte.
        /// </summary>
        internal static byte[] AsciiHexDecode(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            int i = 0;
            while (i < data.Length)
            {
                int high = -1;
                while (high == -1 && i < data.Length)
                {
                    high = StreamFilters.HexDigitValue(data[i]);
                    i++;
                }
                int low = -1;
                while (low == -1 && i < data.Length)
                {
                    low = StreamFilters.HexDigitValue(data[i]);
                    i++;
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
        /// Maps an ASCII hex digit to 0-15 by its code range: 48-57 for digits, 65-70 for upper
        /// case and 97-102 for lower case. Anything else returns -1, which AsciiHexDecode treats as
        /// a byte to skip.
        /// </summary>
        private static int HexDigitValue(byte digit)
        {
            int result = -1;
            if (digit >= 48 && digit <= 57)
            {
                result = (int)(digit - 48);
            }
            else
            {
                if (digit >= 65 && digit <= 70)
                {
                    result = (int)(digit - 65) + 10;
                }
                else
                {
                    if (digit >= 97 && digit <= 102)
                    {
                        result = (int)(digit - 97) + 10;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Inflates data through InflateStream using a 16384-byte buffer, appending to the output
        /// until Read returns 0. Any exception during inflation is swallowed, so corrupt or
        /// truncated input yields whatever bytes came out before the failure, possibly an empty
        /// array, rather than an exception.
        /// </summary>
        internal static byte[] FlateDecode(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            try
            {
                App.Transforms.InflateStream stream = new App.Transforms.InflateStream(new System.IO.MemoryStream(data));
                int read = 16384;
                byte[] buffer = new byte[16384];
                while ((read = stream.Read(buffer, 0, read)) > 0)
                {
                    memoryStream.Write(buffer, 0, read);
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
        /// Runs an LzwDecoder built from the given parameters over the whole input, and returns the
        /// bytes of the stream that its method_1 produces.
        /// </summary>
        internal static byte[] LzwDecode(byte[] data, GARSALIX.Components.PDFEngine.PDFObjects.PDFDictionary parameters)
        {
            if (data == null)
            {
                return null;
            }
            System.IO.MemoryStream input = new System.IO.MemoryStream(data);
            NumericStacks.LzwDecoder decoder = new NumericStacks.LzwDecoder(parameters);
            System.IO.MemoryStream memoryStream = decoder.method_1(input);
            return memoryStream.ToArray();
        }
        /// <summary>
        /// Decodes image data with System.Drawing and keeps one byte per pixel, the first stored
        /// byte of each pixel, which is blue in the GDI+ 24-bit layout. The result is width *
        /// height bytes, and indexing by stride drops each row's padding. Example: in a 3x2 image
        /// the pixel at row 1, column 2 is read from pixels[1 * stride + 6]. Data that
        /// System.Drawing cannot load as an image throws.
        /// </summary>
        internal static byte[] DctDecode(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            int bytesPerPixel = 3;
            int width = 0;
            int height = 0;
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(data);
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(memoryStream);
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height);
            width = rectangle.Width;
            height = rectangle.Height;
            // LockBits converts to Format24bppRgb, so every pixel takes three bytes whatever the
            // source format was, which the fixed bytesPerPixel of 3 relies on.
            System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            int stride = bitmapData.Stride;
            byte[] pixels = new byte[stride * rectangle.Height];
            // Copies the locked rows including their padding; stride can exceed width * 3 because
            // GDI+ pads each row to a multiple of four bytes.
            System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
            bitmap.UnlockBits(bitmapData);
            bitmap.Dispose();
            memoryStream.Dispose();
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
        /// Applies each filter named in filters in order, feeding each decoder the previous output.
        /// The string is split on spaces, brackets and slashes, and names are matched
        /// case-insensitively. Example: "[/FlateDecode /ASCII85Decode]" runs FlateDecode and then
        /// Ascii85Decode. Empty pieces from the split and names with no case here are ignored and
        /// leave data unchanged. Predictor parameters are not applied here.
        /// </summary>
        internal static byte[] ApplyFilters(byte[] data, string filters)
        {
            if (data == null)
            {
                return null;
            }
            char[] separator = new char[]
            {
                ' ',
                '[',
                ']',
                '/'
            };
            foreach (string filter in filters.Split(separator))
            {
                switch (filter.Trim().ToLower())
                {
                    case "fl":
                    case "flatedecode":
                        data = StreamFilters.FlateDecode(data);
                        break;
                    case "runlengthdecode":
                        data = StreamFilters.RunLengthDecode(data);
                        break;
                    case "lzwdecode":
                        // LZW is always decoded here with a new, empty parameter dictionary.
                        data = StreamFilters.LzwDecode(data, new GARSALIX.Components.PDFEngine.PDFObjects.PDFDictionary());
                        break;
                    case "asciihexdecode":
                        data = StreamFilters.AsciiHexDecode(data);
                        break;
                    case "a85":
                    case "ascii85decode":
                        data = StreamFilters.Ascii85Decode(data);
                        break;
                    case "dctdecode":
                    case "dct":
                        data = StreamFilters.DctDecode(data);
                        break;
                }
            }
            return data;
        }
        /// <summary>
        /// Undoes predictor encoding on decoded bytes. Predictor 2 is TIFF horizontal differencing
        /// with one byte per component. Predictor 10 or above means PNG row filters, where each row
        /// carries its own filter-type byte, and these are handled separately for 1, 4 and 8 bits
        /// per component. Any other predictor, or a PNG predictor with another bit depth, returns
        /// the data array itself.
        /// </summary>
        internal static byte[] ApplyPredictor(byte[] data, int predictor, int bitsPerComponent, int rows, int columns, int colors, int option)
        {
            byte[] result = data;
            if (predictor == 2)
            {
                result = new byte[data.Length];
                // Bytes per row, assuming one byte per component; for example 100 columns of three
                // colours give 300.
                long rowSize = (long)columns * colors;
                for (int row = 0; row < rows; row++)
                {
                    // Stops at the first row that is not fully present in data; later rows in
                    // result stay zero.
                    if (rowSize <= 0 || (row + 1) * rowSize > data.Length)
                    {
                        break;
                    }
                    int rowOffset = (int)(row * rowSize);
                    // The first pixel of each row has no left neighbour, so it is copied
                    // unchanged.
                    if (colors >= 1)
                    {
                        result[rowOffset] = data[rowOffset];
                    }
                    if (colors >= 2)
                    {
                        result[rowOffset + 1] = data[rowOffset + 1];
                    }
                    if (colors >= 3)
                    {
                        result[rowOffset + 2] = data[rowOffset + 2];
                    }
                    if (colors >= 4)
                    {
                        result[rowOffset + 3] = data[rowOffset + 3];
                    }
                    // Each later component adds the already decoded same component of the pixel to
                    // its left, modulo 256. Example: raw bytes 10, 5, 250 in a one-colour row
                    // decode to 10, 15, 9, since 15 + 250 = 265 and 265 & 255 = 9.
                    for (int col = 1; col < columns; col++)
                    {
                        if (colors >= 1)
                        {
                            result[rowOffset + colors * col] = (byte)((int)(data[rowOffset + colors * col] + result[rowOffset + colors * (col - 1)]) & 255);
                        }
                        if (colors >= 2)
                        {
                            result[rowOffset + colors * col + 1] = (byte)((int)(data[rowOffset + colors * col + 1] + result[rowOffset + colors * (col - 1) + 1]) & 255);
                        }
                        if (colors >= 3)
                        {
                            result[rowOffset + colors * col + 2] = (byte)((int)(data[rowOffset + colors * col + 2] + result[rowOffset + colors * (col - 1) + 2]) & 255);
                        }
                        if (colors >= 4)
                        {
                            result[rowOffset + colors * col + 3] = (byte)((int)(data[rowOffset + colors * col + 3] + result[rowOffset + colors * (col - 1) + 3]) & 255);
                        }
                    }
                }
            }
            if (predictor >= 10)
            {
                // 1-bit PNG rows: each input row is one filter-type byte plus the packed bits, and
                // the filter works byte by byte on the packed data without unpacking it.
                if (bitsPerComponent == 1)
                {
                    // The input row size is the bits for all samples plus eight for the type byte,
                    // rounded up to whole bytes; for one colour the output row size is the packed
                    // byte count. Example: 10 columns of 1 colour give rowBits 18, rowStride 3 and
                    // rowBytes 2.
                    int rowBits = columns * colors + 8;
                    int rowBytes = columns * colors;
                    if (colors == 1)
                    {
                        rowBytes = (columns + 7) / 8;
                    }
                    int rowStride = rowBits / 8;
                    if (rowStride * 8 < rowBits)
                    {
                        rowStride++;
                    }
                    int position = 0;
                    result = new byte[rows * rowBytes];
                    bool rowStart = false;
                    int rowIndex = -1;
                    int colIndex = 0;
                    int value;
                    short raw;
                    for (int k = 0; k < data.Length; k++)
                    {
                        // Every rowStride-th input byte is a filter type. It replaces predictor
                        // for the rest of that row and resets the column counter, and rowIndex
                        // starts at -1 so the first row is row 0.
                        if (k % rowStride == 0)
                        {
                            predictor = (int)data[k];
                            rowStart = true;
                            rowIndex++;
                            colIndex = 0;
                        }
                        else
                        {
                            colIndex++;
                            switch (predictor)
                            {
                                case 0:
                                    // Each write is skipped once position passes the end of
                                    // result, but position keeps advancing, so surplus input is
                                    // dropped.
                                    if (position < result.Length)
                                    {
                                        result[position] = data[k];
                                    }
                                    position++;
                                    break;
                                case 1:
                                    value = 0;
                                    raw = (short)data[k];
                                    // Sub adds the previous output byte, except for a row's first
                                    // data byte: there rowStart is still set and the left value
                                    // counts as 0.
                                    if (rowStart || position - 1 >= result.Length)
                                    {
                                        rowStart = false;
                                    }
                                    else
                                    {
                                        value = (int)result[position - 1];
                                    }
                                    value += (int)raw;
                                    if (position < result.Length)
                                    {
                                        result[position] = (byte)(value & 255);
                                    }
                                    position++;
                                    break;
                                case 2:
                                    value = 0;
                                    raw = (short)data[k];
                                    // Up adds the byte one output row earlier, and ByteAt gives 0
                                    // when that index is out of range.
                                    if (rowIndex > 0)
                                    {
                                        value = (int)StreamFilters.ByteAt(result, position - rowBytes);
                                    }
                                    value += (int)raw;
                                    if (position < result.Length)
                                    {
                                        result[position] = (byte)(value & 255);
                                    }
                                    position++;
                                    break;
                                case 3:
                                    {
                                        byte left = 0;
                                        byte up = 0;
                                        // colIndex is already 1 for a row's first data byte, so
                                        // the left neighbour is used only from the second byte on.
                                        if (colIndex - 1 > 0)
                                        {
                                            left = StreamFilters.ByteAt(result, position - 1);
                                        }
                                        if (rowIndex > 0)
                                        {
                                            up = StreamFilters.ByteAt(result, position - rowBytes);
                                        }
                                        raw = (short)data[k];
                                        // Average adds the integer mean of left and up to the raw
                                        // byte; for example, left 7 and up 4 add 5.
                                        value = (int)raw + (int)((left + up) / 2);
                                        if (position < result.Length)
                                        {
                                            result[position] = (byte)(value & 255);
                                        }
                                        position++;
                                        break;
                                    }
                                case 4:
                                    {
                                        byte left = 0;
                                        byte up = 0;
                                        byte upLeft = 0;
                                        if (colIndex - 1 > 0)
                                        {
                                            left = StreamFilters.ByteAt(result, position - 1);
                                        }
                                        if (rowIndex > 0)
                                        {
                                            up = StreamFilters.ByteAt(result, position - rowBytes);
                                        }
                                        if (colIndex - 1 > 0 && rowIndex > 0)
                                        {
                                            upLeft = StreamFilters.ByteAt(result, position - rowBytes - 1);
                                        }
                                        raw = (short)data[k];
                                        // Paeth adds to the raw byte whichever of left, up and
                                        // upper-left PaethPredictor picks.
                                        value = StreamFilters.PaethPredictor((int)left, (int)up, (int)upLeft);
                                        value += (int)raw;
                                        if (position < result.Length)
                                        {
                                            result[position] = (byte)(value & 255);
                                        }
                                        position++;
                                        break;
                                    }
                            }
                        }
                    }
                }
                // 4-bit PNG rows unpack each byte into two output bytes, one per 4-bit sample with
                // a value from 0 to 15, so result holds one byte per component rather than packed
                // data.
                if (bitsPerComponent == 4)
                {
                    // The input row size is half the sample count, rounded to the nearest integer,
                    // plus the type byte. Example: 5 columns of 1 colour give (int)(2.5 + 0.5) + 1
                    // = 4. rowCount counts only complete rows in data.
                    int rowLength = (int)((double)(columns * colors) / 2.0 + 0.5) + 1;
                    int rowCount = data.Length / rowLength;
                    result = new byte[rows * columns * colors];
                    int position = 0;
                    for (int row = 0; row < rowCount; row++)
                    {
                        predictor = (int)data[row * rowLength];
                        int written = 0;
                        for (int index = 1; index < rowLength; index++)
                        {
                            switch (predictor)
                            {
                                case 0:
                                case 1:
                                    {
                                        // Bytes per pixel in the packed row, at least 1; for
                                        // example, 3 colours give (12 + 7) / 8 = 2.
                                        int bytesPerPixel = (colors * 4 + 7) / 8;
                                        int packed = (int)data[row * rowLength + index];
                                        // For Sub from the second pixel on, the two nibbles
                                        // written 2 * bytesPerPixel outputs earlier are packed
                                        // back into one byte and added, which is the packed byte
                                        // one pixel to the left. The sum is not masked, but the
                                        // shifts and masks below pass only its low eight bits to
                                        // the output.
                                        if (predictor == 1 && index > bytesPerPixel)
                                        {
                                            packed += (int)StreamFilters.ByteAt(result, position - 2 * bytesPerPixel) << 4 | (int)StreamFilters.ByteAt(result, position - 2 * bytesPerPixel + 1);
                                        }
                                        // written caps each row's output at columns * colors, so
                                        // the pad nibble of an odd-length row is dropped; the high
                                        // nibble is always written first.
                                        if (written < columns * colors)
                                        {
                                            if (position < result.Length)
                                            {
                                                result[position] = (byte)(packed >> 4 & 15);
                                            }
                                            position++;
                                            written++;
                                        }
                                        if (written < columns * colors)
                                        {
                                            if (position < result.Length)
                                            {
                                                result[position] = (byte)(packed & 15);
                                            }
                                            position++;
                                            written++;
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }
                // 8-bit PNG rows: each input row is one type byte followed by colors * columns
                // sample bytes, and the left neighbour lies colors bytes back. Example: 4 columns
                // of three colours give bytesPerRow 12 and stride 13.
                if (bitsPerComponent == 8)
                {
                    int bytesPerRow = (bitsPerComponent * colors * columns + 7) / 8;
                    int stride = bytesPerRow + 1;
                    int outputRowBytes = bytesPerRow;
                    result = new byte[rows * outputRowBytes];
                    for (int row = 0; row < rows; row++)
                    {
                        // Decoding stops at the first row whose type byte lies past the end of
                        // data, and a short final row stops partway; any part of result not
                        // decoded stays zero.
                        if (row * stride >= data.Length)
                        {
                            break;
                        }
                        predictor = (int)data[row * stride];
                        int value;
                        short raw;
                        byte decoded;
                        byte left;
                        byte up;
                        int upLeft;
                        for (int col = 0; col < outputRowBytes; col++)
                        {
                            if (row * stride + col + 1 >= data.Length)
                            {
                                break;
                            }
                            // Type 0 copies bytes. Types 1 to 4 (Sub, Up, Average, Paeth) each add
                            // a prediction from bytes already decoded, modulo 256, and any other
                            // type copies bytes raw.
                            if (predictor == 0)
                            {
                                result[row * outputRowBytes + col] = data[row * stride + col + 1];
                            }
                            else
                            {
                                switch (predictor)
                                {
                                    case 1:
                                        {
                                            value = 0;
                                            raw = (short)data[row * stride + col + 1];
                                            if (col >= colors)
                                            {
                                                value = (int)result[row * outputRowBytes + col - colors];
                                            }
                                            value += (int)raw;
                                            decoded = (byte)(value & 255);
                                            result[row * outputRowBytes + col] = decoded;
                                            break;
                                        }
                                    case 2:
                                        {
                                            raw = (short)data[row * stride + col + 1];
                                            value = 0;
                                            if (row > 0)
                                            {
                                                value = (int)result[(row - 1) * outputRowBytes + col];
                                            }
                                            value += (int)raw;
                                            decoded = (byte)(value & 255);
                                            result[row * outputRowBytes + col] = decoded;
                                            break;
                                        }
                                    case 3:
                                        // Average with a missing neighbour uses only the one
                                        // present. The first pixel of a later row adds up / 2, the
                                        // rest of the first row adds left / 2, and the very first
                                        // pixel is copied. Example: raw 10 with left 20 in row 0
                                        // gives 10 + 10 = 20.
                                        if (col < colors)
                                        {
                                            if (row > 0)
                                            {
                                                result[row * outputRowBytes + col] = (byte)((int)data[row * stride + col + 1] + (int)result[(row - 1) * outputRowBytes + col] / 2);
                                            }
                                            else
                                            {
                                                result[row * outputRowBytes + col] = data[row * stride + col + 1];
                                            }
                                        }
                                        else
                                        {
                                            if (row > 0)
                                            {
                                                result[row * outputRowBytes + col] = (byte)((int)data[row * stride + col + 1] + (int)(result[row * outputRowBytes + col - colors] + result[(row - 1) * outputRowBytes + col]) / 2);
                                            }
                                            else
                                            {
                                                result[row * outputRowBytes + col] = (byte)((int)data[row * stride + col + 1] + (int)result[row * outputRowBytes + col - colors] / 2);
                                            }
                                        }
                                        break;
                                    case 4:
                                        left = 0;
                                        up = 0;
                                        upLeft = 0;
                                        if (col >= colors)
                                        {
                                            left = result[row * outputRowBytes + col - colors];
                                        }
                                        if (row > 0)
                                        {
                                            up = result[(row - 1) * outputRowBytes + col];
                                        }
                                        // upLeft is read only when both left and up exist, and
                                        // otherwise stays 0.
                                        if (col >= colors && row > 0)
                                        {
                                            int upLeftIndex = (row - 1) * outputRowBytes + col - colors;
                                            if (upLeftIndex >= 0)
                                            {
                                                upLeft = (int)result[upLeftIndex];
                                            }
                                        }
                                        raw = (short)data[row * stride + col + 1];
                                        value = StreamFilters.PaethPredictor((int)left, (int)up, upLeft);
                                        value += (int)raw;
                                        decoded = (byte)(value & 255);
                                        result[row * outputRowBytes + col] = decoded;
                                        break;
                                    default:
                                        result[row * outputRowBytes + col] = data[row * stride + col + 1];
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Reads buffer[index] but returns 0 for any index out of range, so neighbours before the
        /// first row or column count as zero.
        /// </summary>
        private static byte ByteAt(byte[] buffer, int index)
        {
            if (index < 0 || index >= buffer.Length)
            {
                return 0;
            }
            return buffer[index];
        }
        /// <summary>
        /// Paeth selection from the estimate p = left + up - upLeft. distanceLeft is |p - left|,
        /// distanceUp is |p - up| and distanceUpLeft is |p - upLeft|, all written out without
        /// forming p. Ties prefer left, then up. Example: left 10, up 20 and upLeft 15 give 5, 5
        /// and 0, so 15 is returned.
        /// </summary>
        private static int PaethPredictor(int left, int up, int upLeft)
        {
            int distanceLeft = System.Math.Abs(up - upLeft);
            int distanceUp = System.Math.Abs(left - upLeft);
            int distanceUpLeft = System.Math.Abs(left + up - upLeft * 2);
            if (distanceLeft <= distanceUp && distanceLeft <= distanceUpLeft)
            {
                return left;
            }
            if (distanceUp <= distanceUpLeft)
            {
                return up;
            }
            return upLeft;
        }
        /// <summary>
        /// Compresses data through CompressionStream into memory, then encrypts the result for
        /// objectNumber with generation 0. Flush and then vmethod_0 are called on the stream before
        /// the buffer is read. ToArray copies the whole buffer whatever the Seek position is. With
        /// a null handler the compressed bytes come back unencrypted.
        /// </summary>
        internal static byte[] CompressAndEncrypt(byte[] data, App.FontFormat.EncryptionHandler handler, int objectNumber)
        {
            if (data == null)
            {
                return null;
            }
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            App.Errors.CompressionStream stream = new App.Errors.CompressionStream(memoryStream, new App.Errors.CompressionOptions());
            stream.Write(data, 0, data.Length);
            stream.Flush();
            stream.vmethod_0();
            memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
            byte[] result = memoryStream.ToArray();
            memoryStream.Close();
            result = StreamFilters.EncryptBytes(handler, objectNumber, 0, result);
            return result;
        }
        /// <summary>
        /// Encrypts through handler.method_37 for the given object number and generation; a null
        /// handler or null data returns data unchanged.
        /// </summary>
        public static byte[] EncryptBytes(App.FontFormat.EncryptionHandler handler, int objectNumber, int generation, byte[] data)
        {
            if (handler != null && data != null)
            {
                return handler.method_37(data, objectNumber, generation);
            }
            return data;
        }
        /// <summary>
        /// Counterpart of EncryptBytes through handler.method_38, with the same pass-through for a
        /// null handler or null data.
        /// </summary>
        public static byte[] DecryptBytes(App.FontFormat.EncryptionHandler handler, int objectNumber, int generation, byte[] data)
        {
            if (handler != null && data != null)
            {
                return handler.method_38(data, objectNumber, generation);
            }
            return data;
        }
    }
}
