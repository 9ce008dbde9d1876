// Stand-in for the Amyuni PDF Creator library (not served by any registry): the document that
// 006 and 007 make, open, search for text, save and export to RTF. PdfPig does the PDF work:
// an opened PDF's words and images become the page's objects, and Save writes the pages (those
// of the opened PDF copied as they were) with the pictures made by CreateObject drawn on them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Writer;

namespace Amyuni.PDFCreator
{
	public class IacDocument : IDisposable
	{
		/// <summary>Twips in one PDF point.</summary>
		private const double TwipsPerPoint = 20;
		/// <summary>A blank document has one Letter page, 8.5 by 11 inches.</summary>
		private const double LetterWidth = 12240;
		private const double LetterLength = 15840;

		internal readonly List<IacPage> Pages = new List<IacPage>();
		private PdfDocument source;
		private int currentPage;

		public int PageCount
		{
			get { return Pages.Count; }
		}

		public int CurrentPageNumber
		{
			get { return currentPage; }
			set
			{
				if (value < 1 || value > Pages.Count)
					throw new ArgumentOutOfRangeException("value", "No page " + value + " in the document.");
				currentPage = value;
			}
		}

		public int PageWidth
		{
			get { return (int)Math.Round(Current.Width); }
		}

		public int PageLength
		{
			get { return (int)Math.Round(Current.Length); }
		}

		private IacPage Current
		{
			get
			{
				if (Pages.Count == 0)
					throw new InvalidOperationException("The document has no pages.");
				return Pages[Math.Max(currentPage, 1) - 1];
			}
		}

		public void InitBlank()
		{
			Close();
			Pages.Add(new IacPage(this, LetterWidth, LetterLength, 0));
			currentPage = 1;
		}

		/// <summary>Reads the whole PDF from the stream, which the caller may close straight after.</summary>
		public void Open(Stream stream, string password)
		{
			Close();
			MemoryStream copy = new MemoryStream();
			stream.CopyTo(copy);
			ParsingOptions options = new ParsingOptions();
			if (!string.IsNullOrEmpty(password))
				options.Password = password;
			source = PdfDocument.Open(copy.ToArray(), options);
			foreach (Page pdfPage in source.GetPages())
			{
				IacPage page = new IacPage(this, pdfPage.Width * TwipsPerPoint, pdfPage.Height * TwipsPerPoint, pdfPage.Number);
				foreach (Word word in pdfPage.GetWords())
				{
					if (string.IsNullOrWhiteSpace(word.Text))
						continue;
					IacObject text = new IacObject(IacObjectType.acObjectTypeText, "Text" + (page.Objects.Count + 1), false);
					SetBounds(text, word.BoundingBox, pdfPage.Height);
					text.Set("Text", word.Text);
					text.FontSize = word.Letters.Count > 0 ? word.Letters[0].PointSize : 0;
					page.Objects.Add(text);
				}
				foreach (IPdfImage image in pdfPage.GetImages())
				{
					IacObject picture = new IacObject(IacObjectType.acObjectTypePicture, "Picture" + (page.Objects.Count + 1), false);
					SetBounds(picture, image.Bounds, pdfPage.Height);
					byte[] png;
					if (IsJpeg(image))
					{
						picture.ImageBytes = image.RawMemory.ToArray();
						picture.ImageIsJpeg = true;
					}
					else if (image.TryGetPng(out png))
					{
						picture.ImageBytes = png;
					}
					page.Objects.Add(picture);
				}
				Pages.Add(page);
			}
			currentPage = Pages.Count > 0 ? 1 : 0;
		}

		/// <summary>Inserts a blank page, the size of the current one, so that it gets the given number.</summary>
		public IacPage AddPage(int pageNumber)
		{
			if (pageNumber < 1 || pageNumber > Pages.Count + 1)
				throw new ArgumentOutOfRangeException("pageNumber");
			double width = Pages.Count > 0 ? Current.Width : LetterWidth;
			double length = Pages.Count > 0 ? Current.Length : LetterLength;
			IacPage page = new IacPage(this, width, length, 0);
			Pages.Insert(pageNumber - 1, page);
			return page;
		}

