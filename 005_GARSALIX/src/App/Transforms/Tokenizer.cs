/*
 * Reads a byte buffer as a sequence of tokens. ClassifyToken looks at the first non-whitespace
 * byte and picks a ContentTokenType; for a number it also looks at up to two following tokens. The
 * Read* methods then consume one token and return its bytes or text together with an end index,
 * which callers pass back in as the next start. Nested arrays, procedures and dictionaries are
 * found by counting their opening and closing bytes while ignoring bytes inside parenthesised
 * strings. ParseDictionary and ExtractObjectBytes drive these readers in loops, ReadStreamData
 * cuts out the bytes after a dictionary, and parse failures go through ThrowParseError.
 */
using System;
using System.Text;
using System.Collections;
using System.Globalization;
using NumericStacks;

namespace App.Transforms
{
	/// <summary>
	/// Splits raw document bytes into tokens and reads numbers, strings, arrays, dictionaries and stream data.
	/// </summary>
	internal class Tokenizer
	{
		/// <summary>
		/// Every member is static, so no instance state exists; the protected constructor blocks
		/// outside construction but still allows subclasses.
		/// </summary>
		protected Tokenizer()
		{
		}

		public static bool IsWhitespaceOrDelimiter(byte value)
		{
			// The accepted set is exactly the union of the IsWhitespace bytes (0, 9, 10, 12, 13,
			// 32) and the IsDelimiter bytes. ReadTypedObject uses this single test where the other
			// readers call both methods.
			return value == 0 || value == 9 || value == 10
				|| value == 12 || value == 13 || value == 32
				|| value == 40 || value == 41 || value == 60
				|| value == 62 || value == 91 || value == 93
				|| value == 123 || value == 125 || value == 47;
		}

		public static bool IsWhitespace(byte value)
		{
			return value == 0x20	||	//(SP) space
				value == 13	||		//(CR) carriage return
				value == 10	||		//(LF) line feed
				value == 9		||		//(HT) horizontal tab
				value == 0		||		//(NUL) 
				value == 12;			//(FF) form feed
		}

		public static bool IsDelimiter(byte value)
		{
			// Byte 47 counts as a delimiter, so a bare word stops at it. For the same reason,
			// readers that start on a 47 step over it before scanning; otherwise the scan would
			// stop at once and give an empty token.
			return value == 40 			// ( 
				|| value == 41 || value == 60 || value == 62 ||
				value == 91 || value == 93 || value == 123 || value == 125 ||
				value == 47;
		}

		public static bool IsReference(byte[] data)
		{
			// Only the number lookahead in ClassifyToken yields const_10: two numbers and then
			// byte 82 or 114 as the third token. A single number followed by 82 gives const_4
			// instead, because the 82 is then met at depth 1, not 2.
			return Tokenizer.GetTokenKind(data) == ContentTokenType.const_10;
		}

		public static void ReadObjectAndGeneration(byte[] data, out int objectNumber, out int generation)
		{
			// Both outputs stay -1 when data is null, so callers can tell a missing buffer apart
			// from parsed values.
			objectNumber = -1;
			generation = -1;
			if (data != null)
			{
				int pos = 0;
				objectNumber = ReadFirstInt(data, out pos);
				// The generation is read from where the first number stopped, so two numbers
				// separated by whitespace give both values. If only one number is present, the
				// second read parses an empty string and ThrowParseError throws.
				generation = ReadIntAt(data, pos, out pos);
			}
		}
		/// <summary>
		/// Parses the elements of an array from bytes.
		/// 
		/// It is assumed that the array definition starts at index 0.
		/// </summary>
		public static ArrayList ReadArrayElements(byte[] data)
		{
			ArrayList items = new ArrayList();
			// Only a const_7 token at the start, after any whitespace, is expanded; any other
			// input gives an empty list rather than an error.
			if (Tokenizer.GetTokenKind(data) == ContentTokenType.const_7)
			{
				// Starting at index 1 skips the opening byte of the array, which is assumed to be
				// the first byte.
				int pos = 1;
				// A closing byte 93 falls to the default branch of ClassifyToken and so gives
				// const_0. That is what stops a well-formed array; const_1 stops one that runs to
				// the end of the data.
				while(ClassifyToken(data, pos, 0) != NumericStacks.ContentTokenType.const_1)
				{
					if(ClassifyToken(data, pos, 0) == NumericStacks.ContentTokenType.const_0)
					{
						break;
					}
					// Each element goes through ReadNextObject, so a nested array, dictionary,
					// string or reference is added as one item that keeps its own brackets.
					byte[] bytes = Tokenizer.ReadNextObject(data, pos, out pos);
					if((bytes != null) && (bytes.Length > 0))
					{
						items.Add(bytes);
					}
					else
					{
						// A null or empty result still moves one byte forward, so the loop cannot
						// stall. An example is a byte 123 element, whose bare-word scan stops at
						// once on that delimiter.
						pos = pos + 1;
					}
				}
			}
			return items;
		}
		/// <summary>
		/// Parses an array of real numbers from bytes.
		/// 
		/// It is assumed that the array definition starts at index 0.
		/// </summary>
		public static double[] ReadDoubleArray(byte[] data)
		{
			// Each element is parsed with ReadDouble. A nested array element starts with a
			// delimiter, so its numeric text is empty and ThrowParseError throws.
			ArrayList items = Tokenizer.ReadArrayElements(data);
			double[] values = new double[items.Count];
			for (int i = 0; i < items.Count; i++)
			{
				byte[] item = (byte[]) items[i];
				values[i] = Tokenizer.ReadDouble(item);
			}
			return values;
		}
		/// <summary>
		/// Parses an array of integers from bytes.
		/// 
		/// It is assumed that the array definition starts at index 0.
		/// </summary>
		public static int[] ReadIntArray(byte[] data)
		{
			// Elements go through ReadInt, which truncates by cast, so an element of 2.7 becomes 2
			// and one of -2.9 becomes -2.
			ArrayList items = Tokenizer.ReadArrayElements(data);
			int[] values = new int[items.Count];
			for (int i = 0; i < items.Count; i++)
			{
				byte[] item = (byte[]) items[i];
				values[i] = Tokenizer.ReadInt(item);
			}
			return values;
		}
		/// <summary>
		/// Tests what kind of token starts the data, skipping leading whitespace.
		/// </summary>
		public static NumericStacks.ContentTokenType GetTokenKind(byte[] data)
		{
			return Tokenizer.ClassifyToken(data, 0, 0);
		}

