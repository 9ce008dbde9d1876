/*
 * Presents archive bibliographic records for data entry, with a summary view on the first tab and
 * further tabs for supplementals, images, multimedia, hierarchical parents and associations, and
 * it hands those controls out through the viewer interfaces. Show stores the primary key, lets the
 * base display the record, then passes the summary view's readable key to the trail control and
 * copies the trail's titles into the parent-titles strip above the tabs. BindDataControls may fill
 * in a category before the base binds, then asks the summary control for the record status using
 * the key last stored by Show, which stays null until Show first runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.AssociatedRecords;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using DevExpress.XtraTab;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class ArchivesBiblioDataEntryPanel : DataEntryPanelBase,
        ISupplementalsViewer, IImagesViewer, IMultimediaViewer, IAssociationPanelProvider
    {
        /// <summary>
        /// tabPage1 starts empty, and the SummaryViewPanel setter places the summary view on it at
        /// run time.
        /// </summary>
        private XtraTabPage tabPage1;
        private XtraTabPage xtraTabPage2;
        private ViewSupplementals viewSupplementals1;
        private XtraTabControl tabControl1;
        private XtraTabPage xtraTabPageImages;
        private ImageViewer imageViewer1;
        private XtraTabPage xtraTabPageHierParents;
        private ArchiveTrailControl archiveTrailControl1;
        private CommonArchivesSummary commonArchivesSummary1;
        private XtraTabPage xtraTabPageMedia;
        private MultiMedia multiMedia1;

        /// <summary>
        /// The cast throws if the summary view holds entities of any other type than
        /// BiblioEntities.
        /// </summary>
        protected BiblioEntities biblioEntities
        {
            get { return (BiblioEntities) MainRedView.Entities; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        /// <summary>
        /// Set in Show and read later in BindDataControls for the record-status lookup.
        /// </summary>
        private object currentPrimaryKey;

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get { return SummaryViewPanel; }
        }

        private ArchivesParentTitles archivesParentTitles1;

        public override SummaryViewBase SummaryViewPanel
        {
            get { return base.SummaryViewPanel; }
            // The outgoing panel is taken off tabPage1 before the base swaps in the new one, so
            // two summary views never sit on the page together. A null value just clears the page.
            set
            {
                if (summaryViewPanel != null)
                {
                    tabPage1.Controls.Remove(summaryViewPanel);
                }

                base.SummaryViewPanel = value;
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                        ((Byte) (0)));
                    tabPage1.Controls.Add(summaryViewPanel);
                    summaryViewPanel.BringToFront();
                }
            }
        }

        public override string ImageLinkColumn
        {
            get { return "file_name"; }
        }

        public override string ImageLinkValue
        {
            // Gives a file name only when exactly one biblio row is loaded. Zero or several rows
            // give an empty string.
            get { return biblioEntities.BiblioEntity.RowCount == 1 ? ((_biblio) biblioEntities.BiblioEntity).s_File_name : ""; }
        }

        public override bool ImagesSupported
        {
            get { return true; }
            // Assigned values are ignored, so images always count as supported.
            set { }
        }

        public override IRecordImageTasks ImageViewerControl
        {
            get { return imageViewer1; }
        }

        public MultiMedia MultimediaViewer
        {
            get { return multiMedia1; }
        }

        private DevExpress.XtraTab.XtraTabPage _associationsTabPage;
        private AssociationPanel _associationPanel;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructs an ArchivesBiblioDataEntryPanel.
        /// </summary>
        public ArchivesBiblioDataEntryPanel()
        {
            InitializeComponent();

            // The Elements version hides the Associations tab but still creates it.
            if (SystemOptions.Instance.IsElementsVersion)
            {
                _associationsTabPage.PageVisible = false;
            }

            tabControl1.SelectedPageChanged += tabControl1_SelectedPageChanged;
        }

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // SupplementalTabPage stays unset until SetupControlImageInformation points it at
            // xtraTabPage2. Before that call, selecting a page never moves focus.
            if (tabControl1.SelectedTabPage == SupplementalTabPage)
            {
                viewSupplementals1.SetFocusToFirstControl();
            }
        }

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);

            // Replaces the designer's fixed "Biblio Information" caption with the module caption
            // plus " Information".
            tabPage1.Text = ModuleInfoCollection.GetModuleCaption(
                                TableModuleInfo.DataDirectory, ModuleNames.ARCHIVE.ToString()) + " Information";

            archiveTrailControl1.LoadUserControl(tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            currentPrimaryKey = primaryKeyValue;
            // The readable key array is taken from the summary view only after base.Show has run
            // for the new key.
            base.Show(primaryKeyValue);

            // picks up parent titles.
            archiveTrailControl1.SetCurrentArchiveNumber(new BusinessHybrid.Archives.ArchiveNumbers(summaryViewPanel.ReadablePrimaryKeyArray));
            // Under the Aspace customization the parent-titles strip is hidden and its titles are
            // left as they were.
            archivesParentTitles1.Visible = (Customization.Instance.CustomizationType != CustomizationType.Aspace);
            if (Customization.Instance.CustomizationType != CustomizationType.Aspace)
            {
                archivesParentTitles1.ParentTitles = archiveTrailControl1.TitlesArray;
            }
        }

        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();
            // These assignments link the base class's image and supplemental handling to this
            // panel's own tabs.
            ImageTabPage = xtraTabPageImages;
            SupplementalTabPage = xtraTabPage2;
            MainTabControl = tabControl1;
        }

        public override void BindDataControls()
        {
            // Runs before base binding, so a category filled in here is already on the entity when
            // the controls bind.
            MELNEDORSetCategoryIfAppropriate();
            base.BindDataControls();

            commonArchivesSummary1.GetRecordStatus(viewSupplementals1, currentPrimaryKey);
        }

        /// <summary>
        /// Only runs for the "MELNEDOR" collection sub-style, and only while adding, bulk-adding or
        /// updating. It fills category with "LEGISLATIVE" when the category is empty and the series
        /// number counts as legislative. A category that is already set is never overwritten.
        /// </summary>
        private void MELNEDORSetCategoryIfAppropriate()
        {
            if (SummaryViewPanel != null && SummaryViewPanel.DataDirectoryInfo != null &&
                summaryViewPanel.DataDirectoryInfo.CustomCollectionSubStyle == "MELNEDOR")
            {
                if (DataAccessMode == EDataAccessMode.Add || DataAccessMode == EDataAccessMode.BulkAdd ||
                    DataAccessMode == EDataAccessMode.Update)
                {
                    // Detached rows are skipped, so nothing is written to a row that isn't
                    // attached to a table.
                    if (SummaryViewPanel.Entities != null && SummaryViewPanel.Entities.RowState() != DataRowState.Detached)
                    {
                        string category = SummaryViewPanel.Entities.GetColumn("category") as string;
                        string seriesNbr = SummaryViewPanel.Entities.GetColumn("series_nbr") as string;
                        // For example, an empty category with a series number that
                        // MELNEDOR_IsRecordLegislative accepts becomes "LEGISLATIVE". The value is
                        // read through Entities but written through MasterEntity.
                        if (RedString.Empty(category) && BiblioEntities.MELNEDOR_IsRecordLegislative(seriesNbr))
                        {
                            SummaryViewPanel.Entities.MasterEntity.SetColumn("category", "LEGISLATIVE");
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components created by the designer before the base class cleans up.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivesBiblioDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.archivesParentTitles1 = new Alvavik.WinUIHybrid.Controls.ArchivesParentTitles();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImages = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPageHierParents = new DevExpress.XtraTab.XtraTabPage();
            this.archiveTrailControl1 = new Alvavik.WinUIHybrid.Controls.ArchiveTrailControl();
            this._associationsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this._associationPanel = new Alvavik.WinUIHybrid.AssociatedRecords.AssociationPanel();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPageImages.SuspendLayout();
            this.xtraTabPageMedia.SuspendLayout();
            this.xtraTabPageHierParents.SuspendLayout();
            this._associationsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(613, 317);
            this.tabPage1.Text = "Biblio Information";
            // 
            // archivesParentTitles1
            // 
            this.archivesParentTitles1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Enabled;
            this.archivesParentTitles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.archivesParentTitles1.Entities = null;
            this.archivesParentTitles1.Location = new System.Drawing.Point(2, 18);
            this.archivesParentTitles1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("archivesParentTitles1.ManualBindingChildren")));
            this.archivesParentTitles1.Name = "archivesParentTitles1";
            this.archivesParentTitles1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("archivesParentTitles1.SearchKeywords")));
            this.archivesParentTitles1.Size = new System.Drawing.Size(620, 16);
            this.archivesParentTitles1.TabIndex = 0;
            this.archivesParentTitles1.UserHasExpectedRights = true;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(613, 317);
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
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Enabled;
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(613, 317);
            this.viewSupplementals1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(2, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(620, 346);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.xtraTabPage2,
            this.xtraTabPageImages,
            this.xtraTabPageMedia,
            this.xtraTabPageHierParents,
            this._associationsTabPage});
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // xtraTabPageImages
            // 
            this.xtraTabPageImages.Controls.Add(this.imageViewer1);
            this.xtraTabPageImages.Name = "xtraTabPageImages";
            this.xtraTabPageImages.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPageImages.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Enabled;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(613, 317);
            this.imageViewer1.TabIndex = 2;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageMedia
            // 
            this.xtraTabPageMedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMedia.Name = "xtraTabPageMedia";
            this.xtraTabPageMedia.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPageMedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Enabled;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(613, 317);
            this.multiMedia1.TabIndex = 0;
            // 
            // xtraTabPageHierParents
            // 
            this.xtraTabPageHierParents.Controls.Add(this.archiveTrailControl1);
            this.xtraTabPageHierParents.Name = "xtraTabPageHierParents";
            this.xtraTabPageHierParents.Size = new System.Drawing.Size(613, 317);
            this.xtraTabPageHierParents.Text = "Hierarchical Parents";
            // 
            // archiveTrailControl1
            // 
            this.archiveTrailControl1.AlwaysCanModify = false;
            this.archiveTrailControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Enabled;
            this.archiveTrailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveTrailControl1.Location = new System.Drawing.Point(0, 0);
            this.archiveTrailControl1.Name = "archiveTrailControl1";
            this.archiveTrailControl1.Size = new System.Drawing.Size(613, 317);
            this.archiveTrailControl1.TabIndex = 0;
            // 
            // _associationsTabPage
            // 
            this._associationsTabPage.Controls.Add(this._associationPanel);
            this._associationsTabPage.Name = "_associationsTabPage";
            this._associationsTabPage.Size = new System.Drawing.Size(613, 317);
            this._associationsTabPage.Text = "Associations";
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Enabled;
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonArchivesSummary1.SearchKeywords")));
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 5;
            this.commonArchivesSummary1.TableName = "BIBLIO";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // _associationPanel
            // 
            this._associationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._associationPanel.Location = new System.Drawing.Point(0, 0);
            this._associationPanel.Name = "_associationPanel";
            this._associationPanel.Size = new System.Drawing.Size(613, 317);
            this._associationPanel.TabIndex = 0;
            // 
            // ArchivesBiblioDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.archivesParentTitles1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArchivesBiblioDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.archivesParentTitles1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPageImages.ResumeLayout(false);
            this.xtraTabPageMedia.ResumeLayout(false);
            this.xtraTabPageHierParents.ResumeLayout(false);
            this._associationsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public ViewSupplementals ViewSupplementals
        {
            get { return viewSupplementals1; }
        }

        /// <summary>
        /// Activates the supplemental viewer tab.
        /// </summary>
        public void ActivateSupplementalViewer()
        {
            // Changing the selected page also raises SelectedPageChanged, so the handler moves
            // focus to the first supplemental field.
            tabControl1.SelectedTabPage = xtraTabPage2;
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
        }

        public ImageViewer ImageViewer
        {
            get { return imageViewer1; }
        }

        /// <summary>
        /// Explicit implementation, so the panel is only reachable through an
        /// IAssociationPanelProvider reference.
        /// </summary>
        AssociationPanel IAssociationPanelProvider.AssociationPanel
        {
            get { return _associationPanel; }
        }
    }
}
