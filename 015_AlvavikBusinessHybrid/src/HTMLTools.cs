using System;
using System.Text;
using System.Data;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
	public class HTMLTools 
	{
		#region string constants

		public const string DefaultFont = "<Font fase='verdana' size=2>";
		private const string fontFace = "verdana";

		/// <summary>
		/// nl is a const, so its value is fixed at compile time and this line gives
		/// "&lt;br&gt;\r\n" even though nl is declared below it.
		/// </summary>
		private const string newline = "<br>"+nl;
		private const string nl = "\r\n";
		
		public string HTML_NewLine
		{
			get{return newline;}
		}
		#endregion

		#region methods to build simple HTML out of tables

		//Methods to build simple HTML out of tables

		public static string GetTableCell(string entry)
		{
			return "<td>" + DefaultFont + entry + "</td>";
		}

		public static string GetTableRow(string entry)
		{
			return "<tr>" + entry + "</tr>";
		}

		/// <summary>
		/// The Section column is typed Int32 because GetSimpleHTMLReport casts row["Section"] to
		/// Int32 and compares it to find section breaks.
		/// </summary>
		public DataTable CreateSimpleReportTable(string tableName)
		{
			DataTable report = new DataTable(tableName);
			report.Columns.Add("Section", typeof(Int32));
			report.Columns.Add("HeaderTitle");
			report.Columns.Add("Subtitle");
			report.Columns.Add("Description");
			return report;
		}

		/// <summary>
		/// The report is broken into sections, then cycled by report project detail type.
		/// Enter data section by section, the report description columns should be filled with HTML tags as they are added.
		/// </summary>
		/// <param name="reportTable"></param>
		/// <param name="headerTitle">When indicated, this value will probably only be used in one row of the section (Header name)</param>
		/// <param name="subtitle">May indicate the project title or start a section</param>
		/// <param name="description">Probably used in most rows of the section (usually actual report name)</param>
		/// <param name="section"></param>
		public void AddRowSimpleHTMLReport(DataTable reportTable, int section, string headerTitle, 
			string subtitle, string description)
		{
			// Nulls become empty strings so that the string casts in GetSimpleHTMLReport never
			// meet DBNull.
			reportTable.Rows.Add(section, (headerTitle ?? ""), (subtitle ?? ""), 
				(description ?? ""));
		}

		/// <summary>
		/// This method does not add the report title to the returned HTML
		/// </summary>
		/// <param name="reportTable"></param>
		/// <returns></returns>
		public string GetSimpleHTMLReport(DataTable reportTable, string reportTitle)
		{
			return GetSimpleHTMLReport(reportTable, reportTitle, null);
		}
		/// <summary>
		/// This method does not add the report title to the returned HTML
		/// </summary>
		/// <param name="reportTable"></param>
		/// <param name="subtitle"></param>
		/// <param name="reportTitle"></param>
		/// <returns></returns>
		public string GetSimpleHTMLReport(DataTable reportTable, string reportTitle, string subtitle)
		{
			StringBuilder report = new StringBuilder();
			
			// Add default font

			report.Append("<font face='" + fontFace + "' size=2>");

			AppendHTMLHeading(report, reportTitle);

			if (!RedString.Empty(subtitle))
				report.AppendLine(subtitle);
			report.Append(newline); 

			// Starting at 0 means a first row in section 0 gets no leading blank line, while a
			// first row in any other section does.
			int currSection = 0;
			foreach (DataRow row in reportTable.Rows)
			{
				if (currSection != (Int32)row["Section"])
					report.Append(newline);	// Blank line between report sections
				currSection = (Int32)row["Section"];

				// This test is always true because currSection was assigned from the same value on
				// the line above.
				if (currSection == (Int32)row["Section"])
				{
					// Only one column is written per row, with Description taking priority over
					// Subtitle and Subtitle over HeaderTitle; a row with all three empty adds
					// nothing.
					if (! RedString.Empty((string)row["Description"]))
					{
						report.AppendLine((string)row["Description"]);
						// If the string contains a <tr>, then it has been created by the HTMLTools.GetTableRow method
						// and an HTML break is unnecessary as it is already covered
						if (! ((string)row["Description"]).Contains("<tr>"))
							report.Append(newline);
					}
					else if (! RedString.Empty((string)row["Subtitle"]))
					{
						report.AppendLine("<b>" + (string)row["Subtitle"] + "</b>");
						report.Append(newline);
					}
					else if (! RedString.Empty((string)row["HeaderTitle"]))
					{
						AppendHTMLHeading(report, (string)row["HeaderTitle"]);
					}
				}
			}
			return report.ToString();
		}

		/// <summary>
		/// Puts a standard HTML tag around a Heading title.
		/// </summary>
		/// <param name="report"></param>
		/// <param name="text"></param>
		private void AppendHTMLHeading(StringBuilder report, string text)
		{
			report.AppendLine("<h3>" + text + "</h3>");
		}
		#endregion


		#region Methods to build HTML out of HTML primitives

		/// <summary>
		/// Create an HTML Header tag (size 1 thru 6) containing the specified content.
		/// </summary>
		/// <param name="size"> 1 thru 6 specifying whether it is h1, h2, h3, h4, h5 or h6</param>
		/// <param name="content"></param>
		/// <param name="align"></param>
		/// <returns></returns>
		public static string HtmlHeaderTag(int size, string content, string align)
		{
			// A null align leaves out the align attribute, while any non-null value, even an empty
			// one, is written as given without quotes.
			return align == null 
				? "<h" + size.ToString().Trim() + ">" + content + "</h" + size.ToString().Trim() + ">"
			: "<h" + size.ToString().Trim() + " align=" + align + ">" + content + "</h" + size.ToString().Trim() + ">";
		}
		/// <summary>
		/// Write the header info to the top of the document - close off with TableStart()
		/// </summary>
		/// <param name="title"></param>
		/// <returns></returns>
		public static string HtmlHeader(string title)
		{
			return @"<head>
<meta http-equiv=""Content-Language"" content=""en-us"">
<title>" +
title + 
@"</title>
</head>
<body>" + Environment.NewLine;
		}

		/// <summary>
		/// Start the table definition
		/// </summary>
		/// <returns></returns>
		public static string TableStart()
		{
			return "<table>" + Environment.NewLine;
		}

		/// <summary>
		/// Start the table definition and indicate style with borders, cell spacing, padding etc.
		/// </summary>
		/// <param name="border"></param>
		/// <param name="cellSpacing"></param>
		/// <param name="cellPadding"></param>
		/// <param name="backgroundColor"></param>
		/// <param name="borderColor"></param>
		/// <param name="borderWidthPx"></param>
		/// <param name="borderStyle"></param>
		/// <param name="fontFamily"></param>
		/// <param name="fontSize"></param>
		/// <returns></returns>
		public static string TableStart(string border, string cellSpacing, string cellPadding, string backgroundColor,
			string borderColor, string borderWidthPx, string borderStyle,
			string fontFamily, string fontSize)
		{
			/*
			Ex: <Table cellspacing="0" cellpadding="5" border="2" style="
			background-color:#D8DFEA;
			border-color:brown; border-width:5px; border-style:Outset; 
			font-family:Verdana; font-size:12%;">
			<TR valign="Top"> 
			<TD>Cell 1 (Top)</TD> 
			*/
			StringBuilder sb = new StringBuilder("<Table" + Environment.NewLine);
			// A null argument writes an unquoted default of 0, while a supplied value is written
			// in double quotes.
			if (cellSpacing != null)
			{
				sb.Append(" cellspacing=\"" + cellSpacing + "\"");
			}
			else
				sb.Append(" cellspacing=0");
			if (cellPadding != null)
			{
				sb.Append(" cellpadding=\"" + cellPadding + "\"");
			}
			else
				sb.Append(" cellpadding=0");

			if (border != null)
			{
				sb.Append(" border=\"" + border + "\"");
			}
			else
				sb.Append(" border=0");

			// The style attribute is written only if at least one style argument is non-null,
			// which avoids an empty style="" attribute.
			if (backgroundColor != null || borderColor != null | borderWidthPx != null || borderStyle != null ||
				fontFamily != null || fontSize != null)
			{
				sb.Append(" style=\"");
				if (backgroundColor != null)
				{
					sb.Append(" background-color:" + backgroundColor + ";");
				}

				if (borderColor != null)
				{
					sb.Append("border-color:" + borderColor + ";");
				}
				if (borderWidthPx != null)
				{
					sb.Append("border-width:" + borderWidthPx + "px;");
				}
				if (borderStyle != null)
				{
					sb.Append("border-style:" + borderStyle + ";");
				}
				if (fontFamily != null)
				{
					sb.Append("font-family:" + fontFamily + ";");
				}
				if (fontSize != null)
				{
					// The font size is written as a percentage, so passing "90" produces
					// font-size:90%.
					sb.Append("font-size:" + fontSize + "%;");
				}
				sb.Append("\"");
			}
			sb.Append(">" + Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// Start a new table row definition
		/// </summary>
		/// <returns></returns>
		public static string TableRowStart()
		{
			return Environment.NewLine + "<tr>";
		}
		/// <summary>
		/// Define a header table cell
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		public static string TableHeader(string content)
		{
			return "<th>" + content + "</th>";
		}

		/// <summary>
		/// Define a column header that has specifed span across more than one column
		/// </summary>
		/// <param name="colspan"></param>
		/// <param name="content"></param>
		/// <returns></returns>
		public static string TableHeader(int colspan, string content)
		{
			return "<th colspan=" + colspan + ">" + content + "</th>";
		}

		/// <summary>
		/// Define a table cell and indicate its content as well as whether it should be bold or italic.
		/// </summary>
		/// <param name="content"></param>
		/// <param name="useBold"></param>
		/// <param name="useItalic"></param>
		/// <returns></returns>
		public static string TableCell(string content, bool useBold, bool useItalic)
		{
			StringBuilder sb = new StringBuilder("<td>");
			if (useBold)
			{
				sb.Append("<strong>");
			}
			if (useItalic)
			{
				sb.Append("<em>");
			}

			// A null or empty cell gets &nbsp; instead, so the cell keeps its height and borders
			// when shown.
			if (content != null && content.Length > 0)
				sb.Append(content);
			else
				sb.Append("&nbsp;");

			// Closing tags come out in the same order as the opening tags, so with both flags set
			// the result is <strong><em>x</strong></em>.
			if (useBold)
			{
				sb.Append("</strong>");
			}
			if (useItalic)
			{
				sb.Append("</em>");
			}
			sb.Append("</td>");
			return sb.ToString();
		}

		/// <summary>
		/// End the table row definition
		/// </summary>
		/// <returns></returns>
		public static string TableRowEnd()
		{
			return Environment.NewLine + "</tr>";
		}

		/// <summary>
		/// Close off the table definition
		/// </summary>
		/// <returns></returns>
		public static string TableEnd()
		{
			return "</table>" + Environment.NewLine;
		}

		/// <summary>
		/// Close off the HTML definition definition
		/// </summary>
		/// <returns></returns>
		public static string HtmlEnd()
		{
			return Environment.NewLine + "</body></html>";
		}
		#endregion

	}
}
