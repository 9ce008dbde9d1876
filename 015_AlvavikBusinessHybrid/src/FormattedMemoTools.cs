#region -- Using Directives --

using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Alvavik.SystemFramework;

#endregion

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for FormattedMemoTools.
	/// </summary>
	public class FormattedMemoTools
	{
		#region FormattedMemoTools methods

		// Subfield delimiter contains one preceeding
        // space.  This causes consecutive blank formatted memo fields to be
        // merged.  This is useful in this case because it makes records that
        // were scanned erroneously having blank fields, resulting in misaligned
        // formatted memo columns, easier to fix.
        public const string SubfieldDelimiter = " __";
        /// <summary>
        /// Separates rows (repeats). Like the subfield delimiter it begins with a space, so a
        /// trailing space on a value can merge with it.
        /// </summary>
        public const string RepeatDelimiter = " ||";
        /// <summary>
        /// Separates stacked items inside one entry; GetStackedItem callers pass it explicitly as
        /// the delimiter.
        /// </summary>
        public const string StackedRepeatDelimiter = " --";
        /// <summary>
        /// A self-documenting value starts with a label in square brackets, as MakeSelfDocValue
        /// builds it: "[Depth]12" carries the label "Depth" and the data "12".
        /// </summary>
        private const string StartSelf = "[";
        private const string EndSelf = "]";

        
        /// <summary>
        /// Returns true when the text contains at least one subfield delimiter. A null value gives
        /// false instead of throwing.
        /// </summary>
        public static bool HasSubfieldDelimiter( string possibleFormattedMemo )
        {
            if ( possibleFormattedMemo == null )
                return false;
            else
                return possibleFormattedMemo.IndexOf( SubfieldDelimiter ) == -1 ? false : true;
        }

        /// <summary>
        /// Returns true if the given string value appears to be a
        /// repeating formatted memo value.
        /// </summary>
        public static bool HasRepeatDelimiter( string possibleRepeatingFormattedMemo )
        {
            // A null value gives false instead of throwing.
            if ( possibleRepeatingFormattedMemo == null )
                return false;
            else
                return possibleRepeatingFormattedMemo.IndexOf( RepeatDelimiter ) == -1 ? false : true;
        }
        
        
        /// <summary>
        /// Gets the number of columns (subfield count) within the first
        /// row of a supplied formatted memo value.
        /// </summary>
		/// <param name="formattedMemoValue">
		/// Formatted memo value containing at least one row.
		/// </param>
		/// <returns>
		/// Subfield count.
		/// </returns>
		/// <exception cref="FormattedMemoInvalidException">
		/// If formatted memo value does not appear to be a formatted memo.
		/// </exception>
        public static int GetNumColumns( string formattedMemoValue )
        {
			return GetNumColumns( formattedMemoValue, RepeatDelimiter );
        }


        /// <summary>
        /// Returns the number of columns (subfield count) within the first
        /// row of a supplied formatted memo value.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <returns>
        /// Subfield count.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static int GetNumColumns( string formattedMemoValue, string repeatDelimiter )
        {
            // An empty value has no columns, so the split below never sees it.
            if ( RedString.Empty( formattedMemoValue ) )
                return 0;

            // Only the first row is measured, so later rows with more or fewer subfields do not
            // change the count.
            int indexNextRepeat = formattedMemoValue.IndexOf( repeatDelimiter );

            // If a repeat has not been found, use the entire string length.
            if ( indexNextRepeat == -1 )
                indexNextRepeat = formattedMemoValue.Length;
            // For example, "a __b __c ||d" gives the first row "a __b __c", which splits into 3
            // columns.
            string[] subfields = RedString.Split( formattedMemoValue.Substring( 0, indexNextRepeat ), SubfieldDelimiter );
            return subfields.Length;
        }


        /// <summary>
        /// Returns the number of repeats (lines) within a supplied
        /// formatted memo value.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <returns>
        /// Subfield count.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static int GetNumRows( string formattedMemoValue )
        {
            return GetNumRows( formattedMemoValue, RepeatDelimiter );
        }


        /// <summary>
        /// Returns the number of repeats (lines) within a supplied
        /// formatted memo value.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="repeatDelimiter">
        /// Delimiter to use to parse apart formatted memo value.
        /// </param>
        /// <returns>
        /// Subfield count.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static int GetNumRows( string formattedMemoValue, string repeatDelimiter )
        {
            // An empty value counts as zero rows, whereas a non-empty value without a delimiter
            // counts as one.
            if ( RedString.Empty( formattedMemoValue ) )
                return 0;

            string[] rows = RedString.Split( formattedMemoValue, repeatDelimiter );
            return rows.Length;
        }
        
        
        /// <summary>
        /// Shortcut to GetSubFieldValue( formattedMemoValue, columnIndex, 0 ).
        /// </summary>
        public static string GetSubFieldValue( string formattedMemoValue, int columnIndex )
        {
            return GetSubFieldValue( formattedMemoValue, columnIndex, 0 );
        }

        /// <summary>
        /// Removes self (tags) from memo subfield data.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column (sublield) to retrieve.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetSubFieldValueSelfDocumenting( string formattedMemoValue, int columnIndex )
        {
            // Reads row 0 only and drops a leading "[label]" from the value it finds.
            return StripSelfDocumenting( GetSubFieldValue( formattedMemoValue, columnIndex, 0 ) );
        }

        /// <summary>
        ///  StripSelfDocumenting takes in a value for formatted memo values that contains self documented data, and strip
        ///  the self documented string part and returns the data with no foreign word tags.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <returns>
        /// String </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string StripSelfDocumenting( string formattedMemoValue )
        {
            if ( RedString.Empty( formattedMemoValue ) )
                return formattedMemoValue;

            // The label is removed only when the value starts with "[" and contains a "]";
            // otherwise the value comes back unchanged.
            if ( ( formattedMemoValue.IndexOf( StartSelf ) == 0 ) && ( formattedMemoValue.IndexOf( EndSelf ) >= 0 ) )
                return formattedMemoValue.Replace( formattedMemoValue.Substring( formattedMemoValue.IndexOf( StartSelf ), formattedMemoValue.IndexOf( EndSelf ) + 1 ), "" );

            return formattedMemoValue;
        }
        
        /// <summary>
        /// Shortcut to GetSubFieldValue( formattedMemoValue, columnIndex, 0 ).
        /// </summary>
        public static string GetSubFieldValue( string fomattedMemoValue, int columnIndex, string defaultValue )
        {
            // Reads row 0. An empty subfield and a missing column both yield defaultValue.
            string result = GetSubFieldValue( fomattedMemoValue, columnIndex, 0 );
            if ( result == string.Empty )
                return defaultValue;
            else
                return result;
        }


        /// <summary>
        /// Makes a self documenting value out of label/value pairs.
        /// </summary>
        public static string MakeSelfDocValue( string label, string value )
        {
            // The result is the same "[label]value" form that StripSelfDocumenting removes.
            return string.Format( "[{0}]{1}", label, value );
        }
        
        /// <summary>
        /// Gets the value at the given formatted memo value, row,
        /// and column.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column (sublield) to retrieve.
        /// </param>
        /// <param name="rowIndex">
        /// Index of row to check.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetSubFieldValue( string formattedMemoValue, int columnIndex, int rowIndex )
        {
            return GetSubFieldValue( formattedMemoValue, columnIndex, rowIndex, RepeatDelimiter );
        }


        /// <summary>
        /// Gets the value at the given formatted memo value, row,
        /// and column.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column (sublield) to retrieve.
        /// </param>
        /// <param name="rowIndex">
        /// Index of row to check.
        /// </param>
        /// <param name="repeatDelimiter">
        /// Delimiter to use to parse apart formatted memo value.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetSubFieldValue( string formattedMemoValue, int columnIndex, int rowIndex, string repeatDelimiter )
        {
            // Parse apart repeats (lines).
            string[] rows = RedString.Split( formattedMemoValue, repeatDelimiter );

            // Is the desired row present?
            if ( rows.Length > rowIndex )
            {
                // Parge apart subfields.
                string[] subfields = RedString.Split( rows[ rowIndex ], SubfieldDelimiter );

                // Is the desired column present?
                if ( subfields.Length > columnIndex )
                    return subfields[ columnIndex ];
            }

            // Desired row or column were not found; return empty string instead of throwing exception.
            return "";
        }

        
        /// <summary>
        /// Parses out a stacked item from a stacked entry.
        /// </summary>
        /// <param name="stackedEntry">
        /// Stacked entry to parse.
        /// </param>
        /// <param name="stackedItemIndex">
        /// Index of item to retrieve.
        /// </param>
        /// <param name="repeatDelimiter">
        /// Delimiter to split on.
        /// </param>
        /// <returns>
        /// Stacked item of specified index.
        /// </returns>
        public static string GetStackedItem( string stackedEntry, int stackedItemIndex, string repeatDelimiter )
        {
            // Out-of-range indexes return "" rather than throwing, the same as GetSubFieldValue.
            string[] rows = RedString.Split( stackedEntry, repeatDelimiter );

            // Is the desired row present?
            if ( rows.Length > stackedItemIndex )
                return rows[ stackedItemIndex ];

            // Desired row or column were not found; return empty string instead of throwing exception.
            return "";
        }

       
        /// <summary>
        /// Gets the value at the given formatted memo value, row,
        /// and column.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column (sublield) to retrieve.
        /// </param>
        /// <param name="rowIndex">
        /// Index of row to check.
        /// </param>
        /// <param name="startTextIndex">
        /// The index of the first character of where the formatted memo field starts... out parm.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetSubFieldValue( string formattedMemoValue, int columnIndex, int rowIndex, out int startTextIndex )
        {
            // Parse apart repeats (lines).
            string[] rows = RedString.Split( formattedMemoValue, RepeatDelimiter );

            // Is the desired row present?
            if ( rows.Length > rowIndex )
            {
                // Parge apart subfields.
                string[] subfields = RedString.Split( rows[ rowIndex ], SubfieldDelimiter );

                // Is the desired column present?
                if ( subfields.Length > columnIndex )
                {
                    // NORM: indexOfRow = Sum of row items lengths + delimiters
                    //       indexOfSubfield = Sum of row items lengths + delimiters
                    //       indexOfText = indexOfRow + indexOfSubfield
                    startTextIndex = 0;
                    // Each earlier row adds its own length plus one 3-character delimiter.
                    for ( int i = 0; i < rowIndex; i++ )
                    {
                        startTextIndex += rows[ i ].Length + RepeatDelimiter.Length;
                    }

                    for ( int i = 0; i < columnIndex; i++ )
                    {
                        // Each earlier subfield adds its length plus 3. All the delimiters are 3
                        // characters long, so the length of RepeatDelimiter gives the same step as
                        // SubfieldDelimiter. For example, in row 0 of "ab __cd", column 1 starts
                        // at 2 + 3 = 5.
                        startTextIndex += subfields[ i ].Length + RepeatDelimiter.Length;
                    }
                    return subfields[ columnIndex ];
                }
            }

            // Desired row or column were not found; return empty string instead of throwing exception.
            startTextIndex = -1;
            // startTextIndex is -1 whenever the cell is absent, so callers can tell it apart from
            // position 0.
            return "";
        }


        /// <summary>
        /// Gets the value of a column by using a regular expression.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column (sublield) to retrieve.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetSubFieldValueRegularExpression( string formattedMemoValue, int columnIndex )
        {
			return GetSubFieldValueRegularExpression( formattedMemoValue, columnIndex, 0 );
        }


        /// <summary>
        /// Gets the value at the given formatted memo value, row,
        /// and column.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column (sublield) to retrieve.
        /// </param>
        /// <param name="rowIndex">
        /// Index of row to check.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetSubFieldValueRegularExpression( string formattedMemoValue, int columnIndex, int rowIndex )
        {
            // Row text may contain only word characters, spaces, dots and backslashes. Any other
            // character breaks a row into separate matches, so the row indexes here can differ
            // from those of the split-based readers.
            string reString = "(?<rowData>[\\w \\.\\\\]+)(( \\|\\|)|$)";
            // This regular expression says "Go for a series of WORD characters and space, '||' or end"
            Regex re = new Regex( reString );
            MatchCollection mc = re.Matches( formattedMemoValue );
            if ( mc.Count > rowIndex )
            {
                // Column text is limited to ASCII letters, digits, spaces, dots and backslashes.
                // The * also allows empty matches, which can add extra entries and shift column
                // indexes.
                reString = "(?<columnData>[A-Za-z0-9 \\.\\\\]*)(( __)|$)";
                re = new Regex( reString );
                MatchCollection mc2 = re.Matches( mc[ rowIndex ].Result( "${rowData}" ) );
                if ( mc2.Count > columnIndex )
                    return mc2[ columnIndex ].Result( "${columnData}" );
            }
            return "";
        }

        /// <summary>
        /// Gets the value of the given repeating entry.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="rowIndex">
        /// Index of row to retrieve.
        /// </param>
        /// <returns>
        /// Subfield value at supplied row and column.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string GetEntireRow( string formattedMemoValue, int rowIndex )
        {
            // Both range checks return "" for an index past the end rather than throwing.
            int numRows = GetNumRows( formattedMemoValue );
            if ( rowIndex >= numRows )
                return "";     // Return empty string if index is beyond maximum index.

            string[] repeats = RedString.Split( formattedMemoValue, RepeatDelimiter );
            if ( rowIndex >= repeats.Length )
                return "";      // Return empty string if index is beyond number of entries.

            return repeats[ rowIndex ];
        }
        
        
        /// <summary>
        /// Prepends a new subfield to the beginning of the first row
        /// of an existing formatted memo value.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Existing formatted memo value that may or may not contain
        /// rows/subfields yet.
        /// </param>
        /// <param name="newValue">
        /// Value to pre-append to the the first row.
        /// </param>
        public static string PreappendFieldValue( string formattedMemoValue, string newValue )
        {
            // Only the exact empty string is handled here. A null value reaches the Length check
            // and throws.
            if ( formattedMemoValue == string.Empty )
            {
                return newValue;
            }
            else if ( ( formattedMemoValue.Length >= 3 ) && ( formattedMemoValue.Substring( formattedMemoValue.Length - 3, 3 ) == RepeatDelimiter ) )
            {
                // This is an early call when re-scanning in and the characters that make up the RepeatDeilimiter have
                // not compiled together yet.  There is another call when the this is happening that should work correctly.
                return newValue + formattedMemoValue;
            }
            else
            {
                return newValue + SubfieldDelimiter + formattedMemoValue;
            }
        }


        /// <summary>
        /// Appends a new subfield to the end of the first row
        /// of an existing formatted memo value.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Existing formatted memo value that may or may not contain
        /// rows/subfields yet.
        /// </param>
        /// <param name="newValue">
        /// Value to append to the end of the the first row.
        /// </param>
        public static string AppendFieldValue( string formattedMemoValue, string newValue )
        {
            // Every branch leaves a trailing subfield delimiter, so the next append adds no
            // separator of its own.
            if ( formattedMemoValue == string.Empty )
            {
                return formattedMemoValue + newValue + SubfieldDelimiter;
            }
            else if ( ( formattedMemoValue.Length >= 3 ) && ( formattedMemoValue.Substring( formattedMemoValue.Length - 3, 3 ) == RepeatDelimiter ) )
            {
                // This is an early call when re-scanning in and the characters that make up the RepeatDeilimiter have
                // not compiled together yet.  There is another call when the this is happening that should work correctly.
                return formattedMemoValue + newValue + SubfieldDelimiter;
            }
            else if ( formattedMemoValue.Length < SubfieldDelimiter.Length )
            {
                return formattedMemoValue + SubfieldDelimiter + newValue + SubfieldDelimiter;
            }
            else if ( formattedMemoValue.Substring( formattedMemoValue.Length - SubfieldDelimiter.Length, SubfieldDelimiter.Length ) == SubfieldDelimiter )
            {
                return formattedMemoValue + newValue + SubfieldDelimiter;
            }
            else
            {
                return formattedMemoValue + SubfieldDelimiter + newValue + SubfieldDelimiter;
            }
        }


        /// <summary>
        /// Adds only the delimiter; the new row stays empty until a value is appended.
        /// </summary>
        public static string StartNewRow( string formattedMemoValue )
        {
            return formattedMemoValue + RepeatDelimiter;
        }


        /// <summary>
        /// Creates a new formatted memo value out of an array of subfield values.
        /// </summary>
        public static string CreateFormattedMemoValue( params string[] values )
        {
            // An empty array yields "". A null element is appended as nothing and still keeps its
            // column position.
            StringBuilder formattedMemoValue = new StringBuilder( "" );

            // Insert subfield values, separated by delimiter.
            bool first = true;
            foreach ( string newValue in values )
            {
                if ( first )
                {
                    first = false;
                }
                else
                {
                    formattedMemoValue.Append( SubfieldDelimiter );
                }
                formattedMemoValue.Append( newValue );
            }

            return formattedMemoValue.ToString();
        }


        /// <summary>
        /// Sets a subfield value at the given formatted memo value, row,
        /// and column.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="newValue">
        /// Value to set at supplied column and row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column to set.
        /// </param>
        /// <param name="rowIndex">
        /// Index of row to set.
        /// </param>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string SetSubFieldValue( string formattedMemoValue, string newValue, int columnIndex, int rowIndex )
        {
            // Rows before rowIndex that do not exist are written as empty rows, so setting row 3
            // of a one-row value pads rows 1 and 2.
            int numRows = GetNumRows( formattedMemoValue );
            StringBuilder newFormattedMemo = new StringBuilder( "" );

            // Append up to but not including the specified row.
            for ( int i = 0; i < rowIndex; i++ )
            {
                newFormattedMemo.Append( GetEntireRow( formattedMemoValue, i ) );
                newFormattedMemo.Append( RepeatDelimiter );
            }

            // Set the specified row.
            string existingRow = GetEntireRow( formattedMemoValue, rowIndex );
            string newRow = SetSubFieldValue( existingRow, newValue, columnIndex );
            newFormattedMemo.Append( newRow );
            // This delimiter and the ones after the other rows are always followed by the
            // trailing-delimiter removal below, so the result never ends with a row delimiter.
            newFormattedMemo.Append( RepeatDelimiter );

            // Append remainder.
            for ( int i = rowIndex + 1; i < numRows; i++ )
            {
                newFormattedMemo.Append( GetEntireRow( formattedMemoValue, i ) );
                newFormattedMemo.Append( RepeatDelimiter );
            }

            // Remove trailing delimiter.
            if ( newFormattedMemo.ToString().EndsWith( RepeatDelimiter ) )
                newFormattedMemo.Remove( newFormattedMemo.Length - RepeatDelimiter.Length, RepeatDelimiter.Length );

            return newFormattedMemo.ToString();
        }


        /// <summary>
        /// Sets a subfield value for the first line at the given formatted memo value, row,
        /// and column.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <param name="newValue">
        /// Value to set at supplied column and row.
        /// </param>
        /// <param name="columnIndex">
        /// Index of column to set.
        /// </param>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string SetSubFieldValue( string formattedMemoValue, string newValue, int columnIndex )
        {
            StringBuilder sb = new StringBuilder( "" );
            StringBuilder sbToAdd = new StringBuilder( "" );

            string[] existingSubfields = RedString.Split( formattedMemoValue, SubfieldDelimiter );
            // When the difference is 0 or more the column is past the end, and difference + 1
            // delimiters pad the gap. For example, with 2 subfields and columnIndex 4, three
            // delimiters place the value at index 4.
            int difference = columnIndex - existingSubfields.Length;
            if ( difference < 0 )
            {
                existingSubfields[ columnIndex ] = newValue;
            }
            else
            {
                for ( int i = 0; i <= difference; i++ )
                {
                    sbToAdd.Append( SubfieldDelimiter );
                }
                sbToAdd.Append( newValue );
            }

            for ( int i = 0; i < existingSubfields.Length; i++ )
            {
                sb.Append( existingSubfields[ i ] );
                if ( i != existingSubfields.Length - 1 )
                {
                    sb.Append( SubfieldDelimiter );
                }
            }
            sb.Append( sbToAdd );

            // The cleanup trims trailing empty subfields and trims the spaces around every kept
            // subfield.
            return CleanFormattedMemo(sb.ToString());
        }


        /// <summary>
        /// Cleans up a set of empty subfields at the end of the row.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// SFormatted memo value containing at least one row.
        /// </param>
        /// <returns>
        /// Cleaned up row value.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string CleanFormattedMemo(string formattedMemoValue)
        {
            return CleanFormattedMemo(formattedMemoValue, false);
        }   


        /// <summary>
        /// Cleans up a set of empty subfields at the end of the row.
        /// </summary>
        /// <param name="formattedMemoValue">
        /// Formatted memo value containing at least one row.
        /// </param>
        /// <returns>
        /// Cleaned up row value.
        /// </returns>
        /// <exception cref="FormattedMemoInvalidException">
        /// If formatted memo value does not appear to be a formatted memo.
        /// </exception>
        public static string CleanFormattedMemo(string formattedMemoValue, bool selfDocumenting )
        {
            // Splits on subfield delimiters only, so it is meant for a single row. A value with
            // repeat delimiters is treated as one long row.
            string[] rowParts = RedString.Split( formattedMemoValue, SubfieldDelimiter );

            string row = "";
            // don't allow a significant index meaning zero index
            bool significantIndex = false;
            // loop in reverse, since we only want to clean the trailing ones and a significant index will be more efficient
            for (int iter = rowParts.GetLength(0) - 1; iter >= 0; iter--)
            {
                string inRow = rowParts[ iter ].ToString();
                string strippedRow = selfDocumenting ? StripSelfDocumenting(rowParts[ iter ].ToString()) : rowParts[ iter ].ToString();
                
                if ( !RedString.Empty(inRow) )
                {
                    // In self-documenting mode, a trailing subfield with only a label and no data
                    // counts as empty and is dropped.
                    if ( significantIndex || ( !RedString.Empty(strippedRow) ) )
                    {
                        // The flag is only set for indexes above zero, but by then all earlier
                        // subfields are kept anyway. Index 0 gets no leading delimiter.
                        if ( iter > 0 )
                        {
                            row =  SubfieldDelimiter + inRow.Trim() + row;
                            significantIndex = true;
                        }
                        else
                            row = inRow.Trim() + row;
                    }
                }
                else
                {
                    if ( significantIndex )
                    {
                        if ( iter > 0 )
                            row = SubfieldDelimiter + row;
                    }
                }

            }

            return row;
        }


        /// <summary>
        /// Removes the labels from every subfield of every row and keeps the row and column
        /// structure. An empty subfield stays empty.
        /// </summary>
        public static string StripAllSelfFormattedDocumentation(string formattedMemoValue)
        {
            string cleanedUpString = "";
            string[] repParts = RedString.Split(formattedMemoValue, RepeatDelimiter);
            for (int i=0; i<repParts.Length; i ++)
            {
                string[] fieldParts = RedString.Split(repParts[i], SubfieldDelimiter);
                for (int j=0; j<fieldParts.Length; j++)
                {
                    // Repeated string concatenation copies the growing string each time, so the
                    // cost grows quadratically with the number of subfields.
                    cleanedUpString += StripSelfDocumenting(fieldParts[j]);
                    if (j != fieldParts.Length -1)
                        cleanedUpString += SubfieldDelimiter;
                }
                if (i != repParts.Length -1)
                    cleanedUpString += RepeatDelimiter;
            }
            return cleanedUpString;
        }
        #endregion
	}
}
