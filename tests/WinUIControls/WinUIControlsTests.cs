using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Alvavik.WinUI.Layout;
using Alvavik.WinUIControls;
using Xunit;

namespace Alvavik.Tests.WinUIControls
{
	public class LayoutGridTests
	{
		private static Control Box(int height)
		{
			Panel box = new Panel();
			box.Height = height;
			return box;
		}

		// The supplemental edit panels' layout: caption and editor rows, "120,1.0" columns, auto-sized panel.
		[Fact]
		public void DisplayPlacesRowsInFixedAndProportionalColumnsAndFitsThePanel()
		{
			Panel panel = new Panel();
			panel.Size = new Size(400, 10);
			LayoutGrid grid = new LayoutGrid(panel);
			grid.PanelResizeMode = LayoutGridPanelMode.AutoSize;
			grid.CellMargin = Size.Empty;
			grid.CellPadding = new Size(2, 2);
			grid.LeftPadding = 5;
			grid.RightPadding = 5;
			Control caption1 = Box(20), editor1 = Box(20), caption2 = Box(20), editor2 = Box(100);
			grid.NewRow();
			grid.AddCell(caption1);
			grid.AddCell(editor1);
			grid.NewRow();
			grid.AddCell(caption2);
			grid.AddCell(editor2);
			grid.SetColumnSizes("120,1.0");
			grid.Display();

			Assert.Equal(new Rectangle(7, 2, 116, 20), caption1.Bounds);
			Assert.Equal(new Rectangle(127, 2, 266, 20), editor1.Bounds);
			Assert.Equal(new Rectangle(7, 26, 116, 20), caption2.Bounds);
			Assert.Equal(new Rectangle(127, 26, 266, 100), editor2.Bounds);
			Assert.Same(panel, editor2.Parent);
			Assert.Equal(24 + 104, panel.Height);
		}

		[Fact]
		public void FixedDesignCoordinatesKeepThePanelHeightAndTheProportionalColumnFollowsItsWidth()
		{
			Panel panel = new Panel();
			panel.Size = new Size(400, 50);
			LayoutGrid grid = new LayoutGrid(panel);
			grid.PanelResizeMode = LayoutGridPanelMode.FixedDesignCoordinates;
			Control caption = Box(20), editor = Box(20);
			grid.AddCell(caption);
			grid.AddCell(editor);
			grid.SetColumnSizes("100 1.0");
			grid.Display();
			panel.Width = 600;

			Assert.Equal(new Rectangle(100, 0, 500, 20), editor.Bounds);
			Assert.Equal(50, panel.Height);
		}
	}

	public class ImageZoomerTests
	{
		[Fact]
		public void ALargeImageStartsZoomedOutUntilItFitsAndClicksStepTheRatio()
		{
			using (ImageZoomer zoomer = new ImageZoomer())
			{
				int changes = 0;
				zoomer.ZoomRatioChanged += delegate { changes++; };
				zoomer.Image = new Bitmap(2000, 1500);
				Assert.Equal("1:5", zoomer.ZoomRatio.ToString());

				zoomer.ZoomIn();
				Assert.Equal("1:4", zoomer.ZoomRatio.ToString());
				Assert.True(changes >= 2);
			}
		}
	}

	public class ExifControllerTests
	{
		// A JPEG file whose EXIF block (little-endian TIFF) holds DocumentName, Make, and in the Exif
		// sub-directory FNumber 28/10 and ISO 400. Opened by path, as GetFileMetadata opens a file.
		private static void WritePhotoWithExif(string path)
		{
			MemoryStream tiff = new MemoryStream();
			BinaryWriter w = new BinaryWriter(tiff);
			w.Write(Encoding.ASCII.GetBytes("II")); w.Write((short)42); w.Write(8);
			w.Write((short)3);
			w.Write((ushort)0x010D); w.Write((short)2); w.Write(11); w.Write(50);
			w.Write((ushort)0x010F); w.Write((short)2); w.Write(12); w.Write(61);
			w.Write((ushort)0x8769); w.Write((short)4); w.Write(1); w.Write(74);
			w.Write(0);
			w.Write(Encoding.ASCII.GetBytes("hidden-doc\0Alvavik Cam\0\0"));
			w.Write((short)2);
			w.Write((ushort)0x829D); w.Write((short)5); w.Write(1); w.Write(104);
			w.Write((ushort)0x8827); w.Write((short)3); w.Write(1); w.Write((short)400); w.Write((short)0);
			w.Write(0);
			w.Write(28); w.Write(10);
			byte[] exif = new byte[6 + tiff.Length];
			Encoding.ASCII.GetBytes("Exif\0\0").CopyTo(exif, 0);
			tiff.ToArray().CopyTo(exif, 6);

			MemoryStream jpeg = new MemoryStream();
			using (Bitmap plain = new Bitmap(16, 16))
			{
				plain.Save(jpeg, ImageFormat.Jpeg);
			}
			byte[] encoded = jpeg.ToArray();
			MemoryStream photo = new MemoryStream();
			photo.Write(encoded, 0, 2);
			photo.WriteByte(0xFF); photo.WriteByte(0xE1);
			photo.WriteByte((byte)((exif.Length + 2) >> 8)); photo.WriteByte((byte)((exif.Length + 2) & 0xFF));
			photo.Write(exif, 0, exif.Length);
			photo.Write(encoded, 2, encoded.Length - 2);
			File.WriteAllBytes(path, photo.ToArray());
		}

		[Fact]
		public void KnownTagsOfAPhotoAreListedByNameWithTheirValuesDecoded()
		{
			string path = Path.Combine(Path.GetTempPath(), "exif-" + Guid.NewGuid().ToString("N") + ".jpg");
			WritePhotoWithExif(path);
			string info;
			using (Bitmap photo = new Bitmap(path))
			{
				info = new ExifController(photo).GetExifInfo();
			}
			File.Delete(path);

			Assert.Contains("Equipment Make: Alvavik Cam" + Environment.NewLine, info);
			Assert.Contains("F Number: 2.8" + Environment.NewLine, info);
			Assert.Contains("ISO Speed: 400" + Environment.NewLine, info);
			Assert.DoesNotContain("hidden-doc", info);
		}
	}
}
