// Stand-in for the PDFCreactiveX control (interop namespace ACPDFCREACTIVEX; a COM ActiveX that no
// registry serves): the members 021's DocumentLink calls. Objects are found by name; attributes are
// given as text. The PDF work is done by the Amyuni.PDFCreator stand-in's document (PdfPig); pages are
// exported to JPEG by drawing their pictures and text with System.Drawing.
// Licence: the stand-in knows no keys, so SetLicenseKey accepts none (returns false); nothing in it is
// locked behind that, and the caller does not look at the result.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using Amyuni.PDFCreator;

namespace ACPDFCREACTIVEX
{
	public enum ObjectTypeConstants
	{
		acObjectTypePicture,
		acObjectTypeText
	}

	public enum FileSaveOptionConstants
	{
		/// <summary>Saves the document with its objects still editable.</summary>
		acFileSaveAll,
		/// <summary>Saves the document for viewing.</summary>
		acFileSaveView
	}

	public class PDFCreactiveXClass
	{
		private const double TwipsPerInch = 1440;
		private readonly IacDocument document = new IacDocument();

		/// <summary>1 keeps an opened document's pages as the background that new objects are drawn on.</summary>
		public int TemplateMode { get; set; }

		public int PageCount
		{
			get { return document.PageCount; }
		}

		public bool SetLicenseKey(string licensee, string activationCode)
		{
			// No key list exists in this stand-in, so no key is ever verified.
			return false;
		}

		public void InitBlank()
		{
			document.InitBlank();
		}

		public void Open(string fileName, string password)
		{
			using (FileStream input = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				document.Open(input, password);
		}

		/// <summary>Makes an object on the current page. Names are one a page: a new object takes the place of one of the same name.</summary>
		public void CreateObject(ObjectTypeConstants type, string name)
		{
			Create(document.GetPage(Math.Max(document.CurrentPageNumber, 1)), type, name);
		}

		/// <summary>Makes an object on the given page, or on every page when the page is -1.</summary>
		public void CreateObjectEx(ObjectTypeConstants type, string name, int pageNumber, int layer)
		{
			IEnumerable<IacPage> pages = pageNumber == -1 ? (IEnumerable<IacPage>)document.Pages : new[] { document.GetPage(pageNumber) };
			foreach (IacPage page in pages.ToList())
				Create(page, type, name);
		}

		private static void Create(IacPage page, ObjectTypeConstants type, string name)
		{
			page.Objects.RemoveAll(o => string.Equals(o.Text("Name"), name, StringComparison.OrdinalIgnoreCase));
			page.CreateObject(Kind(type), name);
		}

		/// <summary>Sets an attribute, given as text, on every object of that name.</summary>
		public void ObjectAttributeStr(string objectName, string attribute, string value)
		{
			List<IacObject> named = document.Pages.SelectMany(p => p.Objects)
				.Where(o => string.Equals(o.Text("Name"), objectName, StringComparison.OrdinalIgnoreCase)).ToList();
			if (named.Count == 0)
				throw new ArgumentException("No object is named " + objectName + ".", "objectName");
			foreach (IacObject obj in named)
			{
				object current = obj.AttributeByName(attribute).Value;
				if (current is double)
					obj.AttributeByName(attribute).Value = double.Parse(value, CultureInfo.InvariantCulture);
				else if (current is bool)
					obj.AttributeByName(attribute).Value = bool.Parse(value);
				else
					obj.AttributeByName(attribute).Value = value;
			}
		}

		/// <summary>Redraws the control; there is no window here.</summary>
		public void Refresh()
		{
		}

		public void Save(string fileName, FileSaveOptionConstants option)
		{
			using (FileStream output = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				document.Save(output);
		}

		/// <summary>
		/// Writes each page as a JPEG at the given dots an inch: page 1 to the file given, page n to the
		/// same name with n - 1 after it (a.jpg, a1.jpg, a2.jpg ...). Quality runs from 1 to 10.
		/// </summary>
		public void ExportToJPeg(string fileName, int resolution, int quality)
		{
			ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
			EncoderParameters parameters = new EncoderParameters(1);
			parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(1, Math.Min(10, quality)) * 10);
			for (int n = 0; n < document.PageCount; n++)
			{
				string target = n == 0 ? fileName
					: Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + n + Path.GetExtension(fileName));
				using (Bitmap bitmap = Render(document.Pages[n], resolution))
					bitmap.Save(target, jpeg, parameters);
			}
		}

		private static Bitmap Render(IacPage page, int resolution)
		{
			double scale = resolution / TwipsPerInch;
			Bitmap bitmap = new Bitmap(Math.Max(1, (int)Math.Round(page.Width * scale)), Math.Max(1, (int)Math.Round(page.Length * scale)));
			bitmap.SetResolution(resolution, resolution);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				foreach (IacObject obj in page.Objects)
				{
					RectangleF place = RectangleF.FromLTRB((float)(obj.Number("Left") * scale), (float)(obj.Number("Top") * scale),
						(float)(obj.Number("Right") * scale), (float)(obj.Number("Bottom") * scale));
					if (obj.Type == IacObjectType.acObjectTypeText)
						DrawText(graphics, obj, place, scale);
					else
						DrawPicture(graphics, obj, place);
				}
			}
			return bitmap;
		}

		private static void DrawPicture(Graphics graphics, IacObject obj, RectangleF place)
		{
			byte[] bytes = obj.ImageBytes;
			if (bytes == null && obj.Text("FileName").Length > 0 && File.Exists(obj.Text("FileName")))
				bytes = File.ReadAllBytes(obj.Text("FileName"));
			if (bytes == null)
				return;
			using (Image image = Image.FromStream(new MemoryStream(bytes)))
				graphics.DrawImage(image, place);
		}

		private static void DrawText(Graphics graphics, IacObject obj, RectangleF place, double scale)
		{
			byte[] back = IacDocument.Color(obj.Text("BackColor"));
			if (back != null)
				using (Brush brush = new SolidBrush(Color.FromArgb(back[0], back[1], back[2])))
					graphics.FillRectangle(brush, place);
			string text = obj.Text("Text");
			if (text.Length == 0)
				return;
			// Text read from a PDF takes its own size; text made here takes its TextFont's. A point is 20 twips.
			double points = obj.Created ? IacDocument.FontSize(obj.Text("TextFont")) : (obj.FontSize > 0 ? obj.FontSize : place.Height / scale / 20);
			byte[] color = IacDocument.Color(obj.Text("TextColor")) ?? new byte[] { 0, 0, 0 };
			float pixels = (float)Math.Max(1, points * 20 * scale);
			if (!obj.Created && place.Width > 0)
			{
				// A word read from a PDF is fitted to the width it has there.
				using (Font trial = new Font(FontFamily.GenericSansSerif, pixels, GraphicsUnit.Pixel))
				{
					float width = graphics.MeasureString(text, trial, PointF.Empty, StringFormat.GenericTypographic).Width;
					if (width > place.Width)
						pixels = Math.Max(1, pixels * place.Width / width);
				}
			}
			using (Font font = new Font(FontFamily.GenericSansSerif, pixels, GraphicsUnit.Pixel))
			using (Brush brush = new SolidBrush(Color.FromArgb(color[0], color[1], color[2])))
				graphics.DrawString(text, font, brush, place.Left, place.Top, StringFormat.GenericTypographic);
		}

		private static IacObjectType Kind(ObjectTypeConstants type)
		{
			return type == ObjectTypeConstants.acObjectTypeText ? IacObjectType.acObjectTypeText : IacObjectType.acObjectTypePicture;
		}
	}
}
