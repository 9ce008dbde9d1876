using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Collections.Specialized;

namespace Alvavik.SystemFramework
{
    /// <summary>
    /// Summary description for RedString.
    /// </summary>
    public class RedString
    {
        public static bool Empty(string stringValue)
        {
            return (stringValue == null || stringValue.Trim().Length == 0);
        }

        public static string GetOrdinalString(int number)
        {
            string returnValue = number.ToString();
            string units = string.Empty;

            // The teen test must stay in this first branch so 11, 12 and 13 become "th" and not
            // "st", "nd" or "rd"; for example 111 gives "111th" and 21 gives "21st".
            if (returnValue.EndsWith("0") || returnValue.EndsWith("4") || returnValue.EndsWith("5") || 
                returnValue.EndsWith("6") || returnValue.EndsWith("7") || returnValue.EndsWith("8") || 
                returnValue.EndsWith("9") || returnValue.EndsWith("11") || returnValue.EndsWith("12") ||
                returnValue.EndsWith("13"))
            {
                units = "th";
            }
            else if (returnValue.EndsWith("1"))
            {
                units = "st";
            }
            else if (returnValue.EndsWith("2"))
            {
                units = "nd";
            }
            else
            {
                // Only numbers ending in 3 (but not 13) get here, since every other last digit is
                // handled above.
                units = "rd";
            }

            return (returnValue + units);
        }

        public static bool DoesStringContainAnyOfTheseValuesSimple(string stringValue, StringCollection valuesToCheck)
        {
            if (stringValue == string.Empty)
                return false;
            foreach (string valueToCheck in valuesToCheck)
            {
                // An empty entry ends the scan with false, so entries after it are never checked.
                if (valueToCheck == string.Empty)
                    return false;
                if (stringValue.ToUpper().Trim() == valueToCheck.ToUpper().Trim())
                    return true;
            }
            return false;
        }

        public static bool DoesStringContainAnyOfTheseValues(string stringValue, StringCollection valuesToCheck)
        {
            if (stringValue == string.Empty)
                return false;
			// Padding with spaces lets the word-boundary checks below match the first and last
			// word; for example "a,b" becomes " a b ".
			stringValue = " " + RemoveStandardPunctuation(stringValue).Replace('.', ' ') + " ";
            foreach (string valueToCheck in valuesToCheck)
            {
                // An empty entry stops the scan with false, even when later entries would have
                // matched.
                if (valueToCheck == string.Empty)
                    return false;

                // A leading "*" drops the start-of-word check and a trailing "*" drops the
                // end-of-word check; with no "*" the value has to match a whole word.
                if (valueToCheck.StartsWith("*"))
                {
                    if (valueToCheck.EndsWith("*"))
                    {
                        if (stringValue.ToUpper().IndexOf(valueToCheck.Replace("*", "").ToUpper()) != -1)
                            return true; // found anywhere inside stringValue
                    }
                    else
                    {
                        if (stringValue.ToUpper().IndexOf(valueToCheck.Replace("*", "").ToUpper() + " ") != -1)
                            return true; // found in last word of stringValue
                    }
                }
                else
                {
                    if (valueToCheck.EndsWith("*"))
                    {
                        if (stringValue.ToUpper().IndexOf(" " + valueToCheck.Replace("*", "").ToUpper()) != -1)
                            return true;
                    }
                    else
                    {
                        if (stringValue.ToUpper().IndexOf(" " + valueToCheck.ToUpper() + " ") != -1)
                            return true;
                    }
                }
            }
            return false;
        }

        public static string RemoveStandardPunctuation(string cWords)
        {
            char[] charsToRemove = "`~!#$%^&_[]{}:;<>,/".ToCharArray();
            string sChar = "";

            for (int index = 0; index < charsToRemove.Length; index++)
            {
                sChar = charsToRemove[index].ToString();
                cWords = cWords.Replace(sChar," ");
            }
            return cWords;
        }

