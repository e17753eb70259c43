/*
 * Converts between .NET values and the byte and text forms of PDF values. Dates are written either
 * as an ISO-style string or as a PDF date string with a "D:" prefix and an HH'mm' zone, and
 * ParsePdfDate reads the PDF form back into local time. Byte arrays become uppercase hex,
 * optionally inside angle brackets, while ParsePdfString turns hex or parenthesised literal string
 * tokens into their content bytes. Text strings are decoded from a byte-order mark into UTF-16 or
 * through a single-byte mapping, EncodeTextString produces the matching bytes, and ParseNumber
 * reads ASCII numerals right to left. All members are static and share no state.
 */
namespace App.Pdf {
	using System;
	using System.Globalization;
	using System.Text;

	internal class PdfValueConverter {
		/// <summary>
		/// Returns true as soon as some character is above U+00FF, so it cannot fit in one byte;
		/// null and empty strings give false. EncodeTextString uses this to choose UTF-16 output.
		/// </summary>
		internal static bool IsLatin1(string value) {
			if (value != null) {
				for (int i = 0; i < value.Length; i++) {
					if (value[i] > '\u00ff') {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Accepts exactly the ASCII byte values of 0-9, A-F and a-f.
		/// </summary>
		internal static bool IsHexDigit(byte value) {
			return '0' == value || '1' == value || '2' == value || '3' == value || '4' == value || '5' == value || '6' == value || '7' == value || '8' == value || '9' == value || 'A' == value || 'B' == value || 'C' == value || 'D' == value || 'E' == value || 'F' == value || 'a' == value || 'b' == value || 'c' == value || 'd' == value || 'e' == value || 'f' == value;
		}

		/// <summary>
		/// Builds yyyy-MM-ddTHH:mm:ss followed by the local zone offset as ±HH:mm, using the
		/// current time when given DateTime.MinValue. An offset of minus five and a half hours
		/// gives the suffix -05:30.
		/// </summary>
		internal static string FormatIsoDate(DateTime date) {
			if (date == DateTime.MinValue) {
				date = DateTime.Now;
			}
			string text = date.ToString("yyyy-MM-ddTHH:mm:ss");
			TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(date);
			string sign = ((utcOffset.Ticks < 0L) ? "-" : "+");
			// For a negative offset both Hours and Minutes are negative, so they are made positive
			// here and the sign is carried only by the separate prefix.
			int hours = ((utcOffset.Hours < 0) ? (-utcOffset.Hours) : utcOffset.Hours);
			int minutes = ((utcOffset.Minutes < 0) ? (-utcOffset.Minutes) : utcOffset.Minutes);
			string[] array = new string[5] {
				text,
				sign,
				hours.ToString("00", CultureInfo.InvariantCulture),
				":",
				null
			};
			array[4] = minutes.ToString("00", CultureInfo.InvariantCulture);
			return string.Concat(array);
		}

		/// <summary>
		/// Uses the same offset logic as FormatIsoDate but in PDF form: "D:" plus yyyyMMddHHmmss,
		/// then the offset written as ±HH'mm', for example +02'00' for two hours east of UTC.
		/// </summary>
		internal static string FormatPdfDate(DateTime date) {
			if (date == DateTime.MinValue) {
				date = DateTime.Now;
			}
			string text = "D:" + date.ToString("yyyyMMddHHmmss");
			TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(date);
			string sign = ((utcOffset.Ticks < 0L) ? "-" : "+");
			int hours = ((utcOffset.Hours < 0) ? (-utcOffset.Hours) : utcOffset.Hours);
			int minutes = ((utcOffset.Minutes < 0) ? (-utcOffset.Minutes) : utcOffset.Minutes);
			string[] array = new string[6] {
				text,
				sign,
				hours.ToString("00", CultureInfo.InvariantCulture),
				"'",
				null,
				null
			};
			array[4] = minutes.ToString("00", CultureInfo.InvariantCulture);
			array[5] = "'";
			return string.Concat(array);
		}

		internal static DateTime ParsePdfDate(string value) {
			DateTime result = DateTime.MinValue;
			if (value != "" && value != null) {
				if (value.StartsWith("D:")) {
					value = value.Substring(2);
				}
				// Everything from the first '+', '-' or 'Z' is the zone part; with no zone, or
				// with 'Z', the offset becomes 0000 and the time is read as UTC. For the zone
				// +05'30' the sign is stripped and the apostrophes removed, leaving 0530.
				int zoneIndex = value.IndexOfAny(new char[3] {
					'+',
					'-',
					'Z'
				});
				string zone = "";
				if (zoneIndex != -1) {
					zone = value.Substring(zoneIndex);
					value = value.Substring(0, zoneIndex);
				}
				int sign = 1;
				if (zone.Length > 0 && !zone.StartsWith("Z")) {
					if (zone.StartsWith("-")) {
						sign = -1;
					}
					zone = zone.Substring(1);
					zone = zone.Replace("'", "");
				}
				else {
					zone = "0000";
				}
				// The offset is subtracted to get UTC, and the result is then converted to local
				// time. A zone with hours only, like "+05", has no minute offset. Any other parse
				// failure, including short input, returns DateTime.MinValue.
				try {
					// ParseExact needs exactly fourteen digits here. The parsed value has an
					// unspecified kind, which ToLocalTime treats as UTC, so the offset has to be
					// removed before the conversion; 0530 gives 5 hours and 30 minutes to
					// subtract.
					result = DateTime.ParseExact(value, "yyyyMMddHHmmss", null);
					int hourOffset = sign * int.Parse(zone.Substring(0, 2));
					int minuteOffset = (zone.Length > 2) ? sign * int.Parse(zone.Substring(2, 2)) : 0;
					result = result.AddHours(-hourOffset);
					result = result.AddMinutes(-minuteOffset);
					result = result.ToLocalTime();
				}
				catch {
					result = DateTime.MinValue;
				}
			}
			return result;
		}

		internal static string ToHexString(byte[] bytes) {
			return ToHexRange(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// end is exclusive, and each byte becomes two uppercase hex digits, so the bytes 0x0A and
		/// 0xFF give "0AFF". The whole-array overloads read bytes.Length, so bytes must not be
		/// null.
		/// </summary>
		internal static string ToHexRange(byte[] bytes, int start, int end) {
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = start; i < end; i++) {
				stringBuilder.AppendFormat("{0:X02}", bytes[i]);
			}
			return stringBuilder.ToString();
		}

		internal static string ToAngleHexString(byte[] bytes) {
			return ToAngleHexRange(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Wraps the hex of bytes[start..end) in angle brackets, giving "&lt;0AFF&gt;" for the same
		/// two bytes. This is the hex-string form that the hex branch of ParsePdfString reads.
		/// </summary>
		internal static string ToAngleHexRange(byte[] bytes, int start, int end) {
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendFormat("<{0}>", ToHexRange(bytes, start, end));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Picks the encoding from the first two bytes. FE FF means big-endian UTF-16 and FF FE
		/// means little-endian UTF-16, and the mark is left out of the result. Anything else,
		/// including input shorter than two bytes, is read as windows-1252, and null gives an empty
		/// string.
		/// </summary>
		internal static string DecodeTextString(byte[] bytes) {
			if (bytes != null) {
				if (bytes.Length >= 2) {
					if (bytes[0] == 254 && bytes[1] == 255) {
						return Encoding.BigEndianUnicode.GetString(bytes, 2, bytes.Length - 2);
					}
					if (bytes[0] == 255 && bytes[1] == 254) {
						return Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2);
					}
					return Encoding.GetEncoding("windows-1252").GetString(bytes);
				}
				return Encoding.GetEncoding("windows-1252").GetString(bytes);
			}
			return "";
		}

		internal static string DecodePdfDocEncoding(byte[] bytes) {
			// Bytes without a UTF-16 mark are mapped one by one through this lookup, which is
			// indexed directly by the byte value.
			string text = "\0\u0001\u0002\u0003\u0004\u0005\u0006\u0007\u0008\t\n\u000B\u000C\r\u000E\u000F\u0010\u0011\u0012\u0013\u0014\u0015\u0016\u0017\u0018\u0019\u001A\u001B\u001C\u001D\u001E\u001F !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~\u007F•†‡…—–ƒ⁄‹›−‰„“”‘’‚™ﬁﬂŁŒŠŸŽıłœšž\uFFFD€¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿ";
			if (bytes != null) {
				if (bytes.Length >= 2) {
					if (bytes[0] == 254 && bytes[1] == 255) {
						return Encoding.BigEndianUnicode.GetString(bytes, 2, bytes.Length - 2);
					}
					if (bytes[0] == 255 && bytes[1] == 254) {
						return Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2);
					}
				}
				StringBuilder stringBuilder = new StringBuilder();
				for (int i = 0; i < bytes.Length; i++) {
					stringBuilder.Append(text[bytes[i]]);
				}
				return stringBuilder.ToString();
			}
			return "";
		}

		/// <summary>
		/// Returns null for null input. When IsLatin1 finds a character above U+00FF, the output is
		/// FE FF followed by two big-endian bytes per UTF-16 unit, so a three-character string
		/// takes 3*2+2 = 8 bytes. Otherwise each character becomes one windows-1252 byte.
		/// DecodeTextString reads both forms back.
		/// </summary>
		internal static byte[] EncodeTextString(string value) {
			byte[] array = null;
			if (value != null) {
				if (IsLatin1(value)) {
					array = new byte[value.Length * 2 + 2];
					array[0] = 254;
					array[1] = 255;
					Encoding.BigEndianUnicode.GetBytes(value, 0, value.Length, array, 2);
				}
				else {
					array = new byte[value.Length];
					Encoding.GetEncoding("windows-1252").GetBytes(value, 0, value.Length, array, 0);
				}
			}
			return array;
		}

		/// <summary>
		/// Expects the whole token, including its opening delimiter. bytes[0] is read first, so the
		/// array must hold at least one byte.
		/// </summary>
		internal static byte[] ParsePdfString(byte[] bytes) {
			byte[] array = null;
			// A token starting with '<' is hex: every hex digit in it is kept, and all other
			// bytes, including brackets and whitespace, are skipped. bytes[0] is never a hex
			// digit, so hexDigits always has a spare slot for padding.
			if (bytes[0] == 60) {
				byte[] hexDigits = new byte[bytes.Length];
				int count = 0;
				for (int i = 0; i < bytes.Length; i++) {
					if (IsHexDigit(bytes[i])) {
						hexDigits[count] = bytes[i];
						count++;
					}
				}
				int paddedCount = count;
				// An odd digit count gets a trailing '0', so "<ABC>" yields the bytes 0xAB and
				// 0xC0.
				if (count % 2 == 1) {
					hexDigits[count] = 48;
					paddedCount++;
				}
				array = new byte[paddedCount / 2];
				byte high = 0;
				byte low = 0;
				for (int j = 0; j < paddedCount / 2; j++) {
					char c = (char)hexDigits[2 * j];
					high = byte.Parse(c.ToString(), NumberStyles.AllowHexSpecifier);
					low = byte.Parse(((char)hexDigits[2 * j + 1]).ToString(), NumberStyles.AllowHexSpecifier);
					array[j] = (byte)(high * 16 + low);
				}
			}
			else {
				// Otherwise the token is a parenthesised literal. pos starts at 1 to skip the
				// opening delimiter, and depth tracks unescaped parentheses so that balanced inner
				// pairs stay in the output.
				byte[] buffer = new byte[bytes.Length];
				int pos = 1;
				int length = 0;
				int depth = 1;
				// Each pass writes at most one byte at buffer[length], and the loop's own length++
				// moves past it. Branches that produce nothing decrement length first to cancel
				// that step.
				for (; pos < bytes.Length; pos++, length++) {
					if (bytes[pos] == 92) {
						if (pos + 1 < bytes.Length) {
							// A backslash, '(' or ')' after a backslash is copied literally and
							// does not change depth.
							if (bytes[pos + 1] == 92 || bytes[pos + 1] == 40 || bytes[pos + 1] == 41) {
								pos++;
								buffer[length] = bytes[pos];
							}
							else if (char.IsDigit((char) bytes[pos + 1])) {
								// An octal escape takes the first digit plus up to two more digits
								// in 0-7, and digits becomes the total count. The loop below
								// weights the digits by powers of eight from the right: for \101
								// that is 1*64 + 0*8 + 1 = 65.
								int digits = pos + 2;
								while (digits < bytes.Length && char.IsDigit((char) bytes[digits]) && bytes[digits] >= 48 && bytes[digits] <= 55 && digits - (pos + 2) < 2)
								{
									digits++;
								}
								digits = digits - (pos + 2) + 1;
								byte octal = 0;
								for (int k = digits; k > 0; k--) {
									octal += (byte)((bytes[pos + k] - 48) * (byte)Math.Pow(8.0, digits - k));
								}
								pos += digits;
								buffer[length] = octal;
							}
							else if (bytes[pos + 1] == 13) {
								// A backslash before CR, CRLF or LF is a line continuation: the
								// line break is skipped and nothing is written.
								if (pos + 2 <= bytes.Length - 1 && bytes[pos + 2] == 10) {
									pos++;
								}
								pos++;
								length--;
							}
							else if (bytes[pos + 1] == 10) {
								pos++;
								length--;
							}
							else if (bytes[pos + 1] == 110 || bytes[pos + 1] == 114) {
								if (bytes[pos + 1] == 110) {
									buffer[length] = 10;
								}
								else {
									buffer[length] = 13;
								}
								pos++;
							}
							else {
								// \f, \b and \t give form feed, backspace and tab. Any other
								// escaped character drops only the backslash, and the character
								// itself is handled as ordinary input on the next pass.
								switch ((char)bytes[pos + 1]) {
								case 'f':
									pos++;
									buffer[length] = 12;
									break;
								case 'b':
									pos++;
									buffer[length] = 8;
									break;
								case 't':
									pos++;
									buffer[length] = 9;
									break;
								default:
									length--;
									break;
								}
							}
						}
					}
					else if (bytes[pos] == 40) {
						depth++;
						buffer[length] = bytes[pos];
					}
					else if (bytes[pos] == 41) {
						// The ')' that brings depth to zero ends the string and is not copied, and
						// any bytes after it are ignored.
						depth--;
						if (depth == 0) {
							break;
						}
						buffer[length] = bytes[pos];
					}
					else {
						buffer[length] = bytes[pos];
					}
				}
				// length now counts the decoded bytes, so only that prefix of buffer is returned.
				array = new byte[length];
				Array.Copy(buffer, 0, array, 0, array.Length);
			}
			return array;
		}

		/// <summary>
		/// Calls ParseNumberWithFlag and drops the error flag, so malformed input still yields a
		/// number.
		/// </summary>
		internal static double ParseNumber(byte[] bytes) {
			bool hasError = false;
			return ParseNumberWithFlag(bytes, out hasError);
		}

		/// <summary>
		/// Reads the bytes right to left, adding each digit at the current power of ten. A '.'
		/// divides what has been read so far by that power and restarts the power at 1, turning
		/// those digits into the fraction, and '-' negates what has been read so far. CR, LF and
		/// space are skipped; any other byte sets hasError and is also skipped. For "12.5" the
		/// running value is 5, then 0.5, then 2.5, then 12.5.
		/// </summary>
		internal static double ParseNumberWithFlag(byte[] bytes, out bool hasError) {
			double result = 0.0;
			double factor = 1.0;
			hasError = false;
			for (int i = bytes.Length - 1; i >= 0; i--) {
				switch (bytes[i]) {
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
					result += (bytes[i] - 48) * factor;
					factor *= 10.0;
					break;
				case 10:
				case 13:
				case 32:
					break;
				case 45:
					result = 0.0 - result;
					break;
				case 46:
					result /= factor;
					factor = 1.0;
					break;
				default:
					hasError = true;
					break;
				}
			}
			// The result passes through float, so it keeps only single precision before being
			// widened back to double.
			return (float)result;
		}
	}
}
