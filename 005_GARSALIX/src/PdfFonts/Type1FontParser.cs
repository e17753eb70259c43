/*
 * Reads a Type 1 font program and keeps its charstrings, subroutines, encoding and scale for
 * CharStringInterpreter. Load first reads the clear-text part up to eexec, takes the rest of the
 * stream as the encrypted part and decrypts it. It then parses FontMatrix, FontBBox and Encoding
 * from the clear text, and reads lenIV, Subrs and CharStrings from the decrypted bytes. Each
 * subroutine and charstring is decrypted again on its own, dropping lenIV leading bytes, so
 * ReadLenIV has to run before ReadSubrs and ReadCharStrings. GetCharString and GetSubr return null
 * until Load has filled the tables, and also for names or numbers the font lacks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using GARSALIX.Components.PDFView4NET;

using App.Errors;

namespace PdfFonts
{
    /// <summary>
    /// TYPE1 font representation class.
    /// Class parses a TYPE1 font program.
    /// </summary>
    internal class Type1FontParser
    {
        #region Fields.

        private Stream fontStream;
        private int originalLength;
        private int fontLength;
        private int protectedLength;
        private Dictionary<string, object> fontDictionary;
        /// <summary>
        /// Decrypted subroutines by number; if a number repeats, the last one read is kept.
        /// </summary>
        private Dictionary<int, byte[]> subrs;
        /// <summary>
        /// Decrypted charstrings keyed by glyph name, without the leading slash.
        /// </summary>
        private Dictionary<string, byte[]> charStrings;
        /// <summary>
        /// 1000 times the first FontMatrix entry; it stays 1.0 when FontMatrix is absent.
        /// </summary>
        private double fontScale;
        /// <summary>
        /// 256 glyph names indexed by character code.
        /// </summary>
        private string[] encodingTable;
        /// <summary>
        /// Count of leading bytes dropped from each decrypted subroutine and charstring. It is 4
        /// unless /lenIV says otherwise, and a negative value leaves the bytes undecrypted.
        /// </summary>
        private int lenIV;

        #endregion

        #region ClassLifeCycle.

        /// <summary>
        /// Initializes a new instance of the <see cref="Type1FontParser"/> class.
        /// </summary>
        /// <param name="stream">Font program stream.</param>
        public Type1FontParser(Stream stream)
            : this(stream, 0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Type1FontParser"/> class.
        /// </summary>
        /// <param name="stream">Font program stream.</param>
        /// <param name="origLength">Length of original uncompressed font.</param>
        /// <param name="length">Length of TYPE1 font.</param>
        /// <param name="length2">Length of font used for definition protected sections.</param>
        public Type1FontParser(Stream stream, int origLength, int length, int length2)
        {
            fontStream = stream;
            originalLength = origLength;
            fontLength = length;
            protectedLength = length2;
            fontScale = 1.0;
            fontDictionary = new Dictionary<string, object>();
            subrs = new Dictionary<int, byte[]>();
            charStrings = new Dictionary<string, byte[]>();
            lenIV = 4;

            // Codes without an entry in glyphNameTable keep .notdef.
            encodingTable = new string[256];
            for (int i = 0; i < encodingTable.Length; i = i + 1)
            {
                encodingTable[i] = ".notdef";
            }
            // Splitting on '|' yields empty strings at both ends, which the length check skips;
            // "A*65" sets encodingTable[65] to "A".
            string[] encoding = CharStringInterpreter.glyphNameTable.Split('|');
            for (int i = 0; i < encoding.Length; i = i + 1)
            {
                if (encoding[i].Length > 0)
                {
                    string[] g = (encoding[i]).Split('*');
                    int code = int.Parse(g[1]);
                    encodingTable[code] = g[0];
                }
            }
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Gets the encoding of font.
        /// </summary>
        /// <value>The encoding of font.</value>
        public string[] Encoding
        {
            // Returns the array itself, so entries that Load changes are visible to anyone already
            // holding it.
            get { return encodingTable; }
        }

        #endregion

        #region Methods.

        internal double GetFontScale()
        {
            return fontScale;
        }

        /// <summary>
        /// Finds position of subarray of bytes.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="toFind">To find.</param>
        /// <returns></returns>
        private int FindBytes(byte[] text, byte[] toFind)
        {
            int length = toFind.Length;
            int num2 = text.Length;
            // Shift table: a byte absent from toFind moves the window by the full pattern length.
            // The byte at 1-based pattern position j moves it by length - j, so the last
            // occurrence in the pattern sets the value.
            int[] numArray = new int[0x100];
            for (int i = 0; i < 0x100; i++)
            {
                numArray[i] = length;
            }
            for (int j = 1; j <= length; j++)
            {
                numArray[toFind[j - 1]] = length - j;
            }
            // num4 is the 1-based text position being compared and num5 the 1-based pattern
            // position; comparison runs from the end of the pattern backwards.
            int num4 = length;
            int num5 = num4;
            do
            {
                if (text[num4 - 1] != toFind[num5 - 1])
                {
                    // On a mismatch the window moves by the larger of the table shift and the
                    // number of bytes already matched plus one, and comparison restarts at the end
                    // of the pattern.
                    if (length - num5 + 1 > numArray[text[num4 - 1]])
                    {
                        num4 += length - num5 + 1;
                    }
                    else
                    {
                        num4 += numArray[text[num4 - 1]];
                    }
                    num5 = length;
                    continue;
                }
                num4--;
                num5--;
            }
            while ((num5 >= 1) && (num4 <= num2));
            // After a full match, num4 has stepped back to the 0-based index of the first matched
            // byte, so "ab" in "xab" returns 1. Running past the text returns -1. Callers add the
            // pattern length to get the position after the key.
            if (num4 >= num2)
            {
                return -1;
            }
            return num4;
        }

        /// <summary>
        /// Decrypt given segment of bytes.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="key">The initial key.</param>
        /// <param name="skip">Count of leading bytes to skip.</param>
        /// <returns></returns>
        private byte[] Decrypt(byte[] data, int key, int skip)
        {
            return DecryptSegment(data, 0, data.Length, key, skip);
        }

        /// <summary>
        /// Decrypt given segment of bytes.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="index">The index.</param>
        /// <param name="count">The count.</param>
        /// <param name="c1">The C1.</param>
        /// <param name="n">The n.</param>
        /// <returns></returns>
        private byte[] DecryptSegment(byte[] data, int index, int count, int c1, int n)
        {
            if (index < 0 || count < 0 || count > data.Length - index)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            // A negative skip count, as with lenIV -1, means the bytes are not encrypted, so a
            // plain copy is returned.
            if (n < 0)
            {
                byte[] plain = new byte[count];
                Array.Copy(data, index, plain, 0, count);
                return plain;
            }
            // The first n decrypted bytes are dropped, so 10 input bytes with n = 4 give 6.
            byte[] result = new byte[count - n];
            int num = 0xce6d;
            int num2 = 0x58bf;
            long num3 = c1;
            for (int i = index; i < (index + count); i++)
            {
                if ((i - index) >= n)
                {
                    // Each plain byte is the cipher byte XOR the key shifted right by 8. num3 is
                    // never masked, but the byte cast keeps only bits 8 to 15, which depend only
                    // on the low 16 bits of the running sum and product, so the result matches a
                    // 16-bit key.
                    result[(i - index) - n] = (byte)(data[i] ^ (num3 >> 8));
                }
                // The key advances with the cipher byte, not the plain one. Dropped bytes still
                // update it, and each output byte depends on every byte before it.
                num3 = ((data[i] + num3) * num) + num2;
            }
            return result;
        }

        /// <summary>
        /// Reads bytes up to <keyword>currentfile</keyword> <keyword>eexec</keyword> markup.
        /// </summary>
        /// <param name="binaryReader">The binary reader.</param>
        /// <returns></returns>
        private byte[] ReadClearText(BinaryReader binaryReader)
        {
            List<byte> list = new List<byte>(0x100);
            bool flag;
            do
            {
                byte item;
                do
                {
                    // Each pass reads up to the next 'c' (0x63), the last letter of eexec, and
                    // only then checks the tail. If eexec never appears, ReadByte throws
                    // EndOfStreamException at the end of the stream.
                    item = binaryReader.ReadByte();
                    list.Add(item);
                }
                while (item != 0x63);
                string text = "eexec";
                int num = 4;
                int num2 = list.Count - 1;
                flag = true;
                // Compares the end of the list backwards against "eexec", starting from its last
                // letter; the returned bytes end with eexec.
                while ((num2 >= 0) && (num >= 0))
                {
                    if (list[num2] != text[num])
                    {
                        flag = false;
                        break;
                    }
                    num2--;
                    num--;
                }
                if (num > 0)
                {
                    flag = false;
                }
            }
            while (!flag);
            return list.ToArray();
        }

        /// <summary>
        /// Skips whitespace after <keyword>eexec</keyword> markup.
        /// </summary>
        /// <param name="binaryReader">The binary reader.</param>
        /// <returns></returns>
        private byte[] ReadEncryptedPart(BinaryReader binaryReader)
        {
            byte item;
            do
            {
                // Skips the spaces, CRs and LFs that follow eexec.
                item = binaryReader.ReadByte();
            }
            while ((((item == 32) || (item == 13)) || (item == 10)));
            // Steps back one byte so the first non-whitespace byte, which ended the loop, starts
            // the returned data; this needs a seekable stream.
            binaryReader.BaseStream.Position = binaryReader.BaseStream.Position - 1L;
            // Everything up to the end of the stream is taken, including whatever follows the
            // encrypted section.
            int length = (int)(binaryReader.BaseStream.Length - binaryReader.BaseStream.Position);
            return binaryReader.ReadBytes(length);
        }

        /// <summary>
        /// Reads values from decrypted data segment.
        /// </summary>
        /// <param name="data">The data.</param>
        private void ParseClearText(byte[] data)
        {
            // windows-1252 maps each byte to exactly one char, so an index found in str is also a
            // byte offset in data, which the ReadToken calls below rely on.
            System.Text.Encoding textEncoding = System.Text.Encoding.GetEncoding("windows-1252");
            string str = textEncoding.GetString(data);
            int index = str.IndexOf("/FontMatrix");
            if (index != -1)
            {
                int pos = index + "/FontMatrix".Length;
                int num2 = str.IndexOf("]", pos);
                if (num2 != -1)
                {
                    // Keeps the text from after the key up to and including "]", for example
                    // "[0.001 0 0 0.001 0 0]", whose first entry gives fontScale = 1000 * 0.001 =
                    // 1.0.
                    string str2 = str.Substring(pos, (num2 - pos) + 1).Trim();
                    fontDictionary.Add("/FontMatrix", str2);
                    double[] numArray = PdfTokenizer.ParseDoubleArray(System.Text.Encoding.ASCII.GetBytes(str2));
                    fontScale = 1000.0 * numArray[0];
                }
            }
            index = str.IndexOf("/FontBBox");
            if (index != -1)
            {
                int num3 = index + "/FontBBox".Length;
                int num4 = str.IndexOf("}", num3);
                if (num4 != -1)
                {
                    // A FontBBox written with braces is stored with brackets: "{0 -200 1000 800}"
                    // becomes "[0 -200 1000 800]".
                    string str3 = str.Substring(num3, (num4 - num3) + 1).Replace("{", "[");
                    fontDictionary.Add("/FontBBox", str3.Replace("}", "]"));
                }
            }
            index = str.IndexOf("/Encoding");
            if (index != -1)
            {
                int pos = index + "/Encoding".Length;
                string s = PdfTokenizer.ReadToken(data, pos, out pos);
                // StandardEncoding keeps the table built in the constructor. A number means an
                // explicit array follows, and its "dup code /name put" entries are read.
                if (s != "StandardEncoding")
                {
                    int num;
                    if (int.TryParse(s, out num))
                    {
                        // num5 tracks progress through one entry (-1 waits for dup, 1 expects the
                        // code, 2 expects the name), and num6 holds the code.
                        int num5 = -1;
                        int num6 = 0;
                        string str4 = PdfTokenizer.ReadToken(data, pos, out pos);
                        // Reading stops at readonly or end; other tokens, such as put, are
                        // ignored.
                        while (str4 != "readonly")
                        {
                            if (str4 == "end")
                            {
                                break;
                            }
                            str4 = PdfTokenizer.ReadToken(data, pos, out pos);
                            switch (str4)
                            {
                                case "dup":
                                    num5 = 1;
                                    break;

                                default:
                                    if (num5 == 1)
                                    {
                                        if (int.TryParse(str4, out num6))
                                        {
                                            num5 = 2;
                                        }
                                    }
                                    else if (num5 == 2)
                                    {
                                        string str5 = str4;
                                        if (num6 >= 0 && num6 < encodingTable.Length && str5.Length > 0)
                                        {
                                            // Substring(1) drops the leading slash, so "dup 65 /A
                                            // put" sets encodingTable[65] to "A". Codes outside 0
                                            // to 255 are ignored.
                                            encodingTable[num6] = str5.Substring(1);
                                        }
                                        num5 = -1;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads single subroutine from font program.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        private void ReadSubr(byte[] data, ref int offset)
        {
            string str;
            int num;
            int num2;
            // Each entry reads as dup, index, byte count and a token before the binary data. The
            // token's text is not checked.
            str = PdfTokenizer.ReadToken(data, offset, out offset);
            if (str != "dup")
            {
                return;
            }
            num2 = PdfTokenizer.ReadIntAt(data, offset, out offset);
            num = PdfTokenizer.ReadIntAt(data, offset, out offset);
            str = PdfTokenizer.ReadToken(data, offset, out offset);
            // A single whitespace byte between the token and the binary data is skipped.
            if (PdfTokenizer.IsWhiteSpace(data[offset]) && data[offset] != 0)
            {
                offset = offset + 1;
            }
            // Each subroutine is decrypted separately with its own starting key, dropping lenIV
            // bytes.
            byte[] buffer = DecryptSegment(data, offset, num, 0x10f5, lenIV);
            subrs[num2] = buffer;
            offset = offset + num;
            // Skips the rest of the line after the data, up to LF or CR, where the next ReadToken
            // picks up.
            while (data[offset] != 10)
            {
                if (data[offset] == 13)
                {
                    break;
                }
                offset = offset + 1;
            }
        }

        /// <summary>
        /// Reads font subroutines from font program.
        /// </summary>
        /// <param name="data">The data.</param>
        private void ReadSubrs(byte[] data)
        {
            int index = FindBytes(data, System.Text.Encoding.ASCII.GetBytes("/Subrs"));
            if (index == -1)
            {
                return;
            }
            index += "/Subrs".Length;
            // The number after /Subrs is the count of entries that the loop below tries to read.
            int num3 = PdfTokenizer.ReadIntAt(data, index, out index);
            string str = PdfTokenizer.ReadToken(data, index, out index);
            // Tokens before the first dup, such as array, are skipped; an empty token means the
            // data ran out.
            while (str != "dup")
            {
                str = PdfTokenizer.ReadToken(data, index, out index);
                if (str.Length == 0)
                {
                    break;
                }
            }
            if (str == "dup")
            {
                // Steps back over dup so that the first ReadSubr call reads it itself.
                index -= "dup".Length;
                for (int i = 0; i < num3; i++)
                {
                    if (index < 0 || index >= data.Length)
                    {
                        break;
                    }
                    try
                    {
                        // A subroutine that throws is skipped. The offset stays wherever that call
                        // left it, and the loop moves on to the next count.
                        ReadSubr(data, ref index);
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Reads single char string from font program.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="offset">The offset.</param>
        private void ReadCharString(byte[] data, ref int offset)
        {
            string str;
            int num;
            if (offset >= data.Length)
            {
                return;
            }
            // Each entry begins with '/' (0x2f). At anything else, such as the end that closes the
            // dictionary, the call returns without moving, so the remaining iterations of
            // ReadCharStrings return too.
            if (data[offset] != 0x2f)
            {
                return;
            }
            str = PdfTokenizer.ReadToken(data, offset, out offset);
            // The glyph name is stored without its leading slash.
            str = str.Substring(1);
            num = PdfTokenizer.ReadIntAt(data, offset, out offset);
            PdfTokenizer.ReadToken(data, offset, out offset);
            // Skips the single byte between the token and the binary data.
            offset++;
            byte[] buffer = DecryptSegment(data, offset, num, 0x10f5, lenIV);
            charStrings[str] = buffer;
            offset += num;
            // Reads the closing token after the data, then skips whitespace so the offset rests on
            // the next entry's '/'.
            for (PdfTokenizer.ReadToken(data, offset, out offset); PdfTokenizer.IsWhiteSpace(data[offset]) != false; offset++)
            {
            }
        }

        /// <summary>
        /// Reads char strings from font program.
        /// </summary>
        /// <param name="data">The data.</param>
        private void ReadCharStrings(byte[] data)
        {
            int index = FindBytes(data, System.Text.Encoding.ASCII.GetBytes("/CharStrings"));
            if (index == -1)
            {
                return;
            }
            index += "/CharStrings".Length;
            // The dictionary size given in the font; it sets how many ReadCharString calls are
            // made.
            int num2 = PdfTokenizer.ReadIntAt(data, index, out index);
            // Moves to the first '/', where the first glyph entry starts.
            while (data[index] != 0x2f)
            {
                index++;
            }
            for (int i = 0; i < num2; i++)
            {
                ReadCharString(data, ref index);
            }
        }

        /// <summary>
        /// Reads lenIV from font program.
        /// </summary>
        /// <param name="data">The data.</param>
        private void ReadLenIV(byte[] data)
        {
            int index = FindBytes(data, System.Text.Encoding.ASCII.GetBytes("/lenIV"));
            if (index == -1)
            {
                return;
            }
            index += "/lenIV".Length;
            // When /lenIV is absent, the early return keeps the default of 4.
            lenIV = PdfTokenizer.ReadIntAt(data, index, out index);
        }

        /// <summary>
        /// Gets the char string.
        /// </summary>
        /// <param name="charstring">Name of the char string.</param>
        /// <returns>Char String.</returns>
        public byte[] GetCharString(string charstring)
        {
            byte[] buffer = null;
            // Returns null for unknown names, and CharStringInterpreter then builds no outline.
            if (charStrings.ContainsKey(charstring))
            {
                buffer = charStrings[charstring];
            }
            return buffer;
        }

        /// <summary>
        /// Gets the subroutine.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>Loads font subroutine.</returns>
        public byte[] GetSubr(int index)
        {
            byte[] buffer = null;
            // Returns null for unknown numbers, which makes callsubr do nothing.
            if (subrs.ContainsKey(index))
            {
                buffer = subrs[index];
            }
            return buffer;
        }

        /// <summary>
        /// Parses this instance.
        /// </summary>
        public void Load()
        {
            BinaryReader binaryReader = new BinaryReader(fontStream);
            // Reading the clear text first leaves the reader just past eexec, where
            // ReadEncryptedPart starts.
            byte[] buffer = ReadClearText(binaryReader);
            byte[] buffer2 = ReadEncryptedPart(binaryReader);
            binaryReader = null;
            // The eexec decryption drops its 4 leading bytes.
            buffer2 = Decrypt(buffer2, 0xd9d9, 4);
            ParseClearText(buffer);
            // lenIV must be known before the subroutines and charstrings are decrypted.
            ReadLenIV(buffer2);
            ReadSubrs(buffer2);
            ReadCharStrings(buffer2);
        }

        #endregion
    }
}
