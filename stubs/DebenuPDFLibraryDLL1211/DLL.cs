// Stand-in for the native Debenu PDF Library DLL (DebenuPDFLibraryDLL1211.dll, not served by any
// registry): the library functions that the wrapper class PDFLibrary calls, each taking the
// instance it works on. The PDF work is handed on to PdfPig.
// Licence: this stand-in holds no keys, so UnlockKey accepts none and Unlocked stays 0. As a locked
// library does, every other function then does nothing and returns 0 (GetPageText ""); the
// working code behind that check is what an unlocked instance would do.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Writer;

namespace DebenuPDFLibraryDLL1211
{
	public class DLL
	{
		/// <summary>Image types that ImageType gives: 1 BMP and 2 TIFF as the callers name them; 3 JPEG, 4 PNG.</summary>
		private const int TypeBmp = 1, TypeTiff = 2, TypeJpeg = 3, TypePng = 4;

		private class Picture
		{
			public byte[] Bytes;
			public int Type;
			public int Width;
			public int Height;
		}

		private class Drawing
		{
			public Picture Picture;
			public string Text;
			public double TextSize;
			public byte[] Color;
			public PdfRectangle Place;
		}

		private class Sheet
		{
			public double Width = 612;
			public double Height = 792;
			public int SourceNumber;
			public readonly List<Drawing> Drawings = new List<Drawing>();
		}

		private class Instance
		{
			public bool Unlocked;
			public PdfDocument Source;
			public readonly List<Sheet> Pages = new List<Sheet> { new Sheet() };
			public int SelectedPage = 1;
			public int Origin;
			public double TextSize = 12;
			public byte[] TextColor = { 0, 0, 0 };
			public readonly Dictionary<int, Picture> Images = new Dictionary<int, Picture>();
			public readonly List<int> FoundImages = new List<int>();
			public int SelectedImage;
			public int NextImageID = 1;

			public Sheet Page
			{
				get { return Pages[SelectedPage - 1]; }
			}
		}

		private readonly string fileName;
		private readonly Dictionary<int, Instance> instances = new Dictionary<int, Instance>();
		private int nextInstance = 1;

		public DLL(string dllFileName)
		{
			fileName = dllFileName;
		}

		public int DebenuPDFLibraryCreateLibrary()
		{
			instances[nextInstance] = new Instance();
			return nextInstance++;
		}

		public int DebenuPDFLibraryUnlockKey(int instanceID, string licenseKey)
		{
			// No key list is held here, so no key unlocks the library.
			return 0;
		}

		public int DebenuPDFLibraryUnlocked(int instanceID)
		{
			Instance instance;
			return instances.TryGetValue(instanceID, out instance) && instance.Unlocked ? 1 : 0;
		}

		public int DebenuPDFLibraryTransformFile(int instanceID, string inputFileName, string password, string outputFileName, int transformType, int options)
		{
			return 0;
		}

		public int DebenuPDFLibraryUpdateAppearanceStream(int instanceID, int index)
		{
			return 0;
		}

		public int DebenuPDFLibraryUpdateAndFlattenFormField(int instanceID, int index)
		{
			return 0;
		}

		public int DebenuPDFLibraryUseUnsafeContentStreams(int instanceID, int safetyLevel)
		{
			return 0;
		}

		public int DebenuPDFLibraryUseKerning(int instanceID, int kern)
		{
			return 0;
		}

		public int DebenuPDFLibraryUpdateTrueTypeSubsettedFont(int instanceID, string subsetChars)
		{
			return 0;
		}

		public int DebenuPDFLibraryLoadFromFile(int instanceID, string fileName, string password)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			ParsingOptions options = new ParsingOptions();
			if (!string.IsNullOrEmpty(password))
				options.Password = password;
			PdfDocument source;
			try
			{
				source = PdfDocument.Open(File.ReadAllBytes(fileName), options);
			}
			catch (Exception)
			{
				return 0;
			}
			if (i.Source != null)
				i.Source.Dispose();
			i.Source = source;
			i.Pages.Clear();
			foreach (Page page in source.GetPages())
				i.Pages.Add(new Sheet { Width = page.Width, Height = page.Height, SourceNumber = page.Number });
			i.SelectedPage = 1;
			return 1;
		}

