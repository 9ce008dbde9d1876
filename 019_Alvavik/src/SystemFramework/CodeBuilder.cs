/*
 * Produces codes of up to codeLength characters from a piece of text, each different from every
 * code the same instance returned before. GetNextCode moves through strategies in turn, with
 * strategy naming the current one and option counting how far it has shrunk. It tries shortened or
 * thinned text first, then the text's capitals and digits, then its leading letters and digits,
 * and finally random lowercase letters. Next keeps calling GetNextCode until it gets a code not
 * yet in codesAlreadyReturned.
 */
using System;
using System.Text;
using System.Collections;


namespace Alvavik.SystemFramework
{
	public class CodeBuilder
	{
		private Hashtable codesAlreadyReturned = new Hashtable();
		private int codeLength;
		private string text;
		private int strategy = 0;
		private int option = 0;
		private string capsAndDigits = null;

		public CodeBuilder(int _codeLength, string _text)
		{
			codeLength = _codeLength;
			// A null text is treated as empty.
			text = (_text == null) ? "" : _text;
		}

		/// <summary>
		/// Yields codeLength letters from 'a' to 'y', because the upper bound 122 is exclusive. The
		/// generator is reseeded from the clock on every read.
		/// </summary>
		protected string RandomCode
		{
			get
			{
				StringBuilder builder = new StringBuilder();
				Random random = new Random((int)DateTime.Now.Ticks);

				int i;
				for (i = 0; i < codeLength; i++)
				{
					builder.Append((char)random.Next(97, 122));
				}

				return builder.ToString();
			}
		}

		/// <summary>
		/// Built once and cached. Capitals and digits are kept in order, then letters are removed
		/// from the end, never the first two characters, until the length fits; the rest is
		/// truncated. Example: "Big Apple Co 2024" with codeLength 4 gives "BAC2024", drops 'C' to
		/// get "BA2024", then cuts to "BA20".
		/// </summary>
		protected string CapsAndDigits
		{
			get
			{
				if (capsAndDigits == null)
				{
					StringBuilder builder = new StringBuilder();

					char c;
					foreach (char x in text)
					{
						c = x;

						if (char.IsDigit(c) || char.IsUpper(c))
						{
							builder.Append(c);
						}
					}

					int i;
					for (i = builder.Length - 1; builder.Length > codeLength && i > 1; i--)
					{
						if (char.IsLetter(builder.ToString(), i))
						{
							builder.Remove(i, 1);
						}
					}

					capsAndDigits = builder.ToString();
					if (capsAndDigits.Length > codeLength)
					{
						capsAndDigits = capsAndDigits.Substring(0, codeLength);
					}
				}

				return capsAndDigits;
			}
		}

		/// <summary>
		/// Strips non-alphanumerics, then deletes characters in the priority order until the length
		/// reaches size. Lowercase vowels and y go first, then lowercase consonants, then capitals
		/// in the same order, then digits. Example: "Blue Sky" with size 4 becomes "BlueSky", then
		/// "BluSky", "BlSky" and "BlSk".
		/// </summary>
		private string Prioritize(int size)
		{
			StringBuilder builder = new StringBuilder(text);

			// set some letter priority here
			string priority = "eiouaydqwrtpsfghjklzxcvbnmEIOUAYDQWRTPSFGHJKLZXCVBNM1234567890";
			bool found = false;

			int i;
			for (i = builder.Length - 1; i >= 0; i--)
			{
				if (!char.IsLetterOrDigit(builder[i]))
				{
					builder.Remove(i, 1);
				}
			}


			char c;
			int spot;
			foreach (char x in priority)
			{
				c = x;
				spot = builder.ToString().IndexOf(c);
				while (spot != -1)
				{
					builder.Remove(spot, 1);
					if (builder.Length <= size)
					{
						found = true;
						break;
					}
					spot = builder.ToString().IndexOf(c);
				}

				if (found)
				{
					break;
				}
			}

			if (builder.Length > size)
			{
				return builder.ToString().Substring(0, size);
			}
			else
			{
				return builder.ToString();
			}
		}

		/// <summary>
		/// Returns the text's letters and digits in order, cut to size characters.
		/// </summary>
		private string BeginningChars(int size)
		{
			StringBuilder builder = new StringBuilder(text);

			int i;

			for (i = builder.Length - 1; i >= 0; i--)
			{
				if (!char.IsLetterOrDigit(builder[i]))
				{
					builder.Remove(i, 1);
				}
			}

			return builder.ToString().Substring(0, size);
		}

		/// <summary>
		/// Strategy 0 with text no longer than codeLength returns shrinking prefixes. For "AB" with
		/// codeLength 4 it returns "AB", then "A", then "AB" again, which Next rejects as it moves
		/// on to strategy 1. With longer text, Prioritize is called with sizes codeLength,
		/// codeLength-1, and so on down to 2, after which the next strategy starts. Strategies 1
		/// and 2 shrink the same way.
		/// </summary>
		private string GetNextCode()
		{
			int size;
			string code;

			if (strategy == 0)
			{
				if (text.Length <= codeLength)
				{
					if (option == 0)
					{
						option = codeLength - text.Length;
					}

					size = codeLength - option;
					if (size < 1)
					{
						strategy++;
						option = 0;
						return text;
					}

					option++;
					return text.Substring(0, size);
				}

				size = codeLength - option;

				code = Prioritize(size);

				if (size < 3)
				{
					strategy++;
					option = 0;
				}
				else
				{
					option++;
				}
				return code.Substring(0, size);
			}
			else if (strategy == 1)
			{
				code = CapsAndDigits;

				if (option == 0)
				{
					option = codeLength - code.Length;
				}

				size = codeLength - option;

				if (size < 3)
				{
					strategy++;
					option = 0;
				}
				else
				{
					option++;
				}
				return code.Substring(0, size);
			}
			else if (strategy == 2)
			{
				if (option == 0 && text.Length <= codeLength)
				{
					option = codeLength - text.Length;
				}

				size = codeLength - option;

				code = BeginningChars(size);

				if (size < 3)
				{
					strategy++;
					option = 0;
				}
				else
				{
					option++;
				}

				return code.Substring(0, size);
			}
			else
			{
				code = RandomCode;
			}


			return code;
		}

		/// <summary>
		/// Each code is recorded as soon as it is produced, so a repeat is skipped and the loop
		/// asks again.
		/// </summary>
		public string Next()
		{
			string text = null;
			bool keepAsking = true;

			while (keepAsking)
			{
				text = GetNextCode();
				keepAsking = codesAlreadyReturned[text] != null;
				codesAlreadyReturned[text] = true;
			}

			return text;
		}

		/// <summary>
		/// One-off helper that returns the first code for the text.
		/// </summary>
		public static string GetCode(int _codeLength, string _text)
		{
			CodeBuilder builder = new CodeBuilder(_codeLength, _text);
			return builder.Next();
		}
	}
}
