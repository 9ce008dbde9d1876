/*
 * Converts an XML document passed as a string into an HTML page string by streaming it once with
 * an XmlTextReader. ConvertMEP2HTML first scans forward to read the title from the doc element and
 * to find docbody. It then reads node by node until the wwpl end tag, sending each node by its
 * lower-cased name to a handler. Handlers append to the shared htmlString, read attributes through
 * getValue and track nesting in indentLevel, which getIndent turns into leading spaces. refHandler
 * and endNoteHandler share endNoteCounter and the endNotes table, and renderasTag, placeTag and
 * paragraphTag carry the choice made at an opening tag to its end tag.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Xml;
using System.IO;

namespace Alvavik.BusinessHybrid.ImportExport
	{
	public class RenderMEP
		{
		/// <summary>
		/// Output accumulator; every handler appends to it, and the result is returned once the
		/// wwpl end tag or the end of input is reached.
		/// </summary>
		private string htmlString;
		private XmlTextReader mepDocument;
		private int fieldCounter;
		private string prefix;
		private string suffix;
		private string renderasTag;
		private string placeTag;
		private string paragraphTag;
		/// <summary>
		/// Maps each ref's refurl (Key) to the number it was shown with (Counter); refHandler fills
		/// it and endNoteHandler searches it.
		/// </summary>
		private DataTable endNotes;
		/// <summary>
		/// Next number for a ref or end note; it starts at 1 and is reset for each conversion.
		/// </summary>
		private int endNoteCounter = 1;
		private string DocumentTitle = "";
		/// <summary>
		/// Nesting depth of open output tags; opening branches raise it and closing branches lower
		/// it.
		/// </summary>
		private int indentLevel;
		/// <summary>
		/// True between an endnote start and end tag; paragraphHandler reads it to decide whether a
		/// plain paragraph gets a wrapper.
		/// </summary>
		private bool inEndNote;

		public RenderMEP()
			{
			// Fixed page head and body opening that starts every result; suffix closes the page
			// after the last handler.
			prefix = "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + Environment.NewLine
					+ "<head id=\"Head1\" runat=\"server\">" + Environment.NewLine
					+ "<title></title>" + Environment.NewLine
					+ "<link rel=\"stylesheet\" href=\"c:\\development\\rendermep\\rendermep\\WWL.css\" type=\"text/css\" />  "
					+ Environment.NewLine + "</head>" + Environment.NewLine + "<body style=\"background-color: #FBFBDA;\">";

			suffix =
				"</body>"
				+ Environment.NewLine + "</html>";
			}

		public string ConvertMEP2HTML(string MEPString)
			{
			// All per-conversion state is reset here, so one instance can convert several strings
			// one after another, but only one at a time.
			htmlString = prefix;
			fieldCounter = 1;
			endNoteCounter = 1;
			indentLevel = 0;

			endNotes = new DataTable();
			endNotes.Columns.Add("Key");
			endNotes.Columns.Add("Counter", typeof(int));

			DocumentTitle = "";

			mepDocument = new XmlTextReader(new StringReader(MEPString));
			// With no resolver, external DTDs or entities referenced by the input are not fetched.
			mepDocument.XmlResolver = null;
			mepDocument.Read();
			mepDocument.MoveToElement();
			var nodeName = mepDocument.Name;
			// First pass: skips every node up to docbody, taking the title from the doc element's
			// docDesc attribute on the way.
			while (mepDocument.Read())
				{
				mepDocument.MoveToElement();
				nodeName = mepDocument.Name;

				if (nodeName.ToLower() == "doc" && mepDocument.NodeType == XmlNodeType.Element)
					{
					DocumentTitle = getValue("docDesc");
					}

				if (nodeName.ToLower() == "docbody")
					{
					break;
					}
				}

			// If the input ends without a docbody element, the original string comes back
			// unchanged instead of HTML.
			if (nodeName.ToLower() != "docbody")
				{
				return MEPString;
				}

			if (DocumentTitle != String.Empty)
				{
				htmlString = htmlString + "<h4 style=\"text-align:center;margin-top:6pt;\">" + DocumentTitle + "</h4>";
				}

			// Second pass: text and whitespace nodes have an empty name, so they fall to
			// htmlHandler and are copied.
			while (mepDocument.Read())
				{
				mepDocument.MoveToElement();
				nodeName = mepDocument.Name;

				// Only the end tag stops the loop; an opening wwpl element goes to htmlHandler and
				// is copied as a tag.
				if (nodeName.ToLower() == "wwpl" && mepDocument.NodeType == XmlNodeType.EndElement)
					{
					break;
					}

				switch (nodeName.ToLower())
					{
					// Handlers tell opening from closing by NodeType; a self-closing element
					// arrives only as an Element, so its closing branch never runs.
					case "p":            paragraphHandler();
						break;
					case "h1":           headingHandler();
						break;
					case "h2":           headingHandler();
						break;
					case "h3":           headingHandler();
						break;
					case "h4":           headingHandler();
						break;
					case "person":       personHandler();
						break;
					case "personref":    personHandler();
						break;
					case "space":        spaceHandler();
						break;
					case "place":        placeHandler();
						break;
					case "date":         dateHandler();
						break;
					case "render":       renderHandler();
						break;
					case "word":         wordHandler();
						break;
					case "note":         noteHandler();
						break;
					case "opener":       openerHandler();
						break;
					case "dateline":     datelineHandler();
						break;
					case "trailer":      trailerHandler();
						break;
					case "endnote":      endNoteHandler();
						break;
					case "ref":          refHandler();
						break;
					case "head":         headHandler();
						break;
					case "row":          rowHandler();
						break;
					case "cell":         cellHandler();
						break;
					case "letterhead":   letterheadHandler();
						break;
					case "address":      addressHandler();
						break;
					case "addrline":     addrlineHandler();
						break;
					case "del":          delHandler();
						break;
					case "closing":      closingHandler();
						break;
					case "signed":       signedHandler();
						break;
					case "envelope":     envelopeHandler();
						break;
					case "addressee":    addresseeHandler();
						break;
					// The name tag itself is dropped, but the text inside it still reaches
					// htmlHandler.
					case "name":
						break;
					default:             htmlHandler();
						break;
					}
				}
			htmlString = htmlString + Environment.NewLine + suffix;
			return htmlString;
			}

		/// <summary>
		/// Four spaces per nesting level; a negative level is first reset to zero. Level 2 gives
		/// eight spaces.
		/// </summary>
		private string getIndent()
			{
			if (indentLevel < 0) indentLevel = 0;

			return "".PadRight(indentLevel * 4);
			}

		/// <summary>
		/// Block pattern also used by addrline, address, head, trailer and opener: the start tag
		/// writes an indented div and raises the level, and the end tag lowers it first so the
		/// closing div lines up with its opener.
		/// </summary>
		private void addresseeHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				htmlString = htmlString + getIndent() + "<div class=\"addressee\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void envelopeHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// The div opens with a visible [Envelope] label before the enclosed content.
				htmlString = htmlString + getIndent() + "<div class=\"envelope\"><span class=\"label\" style=\"color:black;\"><em>[Envelope]</em></span><br>" +
				             Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void signedHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// The lower-cased rend value becomes the CSS text-align value, so rend="Right"
				// gives text-align:right.
				var rendAttribute = getValue("rend").ToLower();

				htmlString = htmlString + getIndent() + "<span class=\"signed-ownline\" style=\"display:block;text-align:" + rendAttribute + "\">" +
				             "<span style=\"font-variant:small-caps;\">"
				             + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				// Two spans were opened, so two are closed.
				htmlString = htmlString + getIndent() + "</span></span>" + Environment.NewLine;
				}
			}

		private void closingHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				var indentAttribute = "";
				var rendAttribute = getValue("rend").ToLower();

				// Only rend="indent" adds a style; any other value leaves the span plain.
				switch (rendAttribute)
					{
					case "indent":
						indentAttribute = "style=\"text-indent:1em;\"";
						break;
					}

				htmlString = htmlString + getIndent() + "<span class=\"closingnotsigned\"" + indentAttribute + ">"
				             + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</span>" + Environment.NewLine;
				}
			}

		private void delHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Inline only, with no indent or line break, so deleted text stays within its
				// line.
				htmlString = htmlString + "<span class=\"del\">";
				}
			else
				{
				htmlString = htmlString + "</span>";
				}
			}

		private void addrlineHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				htmlString = htmlString + getIndent() + "<div style=\"display:block;\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void addressHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				htmlString = htmlString + getIndent() + "<div style=\"display:block;\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void letterheadHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Same as envelopeHandler but labelled [Letterhead].
				htmlString = htmlString + getIndent() + "<div class=\"LetterHead\"><span class=\"label\" style=\"color:black;\"><em>[Letterhead]</em></span><br>" +
				             Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void cellHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Builds a style from whichever of align, valign and border are non-empty, in that
				// order: align="center" with border="1px solid" gives
				// style="text-align:center;border:1px solid;". With none set, a bare td is
				// written.
				var align = getValue("align");
				var valign = getValue("valign");
				var border = getValue("border");

				var styleString = "";
				if (align != String.Empty)
					{
					styleString = styleString + "text-align:" + align + ";";
					}
				if (valign != String.Empty)
					{
					styleString = styleString + "vertical-align:" + valign + ";";
					}

				if (border != String.Empty)
					{
					styleString = styleString + "border:" + border + ";";
					}

				if (styleString != String.Empty)
					{
					htmlString = htmlString + getIndent() + "<td style=\"" + styleString + "\">" + Environment.NewLine;
					}
				else
					{
					htmlString = htmlString + getIndent() + "<td>" + Environment.NewLine;
					}
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</td>" + Environment.NewLine;
				}
			}

		private void rowHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Same attribute-to-style mapping as cellHandler, applied to tr.
				var align = getValue("align");
				var valign = getValue("valign");
				var border = getValue("border");

				var styleString = "";
				if (align != String.Empty)
					{
					styleString = styleString + "text-align:" + align + ";";
					}
				if (valign != String.Empty)
					{
					styleString = styleString + "vertical-align:" + valign + ";";
					}

				if (border != String.Empty)
					{
					styleString = styleString + "border:" + border + ";";
					}

				if (styleString != String.Empty)
					{
					htmlString = htmlString + getIndent() + "<tr style=\"" + styleString + "\">" + Environment.NewLine;
					}
				else
					{
					htmlString = htmlString + getIndent() + "<tr>" + Environment.NewLine;
					}
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</tr>" + Environment.NewLine;
				}
			}

		private void headHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				htmlString = htmlString + getIndent() + "<div class=\"head\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void refHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Only the start tag writes output: a superscript link to #refurl numbered with
				// endNoteCounter. A row records that number under refurl so endNoteHandler can
				// show the same number. The first two refs get 1 and 2.
				htmlString = htmlString + getIndent() + "<a href=\"#" + getValue("refurl") + "\"> <sup>" + endNoteCounter + "</sup></a>" +
				             Environment.NewLine;

				// add to endnote table
				var dr = endNotes.DefaultView.Table.NewRow();
				dr["Key"] = getValue("refurl");
				dr["Counter"] = endNoteCounter;
				endNotes.DefaultView.Table.Rows.Add(dr);

				endNoteCounter++;
				}
			}

		private void endNoteHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				inEndNote = true;
				var refname = getValue("url");
				if (refname != String.Empty)
					{
					// find counter for Note
					var noteCounter = -1;
					// The loop does not stop at a match, so if several refs share a url, the last
					// one's number is used.
					foreach (DataRow dr in endNotes.DefaultView.Table.Rows)
						{
						if (dr["Key"].ToString() == refname)
							{
							noteCounter = (int)dr["Counter"];
							}
						}

					if (noteCounter > -1)
						{
						htmlString = htmlString + getIndent() + "<a name=\"" + refname + "\"></a><sup>" + noteCounter + "</sup>" +
						             Environment.NewLine;
						}
					else
						{
						// No ref used this url, so only the anchor is written.
						htmlString = htmlString + getIndent() + "<a name=\"" + refname + "\"></a>" + Environment.NewLine;
						}

					indentLevel++;
					}
				else
					{
					// Without a url attribute, the current endNoteCounter is printed as the note's
					// number.
					indentLevel--;
					htmlString = htmlString + getIndent() + "<sup>" + endNoteCounter.ToString() + "</sup>" + Environment.NewLine;
					}
				// The counter also advances for each end note. After refs 1 and 2 and one end
				// note, the next ref is numbered 4.
				endNoteCounter++;
				}
			else
				{
				inEndNote = false;
				}
			}

		private void trailerHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				htmlString = htmlString + getIndent() + "<div class=\"trailer\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void openerHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// The bottom margin separates the opening block from what follows.
				htmlString = htmlString + getIndent() + "<div style=\"margin-bottom:0.5em;\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		private void datelineHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// A block-level span aligned to the right.
				htmlString = htmlString + getIndent() + "<span style=\"display:block;text-align:right;\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</span>" + Environment.NewLine;
				}
			}

		private void headingHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// The element name becomes the class, so h2 is written as <div class="h2">.
				htmlString = htmlString + getIndent() + "<div class=\"" + mepDocument.Name + "\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}

		/// <summary>
		/// Fallback for every unrecognised node: start and end tags are copied by name without
		/// indentation, and any other node, such as text or whitespace, adds its Value as it
		/// stands.
		/// </summary>
		private void htmlHandler()
			{
			string fragment = "";
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				fragment = fragment + "<" + mepDocument.Name;

				if (mepDocument.Value != String.Empty)
					{
					fragment = fragment + " " + mepDocument.Value + " ";
					}

				fragment = fragment + ">";
				}
			else if (mepDocument.NodeType == XmlNodeType.EndElement)
				{
				fragment = fragment + "</" + mepDocument.Name + ">";
				}
			else
				{
				fragment = fragment + mepDocument.Value;
				}

			htmlString = htmlString + fragment;
			}

		private void noteHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// A line break comes before the note block, which opens with an anchor named by
				// the url attribute.
				htmlString = htmlString + getIndent() + "<br /><div class=\"wwp1-note1\"><a name=\"" + getValue("url") + "\"></a>" +
				             Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</div>" + Environment.NewLine;
				}
			}


		private void wordHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// The altform attribute becomes the span's hover title.
				htmlString = htmlString + getIndent() + "<span title=\"" + getValue("altform") + "\" >" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</span>" + Environment.NewLine;
				}
			}

		private void renderHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Handles smallcap, italic and bold; renderasTag remembers which tag was opened so
				// the end element can close it.
				var asVal = getValue("as").ToLower();
				switch (asVal)
					{
					case "smallcap":
						htmlString = htmlString + getIndent() + "<span style=\"font-variant:small-caps;\">" + Environment.NewLine;
						renderasTag = "span";
						break;
					case "italic":
						htmlString = htmlString + getIndent() + "<em style=\"font-weight:normal;\">" + Environment.NewLine;
						renderasTag = "em";
						break;
					case "bold":
						htmlString = htmlString + getIndent() + "<span style=\"font-weight:bold;\">" + Environment.NewLine;
						renderasTag = "span";
						break;
					}
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</" + renderasTag + ">" + Environment.NewLine;
				}
			}

		private void dateHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// The value attribute is shown as a tooltip, while the visible text comes from the
				// enclosed text nodes.
				htmlString = htmlString + getIndent() + "<span title=\"" + getValue("value") + "\">" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</span>" + Environment.NewLine;
				}
			}

		private void placeHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Only places with a reg attribute become ShowPlace.aspx links. Without one,
				// placeTag is set empty, so the end tag writes nothing and leaves the indent level
				// as it is.
				var reg = getValue("reg");
				if (reg != String.Empty)
					{
					htmlString = htmlString + getIndent() + "<a href=\"ShowPlace.aspx?" + getValue("reg") + "\" title=\"" + getValue("reg") +
					             "\" style=\"color:brown;text-decoration:none;cursor:text;\" >" + Environment.NewLine;
					indentLevel++;
					placeTag = "a";
					}
				else
					{
					placeTag = "";
					}
				}
			else
				{
				if (placeTag != String.Empty)
					{
					indentLevel--;
					htmlString = htmlString + getIndent() + "</" + placeTag + ">" + Environment.NewLine;
					}
				}
			}

		private void spaceHandler()
			{
			// This runs for both start and end tags. An end tag has no attributes, so extent is
			// empty, Convert.ToDecimal throws and numSpaces stays -1, so nothing is written.
			var dim = getValue("dim").ToLower();
			var extent = getValue("extent");

			var numSpaces = -1M;
			try
				{
				numSpaces = Convert.ToDecimal(extent);
				}
			catch
				{
				}

			// One item is written per whole unit plus one for any fraction: extent 2 gives two,
			// and 2.5 gives three (i = 0, 1, 2). A dim of vertical gives line breaks; any other
			// dim gives non-breaking spaces.
			if (numSpaces != -1)
				{
				if (dim == "vertical")
					{
					for (int i = 0; i < numSpaces; i++)
						{
						htmlString = htmlString + getIndent() + "<br />" + Environment.NewLine;
						}
					}
				else
					{
					for (int i = 0; i < numSpaces; i++)
						{
						htmlString = htmlString + getIndent() + "&nbsp;" + Environment.NewLine;
						}
					}
				}
			}

		private void personHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// Used for both person and personref; reg serves as both the query string and the
				// title.
				htmlString = htmlString + getIndent() + "<a href=\"ShowPerson.aspx?" + getValue("reg") + "\" title=\"" + getValue("reg") +
				             "\" >" + Environment.NewLine;
				indentLevel++;
				}
			else
				{
				indentLevel--;
				htmlString = htmlString + getIndent() + "</a>" + Environment.NewLine;
				}
			}

		/// <summary>
		/// Moves the reader onto the named attribute of the current element and returns its value.
		/// If the attribute is missing, MoveToAttribute returns false and the reader stays where it
		/// is; on an element or end tag Value is then empty, which callers treat as absent.
		/// </summary>
		private string getValue(string key)
			{
			mepDocument.MoveToAttribute(key);
			return mepDocument.Value;
			}

		private void paragraphHandler()
			{
			if (mepDocument.NodeType == XmlNodeType.Element)
				{
				// With rend, the paragraph becomes a div aligned by rend. Without rend a p is
				// written, except inside an end note, where no wrapper is written and the level is
				// not raised.
				var rend = getValue("rend");
				if (rend != String.Empty)
					{
					htmlString = htmlString + getIndent() + "<div class=\"p\" style=\"display:block;text-align:" + rend + "\">" +
					             Environment.NewLine;
					paragraphTag = "div";
					}
				else
					{
					if (!inEndNote)
						{
						htmlString = htmlString + getIndent() + "<p>" + Environment.NewLine;
						paragraphTag = "p";
						}
					else
						{
						paragraphTag = "";
						return;
						}
					}
				indentLevel++;
				}
			else
				{
				indentLevel--;
				// paragraphTag is empty when the start tag wrote no wrapper, so nothing is closed.
				if (paragraphTag != String.Empty)
					{
					htmlString = htmlString + getIndent() + "</" + paragraphTag + ">" +
					             Environment.NewLine;
					}
				}
			}
		}
	}