		/// <summary>
		/// Classifies the token found at the given index, skipping leading whitespace.
		/// A number is looked at together with the tokens after it, so that references and object headers are recognized.
		/// </summary>
		public static NumericStacks.ContentTokenType ClassifyToken(byte[] data, int start, int depth)
		{
			// A null buffer gives const_1, the same result as an empty or all-whitespace buffer,
			// so loops driven by this method simply end.
			if (data == null)
			{
				return NumericStacks.ContentTokenType.const_1;
			}
			int pos = start;
			while (pos < data.Length)
			{
				if (!Tokenizer.IsWhitespace(data[pos]))
				{
					break;
				}
				pos++;
			}
			if (pos >= data.Length)
			{
				return NumericStacks.ContentTokenType.const_1;
			}
			NumericStacks.ContentTokenType kind = NumericStacks.ContentTokenType.const_1;
			byte current = data[pos];

			switch (current)
			{
				// Apart from the number and keyword branches, the kind depends only on the first
				// non-whitespace byte; nothing checks how the token ends.
				case 91:
					kind = NumericStacks.ContentTokenType.const_7;
					break;
				case 37:
					kind = NumericStacks.ContentTokenType.const_15;
					break;
				// Bytes 35 and 40 both give const_5. A single 60 not followed by another 60 also
				// gives const_5 below; ReadLiteralString handles both of those forms.
				case 35:
				case 40:
					kind = NumericStacks.ContentTokenType.const_5;
					break;
				case 47:
					kind = NumericStacks.ContentTokenType.const_3;
					break;
				case 60:
					// Two 60 bytes in a row give const_8. A lone 60 as the very last byte gives
					// const_0, because neither form can be completed.
					if (pos + 1 < data.Length)
					{
						if (data[pos + 1] == 60)
						{
							kind = NumericStacks.ContentTokenType.const_8;
						}
						else
						{
							kind = NumericStacks.ContentTokenType.const_5;
						}
					}
					else
					{
						kind = NumericStacks.ContentTokenType.const_0;
					}
					break;
				// Byte 43 is not in this list, so a number written with a leading 43 falls to the
				// default const_0 here, unlike in ClassifyTokenAt.
				case 45:
				case 46:
				case 48:
				case 49:
				case 50:
				case 51:
				case 52:
				case 53:
				case 54:
				case 55:
				case 56:
				case 57:
					while (pos < data.Length)
					{
						if (Tokenizer.IsWhitespace(data[pos]) || Tokenizer.IsDelimiter(data[pos]))
						{
							break;
						}
						pos++;
					}
					// A number that runs to the end of the data or stops directly on a delimiter
					// is const_4 with no lookahead. Only a number followed by whitespace looks
					// further.
					if (pos == data.Length || Tokenizer.IsDelimiter(data[pos]))
					{
						kind = NumericStacks.ContentTokenType.const_4;
					}
					else if (depth < 2)
					{
						NumericStacks.ContentTokenType nextKind = Tokenizer.ClassifyToken(data, pos, depth + 1);
						switch (nextKind)
						{
							case NumericStacks.ContentTokenType.const_4:
							case NumericStacks.ContentTokenType.const_10:
							case NumericStacks.ContentTokenType.const_12:
								// Only const_4, const_10 and const_12 are taken over from the
								// following tokens; a name, string or array after a number leaves
								// it as const_4.
								kind = nextKind;
								break;
							default:
								kind = NumericStacks.ContentTokenType.const_4;
								break;
						}
					}
					else
					{
						kind = NumericStacks.ContentTokenType.const_4;
					}
					break;
				case 82:
				case 114:
					// Byte 82 or 114 is const_10 only when it is reached as the third token of a
					// lookahead; met directly, it is const_0.
					if(depth == 2)
					{
						kind = NumericStacks.ContentTokenType.const_10;
					}
					else
					{
						kind = NumericStacks.ContentTokenType.const_0;
					}
					break;
				case 110:
					// An exact four-byte match gives const_2, and any other word starting with 110
					// is const_0. The bytes after the match are not checked, so a longer word with
					// the same four first bytes also gives const_2.
					if(((pos + 3) < data.Length) && (data[pos] == 110 && data[pos+1] == 117 && data[pos+2] == 108 && data[pos+3] == 108))
					{
						kind = NumericStacks.ContentTokenType.const_2;
					}
					else
					{
						kind = NumericStacks.ContentTokenType.const_0;
					}
					break;
				case 111:
					// This three-byte keyword gives const_12 both when it is met directly and when
					// it ends a two-number lookahead.
					if(((pos + 2) < data.Length) && (data[pos] == 111 && data[pos+1] == 98 && data[pos+2] == 106))
					{
						kind = NumericStacks.ContentTokenType.const_12;
					}
					else
					{
						kind = NumericStacks.ContentTokenType.const_0;
					}
					break;
				case 101:
					if(((pos + 5) < data.Length) && (data[pos] == 101 && data[pos+1] == 110 && data[pos+2] == 100 && data[pos+3] == 111 && data[pos+4] == 98 && data[pos+5] == 106))
					{
						kind = NumericStacks.ContentTokenType.const_13;
					}
					else
					{
						kind = NumericStacks.ContentTokenType.const_0;
					}
					break;
				// Cases 70 and 84 enter this branch, but every comparison below starts with byte
				// 116 or 102, so those two always end as const_0.
				case 70:
				case 84:
				case 102:
				case 116:
					{
						if(((pos + 3) < data.Length) && (data[pos] == 116 && data[pos+1] == 114 && data[pos+2] == 117 && data[pos+3] == 101))
						{
							kind = ContentTokenType.const_6;
						}
						else if(((pos + 4) < data.Length) && 
							(data[pos] == 102 && data[pos+1] == 97 && data[pos+2] == 108 && data[pos+3] == 115 && data[pos+4] == 101))
						{
							kind = ContentTokenType.const_6;
						}
						else if(((pos + 6) < data.Length) && 
							(data[pos  ] == 116 && data[pos+1] == 114 && data[pos+2] == 97 && data[pos+3] == 105 && data[pos+4] == 108 && data[pos+5] == 101 && data[pos+6] == 114))
						{
							kind = NumericStacks.ContentTokenType.const_14;
						}
						else
						{
							kind = NumericStacks.ContentTokenType.const_0;
						}
					}
					break;
				// These three bytes give const_0, the same result as the default branch.
				case 115:
				case 112:
				case 113:
					kind = NumericStacks.ContentTokenType.const_0;
					break;
				case 123:
					// Byte 123 gives const_16, which ReadTokenText reads through ReadProcedure and
					// ParseDictionary skips with ReadRawToken.
					kind = NumericStacks.ContentTokenType.const_16;
					break;
				default:
					kind = NumericStacks.ContentTokenType.const_0;
					break;
			}
			return kind;
		}
		/// <summary>
		/// Tests what kind of token we are facing; leading whitespace is skipped to reach the first "real" token.
		/// </summary>
		public static NumericStacks.ContentTokenType ClassifyTokenAt(byte[] data, int start)
		{
            // Unlike ClassifyToken, this method never looks ahead. Every number start, including
            // 43, is const_4, so references and object headers are not detected. Unknown bytes
            // give const_9 instead of const_0.
            if (data == null) {
                return NumericStacks.ContentTokenType.const_1;
            }
            int i = start;
            for (; i < data.Length; i++) {
                if (Tokenizer.IsWhitespace(data[i])) {
                }
                else 
                    break;
            }
            if (i >= data.Length) {
                return NumericStacks.ContentTokenType.const_1;
            }
            NumericStacks.ContentTokenType kind = NumericStacks.ContentTokenType.const_1;
            switch (data[i]) {
                case 91:
                    kind = NumericStacks.ContentTokenType.const_7;
                    break;
                case 37:
                    kind = NumericStacks.ContentTokenType.const_15;
                    break;
                case 40:
                    // Byte 35 is not listed here, so it goes to the default branch and gives
                    // const_9, not const_5.
                    kind = NumericStacks.ContentTokenType.const_5;
                    break;
                case 41:
                    kind = NumericStacks.ContentTokenType.const_0;
                    break;
                case 47:
                    kind = NumericStacks.ContentTokenType.const_3;
                    break;
                case 43:
                case 45:
                case 46:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                    kind = NumericStacks.ContentTokenType.const_4;
                    break;
                case 60:
                    if (i + 1 < data.Length) {
                        if (data[i + 1] == 60) {
                            kind = NumericStacks.ContentTokenType.const_8;
                        }
                        else {
                            kind = NumericStacks.ContentTokenType.const_5;
                        }
                    }
                    else {
                        kind = NumericStacks.ContentTokenType.const_0;
                    }
                    break;
                default:						
                    kind = NumericStacks.ContentTokenType.const_9;
                    // Both the true and false literals give const_6. The byte after the match is
                    // not checked, and every other unknown word stays const_9.
                    if(data[i] == 't' && (i+1) < data.Length && data[i+1] == 'r' && (i+2) < data.Length && data[i+2]=='u' && (i+3) < data.Length && data[i+3] == 'e') {
                        kind = ContentTokenType.const_6;
                    }
                    else if(data[i]=='f' && (i+1) < data.Length && data[i+1]=='a' && (i+2) < data.Length && data[i+2]=='l' && (i+3) < data.Length && data[i+3]=='s' && (i+4) < data.Length && data[i+4]=='e') {
                        kind = ContentTokenType.const_6;
                    }
                    break;
                // This case label comes after the default label, but C# matches case labels
                // regardless of their order, so 62 still gives const_0.
                case 62:
                    kind = NumericStacks.ContentTokenType.const_0;
                    break;
            }
            return kind;
        }

