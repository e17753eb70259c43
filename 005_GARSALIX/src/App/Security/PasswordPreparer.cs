/*
 * Prepares a password string through a fixed sequence of checks and mappings over character
 * tables, throwing PreparationException at the first step that fails. Null becomes empty,
 * characters in CharRows0 are rejected, characters in Chars1 are removed and characters in Chars5
 * become spaces, and the text then passes through HangulRomanizer.Romanize. The result is rejected
 * if it holds any character from Chars5 or from CharRows6 to CharRows13, and it is finally checked
 * against the CharRows14 and CharRows15 sets. The private Contains helpers read a table entry of
 * one character as a single value and an entry of two characters as an inclusive range.
 */
namespace App.Security {
	using System;
	using System.Text;

	using App.Errors;

	internal class PasswordPreparer {
		internal static string PreparePassword(string inputString) {
			if (inputString == null) {
				inputString = "";
			}
			StringBuilder text = new StringBuilder(inputString);

			// Check for unassigned codepoints
			if (Contains(text, CharTables.CharRows0)) {
				throw new PreparationException("Password contains unassigned codepoints.");
			}

			// Map
			RemoveAll(text, CharTables.Chars1);
			for (int i = 0; i < text.Length; i++) {
				if (Array.IndexOf(CharTables.Chars5, text[i]) != -1) {
					text[i] = ' ';
				}
			}

			// Normalize
			text = new StringBuilder(HangulRomanizer.Romanize(text.ToString()));

			// Prohibit
			if (Contains(text, CharTables.Chars5) || 
				Contains(text, CharTables.CharRows6) ||
				Contains(text, CharTables.CharRows7) ||
				Contains(text, CharTables.CharRows8) ||
				Contains(text, CharTables.CharRows9) ||
				Contains(text, CharTables.CharRows10) ||
				Contains(text, CharTables.CharRows11) ||
				Contains(text, CharTables.CharRows12) ||
				Contains(text, CharTables.CharRows13)) {
				throw new PreparationException("Password contains prohibited characters.");
			}

			// Bidi
			bool bidi_L = Contains(text, CharTables.CharRows14);
			bool bidi_R = Contains(text, CharTables.CharRows15);
			if (bidi_L && bidi_R) {
				throw new PreparationException("Password contains an invalid combination or LTR and RTL characters.");
			}
			// When any CharRows14 character occurs, the first and last characters must also belong
			// to that set. bidi_L being true means the text is non-empty, so text[0] always exists
			// here.
			if (bidi_L && 
				(!Contains(text[0], CharTables.CharRows14) || !Contains(text[text.Length - 1], CharTables.CharRows14))) {
				throw new PreparationException("Password contains an invalid combination or LTR and RTL characters.");
			}

			return text.ToString();
		}

		private static bool Contains(StringBuilder builder, char[] chars) {
			for (int i = 0; i < chars.Length; i++) {
				char chr = chars[i];
				for (int j = 0; j < builder.Length; j++) {
					if (chr == builder[j]) {
						return true;
					}
				}
			}
			return false;
		}

		private static bool Contains(StringBuilder builder, char[][] ranges) {
			for (int i = 0; i < ranges.Length; i++) {
				char[] array = ranges[i];
				// Entries whose length is neither one nor two are skipped.
				if (1 == array.Length) {
					char chr = array[0];
					for (int j = 0; j < builder.Length; j++) {
						if (chr == builder[j]) {
							return true;
						}
					}
				}
				else if (2 == array.Length) {
					char first = array[0];
					char last = array[1];
					for (int k = 0; k < builder.Length; k++) {
						if (first <= builder[k] && last >= builder[k]) {
							return true;
						}
					}
				}
			}
			return false;
		}

		private static bool Contains(char chr, char[][] ranges) {
			for (int i = 0; i < ranges.Length; i++) {
				char[] array = ranges[i];
				if (1 == array.Length && chr == array[0]) {
					return true;
				}
				if (2 == array.Length) {
					char first = array[0];
					char last = array[1];
					if (first <= chr && last >= chr) {
						return true;
					}
				}
			}
			return false;
		}

		private static void RemoveAll(StringBuilder builder, char[] chars) {
			for (int i = 0; i < chars.Length; i++) {
				char chr = chars[i];
				int j = 0;
				// j does not advance after a removal, so adjacent matches, such as a run of the
				// same character, are all removed.
				while (j < builder.Length) {
					if (chr == builder[j]) {
						builder.Remove(j, 1);
					}
					else {
						j++;
					}
				}
			}
		}
	}
}
