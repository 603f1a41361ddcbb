// A small replacement for the ArabicSupport plug-in (no registry serves it): reshapes Arabic text
// for a display that has no Arabic shaping of its own.
using System.Linq;
using System.Text;

namespace ArabicSupport
{
	public static class ArabicFixer {
		const string RightJoining = "\u0622\u0623\u0624\u0625\u0627\u0629\u062F\u0630\u0631\u0632\u0648\u0649";
		const string AlefForms = "\u0622\u0623\u0625\u0627";
		const char Hamza = '\u0621', Lam = '\u0644';

		// Each letter's isolated form in Arabic Presentation Forms-B; final, initial and medial follow it.
		static readonly char[] isolated = new char[0x64B - 0x621];

		static ArabicFixer () {
			char form = '\uFE80';
			for (char c = Hamza; c <= '\u064A'; c++) {
				if (c >= '\u063B' && c <= '\u0640')
					continue;
				isolated [c - Hamza] = form;
				form += (char)(c == Hamza ? 1 : RightJoining.IndexOf (c) >= 0 ? 2 : 4);
			}
		}

		static bool IsLetter (char c) {
			return c >= Hamza && c <= '\u064A' && isolated [c - Hamza] != 0;
		}

		// Lines keep their order; each is shaped, then reversed into visual order.
		public static string Fix (string text) {
			return string.Join ("\n", text.Split ('\n').Select (line => Reverse (Shape (line))));
		}

		static string Shape (string line) {
			var shaped = new StringBuilder ();
			bool previousJoins = false;
			for (int i = 0; i < line.Length; i++) {
				char c = line [i];
				if (!IsLetter (c)) {
					shaped.Append (c);
					previousJoins = false;
					continue;
				}
				bool ligature = c == Lam && i + 1 < line.Length && AlefForms.IndexOf (line [i + 1]) >= 0;
				if (ligature)
					c = line [++i];
				bool dual = !ligature && c != Hamza && RightJoining.IndexOf (c) < 0;
				bool joinsBefore = previousJoins && c != Hamza;
				bool joinsAfter = dual && i + 1 < line.Length && IsLetter (line [i + 1]) && line [i + 1] != Hamza;
				int form = joinsBefore ? (joinsAfter ? 3 : 1) : (joinsAfter ? 2 : 0);
				shaped.Append (ligature ? (char)(0xFEF5 + 2 * AlefForms.IndexOf (c) + (joinsBefore ? 1 : 0)) : (char)(isolated [c - Hamza] + form));
				previousJoins = joinsAfter;
			}
			return shaped.ToString ();
		}

		// Reverses the line, then puts each run of Latin letters and digits back in reading order.
		static string Reverse (string line) {
			char[] chars = line.ToCharArray ();
			System.Array.Reverse (chars);
			for (int start = 0; start < chars.Length; start++) {
				int end = start;
				while (end < chars.Length && IsLatin (chars [end]))
					end++;
				System.Array.Reverse (chars, start, end - start);
				start = end;
			}
			return new string (chars);
		}

		static bool IsLatin (char c) {
			return c < '\u0590' && char.IsLetterOrDigit (c);
		}
	}
}