		public IacPage GetPage(int pageNumber)
		{
			if (pageNumber < 1 || pageNumber > Pages.Count)
				throw new ArgumentOutOfRangeException("pageNumber", "No page " + pageNumber + " in the document.");
			return Pages[pageNumber - 1];
		}

		/// <summary>
		/// Joins the text read from the PDF for searching: at level 1 or more the words of one
		/// line become one text object, in reading order. Level 0 leaves the words as they are.
		/// </summary>
		public void OptimizeDocument(int level)
		{
			if (level < 1)
				return;
			foreach (IacPage page in Pages)
			{
				List<IacObject> words = page.Objects.Where(o => !o.Created && o.Type == IacObjectType.acObjectTypeText).ToList();
				if (words.Count == 0)
					continue;
				List<IacObject> lines = new List<IacObject>();
				foreach (List<IacObject> line in GroupLines(words))
				{
					IacObject joined = new IacObject(IacObjectType.acObjectTypeText, "Text" + (lines.Count + 1), false);
					joined.Set("Left", line.Min(o => o.Number("Left")));
					joined.Set("Top", line.Min(o => o.Number("Top")));
					joined.Set("Right", line.Max(o => o.Number("Right")));
					joined.Set("Bottom", line.Max(o => o.Number("Bottom")));
					joined.Set("Text", string.Join(" ", line.Select(o => o.Text("Text"))));
					joined.FontSize = line.Max(o => o.FontSize);
					lines.Add(joined);
				}
				page.Objects.RemoveAll(o => words.Contains(o));
				page.Objects.InsertRange(0, lines);
			}
		}

		/// <summary>The objects of the current page that the rectangle (in twips) selects.</summary>
		public IacObject[] GetObjectsInRectangle(int left, int top, int right, int bottom, IacGetRectObjectsConstants how)
		{
			List<IacObject> found = new List<IacObject>();
			foreach (IacObject obj in Current.Objects)
			{
				double l = obj.Number("Left"), t = obj.Number("Top"), r = obj.Number("Right"), b = obj.Number("Bottom");
				if (how == IacGetRectObjectsConstants.iacGetContainingText)
				{
					if (obj.Type == IacObjectType.acObjectTypeText && l >= left && t >= top && r <= right && b <= bottom)
						found.Add(obj);
				}
				else if (l <= right && r >= left && t <= bottom && b >= top)
				{
					found.Add(obj);
				}
			}
			return found.ToArray();
		}

		/// <summary>Writes the document as a PDF: the opened pages as they were, new pages blank, then the pictures made here.</summary>
		public void Save(Stream stream)
		{
			PdfDocumentBuilder builder = new PdfDocumentBuilder();
			PdfDocumentBuilder.AddedFont font = null;
			foreach (IacPage page in Pages)
			{
				PdfPageBuilder pageBuilder;
				if (page.SourceNumber > 0)
				{
					pageBuilder = builder.AddPage(source, page.SourceNumber);
					pageBuilder.NewContentStreamAfter();
				}
				else
				{
					pageBuilder = builder.AddPage(page.Width / TwipsPerPoint, page.Length / TwipsPerPoint);
				}
				double pageHeight = page.Length / TwipsPerPoint;
				foreach (IacObject obj in page.Objects.Where(o => o.Created && o.Type == IacObjectType.acObjectTypeText))
					DrawText(builder, pageBuilder, obj, pageHeight, ref font);
				foreach (IacObject obj in page.Objects.Where(o => o.Created && o.Type != IacObjectType.acObjectTypeText))
				{
					string fileName = obj.Text("FileName");
					if (fileName.Length == 0)
						continue;
					foreach (string side in new[] { "Left", "Top", "Right", "Bottom" })
						if (double.IsNaN(obj.Number(side)) || double.IsInfinity(obj.Number(side)))
							throw new InvalidOperationException("The " + side + " of object " + obj.Text("Name") + " is not a number.");
					PdfRectangle place = new PdfRectangle(
						obj.Number("Left") / TwipsPerPoint, pageHeight - obj.Number("Bottom") / TwipsPerPoint,
						obj.Number("Right") / TwipsPerPoint, pageHeight - obj.Number("Top") / TwipsPerPoint);
					bool isJpeg;
					byte[] bytes = ReadImage(fileName, out isJpeg);
					if (isJpeg)
						pageBuilder.AddJpeg(bytes, place);
					else
						pageBuilder.AddPng(bytes, place);
				}
			}
			byte[] pdf = builder.Build();
			stream.Write(pdf, 0, pdf.Length);
			stream.Flush();
		}

