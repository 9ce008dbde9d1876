namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    partial class LoansInImagesDataEntryPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoansInImagesDataEntryPanel));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.headerOloanfSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderOloanfSummary();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 362);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 333);
            this.tabPage1.Text = "Loan In Information";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.objectsListUpdateControl1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(613, 333);
            this.tabPage2.Text = "Items on Loan";
            // 
            // objectsListUpdateControl1
            // 
            this.objectsListUpdateControl1.AddEnabled = false;
            this.objectsListUpdateControl1.AlwaysCanModify = false;
            this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
            this.objectsListUpdateControl1.AutoScroll = true;
            this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(294, 220);
            this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.HasAccessAndLoansInImages;
            this.objectsListUpdateControl1.DeleteEnabled = true;
            this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
            this.objectsListUpdateControl1.ModifyEnabled = true;
            this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
            this.objectsListUpdateControl1.RawDirectoryNames = null;
            this.objectsListUpdateControl1.Size = new System.Drawing.Size(613, 333);
            this.objectsListUpdateControl1.TabIndex = 1;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.imageViewer1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPage1.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.HasAccessAndLoansInImages;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 333);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // headerOloanfSummary1
            // 
            this.headerOloanfSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.HasAccessAndLoansInImages;
            this.headerOloanfSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerOloanfSummary1.Entities = null;
            this.headerOloanfSummary1.Location = new System.Drawing.Point(2, 2);
            this.headerOloanfSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerOloanfSummary1.ManualBindingChildren")));
            this.headerOloanfSummary1.Name = "headerOloanfSummary1";
            this.headerOloanfSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerOloanfSummary1.SearchKeywords")));
            this.headerOloanfSummary1.Size = new System.Drawing.Size(620, 16);
            this.headerOloanfSummary1.TabIndex = 4;
            this.headerOloanfSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.multiMedia1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 333);
            this.xtraTabPage2.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.HasAccessAndLoansInImages;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 333);
            this.multiMedia1.TabIndex = 0;
            // 
            // LoansInImagesDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.headerOloanfSummary1);
            this.Name = "LoansInImagesDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.headerOloanfSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        private Alvavik.WinUIHybrid.Controls.HeaderOloanfSummary headerOloanfSummary1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
    }
}
