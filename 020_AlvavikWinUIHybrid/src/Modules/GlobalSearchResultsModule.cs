using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

using Alvavik.BusinessHybrid.Tags;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;

namespace Alvavik.WinUIHybrid.Modules
{
    /// <summary>
    /// Module used for viewing the results of a global search.
    /// </summary>
    public class GlobalSearchResultsModule : BaseModule
    {
        private Alvavik.WinUIHybrid.Controls.CommonViewGrid commonViewGrid1;
        private System.ComponentModel.IContainer components;
        private GridViewActionsHelperBase gridActionsHelper;
        private BindingManagerBase currentBinding;
        protected GlobalTagSetController tagSetActivator;
        protected bool activatingTag;

        /// <summary>
        /// The Grid Views actions helper.  Enables works with actions menu.
        /// </summary>
        protected GridViewActionsHelperBase GridActionsHelper
        {
            get
            {
                if (gridActionsHelper == null) { gridActionsHelper = CreateGridActionsHelper(); }
                return gridActionsHelper;
            }
        }

        /// <summary>
        /// The CurrentBinding to keep tabs on.  As soon as it moves we need to
        /// tell someone.
        /// </summary>
        protected BindingManagerBase CurrentBinding
        {
            get { return currentBinding; }
            set
            {
                if (!object.ReferenceEquals(value, currentBinding))
                {
                    if (currentBinding != null) { currentBinding.PositionChanged -= new EventHandler(CurrentBinding_PositionChanged); }
                    currentBinding = value;
                    // value must not be null, or the subscription throws after the field has
                    // already been replaced.
                    currentBinding.PositionChanged += new EventHandler(CurrentBinding_PositionChanged);
                }
            }
        }

        /// <summary>
        /// Gets and Sets the module's passed in information.
        /// </summary>
        public GlobalSearchResultsModuleInfo GlobalModuleInfo
        {
            get { return (GlobalSearchResultsModuleInfo)ModuleInfo; }
            set { ModuleInfo = value; }
        }