        public static string RemoveSquareBrackets(string cWords)
        {
            int openMarkerIndex = 0;
            int closeMarkerIndex = 0;

            // Removes each "[...]" pair from left to right; the loop stops once the first "]" is
            // not after the first "[".
            while (cWords.IndexOf("[") > -1)
            {
                openMarkerIndex = cWords.IndexOf("[");
                closeMarkerIndex = cWords.IndexOf("]");

                if (closeMarkerIndex <= openMarkerIndex)
                    break;

                // Brackets do not nest: "a[b[c]d]" becomes "ad]".
                cWords = cWords.Substring(0, openMarkerIndex) + cWords.Substring(closeMarkerIndex + 1);
            }

            return cWords;
        }

        public static int[] SplitIntegers(string stringValue, string delimiterString)
        {
            if (Empty(stringValue))
                return null;

            string[] stringValues = Split(stringValue, delimiterString);

            if (stringValues == null)
                return null;

            int[] integerValues = new int[stringValues.Length];
            for (int valueNumber = 0; valueNumber < stringValues.Length; valueNumber++)
                integerValues[valueNumber] = Convert.ToInt32(stringValues[valueNumber].Trim());

            return integerValues;
        }

        public static string[] Split(string stringValue, string delimiterString)
        {
            if (stringValue == null)
                return null;

            StringCollection col = SplitToCollection(stringValue, delimiterString);
            
            string[] stringValues = new string[col.Count];

            for (int valueNumber = 0; valueNumber < col.Count; valueNumber++)
                stringValues[valueNumber] = col[valueNumber];

            return stringValues;
        }

        public static StringCollection SplitToCollection(string stringValue, string delimiterString)
        {
            if (stringValue == null)
                return null;

            StringCollection col = new StringCollection();
            int entryStart = 0;
            while (true)
            {
                // An empty delimiter would match at entryStart every time without moving forward,
                // so callers must pass a non-empty delimiter.
                int delimiterStringPosition = stringValue.IndexOf(
                    delimiterString, entryStart);
                if (delimiterStringPosition == -1)
                {
                    // The text after the last delimiter is always added, so "a,b," splits into
                    // three parts, the last one empty.
                    col.Add(stringValue.Substring(entryStart));
                    break;
                }
                col.Add(stringValue.Substring(entryStart,
                        delimiterStringPosition - entryStart));
                entryStart = delimiterStringPosition + delimiterString.Length;
            }

            return col;
        }

        public static string GetOnlyLetterOrDigit(string InString)
        {
            string Found = ""; 
            char[] ThisChar = InString.ToCharArray(); 

            foreach (char ch in ThisChar)
            { 
                if (Char.IsLetterOrDigit(ch))
                    Found += ch.ToString();
            }
            return Found;
        }

        public static string GetInClause(ArrayList clauseElements)
        {
            if (clauseElements.Count == 0)
                return string.Empty;

            StringBuilder returnValue = new StringBuilder("");
            foreach (object clauseElement in clauseElements)
            {
                if (returnValue.Length != 0)
                    returnValue.Append(",");
                // Single quotes are doubled so each value stays inside its SQL literal; for
                // example O'Neil becomes 'O''Neil'.
                returnValue.Append("'" + clauseElement.ToString().Replace("'", "''") + "'");
            }
            return returnValue.ToString();
        }

        public static string GetInClause(int[] clauseElements)
        {
            if (clauseElements == null || clauseElements.Length == 0)
                return string.Empty;

            StringBuilder returnValue = new StringBuilder("");
            foreach (int clauseElement in clauseElements)
            {
                object o = clauseElement;
                if (returnValue.Length != 0)
                    returnValue.Append(",");
                // Integers are quoted as well, so the list matches the output of the string
                // overloads.
                returnValue.Append("'" + o.ToString() + "'");
            }
            return returnValue.ToString();
        }

        public static string GetInClause(string[] clauseElements)
        {
            if (clauseElements == null || clauseElements.Length == 0)
                return string.Empty;

            StringBuilder returnValue = new StringBuilder("");
            foreach (object clauseElement in clauseElements)
            {
                if (returnValue.Length != 0)
                    returnValue.Append(",");
                returnValue.Append("'" + clauseElement.ToString().Replace("'", "''") + "'");
            }
            return returnValue.ToString();
        }

