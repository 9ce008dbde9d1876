/*
 * Lists records not updated with the lexicon hierarchy, grouped under a header label, with an
 * object name and catalog number in each row. The write-only properties add bindings and group
 * fields against whatever DataSource is current at that moment, so DataSource must be assigned
 * before they are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Reports
{
	public class MassLexHierUpdateReport : XtraReport
	{
		private IContainer components;

		private DetailBand Detail;
		private PageHeaderBand PageHeader;

		private PageFooterBand PageFooter;

		private XRLabel xrLabelTitle;

		private XRPageInfo xrPageInfo2;

		private XRPageInfo xrPageInfo1;

		private XRLabel xrLabelSciName;

		private XRLabel xrLabel3;

		private XRLabel xrLabel2;

		private XRLabel xrLabelCat_nbr;

		private GroupHeaderBand GroupHeader1;

		private XRLabel xrLabelGHupdated;

		private TopMarginBand topMarginBand1;

		private BottomMarginBand bottomMarginBand1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Detail = new DetailBand();
			xrLabelCat_nbr = new XRLabel();
			xrLabelSciName = new XRLabel();
			PageHeader = new PageHeaderBand();
			xrPageInfo2 = new XRPageInfo();
			xrLabelTitle = new XRLabel();
			xrLabel3 = new XRLabel();
			xrLabel2 = new XRLabel();
			PageFooter = new PageFooterBand();
			xrPageInfo1 = new XRPageInfo();
			GroupHeader1 = new GroupHeaderBand();
			xrLabelGHupdated = new XRLabel();
			topMarginBand1 = new TopMarginBand();
			bottomMarginBand1 = new BottomMarginBand();
			base.BeginInit();
			this.Detail.Controls.AddRange(new XRControl[]
			{
				this.xrLabelCat_nbr,
				this.xrLabelSciName
			});
			this.Detail.HeightF = 36f;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			this.Detail.TextAlignment = TextAlignment.TopLeft;
			this.xrLabelCat_nbr.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabelCat_nbr.LocationFloat = new DevExpress.Utils.PointFloat(450f, 0f);
			this.xrLabelCat_nbr.Name = "xrLabelCat_nbr";
			this.xrLabelCat_nbr.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLabelCat_nbr.SizeF = new System.Drawing.SizeF(108f, 20f);
			this.xrLabelCat_nbr.TextAlignment = TextAlignment.TopLeft;
			this.xrLabelSciName.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabelSciName.LocationFloat = new DevExpress.Utils.PointFloat(92f, 0f);
			this.xrLabelSciName.Name = "xrLabelSciName";
			this.xrLabelSciName.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLabelSciName.SizeF = new System.Drawing.SizeF(325f, 20f);
			this.xrLabelSciName.TextAlignment = TextAlignment.TopLeft;
			this.PageHeader.Controls.AddRange(new XRControl[]
			{
				this.xrPageInfo2,
				this.xrLabelTitle
			});
			this.PageHeader.HeightF = 69f;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			this.PageHeader.TextAlignment = TextAlignment.TopLeft;
			this.xrPageInfo2.Font = new System.Drawing.Font("Verdana", 8.75f);
			this.xrPageInfo2.Format = "{0:dddd, dd MMMM yyyy HH:mm}";
			this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(171.1667f, 32.99999f);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrPageInfo2.PageInfo = PageInfo.DateTime;
			this.xrPageInfo2.SizeF = new System.Drawing.SizeF(270.4583f, 17f);
			this.xrPageInfo2.TextAlignment = TextAlignment.MiddleRight;
			this.xrLabelTitle.Font = new System.Drawing.Font("Verdana", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(61.79166f, 0f);
			this.xrLabelTitle.Name = "xrLabelTitle";
			this.xrLabelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLabelTitle.SizeF = new System.Drawing.SizeF(507.6667f, 33f);
			this.xrLabelTitle.Text = "Records Not Updated with Lexicon Hierarchy";
			this.xrLabelTitle.TextAlignment = TextAlignment.TopLeft;
			this.xrLabel3.Borders = BorderSide.Bottom;
			this.xrLabel3.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(450f, 33f);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(100f, 20f);
			this.xrLabel3.Text = "Catalog No.";
			this.xrLabel3.TextAlignment = TextAlignment.TopLeft;
			this.xrLabel2.Borders = BorderSide.Bottom;
			this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(92f, 33f);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(325f, 20f);
			this.xrLabel2.Text = "Object Name";
			this.xrLabel2.TextAlignment = TextAlignment.TopLeft;
			this.PageFooter.Controls.AddRange(new XRControl[]
			{
				this.xrPageInfo1
			});
			this.PageFooter.HeightF = 34f;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			this.PageFooter.TextAlignment = TextAlignment.TopLeft;
			this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 8.75f);
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(483f, 8f);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(159f, 17f);
			this.xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
			this.GroupHeader1.Controls.AddRange(new XRControl[]
			{
				this.xrLabel3,
				this.xrLabel2,
				this.xrLabelGHupdated
			});
			this.GroupHeader1.HeightF = 57f;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			this.GroupHeader1.TextAlignment = TextAlignment.TopLeft;
			this.xrLabelGHupdated.Font = new System.Drawing.Font("Verdana", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.xrLabelGHupdated.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.xrLabelGHupdated.LocationFloat = new DevExpress.Utils.PointFloat(100f, 0f);
			this.xrLabelGHupdated.Name = "xrLabelGHupdated";
			this.xrLabelGHupdated.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
			this.xrLabelGHupdated.SizeF = new System.Drawing.SizeF(75f, 20f);
			this.xrLabelGHupdated.TextAlignment = TextAlignment.TopLeft;
			this.topMarginBand1.Name = "topMarginBand1";
			this.bottomMarginBand1.Name = "bottomMarginBand1";
			base.Bands.AddRange(new Band[]
			{
				this.Detail,
				this.PageHeader,
				this.PageFooter,
				this.GroupHeader1,
				this.topMarginBand1,
				this.bottomMarginBand1
			});
			base.Version = "13.2";
			base.EndInit();
		}

		public string labelSciNameBinding
		{
			set
			{
				// Each set adds a new Text binding to the label rather than replacing an existing
				// one.
				this.xrLabelSciName.DataBindings.Add("Text", this.DataSource, value);
			}
		}

		public string labelCat_nbr_Binding
		{
			set
			{
				this.xrLabelCat_nbr.DataBindings.Add("Text", this.DataSource, value);
			}
		}

		public string groupHeaderField
		{
			set
			{
				// Each assignment adds another group field, so setting it twice nests a second
				// grouping level instead of replacing the first.
				GroupField groupField = new GroupField();
				groupField.FieldName = value;
				this.GroupHeader1.GroupFields.Add(groupField);
			}
		}

		public string groupHeaderLabelBinding
		{
			set
			{
				this.xrLabelGHupdated.DataBindings.Add("Text", this.DataSource, value);
			}
		}

		public MassLexHierUpdateReport()
		{
			this.InitializeComponent();
		}
	}
}