		public static int ReadInt(byte[] data)
		{
            int end = 0;
            // The end index is discarded; callers that need to go on reading use ReadIntAt
            // instead.
            return ReadIntAt(data, 0, out end);
        }

		public static int ReadFirstInt(byte[] data, out int end)
		{
            return Tokenizer.ReadIntAt(data, 0, out end);
        }

		public static int ReadIntAt(byte[] data, int start, out int end)
		{
			// The cast truncates toward zero, so a token of -2.9 gives -2 rather than -3.
			return (int)Tokenizer.ReadNumberAt(data, start, out end);
		}
		public static double ReadDouble(byte[] data)
		{
            int end = 0;
            return Tokenizer.ReadRealAt(data, 0, out end);
        }
		public static double ReadRealAt(byte[] data, int start, out int end)
		{
			// This method has the same body as ReadNumberAt. The token runs from the first
			// non-whitespace byte up to, but not including, the next whitespace or delimiter. For
			// "  3.5]" with start 0, begin is 2, end is 5, and the result is 3.5.
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			// end is left on the terminating byte, not past it, so the next read starts on that
			// delimiter or whitespace.
			end = begin;
			while (end < data.Length)
			{
				if (IsWhitespace(data[end]) || IsDelimiter(data[end]))
				{
					break;
				}
				end++;
			}
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
            string text = Encoding.ASCII.GetString(buffer);
            double value = 0.0;
			try
			{
				// Parsing with the invariant culture keeps the decimal separator independent of
				// the machine's culture settings.
				value = double.Parse( text, CultureInfo.InvariantCulture);
			}
			catch
			{
				// An empty token, which happens when start is already on a delimiter, also ends
				// here, because double.Parse rejects an empty string. The error reports the
				// caller's start, not begin.
				Tokenizer.ThrowParseError("Can not parse numerical value.", data, start);
			}
            return value;
        }
		public static double ReadNumberAt(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			// Same scan as ReadRealAt; the two methods differ only in name and in who calls them.
			end = begin;
			while (end < data.Length)
			{
				if (IsWhitespace(data[end]) || IsDelimiter(data[end]))
				{
					break;
				}
				end++;
			}
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			string text = Encoding.ASCII.GetString(buffer);
			double value = 0.0;
			try
			{
				// As in ReadRealAt, a failed parse is turned into ThrowParseError, so the caller
				// sees one exception type.
				value = double.Parse( text, CultureInfo.InvariantCulture);
			}
			catch
			{
				Tokenizer.ThrowParseError("Can not parse numerical value.", data, start);
			}
			return value;
		}
		public static string ReadTokenText(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			// Compound kinds are passed to their matching reader and come back as trimmed ASCII
			// text; every other kind is read below as one bare word.
			ContentTokenType kind = ClassifyToken(data, begin, 0);			
			if (kind == NumericStacks.ContentTokenType.const_7)
			{
				byte[] buffer = Tokenizer.ReadArray(data, begin, out end);
				return Encoding.ASCII.GetString(buffer).Trim();
			}
			if (kind == NumericStacks.ContentTokenType.const_16)
			{
				byte[] buffer = Tokenizer.ReadProcedure(data, begin, out end);
				return Encoding.ASCII.GetString(buffer).Trim();
			}
			if (kind == NumericStacks.ContentTokenType.const_10)
			{
				byte[] buffer = Tokenizer.ReadReferenceToken(data, begin, out end);
				return Encoding.ASCII.GetString(buffer).Trim();
			}
			if (kind == NumericStacks.ContentTokenType.const_12)
			{
				byte[] buffer = Tokenizer.ReadObjKeyword(data, begin, out end);
				return Encoding.ASCII.GetString(buffer).Trim();
			}
			if (kind == NumericStacks.ContentTokenType.const_8)
			{
				byte[] buffer = Tokenizer.ReadDictionary(data, begin, out end);
				return Encoding.ASCII.GetString(buffer).Trim();
			}
			// For "/Type/Page" starting on the first 47, end first steps over that byte and then
			// stops on the second 47, so the token is "/Type" and the next read starts on "/Page".
			if(data[end] == 47)
			{
				// if there are several name tokens in a row "/HLT/MAC" than we can get confuesd and logics corrupts
				end++;
			}
			while (end < data.Length)
			{
				if (IsWhitespace(data[end]) || IsDelimiter(data[end]))
				{
					break;
				}
				end++;
			}
			// The bare-word scan above stops only at whitespace or a delimiter, so a number
			// followed directly by a comment byte ('%') is cut again here. For "12%x" the result
			// is "12", and end rests on the comment byte.
			if(kind == ContentTokenType.const_4)
			{
				// a number ends at a comment, whitespace or delimiter
				int i=begin;
				for(;i<end;i++) 
				{
					if(data[i] == '%' || IsWhitespace(data[i]) || IsDelimiter(data[i]))
					{
						break;
					}
				}
				end = i;
			}
			// The returned text always covers begin up to end, so for names it keeps their first
			// byte 47.
			byte[] token = new byte[end - begin];
			Array.Copy(data, begin, token, 0, token.Length);
			return Encoding.ASCII.GetString(token);
		}

