/*
 * Joins appended values into one string, with each value followed by the separator given with it,
 * except the last. Values and separators sit in two parallel lists that Reset empties and
 * BuildString walks.
 */
using System;
using System.Collections;
using System.Text;

namespace Alvavik.SystemFramework
{
	public class StringDataBuilder
	{
		protected ArrayList concatinators;
		protected ArrayList strings;
		protected StringBuilder stringBuilder;
		protected bool stringChanged = true;
		public bool TrimStrings = true;
		public bool RemoveBlankStrings = true;

		public StringDataBuilder()
		{
			Reset();
		}

		public void AppendText(object textToAppend, string concatinator)
		{
			AppendText(textToAppend, concatinator, false);
		}

		/// <summary>
		/// Null values, and blank ones while RemoveBlankStrings is on, are dropped unless
		/// forceConcatenate adds an empty entry with its separator. Example: "a" with ", ", a blank
		/// with ", ", then "b" gives "a, b", or "a, , b" when the blank is forced.
		/// </summary>
		public void AppendText(object textToAppend, string concatinator, bool forceConcatenate)
		{
			if ((textToAppend == null) || (RemoveBlankStrings && textToAppend.ToString().Trim().Length == 0)) {
				if (forceConcatenate) {
					strings.Add("");
					concatinators.Add(concatinator);
				}

				return;
			}

			stringChanged = true;

			if (TrimStrings)
			{
				strings.Add(textToAppend.ToString().Trim());
			}
			else
			{
				strings.Add(textToAppend.ToString());
			}

			concatinators.Add(concatinator);
		}

		public void Reset()
		{
			stringChanged = true;
			concatinators = new ArrayList();
			strings = new ArrayList();
		}

		public override string ToString()
		{
			if (stringChanged)
			{
				return BuildString();
			}
			else
			{
				return stringBuilder.ToString();
			}
		}

		protected string BuildString()
		{
			stringBuilder = new StringBuilder();

			for (int i=0; i < strings.Count; i++) 
			{
				stringBuilder.Append((string)strings[i]);

				if (i != (strings.Count - 1)) 
				{
					stringBuilder.Append((string)concatinators[i]);
				}
			}

			return stringBuilder.ToString();
		}
	}
}
