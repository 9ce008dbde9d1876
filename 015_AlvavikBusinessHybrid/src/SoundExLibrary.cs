using System;
using System.Text;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Sound-alike codes of words for the word index and "did you mean". "STANDARD" is the
	/// classic Soundex (first letter and three digits); "RED" keeps every sound group of the
	/// word (first letter and all digits, no padding), so longer words stay apart.
	/// </summary>
	public class SoundExLibrary
	{
		public const string StandardMethod = "STANDARD";
		public const string RedMethod = "RED";

		public string SoundEx(string word, string method)
		{
			if (word == null)
				return string.Empty;
			StringBuilder letters = new StringBuilder();
			foreach (char character in word.ToUpperInvariant())
			{
				if (character >= 'A' && character <= 'Z')
					letters.Append(character);
			}
			if (letters.Length == 0)
				return string.Empty;

			bool standard = string.Compare(method, RedMethod, true) != 0;
			StringBuilder code = new StringBuilder();
			code.Append(letters[0]);
			char previous = GetDigit(letters[0]);
			for (int i = 1; i < letters.Length; i++)
			{
				char letter = letters[i];
				char digit = GetDigit(letter);
				if (digit != '0' && digit != previous)
					code.Append(digit);
				// H and W do not separate two letters of the same group; vowels do.
				if (letter != 'H' && letter != 'W')
					previous = digit;
				if (standard && code.Length == 4)
					break;
			}
			if (standard)
				code.Append('0', 4 - code.Length);
			return code.ToString();
		}

		private static char GetDigit(char letter)
		{
			switch (letter)
			{
				case 'B': case 'F': case 'P': case 'V':
					return '1';
				case 'C': case 'G': case 'J': case 'K': case 'Q': case 'S': case 'X': case 'Z':
					return '2';
				case 'D': case 'T':
					return '3';
				case 'L':
					return '4';
				case 'M': case 'N':
					return '5';
				case 'R':
					return '6';
				default:
					return '0';
			}
		}
	}
}
