/*
 * Reads a Type 1 font program from a stream. First it reads the clear-text header up to eexec. It
 * then decrypts the rest and searches it for lenIV, the Subrs array and the CharStrings
 * dictionary. The clear text supplies FontMatrix, FontBBox and any custom Encoding. Subrs and
 * charstrings are stored decrypted with the charstring key, by index and by glyph name. Parse must
 * run before the getters; until then they return null, UnitScale stays 1 and the encoding keeps
 * its defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using App.Errors;
using App.Transforms;

namespace App.Fonts.Type1
{
    internal class Type1FontParser
    {
        private Stream stream;
        private int length1;
        private int length2;
        private int length3;
        private Dictionary<string, object> fontInfo;
        private Dictionary<int, byte[]> subrs;
        private Dictionary<string, byte[]> charStrings;
        /// <summary>
        /// FontMatrix[0] times 1000, so the usual 0.001 matrix gives 1.
        /// </summary>
        private double unitScale;
        private string[] encodingNames;
        /// <summary>
        /// Count of leading random bytes dropped from each decrypted charstring and subr; 4 unless
        /// the private data gives /lenIV, and a negative value means the data is copied without
        /// decryption.
        /// </summary>
        private int lenIV;

        public Type1FontParser(Stream stream) : this(stream, 0, 0, 0)
        {
        }

        public Type1FontParser(Stream stream, int length1, int length2, int length3)
        {
            this.stream = stream;
            this.length1 = length1;
            this.length2 = length2;
            this.length3 = length3;
            unitScale = 1d;
            fontInfo = new Dictionary<string, object>();
            subrs = new Dictionary<int, byte[]>();
            charStrings = new Dictionary<string, byte[]>();
            lenIV = 4;
            encodingNames = new string[256];
            for (int i = 0; i < encodingNames.Length; i++)
            {
                encodingNames[i] = ".notdef";
            }
            // The default encoding is built from name*code entries separated by |, and codes not
            // listed stay .notdef.
            string[] entries = Type1GlyphSource.GlyphNameIndex.Split(new char[] { '|' });
            for (int i = 0; i < entries.Length; i++)
            {
                if (entries[i].Length > 0)
                {
                    string[] parts = entries[i].Split(new char[] { '*' });
                    int code = int.Parse(parts[1]);
                    encodingNames[code] = parts[0];
                }
            }
        }

        public double UnitScale
        {
            get { return unitScale; }
        }

        public string[] EncodingNames
        {
            get { return encodingNames; }
        }

        /// <summary>
        /// Horspool-style search that compares each window from its right end leftwards. skip[b] is
        /// the distance from b's last position in the pattern to the pattern's end (0 for the final
        /// byte). A mismatch shifts by that or by the bytes already compared plus one, whichever is
        /// larger. On a full match, position has walked back to the zero-based start index; callers
        /// add the key length to it. Returns -1 when no match is found.
        /// </summary>
        private int IndexOf(byte[] data, byte[] pattern)
        {
            int[] skip = new int[256];
            for (int i = 0; i < 256; i++)
            {
                skip[i] = pattern.Length;
            }
            for (int i = 1; i <= pattern.Length; i++)
            {
                skip[pattern[i - 1]] = pattern.Length - i;
            }
            int patternLength = pattern.Length;
            int dataLength = data.Length;
            int position = patternLength;
            int matchIndex = position;
            do
            {
                if (data[position - 1] != pattern[matchIndex - 1])
                {
                    if (patternLength - matchIndex + 1 > skip[data[position - 1]])
                    {
                        position += patternLength - matchIndex + 1;
                    }
                    else
                    {
                        position += skip[data[position - 1]];
                    }
                    matchIndex = patternLength;
                }
                else
                {
                    position--;
                    matchIndex--;
                }
            }
            while (matchIndex >= 1 && position <= dataLength);
            if (position >= dataLength)
            {
                return -1;
            }
            return position;
        }

        private byte[] Decrypt(byte[] data, int key, int skip)
        {
            return Decrypt(data, 0, data.Length, key, skip);
        }

        /// <summary>
        /// Standard Type 1 decryption: each plain byte is the cipher byte XOR the high byte of the
        /// running key r, and r then advances using the cipher byte, c1 and c2. r is a long that is
        /// never masked; only its low 16 bits reach the output, because multiply and add carry only
        /// upward. The first skip plain bytes are dropped, so the result holds count - skip bytes;
        /// a negative skip returns the count bytes unchanged.
        /// </summary>
        private byte[] Decrypt(byte[] data, int offset, int count, int key, int skip)
        {
            if (offset < 0 || count < 0 || offset > data.Length - count || skip > count || skip < -data.Length)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            if (skip < 0)
            {
                byte[] plain = new byte[count];
                Array.Copy(data, offset, plain, 0, count);
                return plain;
            }
            byte[] result = new byte[count - skip];
            int c1 = 52845;
            int c2 = 22719;
            long r = key;
            for (int i = offset; i < offset + count; i++)
            {
                if (i - offset >= skip)
                {
                    result[i - offset - skip] = (byte)(data[i] ^ (r >> 8));
                }
                r = (data[i] + r) * c1 + c2;
            }
            return result;
        }

        /// <summary>
        /// Reads byte by byte. Each time a c (byte 99) arrives it checks whether the bytes so far
        /// end in eexec, and returns everything up to and including that word. The c of currentfile
        /// fails because the byte before it is not e. Running out of stream before the marker
        /// throws EndOfStreamException from ReadByte.
        /// </summary>
        private byte[] ReadClearText(BinaryReader reader)
        {
            List<byte> header = new List<byte>(256);
            while (true)
            {
                byte value;
                do
                {
                    value = reader.ReadByte();
                    header.Add(value);
                }
                while (value != 99);
                string marker = "eexec";
                int markerIndex = 4;
                int headerIndex = header.Count - 1;
                bool matched = true;
                while (headerIndex >= 0 && markerIndex >= 0)
                {
                    if (header[headerIndex] != marker[markerIndex])
                    {
                        matched = false;
                        break;
                    }
                    headerIndex--;
                    markerIndex--;
                }
                if (markerIndex > 0)
                {
                    matched = false;
                }
                if (matched)
                {
                    break;
                }
            }
            return header.ToArray();
        }

        /// <summary>
        /// Skips spaces, line feeds and carriage returns after eexec, steps back onto the first
        /// other byte, and returns the rest of the stream; the stream must support Position and
        /// Length.
        /// </summary>
        private byte[] ReadEncryptedPart(BinaryReader reader)
        {
            byte value = reader.ReadByte();
            while (value == 32 || value == 10 || value == 13)
            {
                value = reader.ReadByte();
            }
            reader.BaseStream.Position = reader.BaseStream.Position - 1L;
            return reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));
        }

        private void ParseClearText(byte[] data)
        {
            string text = Encoding.GetEncoding("windows-1252").GetString(data);
            int index = text.IndexOf("/FontMatrix");
            if (index != -1)
            {
                int start = index + "/FontMatrix".Length;
                int end = text.IndexOf("]", start);
                if (end != -1)
                {
                    string matrix = text.Substring(start, end - start + 1).Trim();
                    fontInfo.Add("/FontMatrix", matrix);
                    // E.g. [0.001 0 0 0.001 0 0] gives unitScale 0.001 x 1000 = 1.
                    double[] values = Tokenizer.ReadDoubleArray(Encoding.ASCII.GetBytes(matrix));
                    unitScale = values[0] * 1000d;
                }
            }
            index = text.IndexOf("/FontBBox");
            if (index != -1)
            {
                int start = index + "/FontBBox".Length;
                int end = text.IndexOf("}", start);
                if (end != -1)
                {
                    // The bounding box is stored with braces turned into brackets, so {0 -200 1000
                    // 900} becomes [0 -200 1000 900].
                    string box = text.Substring(start, end - start + 1).Replace("{", "[");
                    fontInfo.Add("/FontBBox", box.Replace("}", "]"));
                }
            }
            index = text.IndexOf("/Encoding");
            if (index != -1)
            {
                index += "/Encoding".Length;
                string token = Tokenizer.ReadTokenText(data, index, out index);
                // StandardEncoding keeps the constructor's defaults; a numeric size instead starts
                // a list of dup code /name put entries.
                if (token != "StandardEncoding")
                {
                    int size = 0;
                    if (int.TryParse(token, out size))
                    {
                        // State 1 follows dup and state 2 follows a parsed code; the next token,
                        // minus its leading slash, becomes that code's name. So dup 65 /A put sets
                        // encodingNames[65] to A. Codes outside 0-255 are ignored, and the scan
                        // ends at readonly or end.
                        int state = -1;
                        int code = 0;
                        string entry = Tokenizer.ReadTokenText(data, index, out index);
                        while (entry != "readonly" && entry != "end")
                        {
                            entry = Tokenizer.ReadTokenText(data, index, out index);
                            if (entry == "dup")
                            {
                                state = 1;
                            }
                            else if (state == 1)
                            {
                                if (int.TryParse(entry, out code))
                                {
                                    state = 2;
                                }
                            }
                            else if (state == 2)
                            {
                                if (code >= 0 && code < encodingNames.Length && entry.Length > 0)
                                {
                                    encodingNames[code] = entry.Substring(1);
                                }
                                state = -1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads one dup index length RD &lt;binary&gt; NP entry. The RD token is skipped and then
        /// one whitespace byte after it. length bytes are decrypted with key 4330, dropping lenIV
        /// bytes, and position moves to the end of the line. A first token other than dup adds
        /// nothing but still advances position past that token.
        /// </summary>
        private void ReadSubr(byte[] data, ref int position)
        {
            string token = Tokenizer.ReadTokenText(data, position, out position);
            if (token != "dup")
            {
                return;
            }
            int index = Tokenizer.ReadIntAt(data, position, out position);
            int length = Tokenizer.ReadIntAt(data, position, out position);
            Tokenizer.ReadTokenText(data, position, out position);
            if (Tokenizer.IsWhitespace(data[position]) && data[position] != 0)
            {
                position++;
            }
            byte[] decrypted = Decrypt(data, position, length, 4330, lenIV);
            subrs[index] = decrypted;
            position += length;
            while (data[position] != 10 && data[position] != 13)
            {
                position++;
            }
        }

        /// <summary>
        /// Finds /Subrs, reads its count, scans to the first dup and steps back over it so ReadSubr
        /// sees it. An exception while reading an entry is discarded, and the loop goes on from
        /// wherever position stopped, for count attempts in all.
        /// </summary>
        private void ReadSubrs(byte[] data)
        {
            int position = IndexOf(data, Encoding.ASCII.GetBytes("/Subrs"));
            if (position == -1)
            {
                return;
            }
            position += "/Subrs".Length;
            int count = Tokenizer.ReadIntAt(data, position, out position);
            string token = Tokenizer.ReadTokenText(data, position, out position);
            while (token != "dup")
            {
                token = Tokenizer.ReadTokenText(data, position, out position);
                if (token.Length == 0)
                {
                    break;
                }
            }
            if (token == "dup")
            {
                position -= "dup".Length;
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        ReadSubr(data, ref position);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reads a /name length RD &lt;binary&gt; ND entry, stripping the slash and always skipping
        /// the one byte after RD. It then reads the trailing token and whitespace, leaving position
        /// on the next slash. If position is not on a slash, nothing is read and position stays
        /// put.
        /// </summary>
        private void ReadCharString(byte[] data, ref int position)
        {
            if (position < data.Length && data[position] == 47)
            {
                string name = Tokenizer.ReadTokenText(data, position, out position);
                name = name.Substring(1);
                int length = Tokenizer.ReadIntAt(data, position, out position);
                Tokenizer.ReadTokenText(data, position, out position);
                position++;
                byte[] decrypted = Decrypt(data, position, length, 4330, lenIV);
                charStrings[name] = decrypted;
                position += length;
                Tokenizer.ReadTokenText(data, position, out position);
                while (Tokenizer.IsWhitespace(data[position]))
                {
                    position++;
                }
            }
        }

        /// <summary>
        /// Takes the count after /CharStrings and moves to the first slash before reading; a later
        /// entry with the same name replaces an earlier one.
        /// </summary>
        private void ReadCharStrings(byte[] data)
        {
            int position = IndexOf(data, Encoding.ASCII.GetBytes("/CharStrings"));
            if (position == -1)
            {
                return;
            }
            position += "/CharStrings".Length;
            int count = Tokenizer.ReadIntAt(data, position, out position);
            while (data[position] != 47)
            {
                position++;
            }
            for (int i = 0; i < count; i++)
            {
                ReadCharString(data, ref position);
            }
        }

        /// <summary>
        /// lenIV keeps its default of 4 when /lenIV is absent.
        /// </summary>
        private void ReadLenIV(byte[] data)
        {
            int position = IndexOf(data, Encoding.ASCII.GetBytes("/lenIV"));
            if (position == -1)
            {
                return;
            }
            position += "/lenIV".Length;
            lenIV = Tokenizer.ReadIntAt(data, position, out position);
        }

        /// <summary>
        /// Returns the decrypted charstring for a glyph name, or null if Parse did not store one.
        /// </summary>
        public byte[] GetCharStringData(string name)
        {
            byte[] data = null;
            if (charStrings.ContainsKey(name))
            {
                data = charStrings[name];
            }
            return data;
        }

        public byte[] GetSubrData(int index)
        {
            byte[] data = null;
            if (subrs.ContainsKey(index))
            {
                data = subrs[index];
            }
            return data;
        }

        /// <summary>
        /// Order matters: the encrypted part is decrypted with the eexec key 55665, dropping 4
        /// bytes. ReadLenIV must run before ReadSubrs and ReadCharStrings because their Decrypt
        /// calls drop lenIV bytes. The reader is not disposed, so the stream stays open.
        /// </summary>
        public void Parse()
        {
            BinaryReader reader = new BinaryReader(stream);
            byte[] clearText = ReadClearText(reader);
            byte[] encrypted = ReadEncryptedPart(reader);
            encrypted = Decrypt(encrypted, 55665, 4);
            ParseClearText(clearText);
            ReadLenIV(encrypted);
            ReadSubrs(encrypted);
            ReadCharStrings(encrypted);
        }
    }
}
