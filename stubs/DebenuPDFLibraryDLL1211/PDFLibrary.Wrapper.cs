// Stand-in for the Debenu PDF Library's C# wrapper (not served by any registry): the half of the
// partial class PDFLibrary that 015's src/DebenuPDFLibraryDLL1211/PDFLibrary.cs leaves out, with the
// members that 015's Imaging/PDFFunctions calls. It is compiled into the business layer beside that
// piece and hands each call to the DLL stand-in (stubs/DebenuPDFLibraryDLL1211, class DLL).
// As in the piece, every member returns 0 (or "") when no library was loaded.
using System.IO;

namespace DebenuPDFLibraryDLL1211
{
	public partial class PDFLibrary
	{
		private DLL dll;
		private int instanceID;

		/// <summary>
		/// Loads the library from the given file: a bare file name is looked for in the application's
		/// folder, then in the current folder. When the file is not there, no library is loaded.
		/// </summary>
		public PDFLibrary(string DLLFileName)
		{
			string path = DLLFileName;
			if (!Path.IsPathRooted(path))
			{
				path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, DLLFileName);
				if (!File.Exists(path))
					path = Path.GetFullPath(DLLFileName);
			}
			if (!File.Exists(path))
				return;
			dll = new DLL(path);
			instanceID = dll.DebenuPDFLibraryCreateLibrary();
		}

		public bool LibraryLoaded()
		{
			return dll != null;
		}

		public int LoadFromFile(string FileName, string Password)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryLoadFromFile(instanceID, FileName, Password);
		}

		public int SaveToFile(string FileName)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySaveToFile(instanceID, FileName);
		}

		public int NewPage()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryNewPage(instanceID);
		}

		public int SelectPage(int PageNumber)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySelectPage(instanceID, PageNumber);
		}

		public int PageCount()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryPageCount(instanceID);
		}

		public int SetPageDimensions(double NewPageWidth, double NewPageHeight)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySetPageDimensions(instanceID, NewPageWidth, NewPageHeight);
		}

		public int SetOrigin(int Origin)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySetOrigin(instanceID, Origin);
		}

		public int AddImageFromFile(string FileName, int Options)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryAddImageFromFile(instanceID, FileName, Options);
		}

		public int ImageWidth()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryImageWidth(instanceID);
		}

		public int ImageHeight()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryImageHeight(instanceID);
		}

		public int ImageType()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryImageType(instanceID);
		}

		public int DrawImage(double Left, double Top, double Width, double Height)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryDrawImage(instanceID, Left, Top, Width, Height);
		}

		public int SetTextSize(double TextSize)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySetTextSize(instanceID, TextSize);
		}

		public int SetTextColor(double Red, double Green, double Blue)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySetTextColor(instanceID, Red, Green, Blue);
		}

		public int DrawText(double XPos, double YPos, string Text)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryDrawText(instanceID, XPos, YPos, Text);
		}

		public string GetPageText(int ExtractOptions)
		{
			if (dll == null) return "";
			return dll.DebenuPDFLibraryGetPageText(instanceID, ExtractOptions);
		}

		public int FindImages()
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryFindImages(instanceID);
		}

		public int GetImageID(int Index)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibraryGetImageID(instanceID, Index);
		}

		public int SelectImage(int ImageID)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySelectImage(instanceID, ImageID);
		}

		public int SaveImageToFile(string ImageFileName)
		{
			if (dll == null) return 0;
			return dll.DebenuPDFLibrarySaveImageToFile(instanceID, ImageFileName);
		}
	}
}
