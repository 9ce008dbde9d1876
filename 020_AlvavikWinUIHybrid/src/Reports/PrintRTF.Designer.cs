using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;

namespace Alvavik.WinUIHybrid.Reports {
	/// <summary>
	/// Summary description for PrintRTF.
	/// </summary>
	public class PrintRTF : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.XRRichText xrRichTextBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
	
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintRTF));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrRichTextBox1 = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichTextBox1});
            this.Detail.Name = "Detail";
            this.Detail.Visible = true;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 30;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrRichTextBox1
            // 
            this.xrRichTextBox1.Location = new System.Drawing.Point(8, 8);
            this.xrRichTextBox1.Name = "xrRichTextBox1";
            this.xrRichTextBox1.ParentStyleUsing.UseBackColor = false;
            this.xrRichTextBox1.RtfText = ((DevExpress.XtraReports.UI.SerializableString)(resources.GetObject("xrRichTextBox1.RtfText")));
            this.xrRichTextBox1.Size = new System.Drawing.Size(634, 25);
            // 
            // PrintRTF
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		public PrintRTF() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void SetReportFields(string PrintFile) {
			try {
				Stream myFileStream = Alvavik.SystemFramework.Utility.GetResourceStream("Alvavik.WinUIHybrid", PrintFile);
				StreamReader myStreamReader = new StreamReader(myFileStream);
				this.xrRichTextBox1.Rtf = myStreamReader.ReadToEnd();
			}
			catch (Exception ) { }
		}
	}
}