        public static int GetOccurs(string StringField, string DelimiterString)
        {
            int returnValue = 0;
            int start = 0;

            // Searching again from one past the previous match counts overlapping hits: "aaa"
            // contains "aa" twice.
            while (StringField.IndexOf(DelimiterString,start) > -1)
            {
                start = StringField.IndexOf(DelimiterString, start) + 1;
                returnValue++;
            }

            return returnValue;
        }

        public static bool IsStringDecimal(string stringValue)
        {
            try
            {
                decimal decTemp = Convert.ToDecimal(stringValue);
                string sTemp = decTemp.ToString();
                // Only strings that round-trip exactly count, so "1.50" and " 1" return false even
                // though they convert.
                if (object.Equals(sTemp, stringValue))
                    return true;
            }
            catch
            {
                return false;
            }
            return false;
        }

        public static decimal GetStringDecimal(string stringValue)
        {
            return GetStringDecimal(stringValue, false);
        }

        public static string GetStringDecimalAsString(string stringValue, bool throwExceptionIfAppropriate)
        {
            string returnValue = "";
            char[] charValues = stringValue.ToCharArray();
            bool isFirstNumber = true;
            bool decimalFound = false;
            for (int i = 0; i < charValues.Length; i++)
            {
                if (Char.IsDigit(charValues[i]) || charValues[i] == '-' || charValues[i] == '.')
                {
                    returnValue += charValues[i];
                    // isFirstNumber and decimalFound are cleared only by characters in this inner
                    // scan, so a leading '-' or '.' at i does not use up the one '-' or '.' that
                    // is allowed.
                    for (int j = i+1; j < charValues.Length; j++)
                    {
                        if (Char.IsDigit(charValues[j]) || 
                            (isFirstNumber && charValues[j] == '-') ||
                            (!decimalFound && charValues[j] == '.'))
                        {
                            returnValue += charValues[j];
                            isFirstNumber = false;
                            if (charValues[j] == '.')
                                decimalFound = true;
                        }
                        else
                        {
                            if (returnValue == string.Empty)
                            {
                                if (throwExceptionIfAppropriate)
                                    throw new Exception("Number not found in string.");
                            }
                            return returnValue;
                        }
                    }
                    // Only the first run of number characters is taken; later runs are ignored.
                    break;
                }
            }

            // if we are trying to convert something like '.' to a number,
            // we should raise an error
            if (returnValue == string.Empty)
            {
                if (throwExceptionIfAppropriate)
                    throw new Exception("Number not found in string.");
            }

            return returnValue;
        }

        public static decimal GetStringDecimal(string stringValue, bool throwExceptionIfAppropriate)
        {
            string returnValueString = GetStringDecimalAsString(stringValue, throwExceptionIfAppropriate);

            if (returnValueString == string.Empty)
            {
                if (throwExceptionIfAppropriate)
                    throw new Exception("Number not found in string.");
                return 0;
            }

            // The extracted text can still fail conversion, as with "-" or "1-2", because the scan
            // allows a second '-' right after the first character.
            return Convert.ToDecimal(returnValueString);
        }

        public static int GetStringInteger(string stringValue)
        {
            string returnValue = "";
            char[] charValues = stringValue.ToCharArray();
            for (int i = 0; i < charValues.Length; i++)
            {
                if (Char.IsDigit(charValues[i]))
                {
                    returnValue += charValues[i];
                    for (int j = i+1; j < charValues.Length; j++)
                    {
                        if (Char.IsDigit(charValues[j]))
                        {
                            returnValue += charValues[j];
                        }
                        else
                        {
                            if (returnValue == string.Empty)
                                return 0;
                            // Only the first run of digits is read and signs are ignored, so
                            // "a-12b34" gives 12; a run longer than the Int32 range throws.
                            return Convert.ToInt32(returnValue);
                        }
                    }
                    break;
                }
            }

            if (returnValue == string.Empty)
                return 0;

            return Convert.ToInt32(returnValue);
        }

        public static int GetPositionOfFirstDigit(string stringValue)
        {
            char[] chars = stringValue.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Char.IsDigit(chars[i]))
                    return i;
            }