		public static byte[] ReadLiteralString(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			// The bytes returned run from the opening byte through the closing byte; these are
			// unescaped by PdfStringCodec.UnescapeContent and then given a leading '#' byte.
			end = begin;
			//isHexa
			if(data[end] == 60) 
			{
				// For the form starting with 60, the scan stops at the first 62 with no nesting,
				// and the increment further down brings that 62 into the result.
				while (end < data.Length)
				{
					if (data[end] == 62)
					{
						break;
					}
					end++;
				}
			}
			else
			{
				// For the parenthesised form, depth counts unescaped 40 and 41 bytes. For (a(b)c),
				// depth goes 1, 2, 1, 0, and the loop stops with end on the final closing byte,
				// because end is not advanced once closed is set.
				bool closed = false;
				int depth = 0;
				while (end < data.Length)
				{
					if (closed) 
					{
						break;
					}

					if (data[end] == 40)
					{
						int backslashes = 0;
						int index = end - 1;

						// A 40 counts only when an even number of 92 bytes come right before it;
						// two 92 bytes escape each other, so the 40 after them still opens a
						// level. The index >= 0 guard stops the backward walk at the buffer start.
						while(index >= 0)
						{
							if(data[index] != 92)
							{
								break;
							}
							index--;
							backslashes++;
						}
						if(backslashes % 2 == 0)
						{
							depth = depth + 1;
						}
					}
					if (data[end] == 41) 
					{
						int backslashes = 0;
						int index = end -1;
						while(data[index] == 92)
						{
							index--;
							backslashes++;
						}
						if(backslashes % 2 == 0)
						{
							depth = depth - 1;
						}
						// closed becomes true only when depth returns to zero, which ends the loop
						// on the next pass.
						closed = depth == 0;
					}
					if(!closed)
					{
						end = end + 1;
					}
				}
			}
			// end is moved past the closing byte only when one was found; an unterminated string
			// runs to the end of the data.
			if (end < data.Length)
			{
				end = end + 1;
			}
			byte[] content = new byte[ end - begin ];
			Array.Copy(data,begin,content,0,content.Length);
			content = App.Fonts.Type1.PdfStringCodec.UnescapeContent(content);
			// The result is one byte longer than the unescaped content, with '#' at index 0 and
			// the content after it.
			byte[] result = new byte[content.Length+"#".Length];
			result[0] = (byte) '#';
			Array.Copy(content,0,result,1,content.Length);
			return result;
		}