		/// <summary>
		/// Writes the text of every page as RTF, a paragraph a line and a page break between pages.
		/// Formatted text keeps each line's font size; with allowPictures the page's images follow its text.
		/// </summary>
		public void ExportToRTF(Stream stream, IacRtfExportOption option, bool allowPictures)
		{
			StringBuilder rtf = new StringBuilder();
			rtf.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}").Append("\r\n");
			for (int i = 0; i < Pages.Count; i++)
			{
				IacPage page = Pages[i];
				if (i > 0)
					rtf.Append(@"\page").Append("\r\n");
				List<IacObject> texts = page.Objects.Where(o => o.Type == IacObjectType.acObjectTypeText).ToList();
				foreach (List<IacObject> line in GroupLines(texts))
				{
					if (option == IacRtfExportOption.acRtfExportOptionFormattedText)
					{
						double size = line.Max(o => o.FontSize);
						if (size > 0)
							rtf.Append(@"\fs").Append((int)Math.Round(size * 2)).Append(' ');
					}
					rtf.Append(Escape(string.Join(" ", line.Select(o => o.Text("Text"))))).Append(@"\par").Append("\r\n");
				}
				if (!allowPictures)
					continue;
				foreach (IacObject picture in page.Objects.Where(o => o.Type != IacObjectType.acObjectTypeText))
				{
					byte[] bytes = picture.ImageBytes;
					bool isJpeg = picture.ImageIsJpeg;
					if (bytes == null && picture.Created && picture.Text("FileName").Length > 0)
						bytes = ReadImage(picture.Text("FileName"), out isJpeg);
					if (bytes == null)
						continue;
					int width = (int)Math.Round(picture.Number("Right") - picture.Number("Left"));
					int height = (int)Math.Round(picture.Number("Bottom") - picture.Number("Top"));
					rtf.Append(@"{\pict").Append(isJpeg ? @"\jpegblip" : @"\pngblip")
						.Append(@"\picwgoal").Append(width).Append(@"\pichgoal").Append(height).Append("\r\n");
					for (int b = 0; b < bytes.Length; b++)
					{
						rtf.Append(bytes[b].ToString("x2"));
						if (b % 64 == 63)
							rtf.Append("\r\n");
					}
					rtf.Append(@"}\par").Append("\r\n");
				}
			}
			rtf.Append("}");
			byte[] data = Encoding.ASCII.GetBytes(rtf.ToString());
			stream.Write(data, 0, data.Length);
			stream.Flush();
		}

		public void Dispose()
		{
			Close();
		}

		private void Close()
		{
			Pages.Clear();
			currentPage = 0;
			if (source != null)
			{
				source.Dispose();
				source = null;
			}
		}