            return -1;
        }

        public static int GetPositionOfFirstLetter(string stringValue)
        {
            char[] chars = stringValue.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Char.IsLetter(chars[i]))
                    return i;
            }

            return -1;
        }

        public static string GetValueInQuotes(string entry)
        {
            if (Empty(entry))
                return null;

            entry = entry.Trim();
            char charValue = '\'';
            int firstIndex = entry.IndexOf(charValue);

            if (firstIndex == -1)
            {
                charValue = '"';
                firstIndex = entry.IndexOf(charValue);
            }

            // The quote has to be the first character after trimming; a single quote later in the
            // text stops the check for a double quote.
            if (firstIndex != 0)
                return null;

            int lastIndex = entry.IndexOf(charValue, firstIndex + 1);

            if (lastIndex == -1)
                return null;

            return entry.Substring(firstIndex + 1, 
                lastIndex - firstIndex - 1);
        }

        public static char[] ConvertUnicodeToAsciiArray(string input)
        {
            Encoding asciiEncoding = Encoding.ASCII;
            Encoding unicodeEncoding = Encoding.Unicode;

            byte[] unicodeBytes = unicodeEncoding.GetBytes(input);
            // Characters outside ASCII are replaced by the encoder's fallback character, so they
            // are not kept.
            byte[] asciiBytes = Encoding.Convert(unicodeEncoding, 
                asciiEncoding, unicodeBytes);

            char[] asciiChars 
                = new char[asciiEncoding.GetCharCount(asciiBytes, 0, 
                    asciiBytes.Length)];
            asciiEncoding.GetChars(asciiBytes, 0, asciiBytes.Length, 
                asciiChars, 0);

            return asciiChars;
        }

        public static string GetString(SortedList table, string keyValueDelimiter, 
            string entrySuffix, string entryDelimiter)
        {
            StringBuilder returnValue = new StringBuilder();

            foreach (object key in table.Keys)
            {
                if (returnValue.Length > 0)
                    returnValue.Append(entryDelimiter);
                returnValue.Append(key.ToString() + keyValueDelimiter 
                    + table[key].ToString() + entrySuffix);
            }

            return returnValue.ToString();
        }

        public static string GetFriendlyStringList(string[] strings)
        {   
            if (strings == null)
                return string.Empty;
            // An empty array falls through to the loop, so the result is "".
            if (strings.Length == 1)
                return strings[0];
            if (strings.Length == 2)
                return strings[0] + " and " + strings[1];
            StringBuilder returnValue = new StringBuilder();
            for (int i = 0; i < strings.Length; i++)
            {
                // Three or more items use a serial comma: {"a","b","c"} gives "a, b, and c".
                if (i == strings.Length - 1)
                    returnValue.Append(", and ");
                else if (i > 0)
                    returnValue.Append(", ");
                returnValue.Append(strings[i]);
            }
            return returnValue.ToString();
        }

        public static string CreateStringOfStringArraySemisBetween(string[] strings)
        {
            if (strings == null)
                return string.Empty;
            if (strings.Length == 1)
                return strings[0];
            if (strings.Length == 2)
                return strings[0] + ";" + strings[1];
            StringBuilder returnValue = new StringBuilder();
            for (int i = 0; i < strings.Length; i++)
            {
                if (i == strings.Length - 1)
                    returnValue.Append(";");
                else if (i > 0)
                    returnValue.Append(";");
                returnValue.Append(strings[i]);
            }
            return returnValue.ToString();
        }
        
        public static string CombineStrings(string[] strings, string delimiter)
        {
            if (strings == null)
                return string.Empty;
            StringBuilder returnValue = new StringBuilder();
            for (int i = 0; i < strings.Length; i++)
            {
                if (i > 0)
                    returnValue.Append(delimiter);
                returnValue.Append(strings[i]);
            }
            return returnValue.ToString();
        }

        public static string GetFriendlyStringList(int[] values)
        {
            if (values == null)
                return string.Empty;
            if (values.Length == 1)
                return values[0].ToString();
            if (values.Length == 2)
                return values[0].ToString() + " and " + values[1].ToString();
            StringBuilder returnValue = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                if (i == values.Length - 1)
                    returnValue.Append(", and ");
                else if (i > 0)
                    returnValue.Append(", ");
                returnValue.Append(values[i].ToString());
            }
            return returnValue.ToString();
        }

        public static bool Contains(string[] strings, string searchString, bool trimStrings)
        {
            foreach (string curString in strings)
            {
                if ((trimStrings && curString.Trim().ToLower() == searchString.Trim().ToLower())
                    || (!trimStrings && curString.ToLower() == searchString.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
        public static bool Contains(string[] strings, string searchString)
        {
            return Contains(strings, searchString, false);
        }

        public static string Proper(string stringField)
        {
            if (stringField.Length == 0)
                return "";
            string [] words;
            string first;
            string rest;
            string retString;

            char [] seps;

            seps = new char[1];
            seps[0] = ' ';

            words = stringField.Split(seps);
            first="";
            rest ="";
            retString="";

            foreach (string word in words)
                if (word.Length > 1)
                {
                    first = word.Substring(0,1).ToUpper();
                    rest = word.Substring(1).ToLower();
                    retString = retString + first + rest + " ";
                }
                else
                    if (word.Length == 1)
                        retString += word.ToUpper();

            return retString.Trim();
        }

        public static bool IsWholeWord(string entry, int startIndex, int length)
        {
            if (startIndex < 0 || length < 1 || entry == null)
                return false;

            if (entry.Length < startIndex + length)
                return false;

            if (startIndex > 0 
                && Char.IsLetterOrDigit(entry, startIndex - 1))
                return false;

            if (startIndex + length < entry.Length
                && Char.IsLetterOrDigit(entry, startIndex + length))
                return false;

            return true;
        }

        public static string GetStackedEntry(string entry, int index)
        {
            if (entry == null)
                return "";

            string[] stackedStrings = Split(entry, "--");

            // Segments are separated by "--"; an index beyond the last segment gives "".
            if (stackedStrings.Length > index)
                return stackedStrings[index].Trim();
            
            return "";
        }

        //------------------------------------------------------------------------------------
        // getParm is pulled BY VALUE from FullString any parameter that is KeyWord.
        //
        // sample FullString = '-addparm "key1=value1" ;' 
        //     - this string is as it appears for d2wf
        //--------------------------------------------------------------------------------------
        public static string getParm(string FullString, string KeyWord)
        {
            // Backslashes and double quotes are removed before the search, so returned values
            // never contain them.
            FullString = FullString.Replace("\\","");
            FullString = FullString.Replace("\"","");
            KeyWord = KeyWord.ToUpper();
            int keyIndex = FullString.ToUpper().IndexOf(KeyWord);
            // The +1 skips one character after the keyword, which is taken to be the separator, as
            // with "key1=".
            int start = (keyIndex == -1) ? -1 : keyIndex + KeyWord.Length + 1;
            if (start > FullString.Length)
                start = -1;
            int end = (start > -1) ? FullString.IndexOf(";",start) : -1;
            if (start > -1)
            {
                if (end > -1)
                    return FullString.Substring(start, end-start);
                else
                    return FullString.Substring(start);
            }
            else
               return "";
        }

        public static string RemoveSpacesBeforeString(string entryText, string stringToRemoveSpacesBefore)
        {
            if (entryText == null || stringToRemoveSpacesBefore == null)
                return entryText;

            int startIndex = 0;
            while (startIndex < entryText.Length)
            {
                int removeSpaceIndex = entryText.IndexOf(stringToRemoveSpacesBefore, startIndex);
                if (removeSpaceIndex == -1)
                    return entryText;

                int spaceIndex = removeSpaceIndex;
                // Walk back over the run of spaces directly before the match.
                for (; spaceIndex > 0 && entryText[spaceIndex-1] == ' '; spaceIndex--)
                    ;

                if (removeSpaceIndex != spaceIndex)
                {
                    if (spaceIndex == 0)
                        entryText = entryText.Substring(removeSpaceIndex);
                    else
                        entryText = entryText.Substring(0, spaceIndex) + entryText.Substring(removeSpaceIndex);
                }
                // Resume after the match at its new position, following the removed spaces.
                startIndex = stringToRemoveSpacesBefore.Length + spaceIndex;
            }
            return entryText;
        }

        public static string MakeSingular(string possiblePlural)
        {
            if (possiblePlural == null || possiblePlural.Length == 0)
                return possiblePlural;

            // Only a final 's' in either case is removed; "bus" becomes "bu".
            if (possiblePlural.ToLower().LastIndexOf('s') != possiblePlural.Length - 1)
                return possiblePlural;

            return possiblePlural.Substring(0, possiblePlural.Length-1);
        } // end MakeSingular

        /// <summary>
        /// Converts a byte[] string to a (unicode) C# string.
        /// </summary>
        /// <param name="byteString">The byte string.</param>
        /// <returns>Returns a unicode C# string</returns>
        public static string GetUnicodeString(string byteString)
        {           
            StringBuilder sb = new StringBuilder();           
            
            // Two chars make one: the first is the high byte and the second the low byte; an odd
            // last char is dropped.
            for (int i = 0; i < byteString.Length/2; i++)               
                sb.Append((Char)((byteString[i*2]) << 8 | byteString[i*2+1]));           
            
            return sb.ToString();       
        }

        /// <summary>
        /// Converts Unicode string to byte string.
        /// </summary>
        /// <param name="unicodeString">The unicode string.</param>
        /// <returns>Returns a C# byte string (which is really just another set of characters in a string)</returns>
        public static string GetByteString(string unicodeString)
        {
            StringBuilder sb = new StringBuilder();
            
            for (int i = 0; i < unicodeString.Length; i++)
            {
                sb.Append((Char)(unicodeString[i] >> 8));
                // The (byte) cast keeps only the low 8 bits, so every output char is below 256.
                sb.Append((Char)((byte)unicodeString[i]));
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Gets the Unicode version of a string of specialized ASCII 7-bit encoded scripts (characters).
        /// For instance, an East Asian or Hindi script.
        /// </summary>
        /// <param name="specialASCIIByteString">The special ASCII byte string.</param>
        /// <returns></returns>
        public static string GetUnicodeStringFromSpecialASCIIByteString(string specialASCIIByteString)
        {
            // just keep going until we run out of input bytes.
            // we know when that happens when we can't fit another Unicode char in memory

            bool stillMoreBytesAreLeftForAnotherUnicodeCharToBeMade;
            StringBuilder unicodeBuilder = new StringBuilder();
            int byteIndex = 0;
            // Bit 0 of every input byte is never read, so each byte supplies only bits 1..7, seven
            // bits in all, most significant first.
            int bitIndex = 1; // start on bit #1, the second bit from the right
            do
            {
                char unicodeChar;
                stillMoreBytesAreLeftForAnotherUnicodeCharToBeMade 
                    = GetUnicodeChar(specialASCIIByteString, ref byteIndex, ref bitIndex, out unicodeChar);

                if (stillMoreBytesAreLeftForAnotherUnicodeCharToBeMade)
                    unicodeBuilder.Append(unicodeChar);
            } while (stillMoreBytesAreLeftForAnotherUnicodeCharToBeMade);

            return unicodeBuilder.ToString();
        }

        /// <summary>
        /// Processes a stream of specialized 7-bit ASCII bytes, one byte at a time, and
        /// returns a Unicode char as soon as it has sufficient bits to make one.
        /// </summary>
        /// <param name="specialASCIIByteString">The special ASCII byte string.</param>
        /// <param name="byteIndex">Index of the byte being processed</param>
        /// <param name="bitIndex">Index of the bit being processed within the current byte from specialASCIIByteString</param>
        /// <param name="unicodeChar">The Unicode char, when available</param>
        /// <returns></returns>
        private static bool GetUnicodeChar(string specialASCIIByteString, ref int byteIndex, ref int bitIndex, out char unicodeChar)
        {
            unicodeChar = '\0';
            // just keep going until we run out of input bytes.
            // we know when that happens when we can't fit another Unicode character in 
            // the 16 bits of our C# Unicode char memory
            for (int ctr = 0; ctr < 16; )                           // we'll need 16 bits for each Unicode character
            {                
                // A partial char is dropped rather than padded, so trailing bits fewer than 16
                // never produce output.
                if (byteIndex >= specialASCIIByteString.Length)             // no input bytes left at all
                    return false;
                char currentByte = specialASCIIByteString[byteIndex];       // for readability of following statement                
                unicodeChar <<= 1;                                          // add a spot for the bit we're about to process
                // Bit n counted from the left has mask 2^(7-n); with bitIndex 1 the mask is 64,
                // with bitIndex 7 it is 1.
                int currentBit = currentByte & ((ushort)Math.Pow(2, (7-bitIndex)));         // get the value after an AND operation
                unicodeChar |= (char)((currentBit == 0) ? 0 : 1);           // set the value of the bit we just added
                
                ctr++;                                                      // increment the number of bits in the current byte we've processed
                bitIndex++;                                                 // increment the index of the next bit in the current byte to be processed
                
                // After bit 7 the next byte starts again at bit 1, so 16 bits span just over two
                // bytes and later chars do not start on a byte boundary.
                if (bitIndex >= 8)                                          // if we've processed all the bits in the current byte, go to the next valid bit of the next byte
                {
                    byteIndex++;                                            // increment to next byte
                    bitIndex = 1;                                           // next bit in next byte (second bit)
                    
                    if (byteIndex >= specialASCIIByteString.Length)         // if we've processed all bytes we have available . . .
                        if (ctr < 16)                                       // if we did NOT process the full 16 bits . . . 
                        {                                                   // there are no more Unicode letters left to make
                            return false;                                   // return no bits are left to make a Unicode character
                        }
                }
            }
            // True only once 16 bits are assembled; byteIndex and bitIndex then point at the next
            // unread bit for the following call.
            return true;                                            // yep, more bytes are left for another Unicode char to be made from byteSequence
        }


        /// <summary>
        /// Gets the specialized ASCII 7-bit byte string from a full 16-bit Unicode character string.
        /// </summary>
        /// <param name="unicodeString">The unicode string.</param>
        /// <returns></returns>
        public static string GetSpecialASCIIByteString(string unicodeString)
        {
            StringBuilder asciiBuilder = new StringBuilder();
            BitArray carryoverBits = new BitArray(0); // define/clear

            for (int unicodeStringIndex = 0; unicodeStringIndex < unicodeString.Length; unicodeStringIndex++)
            {
                int bitIndex = 0;       // start at first bit

                // continue ASCIIifying character till (a) we have more than 10 carryover bits, (b) we ran out of bits
                // as soon as we get carryoverBits that are above 9 (10 or more), we'll know there 
                // were enough carryover bits to form a whole Unicode character.  Just make sure we
                // also don't allow for any unexpected errors by ensuring we don't try to loop too many 
                // iterations the characters to add up to 10 or more...that should never happen but it 
                // provides a safeguard in case of a logic error and if it does happen, of course, 
                // we don't end up with the Unicode character we wanted.

                // note that we're not storing the original 9 (or 10) bits.  That sucks but if you're worried about that, just 
                // save 'em the ASCII bytes with an extra byte where the 9 or 10 bits are stored.  You'll nail back together 
                // the Unicode character again when you convert from ASCII to UTF-16 Unicode.

                do
                {
                    // Each call emits one char of at most 7 bits and advances bitIndex by as many
                    // Unicode bits as it consumed.
                    asciiBuilder.Append(GetASCIIChar(ref carryoverBits, unicodeString[unicodeStringIndex], ref bitIndex));                    
                }
                while(carryoverBits.Length==0 && bitIndex <= 9);// we'll peek for a carryover bit to be left

                // if this is the last character and we have carryoverBits that are still hanging around, just write'em out
                if(unicodeStringIndex == (unicodeString.Length-1) && carryoverBits.Count > 0)
                {
                    // The final flush takes its filler bits from a zero char, so the last output
                    // char is padded with zero bits after the carryover.
                    bitIndex = 0;
                    asciiBuilder.Append(GetASCIIChar(ref carryoverBits, '\0', ref bitIndex));
                }
            }

            return asciiBuilder.ToString();
        }

        /// <summary>
        /// Gets the ASCII ANSI 8-bit character represented by bits in <paramref name="carryoverBits"/>
        /// and <paramref name="unicodeChar"/>.
        /// </summary>
        /// <param name="carryoverBits">Bits from the previous pass that weren't placed into an ASCII char.  On the next pass, we place these bits in the start of the ASCII char before any other bits.  Of course as soon as we can't pull at least 9 bits from Unicode char, we're finished.</param>
        /// <param name="unicodeChar">The unicode char.</param>
        /// <param name="bitIndex">Current bit index.</param>
        /// <returns></returns>
        private static char GetASCIIChar(ref BitArray carryoverBits, char unicodeChar, ref int bitIndex)
        {
            char asciiChar = '\0';       // start with a zero-byte char and we'll | in the bits
            int asciiCharBitIndex = 0;   // start at the first bit

            // first, load the carryover bits into asciiChar
            for (int carryoverIndex = 0; carryoverIndex < carryoverBits.Count; carryoverIndex++)
            {
                // Carryover bits land in the high end of the output char, ahead of the bits taken
                // from the current Unicode char.
                asciiChar <<= 1;
                asciiChar |= (char)(carryoverBits[carryoverIndex] ? 1 : 0);
                asciiCharBitIndex++;
            }

            // next, add on bits until we're out of Unicode char bits or ascii char bits

            // here's the deal: don't keep more than 7 bits from Unicode + # carryover bits.  
            // Don't let ASCII char bits go above 7 but don't let Unicode char bits go above 15.
            for (; asciiCharBitIndex < 7; asciiCharBitIndex++)
            {
                asciiChar <<= 1;
                // Unicode bits are read from the most significant down; bitIndex 0 gives mask
                // 32768 and bitIndex 15 gives mask 1.
                asciiChar |= (char)((unicodeChar & ((ushort)Math.Pow(2, (15 - bitIndex)))) == 0 
                    ? 0 
                    : 1);
                bitIndex++;
            }

            // everything is working perfectly, but we're out of Unicode bits. We need
            // to flag this condition
            if(bitIndex > 9)
            {
                // save the leftover bits to use in next run through
                carryoverBits = new BitArray(16 - bitIndex);

                for (int count = 0; count < carryoverBits.Count; count++)
                {
                    carryoverBits[count] = ((ushort)(unicodeChar & ((ushort)Math.Pow(2, (15-bitIndex))))) == 0 ? false : true;
                    bitIndex++;
                }
            }
            else
            {
                // Clearing the carryover here lets the caller's loop tell whether leftover bits
                // are waiting.
                carryoverBits = new BitArray(0);
            }

            return asciiChar;
        }

        /// <summary>
        /// Gets a pointer to a StreamReader that contains the given string.  Useful for
        /// calling string-based functions from Format classes that take a StreamReader.
        /// </summary>
        /// <param name="_string">The_string.</param>
        /// <returns></returns>
        public static System.IO.Stream GetStream(string _string)
        {
            System.IO.MemoryStream _strm = new System.IO.MemoryStream();
            System.IO.StreamWriter writer = new System.IO.StreamWriter(_strm);
            writer.Write(_string);
            writer.Flush();
            // Position is rewound so readers start at the beginning; the writer is left open
            // because disposing it would close the stream.
            _strm.Position = 0;

            return _strm;
        }

        public static string ReplaceIgnoreCase(string mainString, string oldValue, string newValue)
        {
            System.Collections.Generic.List<int> replaceIndexes = new System.Collections.Generic.List<int>();

            // Matches are searched from index + 1, so overlapping matches are recorded as well.
            for (int index = mainString.ToLower().IndexOf(oldValue.ToLower());
                index != -1;
                index = mainString.ToLower().IndexOf(oldValue.ToLower(), index + 1))
            {
                replaceIndexes.Add(index);
                if (index + 1 >= mainString.Length) // in case another thread has replaced larger string in middle of process
                    break;
            }

            StringBuilder results = new StringBuilder();
            
            int currentStringIndex = 0;
            foreach (int replaceIndex in replaceIndexes)
            {
                // A match that overlaps the previous replacement copies no text, but its newValue
                // is still added.
                if (replaceIndex > currentStringIndex)
                    results.Append(mainString.Substring(currentStringIndex, replaceIndex - currentStringIndex));
                results.Append(newValue);
                currentStringIndex = replaceIndex + oldValue.Length;
            }
            if (mainString.Length > currentStringIndex)
                results.Append(mainString.Substring(currentStringIndex, mainString.Length - currentStringIndex));

            return results.ToString();
        }
    }
}
