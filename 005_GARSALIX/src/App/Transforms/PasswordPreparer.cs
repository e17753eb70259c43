/*
 * Checks and rewrites a password in fixed stages driven by CharTables. It rejects characters from
 * CharRows0, removes those in CharBuffer1 and replaces those in CharBuffer5 with spaces. It then
 * runs the result through Normalizer.smethod_0 and rejects it if it holds any of several
 * prohibited sets or breaks a direction rule. Each failure throws InvalidPasswordException2, and
 * on success the rewritten string is returned.
 */
namespace App.Transforms
{
	using App.FontFormat;
	using App.Fonts.Type1;
	using App.Names;
	using System;
	using System.Text;

	internal class PasswordPreparer
	{
		internal static string Prepare(string password)
		{
			if (password == null)
			{
				// A null password is handled as an empty one.
				password = "";
			}
			StringBuilder builder = new StringBuilder(password);
			if (ContainsAnyInRanges(builder, CharTables.CharRows0))
			{
				throw new InvalidPasswordException2("Password contains unassigned codepoints.");
			}
			RemoveAll(builder, CharTables.CharBuffer1);
			// Replacement happens after removal and before normalization; after normalization,
			// CharBuffer5 is tested again as a prohibited set.
			for (int i = 0; i < builder.Length; i++)
			{
				if (Array.IndexOf<char>(CharTables.CharBuffer5, builder[i]) != -1)
				{
					builder[i] = ' ';
				}
			}
			builder = new StringBuilder(Normalizer.smethod_0(builder.ToString()));
			if (!ContainsAny(builder, CharTables.CharBuffer5) && !ContainsAnyInRanges(builder, CharTables.CharRows6) && !ContainsAnyInRanges(builder, CharTables.CharRows7) && !ContainsAnyInRanges(builder, CharTables.CharRows8) && !ContainsAnyInRanges(builder, CharTables.CharRows9) && !ContainsAnyInRanges(builder, CharTables.CharRows10) && !ContainsAnyInRanges(builder, CharTables.CharRows11) && !ContainsAnyInRanges(builder, CharTables.CharRows12) && !ContainsAnyInRanges(builder, CharTables.CharRows13))
			{
				// If any character is in CharRows14, then no character may be in CharRows15, and
				// both the first and the last character must be in CharRows14. builder[0] is only
				// read when hasRightToLeft is true, which implies a non-empty string.
				bool hasRightToLeft = ContainsAnyInRanges(builder, CharTables.CharRows14);
				bool hasLeftToRight = ContainsAnyInRanges(builder, CharTables.CharRows15);
				if (hasRightToLeft)
				{
					if (hasLeftToRight)
					{
						throw new InvalidPasswordException2("Password contains an invalid combination or LTR and RTL characters.");
					}
				}
				if (hasRightToLeft && (!IsInRanges(builder[0], CharTables.CharRows14) || !IsInRanges(builder[builder.Length - 1], CharTables.CharRows14)))
				{
					throw new InvalidPasswordException2("Password contains an invalid combination or LTR and RTL characters.");
				}
			}
			else
			{
				throw new InvalidPasswordException2("Password contains prohibited characters.");
			}
			return builder.ToString();
		}

		private static bool ContainsAny(StringBuilder builder, char[] chars)
		{
			for (int i = 0; i < chars.Length; i++)
			{
				char c = chars[i];
				for (int j = 0; j < builder.Length; j++)
				{
					if (c == builder[j])
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Each row is either a single character or an inclusive low-high pair, and rows of any
		/// other length are ignored. The method returns at the first match.
		/// </summary>
		private static bool ContainsAnyInRanges(StringBuilder builder, char[][] ranges)
		{
			for (int i = 0; i < ranges.Length; i++)
			{
				char[] range = ranges[i];
				if (1 == range.Length)
				{
					char c = range[0];
					for (int j = 0; j < builder.Length; j++)
					{
						if (c == builder[j])
						{
							return true;
						}
					}
				}
				else if (2 == range.Length)
				{
					char low = range[0];
					char high = range[1];
					for (int k = 0; k < builder.Length; k++)
					{
						if (low <= builder[k] && high >= builder[k])
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Uses the same row rules as ContainsAnyInRanges, applied to one character.
		/// </summary>
		private static bool IsInRanges(char value, char[][] ranges)
		{
			for (int i = 0; i < ranges.Length; i++)
			{
				char[] range = ranges[i];
				if (1 == range.Length)
				{
					if (value == range[0])
					{
						return true;
					}
				}
				else if (2 == range.Length)
				{
					char low = range[0];
					char high = range[1];
					if (low <= value && high >= value)
					{
						return true;
					}
				}
			}
			return false;
		}

		private static void RemoveAll(StringBuilder builder, char[] chars)
		{
			for (int i = 0; i < chars.Length; i++)
			{
				char c = chars[i];
				int index = 0;
				// index does not advance after a removal, so adjacent repeats such as "aa" are
				// both removed.
				while (index < builder.Length)
				{
					if (c == builder[index])
					{
						builder.Remove(index, 1);
					}
					else
					{
						index++;
					}
				}
			}
		}
	}
}