		public static byte[] ReadReferenceToken(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			// The scan takes everything up to and including the first 82 or 114 byte, whatever
			// lies between. For "12 0 R/X", the bytes "12 0 R" are returned and end is 6.
			while (end < data.Length && data[end] != 82)
			{
				if (data[end] == 114)
				{
					break;
				}
				end++;
			}
			if (end >= data.Length)
			{
				// ThrowParseError always throws, so the length increment below only runs when the
				// byte was found.
				Tokenizer.ThrowParseError("Invalid reference definition.", data, begin);
			}
			end = end + 1;
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}

		public static byte[] ReadRawToken(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			// Starting on a delimiter takes that byte and then the bare word after it.
			// ParseDictionary relies on this to move past tokens it does not store, including each
			// byte of a closing 62 pair.
			if(IsDelimiter(data[end])) 
			{
				end ++;
			}
			while (end < data.Length)
			{
				if (IsWhitespace(data[end]) || IsDelimiter(data[end]))
				{
					break;
				}
				end++;
			}
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}
		public static byte[] ReadObjKeyword(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			// The scan looks for the three-byte keyword (111, 98, 106) and keeps every byte before
			// it, so the two numbers of an object header come back in the same buffer as the
			// keyword.
			while(end + 2 < data.Length && !(data[end] == 111 && data[end+1]==98 && data[end+2]==106))
			{
				end++;
			}
			if (end + 2 >= data.Length)
			{
				Tokenizer.ThrowParseError("Invalid object definition.", data, begin);
			}
			// The three increments move end past the three keyword bytes, so both the buffer and
			// the next read include the keyword.
			end = end + 1;
			end = end + 1;
			end = end + 1;
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}
		//Used in Parser to get Comments
		public static byte[] ReadLine(byte[] data, int start, out int end)
		{
			// Leading whitespace includes CR and LF, so a call made at a line end first moves onto
			// the next line. end is left on the terminating 13 or 10. ParseDictionary,
			// ParseOperatorSequence and ExtractObjectBytes use this to skip const_15 comment
			// lines.
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			while (end < data.Length)
			{
				if (data[end] == 13)
				{
					break;
				}
				if (data[end] == 10)
				{
					break;
				}
				end++;
			}
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}
		public static byte[] ReadNextObject(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			// When only whitespace remains, null is returned with end at the buffer length;
			// ReadArrayElements treats that as a one-byte step.
			if (begin >= data.Length)
			{
				end = begin;
				return null;
			}
			end = begin;
			// Only const_7, const_10, const_8 and const_5 go to a structure reader. A const_12 or
			// const_16 token is read as a bare word, so a number that starts an object header
			// returns just that number.
			ContentTokenType kind = ClassifyToken(data, begin, 0);
			byte[] buffer = null;
			if (kind == NumericStacks.ContentTokenType.const_7)
			{
				return Tokenizer.ReadArray(data, begin, out end);
			}
			if (kind == NumericStacks.ContentTokenType.const_10)
			{
				return Tokenizer.ReadReferenceToken(data, begin, out end);
			}
			if (kind == NumericStacks.ContentTokenType.const_8)
			{
				return Tokenizer.ReadDictionary(data, begin, out end);
			}
			if (kind == NumericStacks.ContentTokenType.const_5)
			{
				return Tokenizer.ReadLiteralString(data, begin, out end);
			}
			if(data[end] == 47)
			{
				// if there are several name tokens in a row "/HLT/MAC" than we can get confuesd and logics corrupts
				end++;
			}
			while (end < data.Length)
			{
				if (IsWhitespace(data[end]) || IsDelimiter(data[end]))
				{
					break;
				}
				end++;
			}
			buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}

		public static byte[] ReadTypedObject(NumericStacks.ContentTokenType kind, byte[] data, int start, out int end)
		{
			// A const_0 kind returns null and moves end exactly one byte past start, without
			// skipping whitespace, so a caller looping on this method always advances.
			if(kind == ContentTokenType.const_0) 
			{
				end = start+1;
				return null;
			}
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			byte[] buffer = null;
			switch (kind)
			{
				case NumericStacks.ContentTokenType.const_5:
					buffer = Tokenizer.ReadLiteralString(data, begin, out end);
					break;
				case NumericStacks.ContentTokenType.const_7:
					buffer = Tokenizer.ReadArray(data, begin, out end);
					break;
				case NumericStacks.ContentTokenType.const_8:
					buffer = Tokenizer.ReadDictionary(data, begin, out end);
					break;
				default:

					if(data[end] == 47)
					{
						// if there are several name tokens in a row "/HLT/MAC" than we can get confuesd and logics corrupts
						end++;
					}
					while (end < data.Length)
					{
						// Here one combined test ends the word, the same set of bytes that the
						// other readers check with two calls.
						if (IsWhitespaceOrDelimiter(data[end])) 
						{
							break;
						}
						end++;
					}
					// When start is on a delimiter the word would be empty, so that single byte is
					// returned instead. A lone 93, for example, comes back as a one-byte buffer.
					if(end == begin)
					{
						end++;
					}
					buffer = new byte[end - begin];
					Array.Copy(data, begin, buffer, 0, buffer.Length);
					break;
				// This case label comes after the default label, but C# matches case labels
				// regardless of their order, so const_10 still reaches ReadReferenceToken.
				case NumericStacks.ContentTokenType.const_10:
					buffer = Tokenizer.ReadReferenceToken(data, begin, out end);
					break;
			}
			return buffer;
		}