        /// <summary>
        /// Gets and sets the Tag Set Activator.
        /// </summary>
        public GlobalTagSetController TagSetActivator
        {
            get { return tagSetActivator; }
            set
            {
                if (object.ReferenceEquals(tagSetActivator, value))
                {
                    return;
                }
                tagSetActivator = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GlobalSearchResultsModule()
        {
            InitializeComponent();
            commonViewGrid1.GenerateLocalTagSetsLinkLabel.Visible = true;
            commonViewGrid1.GenerateLocalTagSetsClicked  += new EventHandler(commonViewGrid1_GenerateLocalTagSetsClicked);
        }

        private void commonViewGrid1_GenerateLocalTagSetsClicked(object sender, EventArgs e)
        {
            TagSetActivator.LaunchGenerateLocalTagSets (this.FindForm());
        }

        /// <summary>
        /// Overridden disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the module information.
        /// </summary>
        public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
        {
            base.SetModuleInfomation(moduleInfo);
            // Without an activator no controller is created and nothing loads, so later calls that
            // use TagSetActivator would throw.
            if (ModuleActivator != null)
            {
                TagSetActivator = new GlobalTagSetController(ModuleActivator.SystemStatus);
                // TagSetActivator is created before the rights check. A denied user still has an
                // inactive controller, so UpdateStatusInfo and ClearTag do not hit null.
                if (GlobalTagSetHasRights() == false) 
                {
                    QuickForms.NormalMessage("You don't have sufficient rights to view the tag set.  Please see your system administrator to gain rights.");
                    return;
                }
                LoadData();
            }
        }
        #region Required Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.commonViewGrid1 = new Alvavik.WinUIHybrid.Controls.CommonViewGrid();
            this.SuspendLayout();
            // 
            // moduleMessageDisplayer
            // 
            this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            this.moduleMessageDisplayer.Size = new System.Drawing.Size(579, 18);
            // 
            // commonViewGrid1
            // 
            this.commonViewGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonViewGrid1.Location = new System.Drawing.Point(0, 18);
            this.commonViewGrid1.Name = "commonViewGrid1";
            this.commonViewGrid1.Size = new System.Drawing.Size(579, 487);
            this.commonViewGrid1.TabIndex = 1;
            this.commonViewGrid1.Load += new System.EventHandler(this.commonViewGrid1_Load);
            // 
            // GlobalSearchResultsModule
            // 
            this.Controls.Add(this.commonViewGrid1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GlobalSearchResultsModule";
            this.Size = new System.Drawing.Size(579, 505);
            this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
            this.Controls.SetChildIndex(this.commonViewGrid1, 0);
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Registers actions for future use.  For now this exists for the sole purpose
        /// of making the main form actions menu active.    
        /// </summary>
        protected override void RegisterActions()
        {
            base.RegisterActions();
            RedActions.AddSupportedAction("NextRecord", new ActionModuleHandler(DoNext));			
            RedActions.AddSupportedAction("PreviousRecord", new ActionModuleHandler(DoPrevious));
            RedActions.AddSupportedAction("FirstRecord", new ActionModuleHandler(DoFirst));
            RedActions.AddSupportedAction("LastRecord", new ActionModuleHandler(DoLast));

            // "preview" (grid preview toggle) and "Preview" (print preview) are separate keys that
            // differ only by case.
            RedActions.AddSupportedAction("preview", new ActionModuleHandler(DoGridPreview));
            RedActions.AddSupportedAction("Print", new ActionModuleHandler(DoPrint));
            RedActions.AddSupportedAction("Preview", new ActionModuleHandler(DoPreview));

            // The submenu is registered without a handler only so the export parent menu shows as
            // supported.
            RedActions.AddSupportedAction("ImportExportSubmenu", null);
            RedActions.AddSupportedAction("ExportToHTML", new ActionModuleHandler(DoExport));
            RedActions.AddSupportedAction("ExportToXML", new ActionModuleHandler(DoExport));
            RedActions.AddSupportedAction("ExportToXLS", new ActionModuleHandler(DoExport));
            RedActions.AddSupportedAction("ExportToText", new ActionModuleHandler(DoExport));
            RedActions.AddSupportedAction("ExportToPDF", new ActionModuleHandler(DoExport));
        }

        protected override void UpdateStatusInfo()
        {
            // We have no tagset or filters
            ModuleActivator.SystemStatus.FilterStatus = string.Empty;
            ModuleActivator.SystemStatus.TagStatus = string.Empty;
            if (TagSetActivator.IsActive)
            {
                ModuleActivator.SystemStatus.TagStatus = TagSetActivator.TagSetCaption;
            }
            else
            {
                ModuleActivator.SystemStatus.TagStatus = string.Empty;
            }
            // Retrieve the Row Count
            try
            {
                // Any failure to reach the table reports -1 as the row count, not an error.
                ModuleActivator.SystemStatus.RowCount = commonViewGrid1.CommonViewDataSet.CommonDisplayTable.Rows.Count;
            }
            catch
            {
                ModuleActivator.SystemStatus.RowCount = -1;
            }            
        }

        /// <summary>
        /// Although quite simple this method basically takes the GridActionsHelper
        /// supports and availability and lets the associated action know.  Each grid
        /// type has it's container action that we get it's availability from.
        /// </summary>
        public override void UpdateActions()
        {
            base.UpdateActions ();
            if (ActionExists("preview"))
            {
                RedActions["preview", ModuleActivator].Enabled = GridActionsHelper.Support_Preview;
                RedActions["preview", ModuleActivator].IsDown = GridActionsHelper.IsDown_Preview;
            }
            if (ActionExists("NextRecord"))
            {
                RedActions["NextRecord", ModuleActivator].Enabled = !IsLastRecord;
            }
            if (ActionExists("PreviousRecord"))
            {
                RedActions["PreviousRecord", ModuleActivator].Enabled = !IsFirstRecord;
            }
            if (ActionExists("FirstRecord"))
            {
                RedActions["FirstRecord", ModuleActivator].Enabled = !IsFirstRecord;
            }
            if (ActionExists("LastRecord"))
            {
                RedActions["LastRecord", ModuleActivator].Enabled = !IsLastRecord;
            }
        }
        /// <summary>
        /// Called when the action module wants the module to perform the grid support Preview function.
        /// </summary>
        /// <param name="key">Standard action key.</param>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Standard args.</param>
        private void DoGridPreview(object key, object sender, EventArgs e)
        {
            GridActionsHelper.Perform_Preview();
        }

        protected override bool HasPrinting
        {
            get { return true; }
        }
        protected override void DoPrint()
        {
            DevExpress.XtraPrinting.ComponentPrinter printer = new DevExpress.XtraPrinting.ComponentPrinter(commonViewGrid1.GridControl);
            printer.Print();
        }
        protected override void DoPreview()
        {
            DevExpress.XtraPrinting.ComponentPrinter printer = new DevExpress.XtraPrinting.ComponentPrinter(commonViewGrid1.GridControl);
            printer.ShowPreview(this, new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel);
        }
        /// <summary>
        /// Creates a grid actions helper appropriately based on it's type.
        /// </summary>
        /// <returns>The new GridActions helper.</returns>
        protected virtual GridViewActionsHelperBase CreateGridActionsHelper()
        {
            DevExpress.XtraGrid.Views.Base.BaseView v = commonViewGrid1.GridView;
            if (v != null)
            {
                if (v is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView) return new BandedGridViewActionsHelper(v as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView);
                else if (v is DevExpress.XtraGrid.Views.Grid.GridView) return new GridViewActionsHelper(v as DevExpress.XtraGrid.Views.Grid.GridView);
                else if (v is DevExpress.XtraGrid.Views.Card.CardView) return new CardViewActionsHelper(v as DevExpress.XtraGrid.Views.Card.CardView);
            }
            // Views of an unknown type get the base helper on the focused view, and a null
            // GridView also ends up here.
            return new GridViewActionsHelperBase(commonViewGrid1.GridControl.FocusedView);
        }
        protected override bool IsExportTypeSupported(ExportType exportType)
        {
            return true;
        }
        protected override void DoExport(ExportType exportType, string AFileName)
        {
            IExportProvider provider = null;
            switch (exportType)
            {
                case ExportType.Html:
                    provider = new DevExpress.XtraExport.ExportHtmlProvider(AFileName);
                    break;
                case ExportType.Xml:
                    provider = new DevExpress.XtraExport.ExportXmlProvider(AFileName);
                    break;
                case ExportType.Xls:
                    provider = new DevExpress.XtraExport.ExportXlsProvider(AFileName);
                    break;
                case ExportType.Txt:
                    provider = new DevExpress.XtraExport.ExportTxtProvider(AFileName);
                    break;
                // PDF goes through the printing system, not an export provider, so provider stays
                // null and the link step below is skipped.
                case ExportType.Pdf:
                    DevExpress.XtraPrinting.ComponentPrinter printer = new DevExpress.XtraPrinting.ComponentPrinter(commonViewGrid1.GridControl);
                    printer.Export(DevExpress.XtraPrinting.ExportTarget.Pdf, AFileName);
                    break;
            }
            if (provider != null)
            {
                BaseExportLink link = commonViewGrid1.GridControl.DefaultView.CreateExportLink(provider);
                // ExportTo(true) exports through the grid's default view.
                if (link != null) link.ExportTo(true);
            }
        }

        private void commonViewGrid1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the data of the selected tag to the module even if already applied.
        /// </summary>
        public void ApplyTag()
        {
            if (GlobalTagSetHasRights() == false)
            {
                QuickForms.NormalMessage("You don't have sufficient rights to view the tag set.  Please see your system administrator to gain rights.");
                return;
            }
            LoadData();
            // Keywords are cleared after LoadData has handed them to the grid, so they shape this
            // load only and do not carry into later refreshes.
            if (commonViewGrid1.SearchKeywords != null) { commonViewGrid1.SearchKeywords.Clear(); }
            if (GlobalModuleInfo.SearchKeywords != null) { GlobalModuleInfo.SearchKeywords.Clear(); }
        }
        private bool GlobalTagSetHasRights()
        {
            // We can only check this on a saved tagset
            if (GlobalModuleInfo.TagSetIdToUse != -1)
            {
                GlobalTagRecordTypes tagSetTypes = new GlobalTagRecordTypes();
                tagSetTypes.ConnectionString = ConnectionStringTools.DbfConnectionString;
                tagSetTypes.Where.GlobalTagSet.Value = GlobalModuleInfo.TagSetIdToUse;
                tagSetTypes.Where.GlobalTagSet.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                tagSetTypes.Query.Load();
                foreach (System.Data.DataRow row in tagSetTypes.DefaultView.Table.Rows)
                {
                    string directoryName = row["DirectoryName"].ToString().Trim();
                    // If no module info is found for the row, info is null and the next line
                    // throws.
                    TableModuleInfo info = ModuleInfoCollection.GetTableModuleInfo(directoryName, row["ModuleName"].ToString());
                    // One module without Search rights denies the whole set, because the merged
                    // grid would otherwise show its records.
                    if (RedSecurity.CurrentPrincipal.HasRights(directoryName, ESecurityRights.Search, info.MasterEntityTableName) == false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Edits a tag.
        /// </summary>
        /// <param name="tagId">The TagSetId to display/edit.</param>
        public void EditTag(int tagId)
        {
            GlobalTagSetController.EditTag(tagId);
            RefreshGlobalTagTreeNodes();
        }

        /// <summary>
        /// Clears the active tag.
        /// </summary>
        public void ClearTag()
        {
            TagSetActivator.CloseTagSet();
        }
        /// <summary>
        /// Refreshs the global tag nodes in the wizard.
        /// </summary>
        public void RefreshGlobalTagTreeNodes()
        {
            if (ModuleActivator is MainForm)
            { 
                ((MainForm)ModuleActivator).RefreshModuleOptions(null, new string[] {GlobalModuleInfo.MyTagsTreeNodeName, GlobalModuleInfo.GlobalTagsTreeNodeName}); 
            }

        }
        /// <summary>
        /// Loads the data on the screen.
        /// </summary>
        public void LoadData()
        {
            // Now we can activate the tagset if there was one passed in and load the data
            Cursor = Cursors.WaitCursor;
            ModuleActivator.SystemStatus.StartProgress(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Loading Data..."));

            commonViewGrid1.SearchKeywords = this.GlobalModuleInfo.SearchKeywords;

            if (GlobalModuleInfo.TagSetIdToUse != -1)
            {
                // activatingTag is only true while OpenTagSet runs, so handlers can tell a
                // programmatic activation from a user one; if OpenTagSet throws, it stays true.
                activatingTag = true;
                TagSetActivator.OpenTagSet(GlobalModuleInfo.TagSetIdToUse);
                // The id is reset to -1 once it is opened, so a later LoadData or rights check
                // treats the search as unsaved and does not reopen or recheck the same tag set.
                GlobalModuleInfo.TagSetIdToUse = -1;
                activatingTag = false;
            }
            // OpenTagSet may leave nothing active, for example for an invalid id, so the progress
            // bar and cursor are reset here and the grid keeps whatever rows it already had.
            if (!TagSetActivator.IsActive)
            {
                // Quit if the tagset was invalid
                ModuleActivator.SystemStatus.FinishProgress();
                Cursor = Cursors.Default;
                return;
            }

            RefreshData();
            UpdateStatusInfo();
        }
        /// <summary>
        /// Refreshs the module data.
        /// </summary>
        public void RefreshData()
        {
            // Clear the result table for doing all of our searches.
            commonViewGrid1.CommonViewDataSet.CommonDisplayTable.Clear();

            // Iterate through the tag sets valid tag
            GlobalTagRecordTypes tagTypes = TagSetActivator.CurrentTagSet.TagTypes;
            // The do/while reads the current row before MoveNext, so the guard keeps it from
            // running on an empty type list. Rewind puts it back on the first row after earlier
            // passes.
            if (tagTypes.RowCount > 0)
            {
                tagTypes.Rewind();
                do
                {
                    tagTypes.LoadTagSetRecords();
                    // A module with no tagged records is skipped, so its query never runs without
                    // an IN filter and never loads the whole table.
                    if (tagTypes.TagRecords.RowCount > 0)
                    {
                        MergeResults(tagTypes);
                    }
                }
                while (tagTypes.MoveNext()); 
            }

            // Setup the current manager
            CurrentBinding = BindingContext[commonViewGrid1.CommonViewDataSet];

            // Expand all the logical groups
            commonViewGrid1.GridView.ExpandAllGroups();

            ModuleActivator.SystemStatus.FinishProgress();
            Cursor = Cursors.Default;				
        }
        /// <summary>
        /// Merges the results of the last tag set being searched on to the final result.
        /// </summary>
        /// <param name="type">The currently worked on tagtype.</param>
        protected void MergeResults(GlobalTagRecordTypes type)
        {
            TableModuleInfo moduleInfo = ModuleInfoCollection.GetTableModuleInfo(type.DirectoryName.Trim(), type.ModuleName.Trim());
            // A type whose module is no longer registered is skipped silently, and so is an entity
            // that does not support the common view.
            if (moduleInfo != null)
            {
                EntitiesInfo einfo = EntitiesInfoFactory.CreateEntitiesInfo(moduleInfo.MasterEntityTableName);
                MyGeneration.dOOdads.BusinessEntity be = einfo.MasterEntity;
                ICommonViewSupport cvi = be as ICommonViewSupport;
                if (cvi != null)
                {
                    cvi.AddStandardResultColumns();
                    ((Alvavik.BusinessHybrid.ITagKey)cvi).AddTagSetFilterToQuery(type.TagRecords.GetInClause());
                    // The connection string is looked up per data directory, because each tag type
                    // can come from a different archive.
                    be.ConnectionString = moduleInfo.DataDirectory.ConnectionStrings[be.MappingName];
                    be.Query.Load();
                    einfo.MergeIntoCommonView(commonViewGrid1.CommonViewDataSet, moduleInfo.DataDirectory, false);
                }
            }
        }

        /// <summary>
        /// Gets whether this is the last record or not.
        /// </summary>
        protected bool IsLastRecord
        {
            // The last-row test uses visible rows, so collapsed or filtered rows do not keep Next
            // and Last enabled.
            get { return commonViewGrid1.GridView.IsLastVisibleRow; }
        }

        /// <summary>
        /// Gets whether this is the first record or not.
        /// </summary>
        protected bool IsFirstRecord
        {
            get { return commonViewGrid1.GridView.IsFirstRow; }
        }
        /// <summary>
        /// Executed via action module.  Moves to the next record.
        /// </summary>
        private void DoNext(object key, object sender, EventArgs e)
        {
            if (!IsLastRecord)
            {
                commonViewGrid1.GridView.MoveNext();
            }
        }
        /// <summary>
        /// Executed via action module.  Moves to the previous record.
        /// </summary>
        private void DoPrevious (object key, object sender, EventArgs e)
        {
            if (!IsFirstRecord)
            {
                commonViewGrid1.GridView.MovePrev();
            }
        }
        /// <summary>
        /// Executed via action module.  Moves to the first record.
        /// </summary>
        private void DoFirst (object key, object sender, EventArgs e)
        {
            if (!IsFirstRecord)
            {
                commonViewGrid1.GridView.MoveFirst();
            }
        }
        /// <summary>
        /// Executed via action module.  Moves to the last record.
        /// </summary>
        private void DoLast (object key, object sender, EventArgs e)
        {
            if (!IsLastRecord)
            {
                commonViewGrid1.GridView.MoveLastVisible();
            }
        }

        /// <summary>
        /// Our active record may have changed.
        /// </summary>
        private void CurrentBinding_PositionChanged(object sender, EventArgs e)
        {
        }
    }
}
