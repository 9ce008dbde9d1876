/*
 * Provides a WinForms data-entry panel for master context records. A summary header sits above a
 * tab control whose pages show the record's summary view, supplementals, images, multimedia,
 * hierarchical parents, a nested set of child record lists and related objects. LoadUserControl
 * sets the tab captions from module captions and binds each child list to the Mstrcxt table and
 * its module. Show then stores the key, lets the base display the record, and starts loading every
 * child list and the parents view for that key. The assigned summary view is hosted on the first
 * tab, SetupControlImageInformation tells the base which tabs serve images and supplementals, and
 * the viewer interfaces expose the embedded controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
    public class ArcheologyMasterContextDataEntryPanel : DataEntryPanelBase, ISupplementalsViewer, IImagesViewer, IMultimediaViewer
    {
        /// <summary>
        /// Hosts whichever summary view panel is assigned through SummaryViewPanel; the designer
        /// adds no controls of its own to this page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        /// <summary>
        /// Supplemental page, registered as SupplementalTabPage in SetupControlImageInformation and
        /// selected by ActivateSupplementalViewer.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.ViewSupplementals viewSupplementals1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChildren;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
        private Alvavik.WinUIHybrid.Controls.ImageViewer imageViewer1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageParents;
        private Alvavik.WinUIHybrid.Controls.ArcheologyRelatedRecords archeologyRelatedRecords1;
        private Alvavik.WinUIHybrid.Controls.CommonArchivesSummary commonArchivesSummary1;
        /// <summary>
        /// Key of the record last passed to Show.
        /// </summary>
        object currentPrimaryKey;
        /// <summary>
        /// Nested tab control holding the master context, context and artifact sub-record lists;
        /// the object list sits on a top-level tab instead.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlChildren;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageContext;
        private Alvavik.WinUIHybrid.Controls.ArcheologyContextChildListControl archeologyContextChildListControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageArtifact;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObject;
        private Alvavik.WinUIHybrid.Controls.ArcheologyArtifactChildListControl archeologyArtifactChildListControl2;
        private Alvavik.WinUIHybrid.Controls.ArcheologyObjectChildListControl archeologyObjectChildListControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMultimedia;
        private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMasterContext;
        private Alvavik.WinUIHybrid.Controls.ArcheologyMasterContextChildListControl archeologyMasterContextChildListControl2;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Explicit cast, so it throws InvalidCastException if the view's entities are not
        /// MasterContextEntities.
        /// </summary>
        protected MasterContextEntities masterContextEntities
        {
            get
            {
                return (MasterContextEntities)MainRedView.Entities;
            }
        }
        /// <summary>
        /// Gets the name of the data table column that corresponds to the primary key of the specific data table
        /// </summary>
        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }
        /// <summary>
        /// Gets the underlying view
        /// </summary>
        [Browsable(false)]
        public override IRedDataBindingView MainRedView
        {
            get
            {
                // MainRedView is the same object as SummaryViewPanel; a panel that is not a
                // SummaryViewViewDesigner makes this cast throw.
                return (SummaryViewViewDesigner)SummaryViewPanel;
            }
        }
        public override SummaryViewBase SummaryViewPanel
        {
            get
            {
                return base.SummaryViewPanel;
            }
            // The outgoing panel is taken off tabPage1 before the base stores the new one, so
            // swapping panels never leaves two on the tab. A null value only removes the old
            // panel.
            set
            {
                if (summaryViewPanel != null)
                    this.tabPage1.Controls.Remove(summaryViewPanel);

                base.SummaryViewPanel = value;

                if (summaryViewPanel != null)
                {
                    // The incoming panel fills the tab and gets the same Verdana 8.25 point font
                    // as the other embedded controls.
                    summaryViewPanel.Dock = DockStyle.Fill;
                    summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    this.tabPage1.Controls.Add(summaryViewPanel);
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
        /// <summary>
        /// Yields the entity's file name only when exactly one row is loaded; with zero or several
        /// rows it returns an empty string.
        /// </summary>
        public override string ImageLinkValue
        {
            get
            {
                if(masterContextEntities.MasterContextEntity.RowCount == 1)
                    return masterContextEntities.MasterContextEntity.s_File_name;
                return "";
            }
        }

        /// <summary>
        /// Gets whether archivists can view the images associated with this record
        /// </summary>
        public override bool ImagesSupported
        {
            // Always true, whatever was assigned.
            get
            {
                return true;
            }
            // Assignments are ignored.
            set
            {
            }
        }
        /// <summary>
        /// Gets the image view that is available through this record panel
        /// </summary>
        public override IRecordImageTasks ImageViewerControl
        {
            get
            {
                return this.imageViewer1;
            }
        }
        public MultiMedia MultimediaViewer
        {
            get
            {
                return multiMedia1;
            }
        }

        public ArcheologyMasterContextDataEntryPanel()
        {
            // The handler is attached after InitializeComponent, so the designer's initial
            // selection of tabPage1 does not reach it.
            InitializeComponent();
            this.commonArchivesSummary1.MainLabel = "Archeology Number:";
            tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
        }

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching to the supplemental tab moves focus into its first control. The comparison
            // uses the page registered in SetupControlImageInformation.
            if (tabControl1.SelectedTabPage == this.SupplementalTabPage)
            {
                this.viewSupplementals1.SetFocusToFirstControl();
            }
        }

        /// <summary>
        /// Overrides the default loadusercontrol method
        /// </summary>
        public override void LoadUserControl(TableModuleInfo tableModuleInfo)
        {
            // The base runs first; the captions below read the TableModuleInfo property, while the
            // child lists use the parameter's DataDirectory.
            base.LoadUserControl(tableModuleInfo);

            // Caption is the module caption plus a translated suffix; if the caption is "Master
            // Context" and the suffix is untranslated, the tab reads "Master Context Information".
            tabPage1.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,ModuleNames.Master_Context.ToString()) + Language.TranslateMessage(" Information");
            xtraTabPageMasterContext.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Master_Context.ToString()) + Language.TranslateMessage(" Sub-Records");
            xtraTabPageContext.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Context.ToString()) + Language.TranslateMessage(" Sub-Records");
            xtraTabPageArtifact.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Artifact.ToString()) + Language.TranslateMessage(" Sub-Records");
            // Unlike the other tabs, the translated word "Related " comes before the caption here.
            xtraTabPageObject.Text = Language.TranslateMessage("Related ") + ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory, ModuleNames.Object.ToString());

            // Each list is tied to the Mstrcxt parent table and the module whose records it shows;
            // Show later starts loading records into these lists.
            archeologyMasterContextChildListControl2.LoadUserControl(EntityTableNames.Mstrcxt, ModuleNames.Master_Context, tableModuleInfo.DataDirectory);
            archeologyContextChildListControl1.LoadUserControl(EntityTableNames.Mstrcxt, ModuleNames.Context, tableModuleInfo.DataDirectory);
            archeologyArtifactChildListControl2.LoadUserControl(EntityTableNames.Mstrcxt, ModuleNames.Artifact, tableModuleInfo.DataDirectory);
            archeologyObjectChildListControl2.LoadUserControl(EntityTableNames.Mstrcxt, ModuleNames.Object, tableModuleInfo.DataDirectory);
            archeologyRelatedRecords1.LoadUserControl(tableModuleInfo.DataDirectory);
        }

        public override void Show(object primaryKeyValue)
        {
            // Stored before base.Show so the field already holds the new key while the base
            // displays it.
            currentPrimaryKey = primaryKeyValue;

            base.Show(primaryKeyValue);
            // The key is unboxed to int, so a key boxed as any other type, such as long, throws
            // InvalidCastException. Every list also receives the summary panel's
            // ReadablePrimaryKeyArray.
            archeologyMasterContextChildListControl2.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            archeologyContextChildListControl1.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            archeologyArtifactChildListControl2.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            archeologyObjectChildListControl2.BeginLoadRecords((int)primaryKeyValue, SummaryViewPanel.ReadablePrimaryKeyArray, null);
            // The caption summary is built from the master entity's current data row, read after
            // base.Show has run for this key.
            this.archeologyRelatedRecords1.SetCurrentArcheologyRecord(this.TableModuleInfo.EntityTableName, (int)primaryKeyValue, SummaryViewPanel.Entities.GetCaptionSummary(SummaryViewPanel.Entities.MasterEntity.GetCurrentDataRow()));
        }
        /// <summary>
        /// Overrides the default bind data control method
        /// </summary>
        public override void BindDataControls()
        {
            // Adds nothing to the base binding.
            base.BindDataControls();
        }
        /// <summary>
        /// Overrides the onload method
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void SetupControlImageInformation()
        {
            // The base runs first, then the panel registers which page holds images, which holds
            // supplementals and which control is the main tab control.
            base.SetupControlImageInformation();
            this.ImageTabPage = this.xtraTabPagePictures;
            this.SupplementalTabPage = this.xtraTabPage2;
            this.MainTabControl = this.tabControl1;
        }
        /// <summary>
        /// Overrides the dispose method
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is released only on an explicit dispose; the base is called
            // in both cases.
            if( disposing && components != null )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArcheologyMasterContextDataEntryPanel));
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.viewSupplementals1 = new Alvavik.WinUIHybrid.Controls.ViewSupplementals();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.imageViewer1 = new Alvavik.WinUIHybrid.Controls.ImageViewer();
            this.xtraTabPageMultimedia = new DevExpress.XtraTab.XtraTabPage();
            this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
            this.xtraTabPageParents = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyRelatedRecords1 = new Alvavik.WinUIHybrid.Controls.ArcheologyRelatedRecords();
            this.xtraTabPageChildren = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlChildren = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageContext = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyContextChildListControl1 = new Alvavik.WinUIHybrid.Controls.ArcheologyContextChildListControl();
            this.xtraTabPageMasterContext = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyMasterContextChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyMasterContextChildListControl();
            this.xtraTabPageArtifact = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyArtifactChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyArtifactChildListControl();
            this.xtraTabPageObject = new DevExpress.XtraTab.XtraTabPage();
            this.archeologyObjectChildListControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyObjectChildListControl();
            this.commonArchivesSummary1 = new Alvavik.WinUIHybrid.Controls.CommonArchivesSummary();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.xtraTabPagePictures.SuspendLayout();
            this.xtraTabPageMultimedia.SuspendLayout();
            this.xtraTabPageParents.SuspendLayout();
            this.xtraTabPageChildren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChildren)).BeginInit();
            this.xtraTabControlChildren.SuspendLayout();
            this.xtraTabPageContext.SuspendLayout();
            this.xtraTabPageMasterContext.SuspendLayout();
            this.xtraTabPageArtifact.SuspendLayout();
            this.xtraTabPageObject.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(611, 331);
            this.tabPage1.Text = "MasterContext Information";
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
            this.viewSupplementals1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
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
            this.imageViewer1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
            this.imageViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageViewer1.Location = new System.Drawing.Point(0, 0);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.ShowDetails = false;
            this.imageViewer1.Size = new System.Drawing.Size(611, 331);
            this.imageViewer1.TabIndex = 3;
            this.imageViewer1.ViewMode = Alvavik.WinUIHybrid.Controls.ImageViewerViewMode.FilmStrip;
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
            this.archeologyRelatedRecords1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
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
            this.xtraTabControlChildren.SelectedTabPage = this.xtraTabPageMasterContext;
            this.xtraTabControlChildren.Size = new System.Drawing.Size(611, 331);
            this.xtraTabControlChildren.TabIndex = 0;
            this.xtraTabControlChildren.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMasterContext,
            this.xtraTabPageContext,
            this.xtraTabPageArtifact});
            this.xtraTabControlChildren.Text = "xtraTabControl1";
            // 
            // xtraTabPageContext
            // 
            this.xtraTabPageContext.Controls.Add(this.archeologyContextChildListControl1);
            this.xtraTabPageContext.Name = "xtraTabPageContext";
            this.xtraTabPageContext.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageContext.Text = "Context Sub-Records";
            // 
            // archeologyContextChildListControl1
            // 
            this.archeologyContextChildListControl1.AddEnabled = false;
            this.archeologyContextChildListControl1.AlwaysCanModify = false;
            this.archeologyContextChildListControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyContextChildListControl1.Appearance.Options.UseFont = true;
            this.archeologyContextChildListControl1.AutoScroll = true;
            this.archeologyContextChildListControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyContextChildListControl1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
            this.archeologyContextChildListControl1.DeleteEnabled = true;
            this.archeologyContextChildListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyContextChildListControl1.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archeologyContextChildListControl1.Location = new System.Drawing.Point(0, 0);
            this.archeologyContextChildListControl1.ModifyEnabled = true;
            this.archeologyContextChildListControl1.Name = "archeologyContextChildListControl1";
            this.archeologyContextChildListControl1.RawDirectoryNames = null;
            this.archeologyContextChildListControl1.Size = new System.Drawing.Size(602, 300);
            this.archeologyContextChildListControl1.TabIndex = 1;
            // 
            // xtraTabPageMasterContext
            // 
            this.xtraTabPageMasterContext.Controls.Add(this.archeologyMasterContextChildListControl2);
            this.xtraTabPageMasterContext.Name = "xtraTabPageMasterContext";
            this.xtraTabPageMasterContext.Size = new System.Drawing.Size(602, 300);
            this.xtraTabPageMasterContext.Text = "Master Context Sub-Records";
            // 
            // archeologyMasterContextChildListControl2
            // 
            this.archeologyMasterContextChildListControl2.AddEnabled = false;
            this.archeologyMasterContextChildListControl2.AlwaysCanModify = false;
            this.archeologyMasterContextChildListControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyMasterContextChildListControl2.Appearance.Options.UseFont = true;
            this.archeologyMasterContextChildListControl2.AutoScroll = true;
            this.archeologyMasterContextChildListControl2.AutoScrollMinSize = new System.Drawing.Size(352, 220);
            this.archeologyMasterContextChildListControl2.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
            this.archeologyMasterContextChildListControl2.DeleteEnabled = true;
            this.archeologyMasterContextChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyMasterContextChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archeologyMasterContextChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyMasterContextChildListControl2.ModifyEnabled = true;
            this.archeologyMasterContextChildListControl2.Name = "archeologyMasterContextChildListControl2";
            this.archeologyMasterContextChildListControl2.RawDirectoryNames = null;
            this.archeologyMasterContextChildListControl2.Size = new System.Drawing.Size(602, 300);
            this.archeologyMasterContextChildListControl2.TabIndex = 3;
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
            this.archeologyArtifactChildListControl2.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
            this.archeologyArtifactChildListControl2.DeleteEnabled = true;
            this.archeologyArtifactChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyArtifactChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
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
            this.archeologyObjectChildListControl2.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
            this.archeologyObjectChildListControl2.DeleteEnabled = true;
            this.archeologyObjectChildListControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyObjectChildListControl2.LoadSetting = Alvavik.BusinessHybrid.Archives.ArchivesChildrenToGet.All;
            this.archeologyObjectChildListControl2.Location = new System.Drawing.Point(0, 0);
            this.archeologyObjectChildListControl2.ModifyEnabled = true;
            this.archeologyObjectChildListControl2.Name = "archeologyObjectChildListControl2";
            this.archeologyObjectChildListControl2.RawDirectoryNames = null;
            this.archeologyObjectChildListControl2.Size = new System.Drawing.Size(611, 331);
            this.archeologyObjectChildListControl2.TabIndex = 2;
            // 
            // commonArchivesSummary1
            // 
            this.commonArchivesSummary1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((Alvavik.CommonHybrid.EDataAccessMode.CreateEditOrDelete | Alvavik.CommonHybrid.EDataAccessMode.ReadOnly)));
            this.commonArchivesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonArchivesSummary1.Entities = null;
            this.commonArchivesSummary1.Location = new System.Drawing.Point(2, 2);
            this.commonArchivesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonArchivesSummary1.ManualBindingChildren")));
            this.commonArchivesSummary1.Name = "commonArchivesSummary1";
            this.commonArchivesSummary1.SearchKeywords = null;
            this.commonArchivesSummary1.Size = new System.Drawing.Size(620, 16);
            this.commonArchivesSummary1.TabIndex = 4;
            this.commonArchivesSummary1.TableName = "Mstrcxt";
            this.commonArchivesSummary1.UserHasExpectedRights = true;
            // 
            // ArcheologyMasterContextDataEntryPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.commonArchivesSummary1);
            this.Name = "ArcheologyMasterContextDataEntryPanel";
            this.Size = new System.Drawing.Size(624, 382);
            this.Controls.SetChildIndex(this.commonArchivesSummary1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.xtraTabPagePictures.ResumeLayout(false);
            this.xtraTabPageMultimedia.ResumeLayout(false);
            this.xtraTabPageParents.ResumeLayout(false);
            this.xtraTabPageChildren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChildren)).EndInit();
            this.xtraTabControlChildren.ResumeLayout(false);
            this.xtraTabPageContext.ResumeLayout(false);
            this.xtraTabPageMasterContext.ResumeLayout(false);
            this.xtraTabPageArtifact.ResumeLayout(false);
            this.xtraTabPageObject.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region ISupplementalsViewer Members

        /// <summary>
        /// Exposes the embedded supplemental control for ISupplementalsViewer.
        /// </summary>
        public ViewSupplementals ViewSupplementals
        {
            get
            {
                return this.viewSupplementals1;
            }
        }
        /// <summary>
        /// Selecting the supplemental page raises SelectedPageChanged when it was not already
        /// selected, which moves focus into its first control.
        /// </summary>
        public void ActivateSupplementalViewer()
        {
            this.tabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        #endregion

        #region IImagesViewer Members

        /// <summary>
        /// Returns the same control as ImageViewerControl, typed as ImageViewer for IImagesViewer.
        /// </summary>
        public ImageViewer ImageViewer
        {
            get
            {
                return this.imageViewer1;
            }
        }

        #endregion

    }
}
