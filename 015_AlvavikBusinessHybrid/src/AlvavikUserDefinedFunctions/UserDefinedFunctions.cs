/*
 * Splits a line of text into up to four pairs of a coded word and a text word, and returns one of
 * them to SQL Server as a scalar function result. The line is first normalized by collapsing
 * whitespace runs, then split on single spaces. Each word is sorted into the coded or text slot of
 * the current pair. Only a text word advances to the next pair, so a coded word attaches to the
 * text word after it.
 */
using System;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;

namespace AlvavikUserDefinedFunctions
{
	public class UserDefinedFunctions
	{
		/// <summary>
		/// We use this function to help us deal with the fact that we can't make the zoologic formatted field
		/// with its string datatype and have two representations.
		/// </summary>
		/// <param name="lineOfText"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		[SqlFunction]
		public static SqlString GetWordByIndex(string lineOfText, int index)
		{
			string pattern = @"\s{2,}";
			string replacement = " ";
			// Any run of two or more whitespace characters becomes one space, so doubled gaps do
			// not make empty words. A single tab survives and is not split on. A null lineOfText
			// makes Regex.Replace throw.
			string text = Regex.Replace(lineOfText, pattern, replacement);
			
			string temp = text;
			string[] words = temp.Split(new char[]{' '});

			string codedWord1 = string.Empty;
			string textWord1 = string.Empty;
			string codedWord2 = string.Empty;
			string textWord2 = string.Empty;
			string codedWord3 = string.Empty;
			string textWord3 = string.Empty;
			string codedWord4 = string.Empty;
			string textWord4 = string.Empty;
			int wordNum = 1;
			foreach(string word in words)
			{
				// A word holding a period, or exactly "X", is a coded word. It goes into the
				// current pair without advancing wordNum. Pairs 1 and 2 keep one character and
				// pairs 3 and 4 keep seven. Example: "A. Mammalia" gives codedWord1 "A" and
				// textWord1 "Mammalia".
				if(word.Contains(".") || word == "X")
				{
					switch(wordNum)
					{
						case 1:
							codedWord1 = (word.Length>1)?word.Substring(0,1):word;
							break;
						case 2:
							codedWord2 = (word.Length>1)?word.Substring(0,1):word;
							break;
						case 3:
							codedWord3 = (word.Length>7)?word.Substring(0,7):word;
							break;
						case 4:
							codedWord4 = (word.Length>7)?word.Substring(0,7):word;
							break;
						default:
							break;
					}
				}
				else
				{
					switch(wordNum)
					{
						case 1:
							// Text words are cut to 35 characters. An empty word from a leading
							// space still counts as a text word and uses up a pair.
							textWord1 = (word.Length>35)?word.Substring(0,35):word;
							break;
						case 2:
							textWord2 = (word.Length>35)?word.Substring(0,35):word;
							break;
						case 3:
							textWord3 = (word.Length>35)?word.Substring(0,35):word;
							break;
						case 4:
							textWord4 = (word.Length>35)?word.Substring(0,35):word;
							break;
						default:
							break;
					}
					wordNum++;
				}
			}
			// Even indexes return coded words and odd indexes return text words, for pairs 0-1
			// through 6-7. Any other index, or an unfilled slot, returns an empty string.
			switch(index)
			{
				case 0:
					return codedWord1;
				case 1:
					return textWord1;
				case 2:
					return codedWord2;
				case 3:
					return textWord2;
				case 4:
					return codedWord3;
				case 5:
					return textWord3;
				case 6:
					return codedWord4;
				case 7:
					return textWord4;
				default:
					return string.Empty;
			}

		}
	}
}
