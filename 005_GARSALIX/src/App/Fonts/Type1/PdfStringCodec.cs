/*
 * Converts between PDF string syntax and .NET values. DecodeText and EncodeText map between text
 * bytes and strings: they use UTF-16 when a byte-order mark is present or a character is above
 * U+00FF, and windows-1252 otherwise. UnescapeContent turns a raw hex or parenthesised literal
 * into its bytes, and ToHexLiteral produces the hex form. ParseNumberChecked reads a numeric
 * token. All members are static and keep no state.
 */
namespace App.Fonts.Type1
{
	using System;
	using System.Text;

	internal class PdfStringCodec
	{
		/// <summary>
		/// Returns true at the first character above U+00FF, the cutoff EncodeText uses to choose
		/// UTF-16; null counts as not needing it.
		/// </summary>
		internal static bool RequiresUnicode(string text)
		{
			if (text == null)
			{
				return false;
			}
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] > 'ÿ')
				{
					return true;
				}
			}
			return false;
		}

		internal static bool IsHexDigit(byte value)
		{
			return value == 48 || value == 49 || value == 50 || value == 51 || value == 52 || value == 53 || value == 54 || value == 55 || value == 56 || value == 57 || value == 65 || value == 66 || value == 67 || value == 68 || value == 69 || value == 70 || value == 97 || value == 98 || value == 99 || value == 100 || value == 101 || value == 102;
		}

		/// <summary>
		/// end is exclusive and each byte becomes two uppercase hex digits, e.g. {0x0A, 0xFF} gives
		/// "0AFF".
		/// </summary>
		internal static string ToHexString(byte[] bytes, int start, int end)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = start; i < end; i++)
			{
				stringBuilder.AppendFormat("{0:X02}", bytes[i]);
			}
			return stringBuilder.ToString();
		}

		internal static string ToHexLiteral(byte[] bytes)
		{
			return ToHexLiteralRange(bytes, 0, bytes.Length);
		}

		internal static string ToHexLiteralRange(byte[] bytes, int start, int end)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendFormat("<{0}>", ToHexString(bytes, start, end));
			return stringBuilder.ToString();
		}

		internal static string DecodeText(byte[] bytes)
		{
			if (bytes != null)
			{
				if (bytes.Length >= 2)
				{
					// A leading FE FF byte-order mark means big-endian UTF-16 and FF FE means
					// little-endian, with the mark bytes dropped; anything else, including arrays
					// shorter than two bytes, is read as windows-1252.
					if (bytes[0] == 254 && bytes[1] == 255)
					{
						return Encoding.BigEndianUnicode.GetString(bytes, 2, bytes.Length - 2);
					}
					if (bytes[0] == 255 && bytes[1] == 254)
					{
						return Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2);
					}
					return Encoding.GetEncoding("windows-1252").GetString(bytes);
				}
				return Encoding.GetEncoding("windows-1252").GetString(bytes);
			}
			return "";
		}

		internal static byte[] EncodeText(string text)
		{
			byte[] result = null;
			if (text != null)
			{
				if (RequiresUnicode(text))
				{
					// Two bytes per UTF-16 code unit plus the FE FF mark, so DecodeText reads the
					// result back as big-endian.
					result = new byte[text.Length * 2 + 2];
					result[0] = 254;
					result[1] = 255;
					Encoding.BigEndianUnicode.GetBytes(text, 0, text.Length, result, 2);
				}
				else
				{
					result = new byte[text.Length];
					Encoding encoding = Encoding.GetEncoding("windows-1252");
					encoding.GetBytes(text, 0, text.Length, result, 0);
				}
			}
			return result;
		}

		internal static byte[] UnescapeContent(byte[] content)
		{
			byte[] result = null;
			// content must be non-empty and include its opening delimiter: a leading '<' selects
			// hex decoding, and anything else is treated as a '(' literal, with decoding starting
			// at index 1.
			if (content[0] == 60)
			{
				byte[] hexDigits = new byte[content.Length];
				int count = 0;
				for (int index = 0; index < content.Length; index++)
				{
					if (IsHexDigit(content[index]))
					{
						hexDigits[count] = content[index];
						count++;
					}
				}
				// Characters that are not hex digits, such as whitespace, were skipped above; an
				// odd digit count is padded with a trailing '0', so "<4A1>" yields 0x4A, 0x10.
				if (count % 2 == 1)
				{
					hexDigits[count] = 48;
					count++;
				}
				result = new byte[count / 2];
				byte high = 0;
				byte low = 0;
				for (int i = 0; i < count / 2; i++)
				{
					char c = (char)hexDigits[2 * i];
					high = byte.Parse(c.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
					c = (char)hexDigits[2 * i + 1];
					low = byte.Parse(c.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
					result[i] = (byte)(high * 16 + low);
				}
			}
			else
			{
				byte[] buffer = new byte[content.Length];
				int j = 1;
				int length = 0;
				// depth starts at 1 for the opening parenthesis, and nested unescaped pairs are
				// copied. The ')' that brings depth to 0 ends the loop and is not copied.
				int depth = 1;
				for (; j < content.Length; j++, length++)
				{
					if (content[j] == 92)
					{
						if (j + 1 < content.Length)
						{
							if (content[j + 1] == 40 || content[j + 1] == 41 || content[j + 1] == 92)
							{
								j++;
								buffer[length] = content[j];
							}
							else if (char.IsDigit((char)content[j + 1]))
							{
								// Reads up to three octal digits, e.g. "\101" gives k = 3 and 1*64
								// + 0*8 + 1 = 65, then j skips past the digits.
								int k = j + 2;
								for (; k < content.Length; k++)
								{
									if (!char.IsDigit((char)content[k]) || content[k] < 48 || content[k] > 55 || k - (j + 2) >= 2)
									{
										break;
									}
								}
								k = k - (j + 2) + 1;
								byte octal = 0;
								for (int digit = k; digit > 0; digit--)
								{
									octal += (byte)((content[j + digit] - 48) * (byte)Math.Pow(8.0, k - digit));
								}
								j += k;
								buffer[length] = octal;
							}
							else if (content[j + 1] == 13 || content[j + 1] == 10)
							{
								if (content[j + 1] == 13 && j + 2 <= content.Length - 1 && content[j + 2] == 10)
								{
									j++;
								}
								j++;
								length--;
							}
							else if (content[j + 1] == 110 || content[j + 1] == 114)
							{
								buffer[length] = ((content[j + 1] == 110) ? ((byte)10) : ((byte)13));
								j++;
							}
							else
							{
								char escaped = (char)content[j + 1];
								switch (escaped)
								{
								case 'f':
									j++;
									buffer[length] = 12;
									break;
								case 'b':
									j++;
									buffer[length] = 8;
									break;
								case 't':
									j++;
									buffer[length] = 9;
									break;
								default:
									// For an unknown escape the backslash is dropped, and the next
									// character is copied on the following pass.
									length--;
									break;
								}
							}
						}
					}
					else if (content[j] == 40)
					{
						depth++;
						buffer[length] = content[j];
					}
					else if (content[j] == 41)
					{
						depth--;
						if (depth == 0)
						{
							break;
						}
						buffer[length] = content[j];
					}
					else
					{
						buffer[length] = content[j];
					}
				}
				result = new byte[length];
				Array.Copy(buffer, 0, result, 0, result.Length);
			}
			return result;
		}

		internal static double ParseNumber(byte[] bytes)
		{
			bool invalid = false;
			return ParseNumberChecked(bytes, out invalid);
		}

		internal static double ParseNumberChecked(byte[] bytes, out bool invalid)
		{
			double value = 0.0;
			double factor = 1.0;
			invalid = false;
			// The scan runs right to left, with factor holding the current digit's place value.
			// For "-12.5", '5' gives 5, '.' divides to 0.5 and resets factor, '2' and '1' bring it
			// to 12.5, and '-' negates it. Spaces, CR and LF are skipped; any other byte sets
			// invalid and is otherwise ignored.
			for (int index = bytes.Length - 1; index >= 0; index--)
			{
				switch (bytes[index])
				{
				case 10:
					continue;
				case 13:
					continue;
				case 32:
					continue;
				case 45:
					value = 0.0 - value;
					continue;
				case 46:
					value /= factor;
					factor = 1.0;
					continue;
				default:
					invalid = true;
					continue;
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
					break;
				}
				value += (double)(bytes[index] - 48) * factor;
				factor *= 10.0;
			}
			return (float)value;
		}
	}
}
