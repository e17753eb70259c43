/*
 * Parses a CMap byte stream into a ToUnicodeMap and uses it to turn encoded string bytes into
 * text. Create walks tokens from PdfTokenizer and collects operands between begin and end
 * keywords. Codespace pairs become CodeRange objects, and each range or char mapping becomes a
 * RangeRecord filed under the CodeRange that FindRangeFor picks. Decode chooses a CodeRange by the
 * first code byte, scans its records for one whose key bytes bound the input, and emits the mapped
 * code points, spelling out some ligatures. Bytes that no record covers fall back on two-byte
 * codes or glyph-name lookup, depending on the font type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using App.Errors;
namespace PdfFonts
{
	/// <summary>
	/// One codespace range: inclusive per-byte bounds for a code of CodeLength bytes, plus the
	/// RangeRecord entries filed under it.
	/// </summary>
	internal class CodeRange
	{
		private int codeLength = 1;
		private byte[] startBytes;
		private int start;
		private byte[] endBytes;
		private int end;
		/// <summary>
		/// Holds RangeRecord objects; Decode scans them in insertion order and takes the first
		/// match.
		/// </summary>
		private ArrayList entries = new ArrayList();
		internal int CodeLength
		{
			get
			{
				return this.codeLength;
			}
			set
			{
				this.codeLength = value;
			}
		}
		internal byte[] StartBytes
		{
			get
			{
				return this.startBytes;
			}
			set
			{
				this.startBytes = value;
			}
		}
		internal int Start
		{
			get
			{
				return this.start;
			}
		}
		internal byte[] EndBytes
		{
			get
			{
				return this.endBytes;
			}
			set
			{
				this.endBytes = value;
			}
		}
		internal int End
		{
			get
			{
				return this.end;
			}
		}
		internal ArrayList Entries
		{
			get
			{
				return this.entries;
			}
		}
		/// <summary>
		/// Reads StartBytes and EndBytes as big-endian numbers, so bytes 01 02 give 258, and a null
		/// array gives 0. Start and End are set only here, so this must run again after either
		/// array changes.
		/// </summary>
		internal void ComputeBounds()
		{
			this.start = 0;
			if (this.startBytes != null)
			{
				int multiplier = 1;
				for (int i = this.startBytes.Length - 1; i >= 0; i--)
				{
					this.start += (int)this.startBytes[i] * multiplier;
					multiplier *= 256;
				}
			}
			this.end = 0;
			if (this.endBytes != null)
			{
				int multiplier = 1;
				for (int i = this.endBytes.Length - 1; i >= 0; i--)
				{
					this.end += (int)this.endBytes[i] * multiplier;
					multiplier *= 256;
				}
			}
		}
		public override string ToString()
		{
			return string.Format("Start: {0}; End: {1}; Code length: {2}; Entries: {3}", new object[]
			{
				this.start,
				this.end,
				this.codeLength,
				this.entries.Count
			});
		}
	}
	internal class ToUnicodeMap
	{
		private CodeRange[] codeRanges;
		internal CodeRange[] CodeRanges
		{
			get
			{
				return this.codeRanges;
			}
			set
			{
				this.codeRanges = value;
			}
		}
		/// <summary>
		/// Defaults to a single two-byte range covering 0000 to FFFF, which stays in place when the
		/// data holds no codespace block.
		/// </summary>
		protected ToUnicodeMap()
		{
			CodeRange range = new CodeRange();
			range.CodeLength = 2;
			range.StartBytes = new byte[2];
			range.EndBytes = new byte[]
			{
				255,
				255
			};
			range.ComputeBounds();
			this.codeRanges = new CodeRange[]
			{
				range
			};
		}
		/// <summary>
		/// Operands gather between a begin keyword and its end keyword and are consumed in pairs or
		/// triples when the end keyword arrives. A codespace block has to come before the mappings
		/// it should hold, because FindRangeFor reads map.CodeRanges as it stands at that moment.
		/// </summary>
		internal static ToUnicodeMap Create(byte[] data)
		{
			ToUnicodeMap map = new ToUnicodeMap();
			bool beginCodeSpace = false;
			bool endCodeSpace = false;
			bool beginCidRange = false;
			bool endCidRange = false;
			bool beginBfRange = false;
			bool endBfRange = false;
			bool beginCidChar = false;
			bool endCidChar = false;
			bool beginBfChar = false;
			bool endBfChar = false;
			// Accumulates every codespace range across all blocks and is never cleared.
			ArrayList ranges = new ArrayList();
			ArrayList operands = new ArrayList();
			int position = 0;
			int codeSpacePosition = HorspoolSearch.FindLast(Encoding.UTF8.GetBytes("begincodespacerange"), data);
			if (codeSpacePosition == -1)
			{
				codeSpacePosition = 2147483647;
			}
			int cidRangePosition = ToUnicodeMap.FindFirst(Encoding.UTF8.GetBytes("begincidrange"), data);
			if (cidRangePosition == -1)
			{
				cidRangePosition = 2147483647;
			}
			int bfRangePosition = ToUnicodeMap.FindFirst(Encoding.UTF8.GetBytes("beginbfrange"), data);
			if (bfRangePosition == -1)
			{
				bfRangePosition = 2147483647;
			}
			int cidCharPosition = ToUnicodeMap.FindFirst(Encoding.UTF8.GetBytes("begincidchar"), data);
			if (cidCharPosition == -1)
			{
				cidCharPosition = 2147483647;
			}
			int bfCharPosition = ToUnicodeMap.FindFirst(Encoding.UTF8.GetBytes("beginbfchar"), data);
			if (bfCharPosition == -1)
			{
				bfCharPosition = 2147483647;
			}
			// Parsing starts at the earliest of the last codespace keyword and the first
			// occurrence of each other begin keyword.
			// int.MaxValue marks a keyword that was not found. If none is found, the default
			// two-byte map is returned.
			position = Math.Min(Math.Min(Math.Min(codeSpacePosition, cidRangePosition), Math.Min(bfRangePosition, cidCharPosition)), bfCharPosition);
			if (position < 2147483647)
			{
				byte[] token = PdfTokenizer.ReadNextObject(data, position, out position);
				while (token != null)
				{
					if (token.Length > 0)
					{
						// Only tokens starting with 'b' or 'e' are tested as keywords. Any other
						// such token clears all flags and is kept as an operand.
						if (token[0] == 98 || token[0] == 101)
						{
							string keyword = Encoding.ASCII.GetString(token);
							beginCodeSpace = (keyword == "begincodespacerange");
							endCodeSpace = (keyword == "endcodespacerange");
							beginCidRange = (keyword == "begincidrange");
							endCidRange = (keyword == "endcidrange");
							beginBfRange = (keyword == "beginbfrange");
							endBfRange = (keyword == "endbfrange");
							beginCidChar = (keyword == "begincidchar");
							endCidChar = (keyword == "endcidchar");
							beginBfChar = (keyword == "beginbfchar");
							endBfChar = (keyword == "endbfchar");
							if (beginCodeSpace || beginCidRange || beginBfRange || beginCidChar || beginBfChar)
							{
								// A begin keyword drops the operands seen so far, such as the
								// entry count before it, and is not stored itself.
								operands.Clear();
								beginBfChar = false;
								beginCidChar = false;
								beginBfRange = false;
								beginCidRange = false;
								beginCodeSpace = false;
								token = PdfTokenizer.ReadNextObject(data, position, out position);
								continue;
							}
						}
					}
					else
					{
						position++;
					}
					if (beginCodeSpace || beginCidRange || beginBfRange || beginCidChar || beginBfChar)
					{
						operands.Clear();
						beginBfChar = false;
						beginCidChar = false;
						beginBfRange = false;
						beginCidRange = false;
						beginCodeSpace = false;
					}
					if (endCodeSpace)
					{
						// Each low/high token carries a leading marker byte that is stripped, so a
						// three-byte token gives a two-byte range. Pairs of unequal length or with
						// no code bytes are skipped.
						for (int i = 0; i + 1 < operands.Count; i += 2)
						{
							byte[] low = (byte[])operands[i];
							byte[] high = (byte[])operands[i + 1];
							if (low.Length < 2 || high.Length != low.Length)
							{
								continue;
							}
							CodeRange range = new CodeRange();
							range.CodeLength = low.Length - 1;
							range.StartBytes = new byte[range.CodeLength];
							range.EndBytes = new byte[range.CodeLength];
							for (int j = 1; j < low.Length; j++)
							{
								range.StartBytes[j - 1] = low[j];
								range.EndBytes[j - 1] = high[j];
							}
							range.ComputeBounds();
							ranges.Add(range);
						}
						endCodeSpace = false;
						// If every pair in the block is skipped, this installs an empty array;
						// FindRangeFor then returns null and later records are dropped.
						map.CodeRanges = (CodeRange[])ranges.ToArray(typeof(CodeRange));
					}
					if (endCidRange || endBfRange)
					{
						endBfRange = (endCidRange = false);
						// Triples are start key, end key and target. The end key may be longer
						// than the start key, but only its first bytes are copied.
						for (int i = 0; i + 2 < operands.Count; i += 3)
						{
							byte[] startKey = (byte[])operands[i];
							byte[] endKey = (byte[])operands[i + 1];
							byte[] value = (byte[])operands[i + 2];
							if (startKey.Length < 2 || endKey.Length < startKey.Length || value.Length == 0)
							{
								continue;
							}
							RangeRecord record = ToUnicodeMap.CreateRecord(startKey, endKey, value);
							CodeRange range = ToUnicodeMap.FindRangeFor(map.CodeRanges, record);
							if (range != null)
							{
								range.Entries.Add(record);
							}
						}
					}
					if (endCidChar || endBfChar)
					{
						endBfChar = (endCidChar = false);
						for (int i = 0; i + 1 < operands.Count; i += 2)
						{
							byte[] key = (byte[])operands[i];
							byte[] value = (byte[])operands[i + 1];
							if (key.Length < 2 || value.Length == 0)
							{
								continue;
							}
							// A single char mapping becomes a range whose start and end keys are
							// the same.
							RangeRecord record = ToUnicodeMap.CreateRecord(key, key, value);
							CodeRange range = ToUnicodeMap.FindRangeFor(map.CodeRanges, record);
							if (range != null)
							{
								range.Entries.Add(record);
							}
						}
					}
					// The end keyword token also lands here, and the next begin keyword discards
					// it.
					operands.Add(token);
					token = PdfTokenizer.ReadNextObject(data, position, out position);
				}
			}
			return map;
		}
		/// <summary>
		/// Codes is a flat list of target code points and Offsets holds running end indexes into
		/// it, starting with 0, so element k owns Codes[Offsets[k]] up to Offsets[k+1].
		/// </summary>
		private static RangeRecord CreateRecord(byte[] startKey, byte[] endKey, byte[] value)
		{
			RangeRecord record = new RangeRecord();
			List<int> codes = new List<int>();
			List<int> offsets = new List<int>();
			offsets.Add(0);
			// After the '#' marker the bytes are read in big-endian pairs: 00 41 00 42 gives 0x41
			// and 0x42 with Offsets [0, 2]. A trailing odd byte is ignored, and a single byte
			// becomes one code with no second offset.
			if (value[0] == 35)
			{
				int code = 0;
				int multiplier = 1;
				if (value.Length == 2)
				{
					codes.Add((int)value[1]);
				}
				else
				{
					multiplier = 256;
					code = 0;
					for (int j = 1; j < value.Length; j++)
					{
						code += (int)value[j] * multiplier;
						multiplier /= 256;
						if (j % 2 == 0)
						{
							codes.Add(code);
							multiplier = 256;
							code = 0;
						}
					}
					offsets.Add(codes.Count);
				}
			}
			else if (value[0] == 91)
			{
				ArrayList elements = PdfTokenizer.ReadArrayElements(value);
				for (int k = 0; k < elements.Count; k++)
				{
					byte[] element = (byte[])elements[k];
					int code = 0;
					int multiplier = 1;
					int byteCount = 1;
					// Pairs are read from the end of each element. For longer elements each new
					// code is inserted at the element's start offset, which restores the original
					// order, so 00 66 00 69 yields 0x66 and then 0x69.
					for (int l = element.Length - 1; l >= 1; l--)
					{
						code += (int)element[l] * multiplier;
						multiplier *= 256;
						if (byteCount % 2 == 0)
						{
							if (element.Length <= 3)
							{
								codes.Add(code);
							}
							else
							{
								codes.Insert(offsets[k], code);
							}
							code = 0;
							multiplier = 1;
						}
						byteCount++;
					}
					offsets.Add(codes.Count);
				}
			}
			else
			{
				// The whole token, first byte included, is read as decimal digits, so the bytes
				// '1','2','3' give 123.
				int code = 0;
				int multiplier = 1;
				for (int i = value.Length - 1; i >= 0; i--)
				{
					code += ((int)value[i] - 48) * multiplier;
					multiplier *= 10;
				}
				codes.Add(code);
				offsets.Add(codes.Count);
			}
			record.Codes = codes.ToArray();
			record.Offsets = offsets.ToArray();
			// Keys drop their leading marker byte, matching how Create and Decode index code
			// bytes.
			record.StartKey = new byte[startKey.Length - 1];
			record.EndKey = new byte[endKey.Length - 1];
			for (int i = 1; i < startKey.Length; i++)
			{
				record.StartKey[i - 1] = startKey[i];
				record.EndKey[i - 1] = endKey[i];
			}
			record.RecomputeValues();
			return record;
		}
		/// <summary>
		/// Plain byte-by-byte scan that returns the index of the first match, or -1 when the
		/// pattern is absent or longer than data.
		/// </summary>
		private static int FindFirst(byte[] pattern, byte[] data)
		{
			for (int i = 0; i + pattern.Length <= data.Length; i++)
			{
				int j = 0;
				while (j < pattern.Length && data[i + j] == pattern[j])
				{
					j++;
				}
				if (j == pattern.Length)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// A range qualifies only when its code length equals the key length and either every key
		/// byte lies within the range's byte bounds at that position, or StartValue falls in
		/// Start..End. When there is a single range, it is returned even if nothing fits, so the
		/// default map accepts every record.
		/// </summary>
		private static CodeRange FindRangeFor(CodeRange[] ranges, RangeRecord record)
		{
			int index;
			for (index = 0; index < ranges.Length; index++)
			{
				if (ranges[index].CodeLength == record.StartKey.Length)
				{
					bool found = true;
					for (int i = 0; i < ranges[index].CodeLength; i++)
					{
						if ((int)record.StartKey[i] < (int)ranges[index].StartBytes[i] || (int)record.StartKey[i] > (int)ranges[index].EndBytes[i])
						{
							found = false;
							break;
						}
					}
					if (!found && record.StartValue >= ranges[index].Start && record.StartValue <= ranges[index].End)
					{
						found = true;
					}
					if (found)
					{
						return ranges[index];
					}
				}
			}
			if (ranges.Length == 1)
			{
				return ranges[0];
			}
			return null;
		}
		internal string[] GetStrings()
		{
			return null;
		}
		/// <summary>
		/// Starts at index 1, skipping the leading marker byte as the tokens do. step carries the
		/// length of the code just consumed into the loop increment, and extraChars counts
		/// characters added beyond one per code by ligature expansion.
		/// </summary>
		internal string Decode(byte[] data, FontType fontType, string[] glyphNames, out int extraChars)
		{
			StringBuilder builder = new StringBuilder();
			extraChars = 0;
			int step = 1;
			for (int i = 1; i < data.Length; i += step)
			{
				CodeRange range = this.FindCodeRange(data[i]);
				if (range != null)
				{
					// Records are tried in order. The first record whose every key byte lies
					// within its start and end byte at that position wins, and a record that would
					// run past the data is skipped.
					bool matched = range.Entries.Count != 0;
					RangeRecord record = null;
					for (int entryIndex = 0; entryIndex < range.Entries.Count; entryIndex++)
					{
						matched = true;
						record = (RangeRecord)range.Entries[entryIndex];
						if (i + record.StartKey.Length > data.Length)
						{
							matched = false;
							continue;
						}
						for (int k = 0; k < record.StartKey.Length; k++)
						{
							if ((int)data[i + k] < (int)record.StartKey[k] || (int)data[i + k] > (int)record.EndKey[k])
							{
								matched = false;
								break;
							}
						}
						if (matched)
						{
							break;
						}
					}
					if (matched)
					{
						step = record.StartKey.Length;
						int[] codes = new int[1];
						int multiplier = 1;
						for (int k = i + record.StartKey.Length - 1; k >= i; k--)
						{
							codes[0] += (int)data[k] * multiplier;
							multiplier *= 256;
						}
						// The input bytes are read big-endian and offset from StartValue. With a
						// single target code, the offset is added to it: if StartValue is 0x41,
						// bytes 00 43 with target 0x61 give 0x63.
						int offset = codes[0] - record.StartValue;
						if (record.Codes.Length == 1)
						{
							codes[0] = offset + record.Codes[0];
						}
						else
						{
							codes = record.GetCodeRange(offset);
						}
						for (int j = 0; j < codes.Length; j++)
						{
							// Code points FB00 to FB06 except FB05 are Latin ligatures. They are
							// spelled out, and extraChars grows by one for two-letter ligatures
							// and by two for three-letter ones.
							switch (codes[j])
							{
							case 64256:
								builder.Append("ff");
								extraChars++;
								break;
							case 64257:
								builder.Append("fi");
								extraChars++;
								break;
							case 64258:
								builder.Append("fl");
								extraChars++;
								break;
							case 64259:
								builder.Append("ffi");
								extraChars += 2;
								break;
							case 64260:
								builder.Append("ffl");
								extraChars += 2;
								break;
							case 64262:
								builder.Append("st");
								extraChars++;
								break;
							default:
								builder.Append((char)codes[j]);
								break;
							}
						}
						continue;
					}
				}
				// When no record matched, const_4, const_3, eIdentityV, const_2 and const_1 use
				// glyph-name lookup. cIdentityV, const_10, const_8, const_11 and const_14 read a
				// big-endian two-byte code, and any other type drops the byte.
				step = 1;
				if (fontType != FontType.const_4 && fontType != FontType.const_3 && fontType != FontType.eIdentityV && fontType != FontType.const_2)
				{
					if (fontType != FontType.const_1)
					{
						if (fontType != FontType.cIdentityV && fontType != FontType.const_10)
						{
							if (fontType != FontType.const_8 && fontType != FontType.const_11 && fontType != FontType.const_14)
							{
								continue;
							}
						}
						if (i + 1 >= data.Length)
						{
							continue;
						}
						// A lone last byte is skipped; otherwise two bytes are consumed, so 30 42
						// gives U+3042.
						int code = (int)data[i] * 256 + (int)data[i + 1];
						builder.Append((char)code);
						step = 2;
						continue;
					}
				}
				// The byte indexes glyphNames, and that name is looked up in
				// FontFileLocator.GlyphNames, whose index selects the code point from
				// GlyphUnicodes. Names not found add nothing.
				if ((int)data[i] < glyphNames.Length)
				{
					string name = glyphNames[(int)data[i]];
					int nameIndex = Array.IndexOf<string>(FontFileLocator.GlyphNames, name);
					if (nameIndex != -1 && nameIndex < FontFileLocator.GlyphUnicodes.Length)
					{
						ushort value = FontFileLocator.GlyphUnicodes[nameIndex];
						builder.Append((char)value);
					}
				}
			}
			return builder.ToString();
		}
		/// <summary>
		/// Matches only on the bounds of the first byte and takes the first range that fits. A sole
		/// range is returned regardless, and null sends Decode to its fallback.
		/// </summary>
		private CodeRange FindCodeRange(byte firstByte)
		{
			int index;
			for (index = 0; index < this.codeRanges.Length; index++)
			{
				if ((int)this.codeRanges[index].StartBytes[0] <= (int)firstByte && (int)this.codeRanges[index].EndBytes[0] >= (int)firstByte)
				{
					return this.codeRanges[index];
				}
			}
			if (this.codeRanges.Length == 1)
			{
				return this.codeRanges[0];
			}
			return null;
		}
	}
}