		public static byte[] ReadArray(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			// depth counts 91 and 93 bytes outside strings, and inString is on from an unescaped
			// 40 until a 41 preceded by an even run of 92 bytes. For "[1 [2] 3] x", depth goes 1,
			// 2, 1, 0 and stops at index 8, giving the 9-byte buffer "[1 [2] 3]".
			int depth = 0;
			bool inString = false;
			while (true)
			{
				if(data[end] == 91 && !inString)
				{
					depth++;
				}
				if(data[end] == 93 && !inString)
				{
					depth--;
					if(depth == 0)
					{
						break;
					}
				}
				if(data[end]==40 && data[end-1] != 92 && !inString)
				{
					inString = true;
				}
				if(data[end]==41) 
				{
					if(inString)
					{
						int backslashes = 0;
						int index = end -1;

						while(data[index] == 92)
						{
							index--;
							backslashes++;
						}
						if(backslashes % 2 == 0)
						{
							inString = false;
						}
					}
				}
				// The depth-zero break happens before this increment, so end reaches data.Length
				// only when no matching closing byte was found.
				end = end + 1;
				if(end == data.Length)
				{
					break;
				}
			}
			// An unmatched array throws here; an unmatched dictionary in ReadDictionary returns
			// null instead.
			if(end == data.Length)
			{
				Tokenizer.ThrowParseError("Invalid array definition.", data, begin);
			}
			end = end + 1;
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}

