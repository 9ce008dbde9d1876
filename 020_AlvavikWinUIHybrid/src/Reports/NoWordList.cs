/*
 * Prints every excluded search word in three columns under a fixed bold header. The constructor
 * loads all ExcludedWords rows, sorts them by noword, and binds the detail label's Text to the
 * NoWord column of that same view.
 */
namespace Alvavik.WinUIHybrid.Reports
{
	using System.ComponentModel;
	using System.Drawing;
	using DevExpress.XtraEditors;
	using DevExpress.XtraReports.UI;
	using Alvavik.BusinessHybrid;

	public class NoWordList : XtraReport
	{
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel NoWord;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		private void InitializeComponent()
		{
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.NoWord = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.NoWord});
            this.Detail.Height = 30;
            this.Detail.MultiColumn.ColumnCount = 3;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseSpecifiedColumnCount;
            this.Detail.Name = "Detail";
            // 
            // NoWord
            // 
            this.NoWord.Font = new System.Drawing.Font("Verdana", 8F);
            this.NoWord.Location = new System.Drawing.Point(8, 8);
            this.NoWord.Name = "NoWord";
            this.NoWord.ParentStyleUsing.UseFont = false;
            this.NoWord.Size = new System.Drawing.Size(200, 18);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.PageHeader.Height = 42;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(8, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(625, 25);
            this.xrLabel1.Text = "Words Excluded from Word Search";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            // 
            // NoWordList
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
				
		public NoWordList()
		{
			// InitializeComponent must run first so the NoWord label exists before its data
			// binding is added.
			InitializeComponent();					
			ExcludedWords excludedWords1 = new ExcludedWords();
            excludedWords1.LoadAll();
            excludedWords1.DefaultView.Sort = "noword";

			this.DataSource = excludedWords1.DefaultView;
			NoWord.DataBindings.Add("Text",  excludedWords1.DefaultView , "NoWord");
		}

		public void BindReport()
		{
		}		
	}
}
