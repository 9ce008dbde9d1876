using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Alvavik.Tests.Pdf
{
	/// <summary>
	/// The PDF programs 006 (ExtractTextFromPDF) and 007 (PdfFunctions) run as the README starts them,
	/// as processes under Mono (both read their arguments from the command line in Program.Main),
	/// on PDFs and images each test makes in its own folder.
	/// </summary>
	public class PdfProgramsTests : IDisposable
	{
		private static readonly string[] PageOne = { "The quick brown fox", "jumps over the lazy dog." };
		private static readonly string[] PageTwo = { "Second page here" };
		private readonly string folder;

		public PdfProgramsTests()
		{
			folder = Path.Combine(Path.GetTempPath(), "pdftests" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		[Fact]
		public void ExtractTextFromPdfWritesTheTextOfEveryPage()
		{
			string pdf = MakeTextPdf("text.pdf");

			Assert.Equal(0, Run(typeof(ExtractTextFromPDF.PDFFunctions), pdf, Here("out.txt")));

			Assert.Equal(ExpectedText(), File.ReadAllText(Here("out.txt")));
		}

		[Fact]
		public void ExtractTextFromPdfGivesAnEmptyFileWhenThePdfIsMissing()
		{
			File.WriteAllText(Here("out.txt"), "stale text");

			Assert.Equal(0, Run(typeof(ExtractTextFromPDF.PDFFunctions), Here("missing.pdf"), Here("out.txt")));

			Assert.Equal("", File.ReadAllText(Here("out.txt")));
		}

		[Fact]
		public void ConvertToPdfCentresTheImageOnALetterPage()
		{
			string image = MakePng("photo.png", 300, 200);

			Assert.Equal(0, Run(typeof(PdfFunctions.PDFFunctions), "converttopdf", image, Here("photo.pdf")));

			using (PdfDocument document = PdfDocument.Open(Here("photo.pdf")))
			{
				Assert.Equal(1, document.NumberOfPages);
				AssertCentredImage(document.GetPage(1), 300, 200);
			}
		}

		[Fact]
		public void AddToPdfAppendsAPageHoldingTheImage()
		{
			string pdf = MakeTextPdf("text.pdf");
			string image = MakePng("photo.png", 120, 80);

			Assert.Equal(0, Run(typeof(PdfFunctions.PDFFunctions), "addtopdf", image, pdf));

			using (PdfDocument document = PdfDocument.Open(pdf))
			{
				Assert.Equal(3, document.NumberOfPages);
				Assert.Equal(PageTwo[0], document.GetPage(2).Text);
				AssertCentredImage(document.GetPage(3), 120, 80);
			}
		}

		[Fact]
		public void AddToPdfLeavesThePdfAsItWasWhenTheImageIsMissing()
		{
			string pdf = MakeTextPdf("text.pdf");
			byte[] before = File.ReadAllBytes(pdf);

			Assert.NotEqual(0, Run(typeof(PdfFunctions.PDFFunctions), "addtopdf", Here("missing.png"), pdf));

			Assert.Equal(before, File.ReadAllBytes(pdf));
		}

		[Fact]
		public void ExtractPdfTextWritesTheTextOfEveryPage()
		{
			string pdf = MakeTextPdf("text.pdf");

			Assert.Equal(0, Run(typeof(PdfFunctions.PDFFunctions), "EXTRACTPDFTEXT", pdf, Here("out.txt")));

			Assert.Equal(ExpectedText(), File.ReadAllText(Here("out.txt")));
		}

		[Fact]
		public void ConvertPdfToRtfWritesALineAParagraphAndAPageBreakBetweenPages()
		{
			string pdf = MakeTextPdf("text.pdf");

			Assert.Equal(0, Run(typeof(PdfFunctions.PDFFunctions), "convertpdftortf", pdf, Here("out.rtf")));

			string rtf = File.ReadAllText(Here("out.rtf"));
			Assert.StartsWith(@"{\rtf1", rtf);
			int first = rtf.IndexOf(@"\fs24 " + PageOne[0] + @"\par");
			int second = rtf.IndexOf(@"\fs24 " + PageOne[1] + @"\par");
			int pageBreak = rtf.IndexOf(@"\page");
			int third = rtf.IndexOf(@"\fs24 " + PageTwo[0] + @"\par");
			Assert.True(first > 0 && first < second && second < pageBreak && pageBreak < third, rtf);
		}

		[Fact]
		public void NoCommandConvertsInstallLogoInTheWorkingFolder()
		{
			// libgdiplus writes JPEGs without a resolution; the logo gets 96 dpi in its JFIF header,
			// as a JPEG saved on Windows has.
			byte[] jpeg = File.ReadAllBytes(MakeImage("logo.tmp", 150, 100, ImageFormat.Jpeg));
			jpeg[13] = 1;
			jpeg[14] = 0; jpeg[15] = 96;
			jpeg[16] = 0; jpeg[17] = 96;
			File.WriteAllBytes(Here("installlogo.jpg"), jpeg);

			Assert.Equal(0, Run(typeof(PdfFunctions.PDFFunctions)));

			using (PdfDocument document = PdfDocument.Open(Here("installogo.pdf")))
			{
				Assert.Equal(1, document.NumberOfPages);
				AssertCentredImage(document.GetPage(1), 150, 100);
			}
		}

		/// <summary>A 96 dpi image on a 612 x 792 point page: 3/4 point a pixel, in the middle.</summary>
		private static void AssertCentredImage(Page page, int width, int height)
		{
			IPdfImage image = Assert.Single(page.GetImages());
			Assert.Equal(width, image.WidthInSamples);
			Assert.Equal(height, image.HeightInSamples);
			Assert.Equal(width * 0.75, image.Bounds.Width, 1);
			Assert.Equal(height * 0.75, image.Bounds.Height, 1);
			Assert.Equal((612 - width * 0.75) / 2, image.Bounds.Left, 1);
			Assert.Equal((792 - height * 0.75) / 2, image.Bounds.Bottom, 1);
		}

		/// <summary>Each text object the programs find is put after a space.</summary>
		private static string ExpectedText()
		{
			return " " + string.Join(" ", PageOne.Concat(PageTwo));
		}

		private string MakeTextPdf(string name)
		{
			PdfDocumentBuilder builder = new PdfDocumentBuilder();
			PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
			foreach (string[] lines in new[] { PageOne, PageTwo })
			{
				PdfPageBuilder page = builder.AddPage(612, 792);
				for (int i = 0; i < lines.Length; i++)
					page.AddText(lines[i], 12, new PdfPoint(72, 700 - 20 * i), font);
			}
			File.WriteAllBytes(Here(name), builder.Build());
			return Here(name);
		}

		private string MakePng(string name, int width, int height)
		{
			return MakeImage(name, width, height, ImageFormat.Png);
		}

		private string MakeImage(string name, int width, int height, ImageFormat format)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				bitmap.SetResolution(96, 96);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.SkyBlue);
					graphics.FillEllipse(Brushes.Red, width / 4, height / 4, width / 2, height / 2);
				}
				bitmap.Save(Here(name), format);
			}
			return Here(name);
		}

		private string Here(string name)
		{
			return Path.Combine(folder, name);
		}

		/// <summary>Runs the program that holds the given type, in the test's folder, and gives its exit code.</summary>
		private int Run(Type programType, params string[] arguments)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono",
				"\"" + programType.Assembly.Location + "\" " + string.Join(" ", arguments.Select(a => "\"" + a + "\"")));
			start.WorkingDirectory = folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				process.StandardOutput.ReadToEndAsync();
				process.StandardError.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}
	}
}