		public static byte[] ReadProcedure(byte[] data, int start, out int end)
		{
			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			// This is the ReadArray algorithm with 123 and 125 as the counted pair; 91 and 93
			// bytes inside the procedure are ignored.
			int depth = 0;
			bool inString = false;
			while (true)
			{
				if(data[end] == 123 && !inString)
				{
					depth++;
				}
				if(data[end] == 125 && !inString)
				{
					depth--;
					if(depth == 0)
					{
						break;
					}
				}
				if(data[end]==40 && data[end-1] != 92 && !inString)
				{
					inString = true;
				}
				if(data[end]==41) 
				{
					if(inString)
					{
						int backslashes = 0;
						int index = end -1;

						while(data[index] == 92)
						{
							index--;
							backslashes++;
						}
						if(backslashes % 2 == 0)
						{
							inString = false;
						}
					}
				}
				end = end + 1;
				if(end == data.Length)
				{
					break;
				}
			}
			if(end == data.Length)
			{
				Tokenizer.ThrowParseError("Invalid PostScript function definition.", data, begin);
			}
			end = end + 1;
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}
		public static byte[] ReadDictionary(byte[] data, int start, out int end)
		{
			// The copy adds one zero byte at the end, so the data[end + 1] lookahead below stays
			// in range at the last real byte. Indices still match the original buffer, and 0
			// counts as whitespace.
			byte[] padded = new byte[data.Length+1];
			Array.Copy(data,0,padded,0,data.Length);
			data = padded;

			int begin = start;
			while (begin < data.Length)
			{
				if (!IsWhitespace(data[begin]))
				{
					break;
				}
				begin++;
			}
			end = begin;
			int depth = 0;
			bool inString = false;
			bool skipNext = false;
			bool inHex = false;
			while (true)
			{
				// Nesting counts pairs of 60 and pairs of 62, and only outside strings and hex
				// runs. For "<</A 1>>", depth becomes 1 at index 0 and 0 at index 6, and end ends
				// at 8.
				if(data[end] == 60 && data[end + 1] == 60 && !inString && !inHex)
				{
					depth++;
				}
				if(data[end] == 62 && data[end+1] == 62 && !inString && !inHex)
				{
					depth--;
					if(depth == 0)
					{
						break;
					}
					else skipNext = true;
				}
				if(inHex && data[end] == 62)
				{
					inHex = false;
				}
				else if(!inString && end > begin && data[end] == 60 && data[end+1] != 60 && data[end-1] != 60)
				{
					inHex = true;
				}
				if(data[end]==40 && data[end-1] != 92 && !inString)
				{
					inString = true;
				}
				if(data[end]==41) 
				{
					if(inString)
					{
						int backslashes = 0;
						int index = end -1;

						while(data[index] == 92)
						{
							index--;
							backslashes++;
						}
						if(backslashes % 2 == 0)
						{
							inString = false;
						}
					}
				}
				end = end + 1;
				if (skipNext) 
				{
					end = end+1;
					skipNext = false;
				}
				if(end >= data.Length)
				{
					break;
				}
			}
			if (end >= data.Length) 
			{
				// An unterminated dictionary gives null, with end at or past the padded length, so
				// callers looping on end stop.
				return null;
			}
			// The two increments step past both bytes of the closing 62 pair, so the buffer
			// includes them.
			end = end + 1;
			end = end + 1;
			byte[] buffer = new byte[end - begin];
			Array.Copy(data, begin, buffer, 0, buffer.Length);
			return buffer;
		}
		public static ContentStreamRendering.ResourceTable ParseDictionary(byte[] data, Hashtable knownKeys)
		{
			ContentStreamRendering.ResourceTable table = new ContentStreamRendering.ResourceTable();
			int pos = 0;
			int next = 0;
			string key = "";
			byte[] value = null;
			if (data != null)
			{
				while (pos < data.Length)
				{
					if (!IsWhitespace(data[pos]))
					{
						break;
					}
					pos++;
				}
			}
			// Adding two assumes the dictionary's opening pair comes right after the leading
			// whitespace, and skips it unchecked. A null buffer still reaches ClassifyToken, which
			// gives const_1, so the result is an empty table.
			pos = (pos + 1) + 1;
			ContentTokenType kind = ClassifyToken(data, pos, 0);
			while (kind != ContentTokenType.const_1)
			{
				// A const_3 token with no pending key becomes the key; the next token's bytes
				// become its value and are stored by the block below. Keys keep their first byte
				// 47 as ReadTokenText returns it.
				if(kind == ContentTokenType.const_3 && key == "")
				{
					key = ReadTokenText(data, pos, out next);
					
					pos = next;
					kind = ClassifyToken(data, pos, 0);
					continue;
				}
				switch (kind)
				{
					case ContentTokenType.const_2:
						ReadTokenText(data, pos, out next);
						pos = next;
						// A const_2 value stores nothing and drops the pending key.
						key = "";
						break;
					case ContentTokenType.const_3:
					{
						string name = ReadTokenText(data, pos, out next);
						// A name that is a non-null entry in knownKeys starts a new key even while
						// a key is pending. So in "/A /B 1" with /B known, only /B is stored, with
						// the value 1, and /A is dropped.
						if(knownKeys != null && knownKeys[name] != null)
						{
							  key = name;
							  pos = next;
							  kind = ClassifyToken(data, pos, 0);
							  continue;
						}
						value = Encoding.ASCII.GetBytes(name);
						pos = next;
						break;
					}
					case ContentTokenType.const_4:
					{
						string number = ReadTokenText(data, pos, out next);
						pos = next;
						value = Encoding.ASCII.GetBytes(number);
						break;
					}
					case ContentTokenType.const_5:
						value = ReadLiteralString(data, pos, out next);
						pos = next;
						break;
					case ContentTokenType.const_6:
					{
						string flag = ReadTokenText(data, pos, out next);
						pos = next;
						value = Encoding.ASCII.GetBytes(flag);
						break;
					}
					case ContentTokenType.const_7:
						value = ReadArray(data, pos, out next);
						pos = next;
						break;
					case ContentTokenType.const_8:
						// A nested dictionary with a pending key is stored whole. Without a key,
						// only its opening pair is skipped, so its entries are merged into this
						// same table.
						if (key != "") 
						{
							value = ReadDictionary(data, pos, out next);
							pos = next;
							
						}
						else
						{
							// Its closing 62 bytes later classify as const_0 and are consumed by
							// ReadRawToken.
							pos += 2;
						}
						break;
					case ContentTokenType.const_10:
						value = ReadReferenceToken(data, pos, out next);
						pos = next;
						break;
					// test for a comment statement
					case ContentTokenType.const_15:
					{
						ReadLine(data, pos, out next);
						pos = next;
						kind = ClassifyToken(data, pos, 0);
						// A comment line is skipped with continue, so a key pending before the
						// comment is kept for the value after it.
						continue;
					}
					case ContentTokenType.const_0:
					case ContentTokenType.const_12:
					case ContentTokenType.const_13:
					case ContentTokenType.const_16:
						ReadRawToken(data, pos, out next);
						pos = next;
						// These kinds are stepped over as raw tokens and clear any pending key, so
						// a key followed by a const_12 or const_16 token is not stored.
						key = "";
						break;
				}
				if(key != "")
				{
					// Storing and clearing after each value keeps the loop alternating between key
					// and value.
					table[key] = value;
					key = "";
					value = null;
				}
				kind = ClassifyToken(data, pos, 0);
			}
			return table;
		}
		public static ContentTokenType ParseOperatorSequence(byte[] data, int start, out int end)
		{
			int pos = start;
			int next = start;
			// A header of two numbers and the const_12 keyword already classifies as const_12 at
			// the first position, so it goes to the shorter path below and ReadTokenText reads it
			// whole with ReadObjKeyword. The const_4 path handles headers whose first number is
			// not part of that lookahead, such as three numbers before the keyword.
			ContentTokenType kind = ClassifyToken(data, pos, 0);
			if ((kind != ContentTokenType.const_4) && (kind != ContentTokenType.const_12))
			{
				ThrowParseError("Unexpected token found on first position.", data, pos);
			}
			if(kind == ContentTokenType.const_4) 
			{
				ReadTokenText(data, pos, out next);
				pos = next;
				kind = ClassifyToken(data, pos, 0);
				if ((kind != ContentTokenType.const_4) && (kind != ContentTokenType.const_12))
				{
					ThrowParseError("Unexpected token found on second position.", data, pos);
				}
				if(kind == ContentTokenType.const_4)
				{
					ReadTokenText(data, pos, out next);
					pos = next;
					kind = ClassifyToken(data, pos, 0);
					if (kind != ContentTokenType.const_12)
					{
						ThrowParseError("Unexpected token found on third position.", data, pos);
					}
				}
				// When the third position is const_12, ReadTokenText passes the remaining header
				// bytes to ReadObjKeyword, which consumes them up to and including the keyword.
				ReadTokenText(data, pos, out end);
				// test for comment instruction and skip
				kind = ClassifyToken(data, end, 0);
				// Whole comment lines after the header are skipped one at a time, until the
				// classification is something other than const_15.
				for(;kind == ContentTokenType.const_15;kind = ClassifyToken(data, end, 0)) 
				{
					ReadLine(data, end, out end);
				}

				return ClassifyToken(data, end, 0);
			}
			ReadTokenText(data, pos, out end);
			// test for comment instruction and skip
			kind = ClassifyToken(data, end, 0);
			for(;kind == ContentTokenType.const_15;kind = ClassifyToken(data, end, 0)) 
			{
				ReadLine(data, end, out end);
			}

			// The returned kind describes the first value token after the header, and end is left
			// in front of it, so the caller picks the reader and starts it at end.
			return kind;
		}
		/// <summary>
		/// Extracts the object data when the bytes start with an object header; otherwise returns the bytes unchanged.
		/// </summary>
		public static byte[] ExtractObjectBytes(byte[] data)
		{
			if (data == null) 
			{
				return null;
			}
            int pos = 0;
			byte[] buffer = null;
            // get to first operator (skipping comments)
            ContentTokenType kind = GetTokenKind(data);
			// Leading comment lines are skipped one at a time before the header test, so comments
			// in front of an object header do not hide it.
			while(kind == ContentTokenType.const_15)
			{
				ReadLine(data, pos, out pos);
				kind = ClassifyToken(data, pos, 0);
			}
			// Without a const_12 header, the same array reference is returned unchanged.
			if (Tokenizer.ClassifyToken(data, pos, 0) == ContentTokenType.const_12)
			{
				kind = Tokenizer.ParseOperatorSequence(data, pos, out pos);
				// A value kind that none of these tests cover, such as const_16 or const_0, leaves
				// buffer null, so null is returned.
				if (kind == ContentTokenType.const_7)
				{
					buffer = Tokenizer.ReadArray(data, pos, out pos);
				}
				if (kind == ContentTokenType.const_8)
				{
					buffer = Tokenizer.ReadDictionary(data, pos, out pos);
				}
				if (kind == ContentTokenType.const_10)
				{
					buffer = Tokenizer.ReadReferenceToken(data, pos, out pos);
				}
				if (kind == ContentTokenType.const_5)
				{
					buffer = Tokenizer.ReadLiteralString(data, pos, out pos);
				}
				if (((kind == ContentTokenType.const_6) || (kind == ContentTokenType.const_3)) || ((kind == ContentTokenType.const_2) || (kind == ContentTokenType.const_4)))
				{
					// A number value stops before the next whitespace, delimiter or comment byte,
					// so for two numbers, the keyword and then 42 at the end of the data, the
					// result is the ASCII bytes of 42.
					string text = Tokenizer.ReadTokenText(data, pos, out pos);
					buffer = Encoding.ASCII.GetBytes(text);
				}
				return buffer;
			}
			return data;
		}