		public int DebenuPDFLibrarySaveToFile(int instanceID, string fileName)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			PdfDocumentBuilder builder = new PdfDocumentBuilder();
			PdfDocumentBuilder.AddedFont font = null;
			foreach (Sheet sheet in i.Pages)
			{
				PdfPageBuilder page;
				if (sheet.SourceNumber > 0)
				{
					page = builder.AddPage(i.Source, sheet.SourceNumber);
					page.NewContentStreamAfter();
				}
				else
				{
					page = builder.AddPage(sheet.Width, sheet.Height);
				}
				foreach (Drawing drawing in sheet.Drawings)
				{
					if (drawing.Picture != null)
					{
						if (drawing.Picture.Type == TypeJpeg)
							page.AddJpeg(drawing.Picture.Bytes, drawing.Place);
						else
							page.AddPng(AsPng(drawing.Picture.Bytes), drawing.Place);
						continue;
					}
					if (font == null)
						font = builder.AddStandard14Font(Standard14Font.Helvetica);
					page.SetTextAndFillColor(drawing.Color[0], drawing.Color[1], drawing.Color[2]);
					page.AddText(drawing.Text, drawing.TextSize, drawing.Place.BottomLeft, font);
					page.ResetColor();
				}
			}
			File.WriteAllBytes(fileName, builder.Build());
			return 1;
		}

		/// <summary>Adds a page, the size of the selected one, at the end and selects it; gives the new page count.</summary>
		public int DebenuPDFLibraryNewPage(int instanceID)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			i.Pages.Add(new Sheet { Width = i.Page.Width, Height = i.Page.Height });
			i.SelectedPage = i.Pages.Count;
			return i.Pages.Count;
		}

		public int DebenuPDFLibrarySelectPage(int instanceID, int pageNumber)
		{
			Instance i = Open(instanceID);
			if (i == null || pageNumber < 1 || pageNumber > i.Pages.Count) return 0;
			i.SelectedPage = pageNumber;
			return 1;
		}

		public int DebenuPDFLibraryPageCount(int instanceID)
		{
			Instance i = Open(instanceID);
			return i == null ? 0 : i.Pages.Count;
		}

		public int DebenuPDFLibrarySetPageDimensions(int instanceID, double width, double height)
		{
			Instance i = Open(instanceID);
			if (i == null || width <= 0 || height <= 0) return 0;
			i.Page.Width = width;
			i.Page.Height = height;
			return 1;
		}

		/// <summary>0: positions from the bottom-left corner of the page; 1: from the top-left corner.</summary>
		public int DebenuPDFLibrarySetOrigin(int instanceID, int origin)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			i.Origin = origin;
			return 1;
		}

		/// <summary>Reads an image file into the document and selects it; gives its ID.</summary>
		public int DebenuPDFLibraryAddImageFromFile(int instanceID, string fileName, int options)
		{
			Instance i = Open(instanceID);
			if (i == null || !File.Exists(fileName)) return 0;
			byte[] bytes = File.ReadAllBytes(fileName);
			Picture picture = new Picture { Bytes = bytes };
			try
			{
				using (Image image = Image.FromStream(new MemoryStream(bytes)))
				{
					picture.Width = image.Width;
					picture.Height = image.Height;
					picture.Type = image.RawFormat.Equals(ImageFormat.Jpeg) ? TypeJpeg
						: image.RawFormat.Equals(ImageFormat.Bmp) ? TypeBmp
						: image.RawFormat.Equals(ImageFormat.Tiff) ? TypeTiff : TypePng;
				}
			}
			catch (ArgumentException)
			{
				return 0;
			}
			int id = i.NextImageID++;
			i.Images[id] = picture;
			i.SelectedImage = id;
			return id;
		}

		public int DebenuPDFLibraryImageWidth(int instanceID)
		{
			Picture picture = Selected(instanceID);
			return picture == null ? 0 : picture.Width;
		}

		public int DebenuPDFLibraryImageHeight(int instanceID)
		{
			Picture picture = Selected(instanceID);
			return picture == null ? 0 : picture.Height;
		}

		public int DebenuPDFLibraryImageType(int instanceID)
		{
			Picture picture = Selected(instanceID);
			return picture == null ? 0 : picture.Type;
		}

		/// <summary>Draws the selected image on the selected page; Top is the image's top edge in the current origin.</summary>
		public int DebenuPDFLibraryDrawImage(int instanceID, double left, double top, double width, double height)
		{
			Instance i = Open(instanceID);
			Picture picture = Selected(instanceID);
			if (i == null || picture == null) return 0;
			double bottom = i.Origin == 1 ? i.Page.Height - top - height : top - height;
			i.Page.Drawings.Add(new Drawing { Picture = picture, Place = new PdfRectangle(left, bottom, left + width, bottom + height) });
			return 1;
		}

		public int DebenuPDFLibrarySetTextSize(int instanceID, double textSize)
		{
			Instance i = Open(instanceID);
			if (i == null || textSize <= 0) return 0;
			i.TextSize = textSize;
			return 1;
		}

		/// <summary>Each colour channel runs from 0 to 1; values past either end are held at it.</summary>
		public int DebenuPDFLibrarySetTextColor(int instanceID, double red, double green, double blue)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			i.TextColor = new[] { red, green, blue }.Select(c => (byte)Math.Round(Math.Max(0, Math.Min(1, c)) * 255)).ToArray();
			return 1;
		}

		/// <summary>Draws text with its baseline at YPos in the current origin.</summary>
		public int DebenuPDFLibraryDrawText(int instanceID, double xPos, double yPos, string text)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			double baseline = i.Origin == 1 ? i.Page.Height - yPos : yPos;
			i.Page.Drawings.Add(new Drawing
			{
				Text = text ?? "",
				TextSize = i.TextSize,
				Color = i.TextColor,
				Place = new PdfRectangle(xPos, baseline, xPos, baseline)
			});
			return 1;
		}

		/// <summary>The selected page's words, a line at a time, top to bottom.</summary>
		public string DebenuPDFLibraryGetPageText(int instanceID, int extractOptions)
		{
			Instance i = Open(instanceID);
			if (i == null || i.Page.SourceNumber == 0) return "";
			IEnumerable<Word> words = i.Source.GetPage(i.Page.SourceNumber).GetWords();
			IEnumerable<string> lines = words
				.GroupBy(w => Math.Round(w.BoundingBox.Bottom))
				.OrderByDescending(g => g.Key)
				.Select(g => string.Join(" ", g.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text)));
			return string.Join(Environment.NewLine, lines);
		}

		/// <summary>Collects the images of every page of the loaded document; gives how many.</summary>
		public int DebenuPDFLibraryFindImages(int instanceID)
		{
			Instance i = Open(instanceID);
			if (i == null) return 0;
			i.FoundImages.Clear();
			foreach (Sheet sheet in i.Pages.Where(s => s.SourceNumber > 0))
			{
				foreach (IPdfImage image in i.Source.GetPage(sheet.SourceNumber).GetImages())
				{
					Picture picture = new Picture { Width = image.WidthInSamples, Height = image.HeightInSamples };
					byte[] png;
					if (IsJpeg(image))
					{
						picture.Bytes = image.RawMemory.ToArray();
						picture.Type = TypeJpeg;
					}
					else if (image.TryGetPng(out png))
					{
						picture.Bytes = png;
						picture.Type = TypePng;
					}
					else
					{
						continue;
					}
					int id = i.NextImageID++;
					i.Images[id] = picture;
					i.FoundImages.Add(id);
				}
			}
			return i.FoundImages.Count;
		}

		/// <summary>The ID of the found image with the given 1-based index.</summary>
		public int DebenuPDFLibraryGetImageID(int instanceID, int index)
		{
			Instance i = Open(instanceID);
			if (i == null || index < 1 || index > i.FoundImages.Count) return 0;
			return i.FoundImages[index - 1];
		}

		public int DebenuPDFLibrarySelectImage(int instanceID, int imageID)
		{
			Instance i = Open(instanceID);
			if (i == null || !i.Images.ContainsKey(imageID)) return 0;
			i.SelectedImage = imageID;
			return 1;
		}

		/// <summary>Writes the selected image in its own format: JPEG as it is stored, others as PNG.</summary>
		public int DebenuPDFLibrarySaveImageToFile(int instanceID, string imageFileName)
		{
			Picture picture = Selected(instanceID);
			if (picture == null) return 0;
			File.WriteAllBytes(imageFileName, picture.Bytes);
			return 1;
		}

		/// <summary>The instance, when it exists and is unlocked; a locked library does nothing.</summary>
		private Instance Open(int instanceID)
		{
			Instance instance;
			if (!instances.TryGetValue(instanceID, out instance) || !instance.Unlocked)
				return null;
			return instance;
		}

		private Picture Selected(int instanceID)
		{
			Instance i = Open(instanceID);
			Picture picture;
			return i != null && i.Images.TryGetValue(i.SelectedImage, out picture) ? picture : null;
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

		private static byte[] AsPng(byte[] bytes)
		{
			if (bytes.Length > 4 && bytes[0] == 0x89 && bytes[1] == (byte)'P')
				return bytes;
			using (Image image = Image.FromStream(new MemoryStream(bytes)))
			using (MemoryStream png = new MemoryStream())
			{
				image.Save(png, ImageFormat.Png);
				return png.ToArray();
			}
		}
	}
}
