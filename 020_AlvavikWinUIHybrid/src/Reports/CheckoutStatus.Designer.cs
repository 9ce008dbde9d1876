namespace Alvavik.WinUIHybrid.Reports {
    partial class CheckoutStatus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckoutStatus));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPatronNbr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPatronName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDueDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPictureBoxCheckout = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxCheckout,
            this.xrLine1,
            this.xrLabelDueDate,
            this.xrLabelPhone,           
            this.xrLabelPatronName,
            this.xrLabelPatronNbr,
            this.xrLabel2});
            this.Detail.Height = 126;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLabel1});
            this.PageHeader.Height = 38;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new System.Drawing.Point(125, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(192, 25);
            this.xrLabel1.Text = "Checkout Status ";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.Location = new System.Drawing.Point(0, 0);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new System.Drawing.Size(108, 25);
            this.xrLabel2.Text = "Status";
            // 
            // xrLabelPatronNbr
            // 
            this.xrLabelPatronNbr.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelPatronNbr.Location = new System.Drawing.Point(117, 0);
            this.xrLabelPatronNbr.Name = "xrLabelPatronNbr";
            this.xrLabelPatronNbr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPatronNbr.ParentStyleUsing.UseFont = false;
            this.xrLabelPatronNbr.Size = new System.Drawing.Size(358, 25);
            this.xrLabelPatronNbr.Text = "Patron Nbr";
            // 
            // xrLabelPatronName
            // 
            this.xrLabelPatronName.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelPatronName.Location = new System.Drawing.Point(117, 25);
            this.xrLabelPatronName.Name = "xrLabelPatronName";
            this.xrLabelPatronName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPatronName.ParentStyleUsing.UseFont = false;
            this.xrLabelPatronName.Size = new System.Drawing.Size(358, 25);
            this.xrLabelPatronName.Text = "Patron Name";
            // 
            // xrLabelPhone
            // 
            this.xrLabelPhone.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelPhone.Location = new System.Drawing.Point(117, 50);
            this.xrLabelPhone.Name = "xrLabelPhone";
            this.xrLabelPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPhone.ParentStyleUsing.UseFont = false;
            this.xrLabelPhone.Size = new System.Drawing.Size(358, 25);
            this.xrLabelPhone.Text = "Phone";
            // 
            // xrLabelDueDate
            // 
            this.xrLabelDueDate.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDueDate.Location = new System.Drawing.Point(117, 75);
            this.xrLabelDueDate.Name = "xrLabelDueDate";
            this.xrLabelDueDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDueDate.ParentStyleUsing.UseFont = false;
            this.xrLabelDueDate.Size = new System.Drawing.Size(358, 25);
            this.xrLabelDueDate.Text = "Due Date";
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.xrLine1.LineWidth = 5;
            this.xrLine1.Location = new System.Drawing.Point(0, 108);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.ParentStyleUsing.UseForeColor = false;
            this.xrLine1.Size = new System.Drawing.Size(650, 16);
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.xrLine2.LineWidth = 5;
            this.xrLine2.Location = new System.Drawing.Point(0, 25);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.ParentStyleUsing.UseForeColor = false;
            this.xrLine2.Size = new System.Drawing.Size(650, 8);
            // 
            // xrPictureBoxCheckout
            // 
            this.xrPictureBoxCheckout.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBoxCheckout.Image")));
            this.xrPictureBoxCheckout.Location = new System.Drawing.Point(8, 33);
            this.xrPictureBoxCheckout.Name = "xrPictureBoxCheckout";
            this.xrPictureBoxCheckout.Size = new System.Drawing.Size(67, 50);
            this.xrPictureBoxCheckout.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // CheckoutStatus
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});          
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPatronNbr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDueDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPhone;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPatronName;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxCheckout;
    }
}
