/*
 * Builds a multi-page wizard form, a WizardControl with wizard pages, grids and link labels, whose
 * working state lives in many DataTable fields plus a few flags and strings. Both public
 * constructors delegate to startup, which first creates the controls and then resolves the upgrade
 * folder, switching to a per-user subfolder when one exists. It then restores saved status with
 * ignoreEvents raised, fills the directory table, clears ignoreEvents and runs four grid views'
 * focused-row handlers by hand. The order matters: UpgradePath and ModelPrefix are set before
 * anything reads them, and handlers are primed only after the tables are filled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Alvavik.BusinessHybrid;
using System.Management;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
	{
		#region Property Backing Fields

		/// <summary>
		/// Created by CreateDirectoryTable during startup and later refreshed by
		/// UpdateDirectoryTable, in that order, so it exists before any refresh touches it.
		/// </summary>
		private DataTable DirectoryTable;
		private int EmptyThreshold = 1;
		private int SmallThreshold = 10;
		/// <summary>
		/// Reset to an empty string in startup before saved status is restored, so code comparing
		/// against it never sees null after construction.
		/// </summary>
		private String currentRedLocation;
		private DataTable CheckListTable;
		private DataTable LabelXref;
		private DataTable SupplementalXref;
		private DataTable CoreFieldsTable;
		private DataTable CommonFieldsTable;
		private DataTable MappedFieldsTable;
		private DataTable UnmappedFieldsTable;
		private DataTable NormalizationXref;
		private DataTable XrefOverrides;
		private DataTable CoreFields;
		private DataTable CommonFields;
		/// <summary>
		/// Starts as the server root joined with "Upgrade". It becomes that folder's per-user
		/// subfolder only when a directory named after the current user exists there. The wizard's
		/// instructions XML is read relative to this path.
		/// </summary>
		private String UpgradePath;  
		Defaults proficioDefaults;
		private DataTable SupplementalTable;
		private DataTable AvailableVisualFields;
		private DataTable AvailableProficioFields;
		private DataTable AllMappedFields;
		private DataTable RecordCounts;
		private DataTable MigrateTables;
		private DataTable UpdateDefaultsPreviewTable;
		private DataDirectoryInfo dataDirectoryInfo;
		/// <summary>
		/// Raised while startup restores saved status and fills the directory table, then lowered.
		/// If startup returns early because Quitting was set, it is left true.
		/// </summary>
		private bool ignoreEvents = false;
		private bool ChangesMade = false;
		/// <summary>
		/// Public so the creator can read it after construction. When it is true right after
		/// RestoreStatusTables, startup stops there and skips help, directory filling, handler
		/// priming and event wiring.
		/// </summary>
		public bool Quitting = false;
		private bool DefaultsPreviewChanged = false;
		private UpgradeStepStatuses steps;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool  dontAsk=false;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool debug = false;
		private ArrayList AllSupplmentals;
		/// <summary>
		/// The four label values start as empty strings rather than null.
		/// </summary>
		private String currentLabelValue2 = "";
		private String currentLabelValue3 = "";
		private String currentLabelValue4 = "";
		private String currentLabelValue5 = "";
		private String weightFormat;
		/// <summary>
		/// Created empty in startup, so it is non-null after construction even when startup returns
		/// early.
		/// </summary>
		private ArrayList AdditonalExceptions;
		private bool  inProficio = false;
		/// <summary>
		/// Stays empty unless the per-user upgrade subfolder exists. In that case it holds the
		/// current user's name, matching the folder name added to UpgradePath.
		/// </summary>
		private String ModelPrefix = "";
		private String sampleData = "";
		/// <summary>
		/// Holds this default only until startup overwrites it with the constructor argument. That
		/// argument text, spaces and all, is what is later appended to
		/// FormMainMenuBase.RunningProcesses.
		/// </summary>
		private String MigrationWizardRunning = " Migration Wizard Running ";
		#endregion
		#region Controls
		/// <summary>
		/// Control fields for the wizard pages, grids, tab pages, panels and link labels. startup
		/// uses wizardControl1, RedLocation, the grid views' handlers, repositoryItemComboBox4 and
		/// linkSaveXrefToLothlorienTable only after InitializeComponent, which is the first call it
		/// makes.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private WizardControl wizardControl1;
		private WizardPage wizardPage1;
		private WizardPage wizardPage2;
		private WizardPage wizardPage3;
		private WizardPage wizardPage7;
		private WizardPage wizardPage8;
		private WizardPage wizardPage9;
		private WizardPage wizardPage10;
		private LabelControl labelControl1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private TextEdit RedLocation;
		private GridControl gridDirectories;
		private GridView gridView1;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private RepositoryItemComboBox repositoryItemComboBox1;
		private RepositoryItemComboBox repositoryItemComboBox2;
		private GridColumn gridColumn5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboDirectories;
		private System.Windows.Forms.LinkLabel linkRefresh;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkCompare;
		private GridColumn gridColumn6;
		private RepositoryItemComboBox repositoryItemComboBox3;
		private RepositoryItemComboBox repositoryItemComboBox4;
		private System.Windows.Forms.LinkLabel linkCreateProficio;
		private GridControl gridSupplemental;
		private GridView gridView6;
		private GridColumn gridColumn44;
		private RepositoryItemComboBox repositoryItemComboBox21;
		private GridColumn gridColumn45;
		private GridColumn gridColumn46;
		private GridColumn gridColumn47;
		private GridColumn gridColumn48;
		private RepositoryItemComboBox repositoryItemComboBox22;
		private RepositoryItemComboBox repositoryItemComboBox23;
		private RepositoryItemComboBox repositoryItemComboBox24;
		private GridControl gridRecordCounts;
		private GridView gridView7;
		private GridColumn gridColumn49;
		private RepositoryItemComboBox repositoryItemComboBox29;
		private GridColumn gridColumn50;
		private GridColumn gridColumn51;
		private RepositoryItemComboBox repositoryItemComboBox31;
		private RepositoryItemComboBox repositoryItemComboBox32;
		private RepositoryItemComboBox repositoryItemComboBox33;
		private RepositoryItemComboBox repositoryItemComboBox30;
		private System.Windows.Forms.LinkLabel linkTableCounts;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private GridColumn gridColumn53;
		private RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private GridControl gridMigrateTables;
		private GridView gridView8;
		private RepositoryItemComboBox repositoryItemComboBox34;
		private GridColumn gridColumn55;
		private GridColumn gridColumn57;
		private RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private RepositoryItemComboBox repositoryItemComboBox35;
		private RepositoryItemComboBox repositoryItemComboBox36;
		private RepositoryItemComboBox repositoryItemComboBox37;
		private RepositoryItemComboBox repositoryItemComboBox38;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboCopyTo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboCopyFrom;
		private System.Windows.Forms.LinkLabel linkCopyMapping;
		private RepositoryItemComboBox repositoryItemComboBox39;
		private GridColumn gridColumn52;
		private System.Windows.Forms.LinkLabel linkCreateCustom;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private System.Windows.Forms.LinkLabel linkCheckCore;
		private GridControl gridCoreFields;
		private GridView gridView2;
		private GridColumn gridColumn8;
		private RepositoryItemComboBox repositoryItemComboBox5;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn16;
		private RepositoryItemComboBox repositoryItemComboBox25;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private RepositoryItemComboBox repositoryItemComboBox7;
		private RepositoryItemComboBox repositoryItemComboBox6;
		private RepositoryItemComboBox repositoryItemComboBox8;
		private XtraTabPage xtraTabPage2;
		private XtraTabPage xtraTabPage3;
		private System.Windows.Forms.LinkLabel linkCheckCommon;
		private GridControl gridCommonFields;
		private GridView gridView3;
		private GridColumn gridColumn17;
		private RepositoryItemComboBox repositoryItemComboBox9;
		private GridColumn gridColumn18;
		private GridColumn gridColumn19;
		private GridColumn gridColumn20;
		private RepositoryItemComboBox repositoryItemComboBox26;
		private GridColumn gridColumn21;
		private GridColumn gridColumn22;
		private GridColumn gridColumn23;
		private GridColumn gridColumn24;
		private GridColumn gridColumn25;
		private RepositoryItemComboBox repositoryItemComboBox10;
		private RepositoryItemComboBox repositoryItemComboBox11;
		private RepositoryItemComboBox repositoryItemComboBox12;
		private System.Windows.Forms.LinkLabel linkCheckMapped;
		private GridControl gridMappedFields;
		private GridColumn gridColumn56;
		private RepositoryItemComboBox repositoryItemComboBox40;
		private GridColumn gridColumn58;
		private GridColumn gridColumn59;
		private GridColumn gridColumn60;
		private GridColumn gridColumn61;
		private GridColumn gridColumn62;
		private GridColumn gridColumn63;
		private GridColumn gridColumn64;
		private RepositoryItemComboBox repositoryItemComboBox41;
		private GridColumn gridColumn65;
		private RepositoryItemComboBox repositoryItemComboBox42;
		private RepositoryItemComboBox repositoryItemComboBox43;
		private RepositoryItemComboBox repositoryItemComboBox44;
		private GridView gridView4;
		private GridColumn gridColumn26;
		private RepositoryItemComboBox repositoryItemComboBox13;
		private GridColumn gridColumn27;
		private GridColumn gridColumn28;
		private GridColumn gridColumn29;
		private GridColumn gridColumn30;
		private GridColumn gridColumn31;
		private GridColumn gridColumn32;
		private GridColumn gridColumn33;
		private RepositoryItemComboBox repositoryItemComboBox27;
		private GridColumn gridColumn34;
		private RepositoryItemComboBox repositoryItemComboBox14;
		private RepositoryItemComboBox repositoryItemComboBox15;
		private RepositoryItemComboBox repositoryItemComboBox16;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private XtraTabPage xtraTabPage4;
		private GridControl gridAllMappedFields;
		private GridView gridView9;
		private GridColumn gridColumn66;
		private GridColumn gridColumn67;
		private GridColumn gridColumn68;
		private GridColumn gridColumn69;
		private GridColumn gridColumn70;
		private GridColumn gridColumn71;
		private GridColumn gridColumn72;
		private GridColumn gridColumn73;
		private GridColumn gridColumn74;
		private RepositoryItemComboBox repositoryItemComboBox45;
		private RepositoryItemComboBox repositoryItemComboBox46;
		private RepositoryItemComboBox repositoryItemComboBox47;
		private RepositoryItemComboBox repositoryItemComboBox48;
		private RepositoryItemComboBox repositoryItemComboBox49;
		private GridColumn gridColumn75;
		private GridColumn gridColumn76;
		private GridColumn gridColumn77;
		private GridColumn gridColumn78;
		private GridColumn gridColumn79;
		private GridColumn gridColumn80;
		private GridColumn gridColumn81;
		private GridColumn gridColumn82;
		private System.Windows.Forms.LinkLabel linkUpdateDefaults;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboUpdateDefaults;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private PanelControl panelControl3;
		private PanelControl panelControl5;
		private PanelControl panelControl6;
		private PanelControl panelControl7;
		private GridControl gridDefaultUpdatePreview;
		private GridView gridView10;
		private RepositoryItemComboBox repositoryItemComboBox50;
		private GridColumn gridColumn86;
		private GridColumn gridColumn87;
		private RepositoryItemCheckEdit repositoryItemCheckEdit4;
		private RepositoryItemComboBox repositoryItemComboBox51;
		private RepositoryItemComboBox repositoryItemComboBox52;
		private RepositoryItemComboBox repositoryItemComboBox53;
		private RepositoryItemComboBox repositoryItemComboBox54;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private GridColumn gridColumn88;
		private GridColumn gridColumn89;
		private GridColumn gridColumn90;
		private GridColumn gridColumn91;
		private GridColumn gridColumn92;
		private GridColumn gridColumn93;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboXrefDirectory;
		private GridControl gridNormalizationCrossReference;
		private GridView gridView11;
		private RepositoryItemComboBox repositoryItemComboBox55;
		private RepositoryItemComboBox repositoryItemComboBox56;
		private RepositoryItemComboBox repositoryItemComboBox57;
		private RepositoryItemComboBox repositoryItemComboBox58;
		private RepositoryItemComboBox repositoryItemComboBox59;
		private RepositoryItemCheckEdit repositoryItemCheckEdit5;
		private System.Windows.Forms.LinkLabel linkMigrateDirectory;
		private System.Windows.Forms.LinkLabel linkCreateXref;
		private System.Windows.Forms.LinkLabel linkSaveXrefToLothlorienTable;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private RepositoryItemCheckEdit repositoryItemCheckEdit6;
		private RepositoryItemCheckEdit repositoryItemCheckEdit7;
		private RepositoryItemCheckEdit repositoryItemCheckEdit8;
		private XtraTabPage xtraTabPage5;
		private GridControl gridUnmappedFields;
		private GridView gridView5;
		private GridColumn gridColumn35;
		private RepositoryItemComboBox repositoryItemComboBox17;
		private GridColumn gridColumn36;
		private GridColumn gridColumn37;
		private GridColumn gridColumn38;
		private GridColumn gridColumn39;
		private GridColumn gridColumn83;
		private GridColumn gridColumn40;
		private GridColumn gridColumn41;
		private GridColumn gridColumn42;
		private RepositoryItemComboBox repositoryItemComboBox28;
		private GridColumn gridColumn43;
		private GridColumn gridColumn84;
		private RepositoryItemComboBox repositoryItemComboBox18;
		private RepositoryItemComboBox repositoryItemComboBox19;
		private RepositoryItemComboBox repositoryItemComboBox20;
		private System.Windows.Forms.LinkLabel linkCheckUnmapped;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private GridColumn gridColumn7;
		private System.Windows.Forms.LinkLabel linkLabel7;
		private System.Windows.Forms.LinkLabel linkLabel9;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private System.Windows.Forms.LinkLabel linkLabel10;
		private System.Windows.Forms.LinkLabel linkLabel11;
		private System.Windows.Forms.LinkLabel linkLabel12;
		private System.Windows.Forms.LinkLabel linkLabel13;
		private GridControl gridChecklist;
		private GridView gridView12;
		private GridColumn gridColumn85;
		private RepositoryItemComboBox repositoryItemComboBox60;
		private RepositoryItemComboBox repositoryItemComboBox62;
		private RepositoryItemComboBox repositoryItemComboBox61;
		private RepositoryItemComboBox repositoryItemComboBox63;
		private RepositoryItemCheckEdit repositoryItemCheckEdit9;
		private PanelControl panelControl8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboSubmodule;
		private PanelControl panelControl4;
		private System.Windows.Forms.LinkLabel linkUndoModelUpdate;
		private System.Windows.Forms.LinkLabel linkLabel14;
		private System.Windows.Forms.LinkLabel linkLabel15;
		private System.Windows.Forms.LinkLabel linkLabel16;
		private System.Windows.Forms.LinkLabel linkLabel17;
		private System.Windows.Forms.LinkLabel linkLabel18;
		private System.Windows.Forms.LinkLabel linkLabel19;
		private System.Windows.Forms.LinkLabel linkLabel20;
		private System.Windows.Forms.LinkLabel linkLabel22;
		private System.Windows.Forms.LinkLabel linkLabel21;
		private System.Windows.Forms.LinkLabel linkLabel23;
		private System.Windows.Forms.LinkLabel linkLabel26;
		private System.Windows.Forms.LinkLabel linkLabel25;
		private System.Windows.Forms.LinkLabel linkLabel24;
		private GridColumn gridColumn54;
		private GridColumn gridColumn94;
		private GridColumn gridColumn95;
		private GridColumn gridColumn96;
		private System.Windows.Forms.LinkLabel linkCheckVisual;
		private System.Windows.Forms.Panel panel1;
		#endregion
		#region Constructor
		/// <summary>
		/// Equivalent to the two-argument constructor with InProficio set to true.
		/// </summary>
		public FormMigrationWizard( String migrationWizardRunning ) 
		
		
		{
			startup(migrationWizardRunning, true);
		}
		/// <summary>
		/// Lets the caller say whether the form runs inside the main menu host. Only when this is
		/// true does startup register the running-process text.
		/// </summary>
		public FormMigrationWizard(String migrationWizardRunning, bool InProficio ) 
		{
			startup(migrationWizardRunning,InProficio);
		}
		/// <summary>
		/// Shared body of both constructors, so InitializeComponent runs exactly once whichever
		/// overload is used. Everything after it relies on the controls already existing.
		/// </summary>
		private void startup(String migrationWizardRunning, bool InProficio)
		{
			InitializeComponent();
			this.inProficio = InProficio;
			this.MigrationWizardRunning = migrationWizardRunning;
			// The wizard's cancel button is relabelled Close, and its help button is repurposed
			// with the text Print Checklist.
			this.wizardControl1.CancelButton.Text = "Close";
			wizardControl1.ButtonHelpText = "Print Checklist";
			CreateDirectoryTable();
			AdditonalExceptions = new ArrayList();
			currentRedLocation = "";
			// Example: with a server root of R:\Root, this gives R:\Root\Upgrade. If
			// R:\Root\Upgrade\<current user> exists, the next block moves UpgradePath there and
			// sets ModelPrefix to that user name.
			this.UpgradePath = System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, "Upgrade");
			// The current user object is cast to _Users to read UserName. If it is some other
			// type, the cast throws and the constructor fails.
			String currentUser =  ((_Users)Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser).UserName;
			if ( System.IO.Directory.Exists(System.IO.Path.Combine(this.UpgradePath, currentUser))) 
			{
				this.ModelPrefix = currentUser;
				this.UpgradePath = System.IO.Path.Combine(this.UpgradePath,currentUser);
			}
			// Set before RestoreStatusTables so that control changes made while loading saved
			// state are treated as startup work rather than user edits.
			this.ignoreEvents = true;
			RestoreStatusTables();
			// Early exit after restoring status. The form is constructed, but nothing below runs,
			// including clearing ignoreEvents.
			if(Quitting) return;
			AddTabHelp();
			// Checked after saved status is restored. The instructions window opens on its
			// Introduction section with Show, not ShowDialog, so it is modeless and startup
			// carries on at once.
			if(this.RedLocation.Text == string.Empty)
			{
				FormMigrationWizardInstructions FMWI = new FormMigrationWizardInstructions(System.IO.Path.Combine(this.UpgradePath,"WizardInstructions.xml"), "Introduction");
				FMWI.Show();
			}
			// Runs while ignoreEvents is still true, so filling the directory grid goes through
			// the same suppression as the restore.
			UpdateDirectoryTable();
			this.ignoreEvents = false;
			// need to call the event handler, because the first call happens
			// before the initial events are captured
			gridView2_FocusedRowChanged(null, null);
			gridView3_FocusedRowChanged(null, null);
			gridView4_FocusedRowChanged(null, null);
			gridView5_FocusedRowChanged(null, null);
			// Hooked only now, after the tables are filled and the handlers primed. Editor changes
			// made earlier in startup therefore never reach
			// repositoryItemComboBox4_EditValueChanged.
			repositoryItemComboBox4.EditValueChanged += new System.EventHandler(repositoryItemComboBox4_EditValueChanged);
			// Runs last among the setup calls, after the directory table and focused-row state are
			// in place.
			SetUpMappedFields();
			// RunningProcesses is extended by string concatenation. Each wizard constructed with
			// inProficio true appends the text once more, and nothing here removes it.
			if (inProficio) FormMainMenuBase.RunningProcesses += this.MigrationWizardRunning;
			
			// Directory.Exists returns false both when the share is missing and when it cannot be
			// reached or read. In either case the link that saves the cross reference there is
			// hidden for the life of the form.
			if(!System.IO.Directory.Exists("\\\\fileserver.example\\Vendor Share")) 
			{
				this.linkSaveXrefToLothlorienTable.Visible = false;
			}
		}
		#endregion
	}
}