		/// <summary>
		/// A text object made here: its background (BackColor, RRGGBB) fills the frame, and its lines
		/// run down from the frame's top in the TextFont's size ("Name,Size,Style") and TextColor.
		/// </summary>
		private static void DrawText(PdfDocumentBuilder builder, PdfPageBuilder pageBuilder, IacObject obj, double pageHeight,
			ref PdfDocumentBuilder.AddedFont font)
		{
			double left = obj.Number("Left") / TwipsPerPoint, top = obj.Number("Top") / TwipsPerPoint;
			double right = obj.Number("Right") / TwipsPerPoint, bottom = obj.Number("Bottom") / TwipsPerPoint;
			byte[] back = Color(obj.Text("BackColor"));
			if (back != null && right > left && bottom > top)
			{
				pageBuilder.SetStrokeColor(back[0], back[1], back[2]);
				pageBuilder.SetTextAndFillColor(back[0], back[1], back[2]);
				pageBuilder.DrawRectangle(new PdfPoint(left, pageHeight - bottom), right - left, bottom - top, 0, true);
				pageBuilder.ResetColor();
			}
			string text = obj.Text("Text");
			if (text.Length == 0)
				return;
			if (font == null)
				font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
			double size = FontSize(obj.Text("TextFont"));
			byte[] color = Color(obj.Text("TextColor")) ?? new byte[] { 0, 0, 0 };
			pageBuilder.SetTextAndFillColor(color[0], color[1], color[2]);
			string[] lines = text.Replace("\r\n", "\n").Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				string line = new string(lines[i].Select(c => c > 255 || char.IsControl(c) ? '?' : c).ToArray());
				if (line.Length > 0)
					pageBuilder.AddText(line, size, new PdfPoint(left, pageHeight - top - size * (1.2 * i + 1)), font);
			}
			pageBuilder.ResetColor();
		}

		/// <summary>The size in a TextFont such as "Arial,8,Normal"; 10 when it has none.</summary>
		internal static double FontSize(string textFont)
		{
			string[] parts = (textFont ?? "").Split(',');
			double size;
			return parts.Length > 1 && double.TryParse(parts[1].Trim(), System.Globalization.NumberStyles.Float,
				System.Globalization.CultureInfo.InvariantCulture, out size) && size > 0 ? size : 10;
		}

		/// <summary>An RRGGBB colour, or null when none is given.</summary>
		internal static byte[] Color(string hex)
		{
			hex = (hex ?? "").Trim().TrimStart('#');
			int value;
			if (hex.Length != 6 || !int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out value))
				return null;
			return new[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };
		}

		private static void SetBounds(IacObject obj, PdfRectangle box, double pageHeight)
		{
			obj.Set("Left", box.Left * TwipsPerPoint);
			obj.Set("Top", (pageHeight - box.Top) * TwipsPerPoint);
			obj.Set("Right", box.Right * TwipsPerPoint);
			obj.Set("Bottom", (pageHeight - box.Bottom) * TwipsPerPoint);
		}

		private static bool IsJpeg(IPdfImage image)
		{
			IToken filter;
			if (!image.ImageDictionary.TryGet(NameToken.Filter, out filter))
				return false;
			NameToken name = filter as NameToken;
			if (name == null && filter is ArrayToken && ((ArrayToken)filter).Length == 1)
				name = ((ArrayToken)filter)[0] as NameToken;
			return name != null && (name.Data == "DCTDecode" || name.Data == "DCT");
		}

		/// <summary>An image file's bytes as JPEG or PNG; other formats are turned into PNG.</summary>
		private static byte[] ReadImage(string fileName, out bool isJpeg)
		{
			byte[] bytes = File.ReadAllBytes(fileName);
			isJpeg = bytes.Length > 2 && bytes[0] == 0xFF && bytes[1] == 0xD8;
			bool isPng = bytes.Length > 8 && bytes[0] == 0x89 && bytes[1] == (byte)'P' && bytes[2] == (byte)'N' && bytes[3] == (byte)'G';
			if (isJpeg || isPng)
				return bytes;
			using (Image image = Image.FromStream(new MemoryStream(bytes)))
			using (MemoryStream png = new MemoryStream())
			{
				image.Save(png, ImageFormat.Png);
				return png.ToArray();
			}
		}

		/// <summary>Text objects grouped into lines: top to bottom, then left to right within a line.</summary>
		private static List<List<IacObject>> GroupLines(List<IacObject> texts)
		{
			List<List<IacObject>> lines = new List<List<IacObject>>();
			foreach (IacObject obj in texts.OrderBy(o => o.Number("Top")).ThenBy(o => o.Number("Left")))
			{
				double top = obj.Number("Top"), bottom = obj.Number("Bottom");
				double middle = (top + bottom) / 2;
				List<IacObject> line = lines.LastOrDefault();
				if (line != null && middle >= line.Min(o => o.Number("Top")) && middle <= line.Max(o => o.Number("Bottom")))
					line.Add(obj);
				else
					lines.Add(new List<IacObject> { obj });
			}
			foreach (List<IacObject> line in lines)
				line.Sort((a, b) => a.Number("Left").CompareTo(b.Number("Left")));
			return lines;
		}

		private static string Escape(string text)
		{
			StringBuilder escaped = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\\' || c == '{' || c == '}')
					escaped.Append('\\').Append(c);
				else if (c > 127)
					escaped.Append(@"\u").Append((int)(short)c).Append('?');
				else
					escaped.Append(c);
			}
			return escaped.ToString();
		}
	}
}
