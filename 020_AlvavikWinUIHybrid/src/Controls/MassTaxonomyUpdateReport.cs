// Written from its caller (FormMassTaxonomyUpdate): the report of a mass taxonomy update, built
// like its sibling Reports/MassLexHierUpdateReport: rows grouped by the update result, each with
// the scientific name, TSN, catalog number and whether it was updated. Each binding property
// binds to the DataSource current when it is set, so DataSource is assigned first.
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Reports
{
	public class MassTaxonomyUpdateReport : XtraReport
	{
		private DetailBand Detail;
		private PageHeaderBand PageHeader;
		private PageFooterBand PageFooter;
		private GroupHeaderBand GroupHeader1;
		private XRLabel xrLabelSciName;
		private XRLabel xrLabelTSN;
		private XRLabel xrLabelCat_nbr;
		private XRLabel xrLabelUpdated;
		private XRLabel xrLabelGHupdated;

		public MassTaxonomyUpdateReport()
		{
			Detail = new DetailBand();
			PageHeader = new PageHeaderBand();
			PageFooter = new PageFooterBand();
			GroupHeader1 = new GroupHeaderBand();
			base.BeginInit();
			xrLabelSciName = NewLabel(string.Empty, 20f, 0f, 260f, false);
			xrLabelTSN = NewLabel(string.Empty, 290f, 0f, 90f, false);
			xrLabelCat_nbr = NewLabel(string.Empty, 390f, 0f, 140f, false);
			xrLabelUpdated = NewLabel(string.Empty, 540f, 0f, 90f, false);
			Detail.Controls.AddRange(new XRControl[] { xrLabelSciName, xrLabelTSN, xrLabelCat_nbr, xrLabelUpdated });
			Detail.HeightF = 24f;
			XRLabel title = NewLabel("Mass Taxonomy Update", 20f, 0f, 500f, false);
			title.Font = new Font("Verdana", 15.75f);
			title.SizeF = new SizeF(500f, 33f);
			XRPageInfo date = new XRPageInfo();
			date.PageInfo = PageInfo.DateTime;
			date.Format = "{0:dddd, dd MMMM yyyy HH:mm}";
			date.LocationFloat = new DevExpress.Utils.PointFloat(20f, 36f);
			date.SizeF = new SizeF(300f, 17f);
			PageHeader.Controls.AddRange(new XRControl[] { title, date });
			PageHeader.HeightF = 60f;
			xrLabelGHupdated = NewLabel(string.Empty, 20f, 0f, 200f, false);
			xrLabelGHupdated.ForeColor = SystemColors.ActiveCaption;
			GroupHeader1.Controls.AddRange(new XRControl[]
			{
				xrLabelGHupdated,
				NewLabel("Scientific Name", 20f, 28f, 260f, true),
				NewLabel("TSN", 290f, 28f, 90f, true),
				NewLabel("Catalog No.", 390f, 28f, 140f, true),
				NewLabel("Updated", 540f, 28f, 90f, true)
			});
			GroupHeader1.HeightF = 52f;
			XRPageInfo page = new XRPageInfo();
			page.LocationFloat = new DevExpress.Utils.PointFloat(480f, 8f);
			page.SizeF = new SizeF(150f, 17f);
			PageFooter.Controls.AddRange(new XRControl[] { page });
			PageFooter.HeightF = 34f;
			base.Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, GroupHeader1 });
			base.EndInit();
		}

		private static XRLabel NewLabel(string text, float x, float y, float width, bool heading)
		{
			XRLabel label = new XRLabel();
			label.Text = text;
			label.Font = new Font("Verdana", 9.75f, heading ? FontStyle.Bold : FontStyle.Regular);
			if (heading) label.Borders = BorderSide.Bottom;
			label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
			label.SizeF = new SizeF(width, 20f);
			return label;
		}

		public string labelSciNameBinding
		{
			set { xrLabelSciName.DataBindings.Add("Text", DataSource, value); }
		}

		public string labelTSNBinding
		{
			set { xrLabelTSN.DataBindings.Add("Text", DataSource, value); }
		}

		public string labelCat_nbr_Binding
		{
			set { xrLabelCat_nbr.DataBindings.Add("Text", DataSource, value); }
		}

		public string labelUpdatedBinding
		{
			set { xrLabelUpdated.DataBindings.Add("Text", DataSource, value); }
		}

		/// <summary>Each assignment adds another group field.</summary>
		public string groupHeaderField
		{
			set
			{
				GroupField groupField = new GroupField();
				groupField.FieldName = value;
				GroupHeader1.GroupFields.Add(groupField);
			}
		}

		public string groupHeaderLabelBinding
		{
			set { xrLabelGHupdated.DataBindings.Add("Text", DataSource, value); }
		}
	}
}