		public static byte[] ReadStreamData(byte[] data, int length)
		{
            byte[] result = null;
			if (data == null)
			{
				return result;
			}
			if (length == 0)
			{
				// ensure that no data has been written
				string temp = Encoding.ASCII.GetString(data);
				// A declared length of zero gives a one-byte space buffer only when the first
				// "stream" comes before the first "endstream"; otherwise it gives null. If neither
				// text occurs, both IndexOf calls give -1 and the result is null.
				if (temp.IndexOf("stream") < temp.IndexOf("endstream"))
				{
					result = new byte[1];
					result[0] = (byte)' ';
				}
				return result;
			}			
			int pos = 0;
			//st dict
			while(pos < data.Length && data[pos] != '<') 
			{
				pos++;
			}
			if (pos >= data.Length)
			{
				return null;
			}
			// leave dict
			Tokenizer.ReadDictionary(data, pos, out pos);

			// find first control char after destionary, \r, \r\n or \n
			while (pos < data.Length)
			{
				if (!IsWhitespace(data[pos]))
				{
					break;
				}
				pos++;
			}
            if (pos >= data.Length) return null;
			// This skips the word that follows the dictionary, then goes to the first 13 or 10
			// byte after it, and finally steps over CR, CRLF or a lone LF, so pos lands on the
			// first data byte.
			while (pos < data.Length)
			{
				if (IsWhitespace(data[pos]))
				{
					break;
				}
				pos++;
			}

            if (pos >= data.Length) return null;

			while (pos < data.Length)
			{
				if (data[pos] == 13)
				{
					break;
				}
				if (data[pos] == 10)
				{
					break;
				}
				pos++;
			}
			if(pos >= data.Length)
            {
                return null;
            }
            if (data[pos] == 13)
			{
				// skip \r
				pos++;
				if (pos < data.Length && data[pos] == 10)
				{
					// skip \n
					pos++;
				}
			}
			else if (data[pos] == 10)
			{
				pos++;
			}
			int remaining = data.Length - pos;
			// The declared length is trusted only when fewer than 24 bytes would remain after it.
			// With 120 bytes remaining and a length of 100, exactly 100 bytes are copied; with 130
			// remaining, the backward marker search runs instead.
			if (length > 0 && length < remaining && remaining - length < 24)
			{
				result = new byte[length];
				Array.Copy(data, pos, result, 0, result.Length);
			}
			else
			{
				int endPos = data.Length - 9;
				// The backward search for the nine-byte marker starts at data.Length - 9, so it
				// can never read past the end. An index of 0 counts as not found, which gives
				// null.
				while (endPos > 0 && !(data[endPos] == 101 && data[endPos+1]==110 && data[endPos+2]==100 && data[endPos+3]==115 && data[endPos+4]==116 && data[endPos+5]==114 && data[endPos+6]==101 && data[endPos+7]==97 && data[endPos+8]==109))
				{
					endPos--;
				}
				if(endPos > 0)
				{
					// The byte before the marker is always dropped, and a 13 before it is dropped
					// too. With data starting at 100 and the marker at 150 after 13, 10, the
					// result is the 48 bytes from 100 to 147.
					endPos--;
					if (endPos > 0 && data[endPos] == 10 && data[endPos - 1] == 13) 
					{
						endPos--;
					}
					// get effective data of stream without endstream\r\n
					if (endPos >= pos)
					{
						result = new byte[endPos-pos];
						Array.Copy(data, pos, result, 0, result.Length);
					}
				} 
				else 
				{
					result = null;
				}

			}
			return result;
		}
		public static void ThrowParseError(string message, byte[] data, int start)
		{
			// This always throws. The message holds the text, the whole buffer in Base64 and the
			// start index, each after a CRLF. For a null buffer, Convert.ToBase64String throws
			// ArgumentNullException first.
			string encoded = Convert.ToBase64String(data);
			throw new App.Codec.Blocks.AppException(string.Format("\r\n{0}\r\nData: {1}\r\nStart: {2}", message, encoded, start));
		}	
	}

}
