/*
 * Builds a plain-text, fixed-width table from a DataView: an optional title line, an optional
 * header row, then one line per row. Each cell is padded, aligned or cut to its column width. The
 * shorter overload puts two spaces between columns.
 */
using System;
using System.Text;
using System.Data;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class ReportTools
    {
        public static string GetTextReport(string title, DataView view, bool includeHeaders, Justification[] justifications, string[] columnHeaders, string[] columnNames, int[] columnWidths)
        {
            return GetTextReport(title, view, includeHeaders, justifications, columnHeaders, columnNames, columnWidths, 2);
        }

        public static string GetTextReport(string title, DataView view, bool includeHeaders, Justification[] justifications, string[] columnHeaders, string[] columnNames, int[] columnWidths, int widthBetweenColumns)
        {
            StringBuilder sb = new StringBuilder();
            if (!RedString.Empty(title))
            {
                sb.Append(title + Environment.NewLine);
            }
            int colNum;
            if (includeHeaders)
            {
                if (sb.Length > 0)
                {
                    sb.Append(Environment.NewLine);
                }
                // columnNames.Length drives the loop, so headers, widths and justifications need
                // at least that many entries.
                for (colNum = 0; colNum < columnNames.Length; colNum++)
                {
                    sb.Append(GetFixedWidth(columnHeaders[colNum], columnWidths[colNum], justifications[colNum]));
                    sb.Append("".PadRight(widthBetweenColumns));
                }
                sb.Append(Environment.NewLine);
            }

            foreach (DataRowView row in view)
            {
                // Putting a newline before each row keeps rows on separate lines with no trailing
                // break. After a header row this leaves one blank line before the first data row.
                if (sb.Length > 0)
                {
                    sb.Append(Environment.NewLine);
                }
                for (int i = 0; i < columnNames.Length; i++)
                {
                    sb.Append(GetFixedWidth(row[columnNames[i]].ToString(), columnWidths[i], justifications[i]));
                    // The gap follows every cell, including the last one on each line.
                    sb.Append("".PadRight(widthBetweenColumns));
                }
            }
            return sb.ToString();
        }

        private static string GetFixedWidth(string value, int width, Justification justification)
        {
            if (value == null)
            {
                return " ".PadRight(width);
            }
            else if (value.Length <= width)
            {
                switch (justification)
                {
                    case Justification.Left:
                        return value.PadRight(width);
                    case Justification.Center:
                        // Left padding gets the smaller half of the spare space: width 10 and
                        // "abc" give 3 spaces, the text, then 4 spaces.
                        return ("".PadRight((width - value.Length) / 2)) + value + "".PadRight((width - ((width - value.Length) / 2)) - value.Length);
                    case Justification.Right:
                        return value.PadLeft(width);
                }
            }
            // Text that is too long is cut so that the kept part plus "..." is exactly width
            // characters; for example, width 8 keeps 5 characters.
            return value.Substring(0, width - 3) + "...";
        }
    }
}
