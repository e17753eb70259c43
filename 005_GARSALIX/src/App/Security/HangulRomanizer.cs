/*
 * Expands precomposed Hangul syllables into lead, vowel and optional trail jamo, and replaces
 * other characters found in a sorted lookup table with their mapped strings. It then sorts marks
 * by combining class and recombines adjacent pairs, trying Hangul arithmetic before the phonetic
 * rule tables. Sorting must come before composition, since each mark is matched against its
 * starter in class order.
 */
using System;
using System.Text;

namespace App.Security
{
	internal class HangulRomanizer
	{
		internal static string Romanize(string text)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				char ch = text[i];
				// DecomposeHangul returns chars between its 11172nd syllable and U+D7AF unchanged.
				if (ch >= '가' && ch <= '\uD7AF')
				{
					builder.Append(HangulRomanizer.DecomposeHangul(ch));
				}
				else
				{
					int index = HangulRomanizer.LookupCharIndex(ch);
					if (index == -1)
					{
						builder.Append(ch);
					}
					else
					{
						builder.Append(JamoRomanizationTable.string_0[index]);
					}
				}
			}
			HangulRomanizer.ReorderCombiningMarks(builder);
			int lastClass = 0;
			int starterIndex = 0;
			for (int j = 0; j < builder.Length; j++)
			{
				int currentClass = HangulRomanizer.GetCombiningClass(builder[j]);
				if (j > 0)
				{
					// A char is tried against the last class-0 starter unless the preceding char
					// has the same nonzero class.
					if (lastClass == 0 || lastClass != currentClass)
					{
						char starter = builder[starterIndex];
						char next = builder[j];
						int composed = HangulRomanizer.Compose(starter, next);
						if (composed != -1)
						{
							builder[starterIndex] = (char)composed;
							// The starter is replaced in place, and j is stepped back so the char
							// that slid into position j is examined next.
							builder.Remove(j, 1);
							j--;
							// When the removed char followed the starter directly, the next char
							// is adjacent again, so lead, vowel and trail chain into one syllable.
							if (j == starterIndex)
							{
								lastClass = 0;
								continue;
							}
							lastClass = HangulRomanizer.GetCombiningClass(builder[j - 1]);
							continue;
						}
					}
				}
				if (currentClass == 0)
				{
					starterIndex = j;
				}
				lastClass = currentClass;
			}
			return builder.ToString();
		}

		/// <summary>
		/// Binary search over int_0 read as (key, value) pairs sorted by key, where high counts
		/// pairs. It returns -1 once the window shrinks to one non-matching pair.
		/// </summary>
		private static int LookupCharIndex(char c)
		{
			int low = 0;
			int high = CharIndexTable.int_0.Length / 2;
			for (;;)
			{
				int mid = (low + high) / 2;
				int key = (int)CharIndexTable.int_0[mid * 2];
				if (c == key)
				{
					return (int)CharIndexTable.int_0[mid * 2 + 1];
				}
				if (mid == low)
				{
					break;
				}
				if (c > key)
				{
					low = mid;
				}
				else
				{
					high = mid;
				}
			}
			return -1;
		}

		/// <summary>
		/// The high byte picks a row through int_1, where -1 means class 0 for the whole page, and
		/// the low byte picks the class within that row.
		/// </summary>
		private static int GetCombiningClass(char c)
		{
			int high = (int)(c >> 8);
			int value = (int)(c & 'ÿ');
			int page = (int)CollationWeightTable.int_1[high];
			if (page > -1)
			{
				return (int)CollationWeightTable.int_0[page, value];
			}
			return 0;
		}

		/// <summary>
		/// Passes repeat until one makes no swap. A mark after a higher class moves left past every
		/// greater class and stops at an equal or lower one, so classes 0, 230, 220 become 0, 220,
		/// 230.
		/// </summary>
		private static void ReorderCombiningMarks(System.Text.StringBuilder builder)
		{
			bool sorted = false;
			while (!sorted)
			{
				sorted = true;
				int previousClass = 0;
				if (builder.Length > 0)
				{
					previousClass = HangulRomanizer.GetCombiningClass(builder[0]);
				}
				for (int i = 0; i < builder.Length - 1; i++)
				{
					int nextClass = HangulRomanizer.GetCombiningClass(builder[i + 1]);
					if (nextClass != 0 && previousClass > nextClass)
					{
						for (int j = i + 1; j > 0; j--)
						{
							if (HangulRomanizer.GetCombiningClass(builder[j - 1]) <= nextClass)
							{
								break;
							}
							char value = builder[j];
							builder[j] = builder[j - 1];
							builder[j - 1] = value;
							sorted = false;
						}
						// Position i+1 now holds the char with previousClass, and that class
						// carries into the next comparison.
						nextClass = previousClass;
					}
					previousClass = nextClass;
				}
			}
		}

		/// <summary>
		/// A result of -1 means the char has no role in the phonetic rules.
		/// </summary>
		private static int GetPhoneticIndex(char c)
		{
			if ((int)(c >> 8) >= PhoneticRuleTable.int_3.Length)
			{
				return -1;
			}
			int page = (int)PhoneticRuleTable.int_3[(int)(c >> 8)];
			if (page == -1)
			{
				return -1;
			}
			return (int)PhoneticRuleTable.int_4[page, (int)(c & 'ÿ')];
		}

		private static int Compose(char first, char second)
		{
			int hangul = HangulRomanizer.ComposeHangul(first, second);
			if (hangul != -1)
			{
				return hangul;
			}
			int firstIndex = HangulRomanizer.GetPhoneticIndex(first);
			// Indices in [int_1, int_2) mark a first char with one partner, held in char_1 with
			// its result; indices from int_2 up mark a second char with one partner, held in
			// char_2.
			if (firstIndex >= PhoneticRuleTable.int_1 && firstIndex < PhoneticRuleTable.int_2)
			{
				if (second == PhoneticRuleTable.char_1[firstIndex - PhoneticRuleTable.int_1, 0])
				{
					return (int)PhoneticRuleTable.char_1[firstIndex - PhoneticRuleTable.int_1, 1];
				}
				return -1;
			}
			else
			{
				int secondIndex = HangulRomanizer.GetPhoneticIndex(second);
				if (secondIndex >= PhoneticRuleTable.int_2)
				{
					if (first == PhoneticRuleTable.char_2[secondIndex - PhoneticRuleTable.int_2, 0])
					{
						return (int)PhoneticRuleTable.char_2[secondIndex - PhoneticRuleTable.int_2, 1];
					}
					return -1;
				}
				else if (firstIndex >= 0 && firstIndex < PhoneticRuleTable.int_0 && secondIndex >= PhoneticRuleTable.int_0 && secondIndex < PhoneticRuleTable.int_1)
				{
					// Otherwise the char_0 matrix pairs first and second chars, and a short row or
					// '\0' means there is no composite.
					char[] array = PhoneticRuleTable.char_0[firstIndex];
					if (secondIndex - PhoneticRuleTable.int_0 < array.Length)
					{
						char c = array[secondIndex - PhoneticRuleTable.int_0];
						if (c == '\0')
						{
							return -1;
						}
						return (int)c;
					}
				}
				return -1;
			}
		}

		private static string DecomposeHangul(char c)
		{
			int offset = (int)(c - '가');
			if (offset >= 0 && offset < HangulRomanizer.SyllableCount)
			{
				StringBuilder stringBuilder = new System.Text.StringBuilder();
				// For example, 한 U+D55C gives offset 10588, which yields lead U+1100+18, vowel
				// U+1161+(4/28)=+0 and trail U+11A7+4 = U+11AB.
				int lead = 4352 + offset / HangulRomanizer.VowelTrailCount;
				int vowel = 4449 + offset % HangulRomanizer.VowelTrailCount / 28;
				int trail = 4519 + offset % 28;
				stringBuilder.Append((char)lead);
				stringBuilder.Append((char)vowel);
				if (trail != 4519)
				{
					stringBuilder.Append((char)trail);
				}
				return stringBuilder.ToString();
			}
			return Convert.ToString(c);
		}

		private static int ComposeHangul(char first, char second)
		{
			int leadIndex = (int)(first - 'ᄀ');
			if (0 <= leadIndex && leadIndex < 19)
			{
				int vowelIndex = (int)(second - 'ᅡ');
				if (0 <= vowelIndex && vowelIndex < 21)
				{
					// For example, lead 18 with vowel 0 gives 44032 + 378 × 28 = U+D558.
					return 44032 + (leadIndex * 21 + vowelIndex) * 28;
				}
			}
			int syllableIndex = (int)(first - '가');
			// Only a syllable without a trail, whose offset is divisible by 28, takes a trailing
			// jamo, and its index is added directly.
			if (0 <= syllableIndex && syllableIndex < HangulRomanizer.SyllableCount && syllableIndex % 28 == 0)
			{
				int trailIndex = (int)(second - 'ᆧ');
				if (0 <= trailIndex && trailIndex <= 28)
				{
					return (int)first + trailIndex;
				}
			}
			return -1;
		}

		private static readonly int VowelTrailCount = 588;

		private static readonly int SyllableCount = 19 * HangulRomanizer.VowelTrailCount;
	}
}
