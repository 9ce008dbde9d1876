/*
 * Hosts the data-entry view for one archeology context record as a set of DevExpress tabs: the
 * main summary view, supplemental information, images, multimedia, hierarchical parents, and child
 * lists for artifacts and objects. LoadUserControl sets the tab captions from module captions and
 * loads the child lists and the related-records control with the data directory. Show then passes
 * the record key to the base, reads the loaded record's "master" column, and gives both values to
 * those controls. The SummaryViewPanel setter swaps which view control sits in the first tab.
 * SetupControlImageInformation tells the base class which pages hold images and supplementals, and
 * which control is the main tab control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

using LanguageTranslator = Alvavik.BusinessHybrid.Language.Language;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class ArcheologyContextDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IMultimediaViewer
    {
        #region Controls
        private XtraTabPage tabPage1;
        private XtraTabPage xtraTabPage2;
        private ViewSupplementals viewSupplementals1;
        private XtraTabControl tabControl1;
        private XtraTabPage xtraTabPageChildren;
        private XtraTabPage xtraTabPagePictures;
        private ImageViewer imageViewer1;
        private XtraTabPage xtraTabPageParents;
        private ArcheologyRelatedRecords archeologyRelatedRecords1;
        private CommonArchivesSummary commonArchivesSummary1;
        /// <summary>
        /// Key of the record most recently passed to Show.
        /// </summary>
        private object currentPrimaryKey;
        private XtraTabControl xtraTabControlChildren;
        private XtraTabPage xtraTabPageArtifact;
        /// <summary>
        /// This page is added to the top-level tabControl1, not to xtraTabControlChildren, which
        /// holds only the artifact page.
        /// </summary>
        private XtraTabPage xtraTabPageObject;
        private ArcheologyArtifactChildListControl archeologyArtifactChildListControl2;
        private ArcheologyObjectChildListControl archeologyObjectChildListControl2;
        private XtraTabPage xtraTabPageMultimedia;
        private MultiMedia multiMedia1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Properties
        protected ContextEntities contextEntities
        {
            get
            {
                // The cast throws InvalidCastException if the main view's entities are of another
                // type, so this panel expects a context entity set.
                return (ContextEntities)MainRedView.Entities;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // Casting a null panel yields null, but a non-null panel of another type throws
                // InvalidCastException.
                return (SummaryViewViewDesigner)SummaryViewPanel;
            }
        }

        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            set
            {
                // At this point summaryViewPanel still holds the previous panel, so it is taken
                // off tabPage1 before the base replaces it; this keeps the tab from hosting two
                // views.
                if (summaryViewPanel != null)
                {
                    tabPage1.Controls.Remove(summaryViewPanel);
                }

                base.SummaryViewPanel = value;

                // Setting null removes the old panel and adds nothing.
                if (summaryViewPanel != null)
                {
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

                    tabPage1.Controls.Add(summaryViewPanel);
                    summaryViewPanel.BringToFront();
                }
            }
        }

        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }

        public override string ImageLinkValue
        {
            get
            {
                // The file name is returned only when exactly one context row is loaded; zero rows
                // or several rows give an empty string.
                if (contextEntities.ContextEntity.RowCount == 1)
                {
                    return contextEntities.ContextEntity.s_File_name;
                }

                return "";
            }
        }

        public override bool ImagesSupported
        {
            get
            {
                return true;
            }
            // Assignments are ignored, so images stay supported.
            set
            {
            }
        }

        public override IRecordImageTasks ImageViewerControl
        {
            get
            {
                return imageViewer1;
            }
        }

        public MultiMedia MultimediaViewer
        {
            get
            {
                return multiMedia1;
            }
        }
        #endregion
        #region Constructor / Destructor
        public ArcheologyContextDataEntryPanel()
        {
            InitializeComponent();
            // This can only run after InitializeComponent, which creates the summary control.
            commonArchivesSummary1.MainLabel = "Archeology Number:";

            tabControl1.SelectedPageChanged += new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
        }

        private void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // SupplementalTabPage is set to xtraTabPage2 in SetupControlImageInformation, so
            // switching to that tab moves focus into the first supplemental field.
            if (tabControl1.SelectedTabPage == SupplementalTabPage)
            {
                viewSupplementals1.SetFocusToFirstControl();
            }
        }
        #endregion

        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            base.LoadUserControl(tableModuleInfo);

            // Each caption joins a module caption with a translated suffix; for example, a caption
            // of "Context" with an untranslated suffix gives "Context Information".
            tabPage1.Text =
                ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Context.ToString())
                + LanguageTranslator.TranslateMessage(" Information");

            xtraTabPageArtifact.Text =
                ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Artifact.ToString())
                + LanguageTranslator.TranslateMessage(" Sub-Records"); 

            xtraTabPageObject.Text =
                LanguageTranslator.TranslateMessage("Related ") +
                ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Object.ToString()); 

            // Both child lists use EntityTableNames.Website and differ only in module name, so
            // each list shows its own child type.
            archeologyArtifactChildListControl2.LoadUserControl(
                EntityTableNames.Website, ModuleNames.Artifact, tableModuleInfo.DataDirectory);

            archeologyObjectChildListControl2.LoadUserControl(
               EntityTableNames.Website, ModuleNames.Object, tableModuleInfo.DataDirectory);

            archeologyRelatedRecords1.LoadUserControl(tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            currentPrimaryKey = primaryKeyValue;

            // The base loads the record first, so the reads below see the new record's data.
            base.Show(primaryKeyValue);

            // The "as" cast gives null when the column value is not a string, and that null is
            // then passed to all three controls.
            string masterContext = SummaryViewPanel.Entities.GetColumn("master") as string;

            archeologyArtifactChildListControl2.MasterContext = masterContext;
            archeologyObjectChildListControl2.MasterContext = masterContext;

            // The unboxing cast requires primaryKeyValue to be a boxed Int32; a boxed long or a
            // string throws InvalidCastException.
            archeologyArtifactChildListControl2.BeginLoadRecords
               (
                (Int32)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray,null
               );

            archeologyObjectChildListControl2.BeginLoadRecords
               (
                (Int32)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null
               );

            archeologyRelatedRecords1.MasterContext = masterContext;
            // The related-records control receives the table name, the key and a caption summary
            // built from the current master row, so its display matches the record just shown.
            archeologyRelatedRecords1.SetCurrentArcheologyRecord(
                TableModuleInfo.EntityTableName, (Int32) primaryKeyValue,
                SummaryViewPanel.Entities.GetCaptionSummary(SummaryViewPanel.Entities.MasterEntity.GetCurrentDataRow()));
        }

        public override void BindDataControls()
        {
            base.BindDataControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Designer generated
        public override void SetupControlImageInformation()
        {
            base.SetupControlImageInformation();

            // These assignments hand the base class the pages it manages; the SelectedPageChanged
            // handler compares against SupplementalTabPage.
            ImageTabPage = xtraTabPagePictures;
            SupplementalTabPage = xtraTabPage2;
            MainTabControl = tabControl1;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds designer-created components that are not child controls, so they
            // are disposed here; the base then disposes the controls.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArcheologyContextDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyRelatedRecords1 = new Alvavik.WinUIHybrid.Controls.ArcheologyRelatedRecords();
            this.xtraTabPageChildren = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlChildren = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageArtifact = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyArtifactChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyArtifactChildListControl();
            this.xtraTabPageObject = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyObjectChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyObjectChildListControl();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.xtraTabPageMultimedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabPageChildren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChildren)).BeginInit();
            this.xtraTabControlChildren.SuspendLayout();
            this.xtraTabPageArtifact.SuspendLayout();
            this.xtraTabPageObject.SuspendLayout();
            this.xtraTabPageMultimedia.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(611, 331);
            this.tabPage1.Text = "Context Information";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.viewSupplementals1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPage2.Text = "Supplemental Information";
            // 
            // viewSupplementals1
            // 
            this.viewSupplementals1.AlwaysCanModify = false;
            this.viewSupplementals1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.viewSupplementals1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewSupplementals1.Appearance.Options.UseBackColor = true;
            this.viewSupplementals1.Appearance.Options.UseFont = true;
            this.viewSupplementals1.CurrentType = null;
            this.viewSupplementals1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.FormLevel;
            this.viewSupplementals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewSupplementals1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewSupplementals1.Location = new System.Drawing.Point(0, 0);
            this.viewSupplementals1.Name = "viewSupplementals1";
            this.viewSupplementals1.Size = new System.Drawing.Size(611, 331);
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
            this.xtraTabPagePictures,
            this.xtraTabPageMultimedia,
            this.xtraTabPageParents,
            this.xtraTabPageChildren,
            this.xtraTabPageObject});
            // 
            // xtraTabPagePictures
            // 
            this.xtraTabPagePictures.Controls.Add(this.imageViewer1);
            this.xtraTabPagePictures.Name = "xtraTabPagePictures";
            this.xtraTabPagePictures.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPagePictures.Text = "Images";
            // 
            // imageViewer1
            // 
            this.imageViewer1.AlwaysCanModify = false;
            this.imageViewer1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageViewer1.Appearance.Options.UseFont = true;
            this.imageViewer1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.FormLevel;
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(611, 331);
            this.imageViewer1.TabIndex = 3;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
            // 
            // xtraTabPageParents
            // 
            this.xtraTabPageParents.Controls.Add(this.archeologyRelatedRecords1);
            this.xtraTabPageParents.Name = "xtraTabPageParents";
            this.xtraTabPageParents.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageParents.Text = "Hierarchical Parents";
            // 
            // archeologyRelatedRecords1
            // 
            this.archeologyRelatedRecords1.AlwaysCanModify = false;
            this.archeologyRelatedRecords1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.FormLevel;
            this.archeologyRelatedRecords1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyRelatedRecords1.Location = new System.Drawing.Point(0, 0);
            this.archeologyRelatedRecords1.Name = "archeologyRelatedRecords1";
            this.archeologyRelatedRecords1.Size = new System.Drawing.Size(611, 331);
            this.archeologyRelatedRecords1.TabIndex = 0;
            // 
            // xtraTabPageChildren
            // 
            this.xtraTabPageChildren.Controls.Add(this.xtraTabControlChildren);
            this.xtraTabPageChildren.Name = "xtraTabPageChildren";
            this.xtraTabPageChildren.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageChildren.Text = "Hierarchical Children";
            // 
            // xtraTabControlChildren
            // 
            this.xtraTabControlChildren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlChildren.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlChildren.Name = "xtraTabControlChildren";
            this.xtraTabControlChildren.SelectedTabPage = this.xtraTabPageArtifact;
            this.xtraTabControlChildren.Size = new System.Drawing.Size(611, 331);
            this.xtraTabControlChildren.TabIndex = 0;
            this.xtraTabControlChildren.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageArtifact});
            this.xtraTabControlChildren.Text = "xtraTabControl1";
            // 
            // xtraTabPageArtifact
            // 
            this.xtraTabPageArtifact.Controls.Add(this.archeologyArtifactChildListControl2);
            this.xtraTabPageArtifact.Name = "xtraTabPageArtifact";
            this.xtraTabPageArtifact.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageArtifact.Text = "Artifact Sub-Records";
            // 
            // archeologyArtifactChildListControl2
            // 
            this.archeologyArtifactChildListControl2.AddEnabled = false;
            this.archeologyArtifactChildListControl2.AlwaysCanModify = false;
            this.archeologyArtifactChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyArtifactChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyArtifactChildListControl2.AutoScroll = true;
            this.archeologyArtifactChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyArtifactChildListControl2.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.FormLevel;
            this.archeologyArtifactChildListControl2.DeleteEnabled = true;
            this.archeologyArtifactChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyArtifactChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.Default;
            this.archeologyArtifactChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyArtifactChildListControl2.ModifyEnabled = true;
            this.archeologyArtifactChildListControl2.Name = "archeologyArtifactChildListControl2";
            this.archeologyArtifactChildListControl2.RawDirectoryNames = null;
            this.archeologyArtifactChildListControl2.Size = new System.Drawing.Size(602, 300);
            this.archeologyArtifactChildListControl2.TabIndex = 2;
            // 
            // xtraTabPageObject
            // 
            this.xtraTabPageObject.Controls.Add(this.archeologyObjectChildListControl2);
            this.xtraTabPageObject.Name = "xtraTabPageObject";
            this.xtraTabPageObject.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageObject.Text = "Related Object Records";
            // 
            // archeologyObjectChildListControl2
            // 
            this.archeologyObjectChildListControl2.AddEnabled = false;
            this.archeologyObjectChildListControl2.AlwaysCanModify = false;
            this.archeologyObjectChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyObjectChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyObjectChildListControl2.AutoScroll = true;
            this.archeologyObjectChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyObjectChildListControl2.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.FormLevel;
            this.archeologyObjectChildListControl2.DeleteEnabled = true;
            this.archeologyObjectChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyObjectChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.Default;
            this.archeologyObjectChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyObjectChildListControl2.ModifyEnabled = true;
            this.archeologyObjectChildListControl2.Name = "archeologyObjectChildListControl2";
            this.archeologyObjectChildListControl2.RawDirectoryNames = null;
            this.archeologyObjectChildListControl2.Size = new System.Drawing.Size(611, 331);
            this.archeologyObjectChildListControl2.TabIndex = 2;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.FormLevel;
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = null;
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "Context";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // xtraTabPageMultimedia
            // 
            this.xtraTabPageMultimedia.Controls.Add(this.multiMedia1);
            this.xtraTabPageMultimedia.Name = "xtraTabPageMultimedia";
            this.xtraTabPageMultimedia.Size = new System.Drawing.Size(611, 331);
            this.xtraTabPageMultimedia.Text = "Multimedia";
            // 
            // multiMedia1
            // 
            this.multiMedia1.AutoScroll = true;
            this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiMedia1.Location = new System.Drawing.Point(0, 0);
            this.multiMedia1.Name = "multiMedia1";
            this.multiMedia1.Size = new System.Drawing.Size(611, 331);
            this.multiMedia1.TabIndex = 1;
            // 
            // ArcheologyContextDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArcheologyContextDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabPageChildren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChildren)).EndInit();
            this.xtraTabControlChildren.ResumeLayout(false);
            this.xtraTabPageArtifact.ResumeLayout(false);
            this.xtraTabPageObject.ResumeLayout(false);
            this.xtraTabPageMultimedia.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
        #endregion

        #region ISupplementalsViewer Implementation
        public ViewSupplementals ViewSupplementals
        {
            get
            {
                // Exposes the supplemental control to callers that reach this panel through
                // ISupplementalsViewer.
                return viewSupplementals1;
            }
        }

        public void ActivateSupplementalViewer()
        {
            // Selecting the page raises SelectedPageChanged, and the handler then focuses the
            // first supplemental control.
            tabControl1.SelectedTabPage = xtraTabPage2;
        }

        #endregion

        #region IImagesViewer Implementation
        public ImageViewer ImageViewer
        {
            get
            {
                // Returns the same control as ImageViewerControl, typed as ImageViewer for
                // IImagesViewer callers.
                return imageViewer1;
            }
        }
        #endregion
    }
}
