/*
 * Prints photo thumbnails in a grid of four columns, filled across then down, each with its title
 * beneath, under an "Images" header and a page-number footer. SetData builds the bound table of
 * titles and thumbnails, and Dispose later releases those images.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Reports
{
	public class AllImagesReport : XtraReport
	{
		private DetailBand Detail;

		private PageFooterBand PageFooter;

		private XRPictureBox xrImage;

		private XRLabel xrLabel1;

		private ReportHeaderBand ReportHeader;

		private XRPageInfo xrPageInfo1;

		private Container components;

		private XRLabel xrImageTitle;

		public AllImagesReport()
		{
			this.InitializeComponent();
		}

		public void SetRecordTitle(string title)
		{
			// A null or empty title leaves the header unchanged; otherwise the title is appended
			// to the current text, so repeated calls keep appending.
			if (title != null && title != string.Empty)
			{
				XRLabel label = this.xrLabel1;
				label.Text = label.Text + " - " + title;
			}
		}

		public void SetPageFooterVisibility(bool value)
		{
			this.PageFooter.Visible = value;
		}

		public void SetReportHeaderVisibility(bool value)
		{
			this.ReportHeader.Visible = value;
		}

		public void SetData(Alvavik.BusinessHybrid.Imaging.RedPhoto[] photos)
		{
			DataTable dataTable = new DataTable("Picutres");
			dataTable.Columns.Add("Title", typeof(string));
			dataTable.Columns.Add("Picture", typeof(Bitmap));
			Alvavik.BusinessHybrid.Imaging.RedPhoto[] array = photos;
			for (int i = 0; i < array.Length; i++)
			{
				Alvavik.BusinessHybrid.Imaging.RedPhoto redPhoto = array[i];
				string title = redPhoto.Title;
				if (!redPhoto.WebReady)
				{
					// A leading asterisk marks photos that are not web ready.
					title = "*" + title;
				}
				dataTable.Rows.Add(new object[]
				{
					title,
					redPhoto.GetThumbnail()
				});
			}
			this.DataSource = dataTable;
			// The bindings refer to the table just assigned as DataSource, so these column names
			// must match the ones created above.
			this.xrImage.DataBindings.Add("Image", this.DataSource, "Picture");
			this.xrImageTitle.DataBindings.Add("Text", this.DataSource, "Title");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.DataSource != null)
				{
					DataTable dataTable = (DataTable)this.DataSource;
					DataRowCollection rows = dataTable.Rows;
					for (int i = 0; i < rows.Count; i++)
					{
						DataRow dataRow = rows[i];
						// Thumbnails stored by SetData are disposed with the report; the cast
						// assumes DataSource is still the DataTable built there.
						Image image = dataRow["Picture"] as Image;
						if (image != null)
						{
							image.Dispose();
						}
					}
				}
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.Detail = new DetailBand();
			this.xrImageTitle = new XRLabel();
			this.xrImage = new XRPictureBox();
			this.PageFooter = new PageFooterBand();
			this.xrPageInfo1 = new XRPageInfo();
			this.xrLabel1 = new XRLabel();
			this.ReportHeader = new ReportHeaderBand();
			base.BeginInit();
			this.Detail.Controls.AddRange(new XRControl[]
			{
				this.xrImageTitle,
				this.xrImage
			});
			this.Detail.Height = 153;
			this.Detail.MultiColumn.ColumnCount = 4;
			this.Detail.MultiColumn.ColumnSpacing = 10f;
			this.Detail.MultiColumn.ColumnWidth = 120f;
			this.Detail.MultiColumn.Direction = ColumnDirection.AcrossThenDown;
			this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
			this.Detail.Name = "Detail";
			this.xrImageTitle.Location = new System.Drawing.Point(0, 126);
			this.xrImageTitle.Name = "xrImageTitle";
			this.xrImageTitle.Size = new System.Drawing.Size(117, 25);
			this.xrImage.BorderColor = System.Drawing.Color.LightGray;
			this.xrImage.Borders = (BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom);
			this.xrImage.Location = new System.Drawing.Point(0, 0);
			this.xrImage.Name = "xrImage";
			this.xrImage.ParentStyleUsing.UseBorderColor = false;
			this.xrImage.ParentStyleUsing.UseBorders = false;
			this.xrImage.Size = new System.Drawing.Size(120, 120);
			this.xrImage.Sizing = ImageSizeMode.ZoomImage;
			this.PageFooter.Controls.AddRange(new XRControl[]
			{
				this.xrPageInfo1
			});
			this.PageFooter.Height = 33;
			this.PageFooter.Name = "PageFooter";
			this.xrPageInfo1.Location = new System.Drawing.Point(600, 0);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Size = new System.Drawing.Size(50, 25);
			this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold);
			this.xrLabel1.Location = new System.Drawing.Point(0, 8);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.ParentStyleUsing.UseFont = false;
			this.xrLabel1.Size = new System.Drawing.Size(642, 25);
			this.xrLabel1.Text = "Images";
			this.ReportHeader.Controls.AddRange(new XRControl[]
			{
				this.xrLabel1
			});
			this.ReportHeader.Height = 39;
			this.ReportHeader.Name = "ReportHeader";
			base.Bands.AddRange(new Band[]
			{
				this.Detail,
				this.PageFooter,
				this.ReportHeader
			});
			this.Font = new System.Drawing.Font("Verdana", 9.75f);
			base.EndInit();
		}
	}
}
