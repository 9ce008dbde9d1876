using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Crownwood.Magic.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormImportExport : RedFormBase
    {
        private Crownwood.Magic.Controls.WizardControl wizardControl1;
        private Crownwood.Magic.Controls.WizardPage wizardPage1;
        private Crownwood.Magic.Controls.WizardPage wizardPage2;
        private DevExpress.XtraEditors.ComboBoxEdit fileType;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel1;
        private DevExpress.XtraEditors.TextEdit importFile;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel2;
        private DevExpress.XtraEditors.SimpleButton browseImport;
        private Crownwood.Magic.Controls.WizardPage wizardPage3;
        private DevExpress.XtraEditors.RadioGroup delimiterType;
        private DevExpress.XtraEditors.CheckEdit firstRow;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit otherDelimiter;
        private Crownwood.Magic.Controls.WizardPage wizardPage4;
        private Crownwood.Magic.Controls.WizardPage wizardPage5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Crownwood.Magic.Controls.WizardPage wizardPage6;
        private DevExpress.XtraEditors.TextEdit templateName;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel3;
        private DevExpress.XtraEditors.MemoEdit templateDescription;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel4;
        private DevExpress.XtraEditors.RadioGroup templateScope;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel5;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel6;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel7;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel8;
        private DevExpress.XtraEditors.TextEdit createdBy;
        private DevExpress.XtraEditors.TextEdit createdOn;
        private DevExpress.XtraEditors.TextEdit modifiedBy;
        private DevExpress.XtraEditors.TextEdit modifiedOn;
        private DevExpress.XtraGrid.GridControl templateMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel9;
        private Crownwood.Magic.Controls.WizardPage wizardPage7;
        private DevExpress.XtraEditors.RadioGroup radioGroup5;
        private Crownwood.Magic.Controls.WizardPage wizardPage8;
        private DevExpress.XtraEditors.TextEdit recordsSkipped;
        private DevExpress.XtraGrid.GridControl importSkippedItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private Alvavik.WinUIHybrid.Controls.RedLabel recordsSkippedLabel;
        private DevExpress.XtraGrid.Columns.GridColumn x;
        private Crownwood.Magic.Controls.WizardPage wizardPage9;
        private DevExpress.XtraEditors.RadioGroup exportFields;
        private Crownwood.Magic.Controls.WizardPage wizardPage10;
        private DevExpress.XtraEditors.RadioGroup exportTemplate;
        private Crownwood.Magic.Controls.WizardPage wizardPage11;
        private Crownwood.Magic.Controls.WizardPage wizardPage12;
        private DevExpress.XtraEditors.SimpleButton exportBrowse;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel12;
        private DevExpress.XtraEditors.TextEdit exportFile;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel19;
        private DevExpress.XtraEditors.ComboBoxEdit exportFileType;
        private DevExpress.XtraEditors.RadioGroup importExport;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel20;
        private System.ComponentModel.IContainer components;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel21;
        private DevExpress.XtraEditors.SpinEdit sampleSize;
        private DevExpress.XtraEditors.RadioGroup openExistingNew;
        private DevExpress.XtraEditors.RadioGroup showMineAll;
        private System.Data.DataTable importView;
        private DevExpress.XtraGrid.GridControl FormatsGrid;
        private string tableName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
        private Alvavik.BusinessHybrid.Entities.EntitiesInfo entities;
        private Alvavik.BusinessHybrid.ImportExport.ImportExport importExportClass;
        private bool EnteringPage3;
        private bool foundit;
        private bool AlreadyGaveError;
        private bool DisableNextPage;
        private bool eadXmlImport;
        private System.Data.DataTable fieldNames;
        private System.Data.DataTable selectedNames;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel addAuthority;
        private System.Windows.Forms.LinkLabel deleteAuthority;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private SimpleTableEditController tableEditController;
        private DevExpress.XtraEditors.CheckEdit useTemplate;
        private System.Windows.Forms.LinkLabel deleteTemplate;
        private System.Windows.Forms.LinkLabel modifyTemplate;
        private System.Windows.Forms.LinkLabel addTemplate;
        private DevExpress.XtraEditors.SimpleButton goButton;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit templateSummary;
        private Alvavik.BusinessHybrid.ImportExportFormatsData formats;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel13;
        private DevExpress.XtraEditors.SpinEdit exportSampleSize;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel14;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl exportSample;
        private DevExpress.XtraGrid.Views.Grid.GridView exportSampleView;
        private DevExpress.XtraEditors.CheckEdit exportFirstRow;
        private DevExpress.XtraEditors.RadioGroup exportDelimiter;
        private bool FormatUpdated;
        private Alvavik.BusinessHybrid.PortableDataScope portableDataScope;
        private Alvavik.BusinessHybrid.Entities.EntitiesInfo exportDataInput;
        private DevExpress.XtraEditors.TextEdit exportOtherDelim;
        private DevExpress.XtraEditors.TextEdit textDelimiter;
        private DevExpress.XtraEditors.TextEdit exportTextQualifer;
        private System.Data.DataTable exportTextSample;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem B;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private Alvavik.BusinessHybrid.ImportExportColumnsData selectedColumns;
        protected Alvavik.BusinessHybrid.ImportExport.ImportExport importExportWorker;
        private System.Windows.Forms.Label countingLabel;
        /// <summary>
        /// These four counts are reported on the results page as records read, added, updated and
        /// skipped.
        /// </summary>
        protected int importRecordCount;
        protected int importAddedCount;
        protected int importUpdatedCount;
        protected int importSkippedCount;
        private Alvavik.WinUIHybrid.Controls.RedLabel recordsUpdatedLabel;
        private DevExpress.XtraEditors.TextEdit recordsUpdated;
        private Alvavik.WinUIHybrid.Controls.RedLabel recordsImportedLabel;
        private DevExpress.XtraEditors.TextEdit recordsImported;
        private Alvavik.WinUIHybrid.Controls.RedLabel recordsReadLabel;
        private DevExpress.XtraEditors.TextEdit recordsRead;
        protected System.Data.DataTable skippedTable;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel10;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabel11;
        private System.Windows.Forms.Label ImportSample;
        /// <summary>
        /// ignoreChanged, IgnoreSelectionChanged and IgnoreRowChanged are guard flags that stop
        /// change handlers from reacting to changes this window makes itself.
        /// </summary>
        private bool ignoreChanged;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private string originalTemplateName;
        private DevExpress.XtraEditors.SimpleButton browseXref;
        private Alvavik.WinUIHybrid.Controls.RedLabel redLabelXrefFile;
        private DevExpress.XtraEditors.TextEdit XrefFile;
        private bool IgnoreSelectionChanged;
        private System.Windows.Forms.LinkLabel _printLink;
        private bool IgnoreRowChanged;
        private DevExpress.XtraEditors.Controls.ChangingEventHandler fieldChangingEventHandler;
        protected FormProgressByEvent formProgress;
        protected ProgressInfo progressInfo;
        protected bool dataUpdated;

        private string lastField = "";

        /// <summary>
        /// The constructor builds the wizard for the given entities and data directory and keeps
        /// the portable data scope for later steps. The master entity's mapping name becomes the
        /// table that is imported into or exported from.
        /// </summary>
        public FormImportExport(EntitiesInfo Entities, DataDirectoryInfo DataDirectoryInfo,
            PortableDataScope PortableDataScope)
        {
            dataDirectoryInfo = DataDirectoryInfo;
            entities = Entities;
            this.portableDataScope = PortableDataScope;
            tableName = Entities.MasterEntity.MappingName;

            // Fields read by the designer code are set before InitializeComponent, so tableName,
            // entities and dataDirectoryInfo are already available to anything it triggers.
            // Entities must not be null here, because MappingName is read from its MasterEntity
            // with no check.
            InitializeComponent();

            // The "EAD XML" choice is added only for data directories whose collection style is
            // AlvavikXmlData. For any other style the file type list keeps only the items set
            // up by the designer.
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.AlvavikXmlData)
            {
                fileType.Properties.Items.Add("EAD XML");
            }

            // This must run after InitializeComponent, since it attaches the popup menu to
            // controls that the designer creates. Calling it earlier would pass null controls.
            InitRightClickMenus();
            // The formats data object gets its connection from the "ImportExportFormats" entry of
            // the data directory's connection strings, so every template this window works with
            // comes from that one connection.
            this.formats = new ImportExportFormatsData();
            this.formats.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["ImportExportFormats"];
            // The skipped-record table is created once for the life of the window and has a single
            // "message" column. Anything that fills it adds one row of text per skipped record.
            this.skippedTable = new DataTable("skipped");
            this.skippedTable.Columns.Add("message");
            // The header-row option is always checked and then hidden on both the import and
            // export pages, so users cannot turn it off and the first row is always treated as
            // field names.
            this.firstRow.Checked = true;
            this.exportFirstRow.Checked = true;
            this.firstRow.Visible = false;
            this.exportFirstRow.Visible = false;
        }

        private void InitRightClickMenus()
        {
            // Every listed control shares the same right-click popup menu. Keep a new input
            // control in step by adding it to this list.
            BarManager.SetPopupContextMenu(importExport, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(importFile, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(fileType, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(sampleSize, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(firstRow, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(otherDelimiter, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(delimiterType, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(openExistingNew, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(templateSummary, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(showMineAll, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(useTemplate, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(modifiedOn, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(modifiedBy, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(createdOn, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(createdBy, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(templateScope, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(templateDescription, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(templateName, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(radioGroup5, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(recordsSkipped, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(recordsImported, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportFields, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportTemplate, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportSampleSize, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportTextQualifer, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportFirstRow, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportDelimiter, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportFile, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportFileType, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(textDelimiter, PopupMenuRightClick);
            // exportTextQualifer is registered twice in this list.
            BarManager.SetPopupContextMenu(exportTextQualifer, PopupMenuRightClick);
            BarManager.SetPopupContextMenu(exportOtherDelim, PopupMenuRightClick);
        }

        /// <summary>
        /// The designer's component container is disposed only when disposing is true and the
        /// container was created. After that, base disposal still runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
