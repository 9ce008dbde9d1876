using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public partial class ArchivesFileUnitDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer , IImagesViewer, IAssociationPanelProvider,
        IMultimediaViewer
    {
        #region Component Designer generated code
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabBiblio;
        private WinUIHybrid.Controls.ArchivesBiblioChildListControl archivesBiblioChildListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImages;
        private WinUIHybrid.Controls.ImageViewer imageViewer1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHierParents;
        private WinUIHybrid.Controls.ArchiveTrailControl archiveTrailControl1;
        private Alvavik.WinUIHybrid.Controls.CommonArchivesSummary commonArchivesSummary1;
        private object currentPrimaryKey;
        private DevExpress.XtraTab.XtraTabPage _associationsTab;
        private WinUIHybrid.AssociatedRecords.AssociationPanel _associationPanel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private WinUIHybrid.Controls.MultiMedia multiMedia1;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesFileUnitDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImages = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageHierParents = new DevExpress.XtraTab.XtraTabPage();
            this.archiveTrailControl1 = new WinUIHybrid.Controls.ArchiveTrailControl();
            this.xtraTabBiblio = new DevExpress.XtraTab.XtraTabPage();
            this.archivesBiblioChildListControl1 = new WinUIHybrid.Controls.ArchivesBiblioChildListControl();
            this._associationsTab = new DevExpress.XtraTab.XtraTabPage();
            this._associationPanel = new WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new WinUIHybrid.Controls.MultiMedia();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPageImages.SuspendLayout();
            this.xtraTabPageHierParents.SuspendLayout();
            this.xtraTabBiblio.SuspendLayout();
            this._associationsTab.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(614, 334);
            this.tabPage1.Text = "FileUnit Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPage2.Text = "Supplemental Information";
            // 
            // viewSupplementals1
            // 
            this.viewSupplementals1.AlwaysCanModify = false;
            this.viewSupplementals1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.viewSupplementals1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewSupplementals1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewSupplementals1.Appearance.Options.UseBackColor = true;
            this.viewSupplementals1.Appearance.Options.UseFont = true;
            this.viewSupplementals1.Appearance.Options.UseForeColor = true;
            this.viewSupplementals1.CurrentType = null;
            this.viewSupplementals1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(614, 334);
            this.viewSupplementals1.TabIndex = 3;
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
            this.xtraTabPage2,
            this.xtraTabPageImages,
            this.xtraTabPage1,
            this.xtraTabPageHierParents,
            this.xtraTabBiblio,
            this._associationsTab});
            // 
            // xtraTabPageImages
            // 
            this.xtraTabPageImages.Controls.Add(this.imageViewer1);
            this.xtraTabPageImages.Name = "xtraTabPageImages";
            this.xtraTabPageImages.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPageImages.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(614, 334);
            this.imageViewer1.TabIndex = 1;
            this.imageViewer1.ViewMode = WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageHierParents
            // 
            this.xtraTabPageHierParents.Controls.Add(this.archiveTrailControl1);
            this.xtraTabPageHierParents.Name = "xtraTabPageHierParents";
            this.xtraTabPageHierParents.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPageHierParents.Text = "Hierarchical Parents";
            // 
            // archiveTrailControl1
            // 
            this.archiveTrailControl1.AlwaysCanModify = false;
            this.archiveTrailControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
            this.archiveTrailControl1.Name = "archiveTrailControl1";
            this.archiveTrailControl1.Size = new System.Drawing.Size(614, 334);
            this.archiveTrailControl1.TabIndex = 1;
            // 
            // xtraTabBiblio
            // 
            this.xtraTabBiblio.Controls.Add(this.archivesBiblioChildListControl1);
            this.xtraTabBiblio.Name = "xtraTabBiblio";
            this.xtraTabBiblio.Size = new System.Drawing.Size(614, 334);
            this.xtraTabBiblio.Text = "Biblio Children";
            // 
            // archivesBiblioChildListControl1
            // 
            this.archivesBiblioChildListControl1.AddEnabled = false;
            this.archivesBiblioChildListControl1.AlwaysCanModify = false;
            this.archivesBiblioChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesBiblioChildListControl1.Appearance.Options.UseFont = true;
            this.archivesBiblioChildListControl1.AutoScroll = true;
            this.archivesBiblioChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archivesBiblioChildListControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.archivesBiblioChildListControl1.DeleteEnabled = true;
            this.archivesBiblioChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesBiblioChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.InMemory;
            this.archivesBiblioChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesBiblioChildListControl1.ModifyEnabled = true;
            this.archivesBiblioChildListControl1.Name = "archivesBiblioChildListControl1";
            this.archivesBiblioChildListControl1.RawDirectoryNames = null;
            this.archivesBiblioChildListControl1.Size = new System.Drawing.Size(614, 334);
            this.archivesBiblioChildListControl1.TabIndex = 0;
            // 
            // _associationsTab
            // 
            this._associationsTab.Controls.Add(this._associationPanel);
            this._associationsTab.Name = "_associationsTab";
            this._associationsTab.Size = new System.Drawing.Size(614, 334);
            this._associationsTab.Text = "Associations";
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(614, 334);
            this._associationPanel.TabIndex = 2;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.multiMedia1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(614, 334);
            this.xtraTabPage1.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(614, 334);
            this.multiMedia1.TabIndex = 0;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)(1073741824));
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonArchivesSummary1.SearchKeywords")));
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "FileUnit";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // ArchivesFileUnitDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArchivesFileUnitDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPageImages.ResumeLayout(false);
            this.xtraTabPageHierParents.ResumeLayout(false);
            this.xtraTabBiblio.ResumeLayout(false);
            this._associationsTab.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        public ArchivesFileUnitDataEntryPanel()
        {
            InitializeComponent();

            if (SystemOptions.Instance.IsElementsVersion)
                this._associationsTab.PageVisible = false;

            this.tabControl1.SelectedPageChanged += new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
        }

        void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTabPage == this.SupplementalTabPage)
                this.viewSupplementals1.SetFocusToFirstControl();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            this.ImageTabPage = this.xtraTabPageImages;
            this.SupplementalTabPage = this.xtraTabPage2;
            this.MainTabControl = this.tabControl1;
        }

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);
            this.tabPage1.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.FileUnit.ToString()) + " Information";
            this.xtraTabBiblio.Text = ModuleInfoCollection.GetModuleCaption(this.TableModuleInfo.DataDirectory, ModuleNames.BiblioChildren.ToString()) + " Sub-Records";
            this.archivesBiblioChildListControl1.LoadUserControl(ModuleNames.BiblioChildren, tableModuleInfo.DataDirectory );
            this.archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            currentPrimaryKey = primaryKeyValue;
            base.Show(primaryKeyValue);

            this.archivesBiblioChildListControl1.BeginLoadRecords((int) primaryKeyValue, SummaryViewFileUnit.ReadablePrimaryKeyArray, null);
            this.archiveTrailControl1.SetCurrentArchiveNumber(new ArchiveNumbers(SummaryViewFileUnit.ReadablePrimaryKeyArray));
        }

        public override void BindDataControls()
        {
            base.BindDataControls();
            this.commonArchivesSummary1.GetRecordStatus(viewSupplementals1, currentPrimaryKey);

        }
    }
}
