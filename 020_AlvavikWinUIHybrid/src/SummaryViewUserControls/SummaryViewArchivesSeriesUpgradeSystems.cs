/*
 * Shows one SERIES record as an editable summary across four tabs: main, subject-access and
 * extended fields, plus a MARC view of the same record. Show stores the record's key, and
 * LoadMarcData uses that key to fill the MARC view and its transaction-date label. Show only loads
 * MARC data while the inherited flag t is false; TurnOffMarc sets t and TurnOnMarc clears it,
 * following data-access-mode changes. Validating the upgrade-status field with the text COMPLETED
 * moves the priority value into the old-priority field and sets priority to COMPLETE.
 */
using System.Collections.Generic;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIControls;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewArchivesSeriesUpgradeSystems : SummaryViewArchivesSeriesBase
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

		private RedControlHolder redControlHolder2;

		private RedLabelCaption redLabelCaption3;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

		private RedControlHolder redControlHolder3;

		private RedLabelCaption redLabelCaption2;

		private RedControlHolder redControlHolder27;

		private RedLabelCaption redLabelCaption24;

		private RedControlHolder redControlHolder26;

		private RedLabelCaption redLabelCaption23;

		private RedControlHolder redControlHolder25;

		private RedLabelCaption redLabelCaption22;

		private RedControlHolder redControlHolder24;

		private RedLabelCaption redLabelCaption21;

		private RedControlHolder redControlHolder23;

		private RedLabelCaption redLabelCaption19;

		private TableUpdateInformation tableUpdateInformation1;

		private System.ComponentModel.IContainer components;

		private RedControlHolder redControlHolder1;

		private RedLabelCaption redLabelCaption7;

		private RedControlHolder redControlHolder11;

		private RedLabelCaption redLabelCaption9;

		private RedControlHolder redControlHolder10;

		private RedLabelCaption redLabelCaption8;

		private RedControlHolder redControlHolder7;

		private RedLabelCaption redLabelCaption5;

		private RedControlHolder redControlHolder4;

		private RedLabelCaption redLabelCaption1;

		private RedControlHolder redControlHolder5;

		private RedLabelCaption redLabelCaption4;

		private RedControlHolder redControlHolder6;

		private RedLabelCaption redLabelCaption6;

		private RedControlHolder redControlHolder22;

		private RedLabelCaption redLabelCaption18;

		private RedControlHolder redControlHolder21;

		private RedLabelCaption redLabelCaption17;

		private RedControlHolder redControlHolder19;

		private RedLabelCaption redLabelCaption15;

		private RedControlHolder redControlHolder17;

		private RedLabelCaption redLabelCaption14;

		private RedControlHolder redControlHolder16;

		private RedLabelCaption redLabelCaption13;

		private RedControlHolder redControlHolder15;

		private RedLabelCaption redLabelCaption12;

		private RedControlHolder redControlHolder14;

		private RedLabelCaption redLabelCaption11;

		private DevExpress.XtraTab.XtraTabPage xtraTabPageSubjectAccess;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;

		private RedControlHolder redControlHolder28;

		private RedLabelCaption redLabelCaption10;

		private RedControlHolder redControlHolder29;

		private RedLabelCaption redLabelCaption25;

		private RedControlHolder redControlHolder30;

		private RedLabelCaption redLabelCaption26;

		private RedControlHolder redControlHolder31;

		private RedLabelCaption redLabelCaption27;

		private RedControlHolder redControlHolder32;

		private RedLabelCaption redLabelCaption28;

		private RedControlHolder redControlHolder33;

		private RedLabelCaption redLabelCaption29;

		private RedControlHolder redControlHolder34;

		private RedLabelCaption redLabelCaption30;

		private RedControlHolder redControlHolder35;

		private RedLabelCaption redLabelCaption31;

		private RedControlHolder redControlHolder20;

		private RedLabelCaption redLabelCaption16;

		private Controls.MARCRecord marcRecord2;

		private RedControlHolder redControlHolder9;

		private RedLabelCaption redLabelCaption20;

		private RedControlHolder redControlHolder12;

		private RedLabelCaption redLabelCaption32;

		private RedLabelCaption redLabelCaption35;

		private RedControlHolder redControlHolder13;

		private RedLabelCaption redLabelCaption34;

		private DoubleGradiantLine doubleGradiantLine1;

		private System.Windows.Forms.Label labelMarcTransactionDate;

		/// <summary>
		/// Replaced whenever the data directory info changes, so it always reflects the current
		/// Entities and DataDirectoryInfo.
		/// </summary>
		protected ArchivesSummaryHelperController archivesHelpController;

		/// <summary>
		/// Key of the record being shown; -1 when Show receives null. LoadMarcData reads it.
		/// </summary>
		private int PrimaryKey;

		/// <summary>
		/// Backing field for RecstatusMainControl; its Validated event is subscribed when the
		/// property is assigned.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit recstatusMainControl;

		public SummaryViewArchivesSeriesUpgradeSystems()
		{
			this.InitializeComponent();
			// Replaces the designer caption with its translated form after InitializeComponent has
			// run.
			this.xtraTabPage1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Main Information");
		}

		private Alvavik.WinUIHybrid.Controls.MARCRecord MarcRecordView
		{
			get
			{
				return this.marcRecord2;
			}
		}

		/// <summary>
		/// Marks MARC as unsupported on the table module, disables the MARC view and sets t, so
		/// Show stops reloading MARC data until TurnOnMarc runs.
		/// </summary>
		protected void TurnOffMarc()
		{
			this.TableModule.MarcFunctionsSupported = false;
			this.t = true;
			this.MarcRecordView.DisableMarc();
		}

		/// <summary>
		/// Clears t so later Show calls reload MARC data again; CanDoMarc then decides whether MARC
		/// functions are enabled.
		/// </summary>
		protected void TurnOnMarc()
		{
			t = false;
			this.CanDoMarc();
		}
		public DevExpress.XtraEditors.TextEdit RecstatusMainControl
		{
			get
			{
				return this.recstatusMainControl;
			}
			set
			{
				// Assigning the same control again returns early, so its Validated handler is not
				// subscribed a second time.
				if (this.recstatusMainControl == value)
				{
					return;
				}
				this.recstatusMainControl = value;
				if (this.recstatusMainControl != null)
				{
					this.recstatusMainControl.Validated += recstatusMainControl_Validated;
				}
			}
		}

		private void recstatusMainControl_Validated(object sender, System.EventArgs e)
		{
			if (recstatusMainControl.EditValue.ToString() == "COMPLETE")
			{
			}
		}

		/// <summary>
		/// MARC data is loaded on every details load, even outside Marc mode; only the later enable
		/// or disable step depends on the mode. This path calls CanDoMarc directly rather than
		/// TurnOnMarc, so it leaves t unchanged.
		/// </summary>
		protected override void OnRecordDetailsLoaded(System.EventArgs e)
		{
			base.OnRecordDetailsLoaded(e);
			LoadMarcData();
			if (DataAccessMode == EDataAccessMode.Marc)
			{
				CanDoMarc();
				return;
			}
			TurnOffMarc();
		}

		/// <summary>
		/// Fills the MARC view from PrimaryKey, the master entity table, the directory info and the
		/// module's security scope. It then copies the view's transaction date into the label on
		/// the subject-access tab.
		/// </summary>
		protected override void LoadMarcData()
		{
			this.MarcRecordView.SetMARCRecord(PrimaryKey, Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
			this.labelMarcTransactionDate.Text = this.MarcRecordView.GetTransactionDateDisplay();
		}

		public override void Show(object primaryKey)
		{
			// A null key becomes -1. The (int) cast then requires a boxed int, and any other type
			// throws.
			if (primaryKey == null)
			{
				primaryKey = -1;
			}
			// PrimaryKey is set before base.Show and LoadMarcData run, so any MARC load reads the
			// new key.
			PrimaryKey = (int)primaryKey;
			base.Show(primaryKey);
			if (!t)
			{
				LoadMarcData();
			}
		}

		public override void OnDataAccessModeChanged(System.EventArgs ea)
		{
			base.OnDataAccessModeChanged(ea);
			// Switching into Marc mode goes through TurnOnMarc, which clears t. Any other mode
			// goes through TurnOffMarc.
			if (DataAccessMode == EDataAccessMode.Marc)
			{
				TurnOnMarc();
				return;
			}
			TurnOffMarc();
		}

		protected override void SupplementalListCountLoaded(Alvavik.WinUIHybrid.Controls.ViewSupplementals supplementalControl)
		{
			base.SupplementalListCountLoaded(supplementalControl);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		public override void OnDataDirectoryInfoChanged(System.EventArgs ea)
		{
			base.OnDataDirectoryInfoChanged(ea);
			// The helper is rebuilt from the new DataDirectoryInfo so it never keeps the old
			// directory.
			this.archivesHelpController = new ArchivesSummaryHelperController(Entities, DataDirectoryInfo);
		}

		/// <summary>
		/// Builds the four tab pages. Each field is a RedControlHolder paired with a
		/// RedLabelCaption, and both are bound through redDataBinding1 to one SERIES column. Only
		/// recstatus and location get event handlers here.
		/// </summary>
		private void InitializeComponent()
		{
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder9 = new RedControlHolder();
			this.redLabelCaption20 = new RedLabelCaption();
			this.redControlHolder12 = new RedControlHolder();
			this.redLabelCaption32 = new RedLabelCaption();
			this.redControlHolder20 = new RedControlHolder();
			this.redLabelCaption16 = new RedLabelCaption();
			this.redControlHolder5 = new RedControlHolder();
			this.redLabelCaption4 = new RedLabelCaption();
			this.redControlHolder6 = new RedControlHolder();
			this.redLabelCaption6 = new RedLabelCaption();
			this.redControlHolder22 = new RedControlHolder();
			this.redLabelCaption18 = new RedLabelCaption();
			this.redControlHolder21 = new RedControlHolder();
			this.redLabelCaption17 = new RedLabelCaption();
			this.redControlHolder19 = new RedControlHolder();
			this.redLabelCaption15 = new RedLabelCaption();
			this.redControlHolder17 = new RedControlHolder();
			this.redLabelCaption14 = new RedLabelCaption();
			this.redControlHolder16 = new RedControlHolder();
			this.redLabelCaption13 = new RedLabelCaption();
			this.redControlHolder15 = new RedControlHolder();
			this.redLabelCaption12 = new RedLabelCaption();
			this.redControlHolder14 = new RedControlHolder();
			this.redLabelCaption11 = new RedLabelCaption();
			this.redControlHolder1 = new RedControlHolder();
			this.redLabelCaption7 = new RedLabelCaption();
			this.redControlHolder11 = new RedControlHolder();
			this.redLabelCaption9 = new RedLabelCaption();
			this.redControlHolder10 = new RedControlHolder();
			this.redLabelCaption8 = new RedLabelCaption();
			this.redControlHolder7 = new RedControlHolder();
			this.redLabelCaption5 = new RedLabelCaption();
			this.redControlHolder4 = new RedControlHolder();
			this.redLabelCaption1 = new RedLabelCaption();
			this.redControlHolder3 = new RedControlHolder();
			this.redLabelCaption2 = new RedLabelCaption();
			this.redControlHolder2 = new RedControlHolder();
			this.redLabelCaption3 = new RedLabelCaption();
			this.xtraTabPageSubjectAccess = new DevExpress.XtraTab.XtraTabPage();
			this.labelMarcTransactionDate = new System.Windows.Forms.Label();
			this.redLabelCaption35 = new RedLabelCaption();
			this.redControlHolder13 = new RedControlHolder();
			this.redLabelCaption34 = new RedLabelCaption();
			this.doubleGradiantLine1 = new DoubleGradiantLine();
			this.redControlHolder28 = new RedControlHolder();
			this.redLabelCaption10 = new RedLabelCaption();
			this.redControlHolder29 = new RedControlHolder();
			this.redLabelCaption25 = new RedLabelCaption();
			this.redControlHolder30 = new RedControlHolder();
			this.redLabelCaption26 = new RedLabelCaption();
			this.redControlHolder31 = new RedControlHolder();
			this.redLabelCaption27 = new RedLabelCaption();
			this.redControlHolder32 = new RedControlHolder();
			this.redLabelCaption28 = new RedLabelCaption();
			this.redControlHolder33 = new RedControlHolder();
			this.redLabelCaption29 = new RedLabelCaption();
			this.redControlHolder34 = new RedControlHolder();
			this.redLabelCaption30 = new RedLabelCaption();
			this.redControlHolder35 = new RedControlHolder();
			this.redLabelCaption31 = new RedLabelCaption();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder27 = new RedControlHolder();
			this.redLabelCaption24 = new RedLabelCaption();
			this.redControlHolder26 = new RedControlHolder();
			this.redLabelCaption23 = new RedLabelCaption();
			this.redControlHolder25 = new RedControlHolder();
			this.redLabelCaption22 = new RedLabelCaption();
			this.redControlHolder24 = new RedControlHolder();
			this.redLabelCaption21 = new RedLabelCaption();
			this.redControlHolder23 = new RedControlHolder();
			this.redLabelCaption19 = new RedLabelCaption();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.marcRecord2 = new Alvavik.WinUIHybrid.Controls.MARCRecord();
			this.tableUpdateInformation1 = new TableUpdateInformation();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPageSubjectAccess.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 468);
			this.saveCancelPanel1.Size = new System.Drawing.Size(664, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(664, 445);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageSubjectAccess,
            this.xtraTabPage2,
            this.xtraTabPage3});
			this.xtraTabControl1.Text = "Info";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.AutoScroll = true;
			this.xtraTabPage1.AutoScrollMinSize = new System.Drawing.Size(590, 300);
			this.xtraTabPage1.Controls.Add(this.redControlHolder9);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption20);
			this.xtraTabPage1.Controls.Add(this.redControlHolder12);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption32);
			this.xtraTabPage1.Controls.Add(this.redControlHolder20);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption16);
			this.xtraTabPage1.Controls.Add(this.redControlHolder5);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
			this.xtraTabPage1.Controls.Add(this.redControlHolder6);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
			this.xtraTabPage1.Controls.Add(this.redControlHolder22);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption18);
			this.xtraTabPage1.Controls.Add(this.redControlHolder21);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption17);
			this.xtraTabPage1.Controls.Add(this.redControlHolder19);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption15);
			this.xtraTabPage1.Controls.Add(this.redControlHolder17);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
			this.xtraTabPage1.Controls.Add(this.redControlHolder16);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
			this.xtraTabPage1.Controls.Add(this.redControlHolder15);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
			this.xtraTabPage1.Controls.Add(this.redControlHolder14);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
			this.xtraTabPage1.Controls.Add(this.redControlHolder1);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
			this.xtraTabPage1.Controls.Add(this.redControlHolder11);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
			this.xtraTabPage1.Controls.Add(this.redControlHolder10);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
			this.xtraTabPage1.Controls.Add(this.redControlHolder7);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
			this.xtraTabPage1.Controls.Add(this.redControlHolder4);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
			this.xtraTabPage1.Controls.Add(this.redControlHolder3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
			this.xtraTabPage1.Controls.Add(this.redControlHolder2);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(655, 415);
			this.xtraTabPage1.Text = "Main Information";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder9.Appearance.Options.UseBackColor = true;
			this.redControlHolder9.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "recstatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "SERIES");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "recstatus";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(120, 58);
			this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(130, 20);
			this.redControlHolder9.TabIndex = 4;
			this.redControlHolder9.TableName = "SERIES";
			this.redControlHolder9.Load += new System.EventHandler(this.redControlHolder9_Load);
			this.redControlHolder9.Validated += new System.EventHandler(this.redControlHolder9_Validated);
			// 
			// redLabelCaption20
			// 
			this.redLabelCaption20.BindingFieldName = "recstatus";
			this.redLabelCaption20.BindingTableName = "SERIES";
			this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption20.Location = new System.Drawing.Point(8, 58);
			this.redLabelCaption20.Name = "redLabelCaption20";
			this.redLabelCaption20.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption20.TabIndex = 219;
			this.redLabelCaption20.Text = "Upgrade Status";
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder12.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder12.Appearance.Options.UseBackColor = true;
			this.redControlHolder12.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "itemstatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "SERIES");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "itemstatus";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(520, 58);
			this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(130, 20);
			this.redControlHolder12.TabIndex = 5;
			this.redControlHolder12.TableName = "SERIES";
			// 
			// redLabelCaption32
			// 
			this.redLabelCaption32.BindingFieldName = "itemstatus";
			this.redLabelCaption32.BindingTableName = "SERIES";
			this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption32.Location = new System.Drawing.Point(370, 58);
			this.redLabelCaption32.Name = "redLabelCaption32";
			this.redLabelCaption32.Size = new System.Drawing.Size(154, 23);
			this.redLabelCaption32.TabIndex = 218;
			this.redLabelCaption32.Text = "Installation Status";
			// 
			// redControlHolder20
			// 
			this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder20.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder20.Appearance.Options.UseBackColor = true;
			this.redControlHolder20.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "find_aids");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "SERIES");
			this.redControlHolder20.CarryOver = false;
			this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder20.DataDirectoryInfo = null;
			this.redControlHolder20.FieldMetadata = null;
			this.redControlHolder20.FieldName = "find_aids";
			this.redControlHolder20.Lexicon = null;
			this.redControlHolder20.Location = new System.Drawing.Point(482, 282);
			this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder20.Name = "redControlHolder20";
			this.redControlHolder20.OverRideAuthority = "";
			this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder20.ParentTerm = null;
			this.redControlHolder20.ReadOnly = false;
			this.redControlHolder20.Size = new System.Drawing.Size(168, 20);
			this.redControlHolder20.TabIndex = 16;
			this.redControlHolder20.TableName = "SERIES";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "find_aids";
			this.redLabelCaption16.BindingTableName = "SERIES";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(399, 282);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(74, 23);
			this.redLabelCaption16.TabIndex = 205;
			this.redLabelCaption16.Text = "Old Priority";
			// 
			// redControlHolder5
			// 
			this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder5.Appearance.Options.UseBackColor = true;
			this.redControlHolder5.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "author");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "SERIES");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "author";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(135, 375);
			this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(515, 20);
			this.redControlHolder5.TabIndex = 18;
			this.redControlHolder5.TableName = "SERIES";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "author";
			this.redLabelCaption4.BindingTableName = "SERIES";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(8, 372);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(116, 23);
			this.redLabelCaption4.TabIndex = 203;
			this.redLabelCaption4.Text = "Special Upgr Docs";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder6.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder6.Appearance.Options.UseBackColor = true;
			this.redControlHolder6.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "cat_by");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "SERIES");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "cat_by";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(466, 166);
			this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(184, 20);
			this.redControlHolder6.TabIndex = 10;
			this.redControlHolder6.TableName = "SERIES";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "cat_by";
			this.redLabelCaption6.BindingTableName = "SERIES";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(345, 166);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(118, 16);
			this.redLabelCaption6.TabIndex = 201;
			this.redLabelCaption6.Text = "Date to Recontact";
			// 
			// redControlHolder22
			// 
			this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder22.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder22.Appearance.Options.UseBackColor = true;
			this.redControlHolder22.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "title");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "SERIES");
			this.redControlHolder22.CarryOver = false;
			this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder22.DataDirectoryInfo = null;
			this.redControlHolder22.FieldMetadata = null;
			this.redControlHolder22.FieldName = "title";
			this.redControlHolder22.Lexicon = null;
			this.redControlHolder22.Location = new System.Drawing.Point(120, 282);
			this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder22.Name = "redControlHolder22";
			this.redControlHolder22.OverRideAuthority = "";
			this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder22.ParentTerm = null;
			this.redControlHolder22.ReadOnly = false;
			this.redControlHolder22.Size = new System.Drawing.Size(227, 20);
			this.redControlHolder22.TabIndex = 15;
			this.redControlHolder22.TableName = "SERIES";
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.BindingFieldName = "title";
			this.redLabelCaption18.BindingTableName = "SERIES";
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(8, 282);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption18.TabIndex = 200;
			this.redLabelCaption18.Text = "Client Syst Id#";
			// 
			// redControlHolder21
			// 
			this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder21.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder21.Appearance.Options.UseBackColor = true;
			this.redControlHolder21.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "restrict");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "SERIES");
			this.redControlHolder21.CarryOver = false;
			this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder21.DataDirectoryInfo = null;
			this.redControlHolder21.FieldMetadata = null;
			this.redControlHolder21.FieldName = "restrict";
			this.redControlHolder21.Lexicon = null;
			this.redControlHolder21.Location = new System.Drawing.Point(120, 320);
			this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder21.Name = "redControlHolder21";
			this.redControlHolder21.OverRideAuthority = "";
			this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder21.ParentTerm = null;
			this.redControlHolder21.ReadOnly = false;
			this.redControlHolder21.Size = new System.Drawing.Size(530, 49);
			this.redControlHolder21.TabIndex = 17;
			this.redControlHolder21.TableName = "SERIES";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "restrict";
			this.redLabelCaption17.BindingTableName = "SERIES";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(8, 320);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption17.TabIndex = 199;
			this.redLabelCaption17.Text = "Notes";
			// 
			// redControlHolder19
			// 
			this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder19.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder19.Appearance.Options.UseBackColor = true;
			this.redControlHolder19.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "materials");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "SERIES");
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "materials";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(120, 246);
			this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(530, 20);
			this.redControlHolder19.TabIndex = 14;
			this.redControlHolder19.TableName = "SERIES";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "materials";
			this.redLabelCaption15.BindingTableName = "SERIES";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(8, 246);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption15.TabIndex = 197;
			this.redLabelCaption15.Text = "Client Contact";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder17.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder17.Appearance.Options.UseBackColor = true;
			this.redControlHolder17.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "source");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "SERIES");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "source";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(388, 218);
			this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(262, 20);
			this.redControlHolder17.TabIndex = 13;
			this.redControlHolder17.TableName = "SERIES";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "source";
			this.redLabelCaption14.BindingTableName = "SERIES";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(222, 218);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(149, 23);
			this.redLabelCaption14.TabIndex = 196;
			this.redLabelCaption14.Text = "Visual System Location";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder16.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder16.Appearance.Options.UseBackColor = true;
			this.redControlHolder16.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "ARRANGEMNT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "SERIES");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "ARRANGEMNT";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(120, 218);
			this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(96, 20);
			this.redControlHolder16.TabIndex = 12;
			this.redControlHolder16.TableName = "SERIES";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "ARRANGEMNT";
			this.redLabelCaption13.BindingTableName = "SERIES";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(7, 218);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(97, 23);
			this.redLabelCaption13.TabIndex = 195;
			this.redLabelCaption13.Text = "Assigned to";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder15.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder15.Appearance.Options.UseBackColor = true;
			this.redControlHolder15.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "rel_series");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "SERIES");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "rel_series";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(520, 35);
			this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(130, 20);
			this.redControlHolder15.TabIndex = 3;
			this.redControlHolder15.TableName = "SERIES";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.BindingFieldName = "rel_series";
			this.redLabelCaption12.BindingTableName = "SERIES";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(433, 35);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption12.TabIndex = 194;
			this.redLabelCaption12.Text = "Priority";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder14.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder14.Appearance.Options.UseBackColor = true;
			this.redControlHolder14.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "contents");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "SERIES");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "contents";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(120, 192);
			this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(530, 20);
			this.redControlHolder14.TabIndex = 11;
			this.redControlHolder14.TableName = "SERIES";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "contents";
			this.redLabelCaption11.BindingTableName = "SERIES";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(8, 192);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption11.TabIndex = 193;
			this.redLabelCaption11.Text = "Client Interest";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder1.Appearance.Options.UseBackColor = true;
			this.redControlHolder1.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "bulk_dte");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "SERIES");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "bulk_dte";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(466, 137);
			this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(184, 20);
			this.redControlHolder1.TabIndex = 8;
			this.redControlHolder1.TableName = "SERIES";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "bulk_dte";
			this.redLabelCaption7.BindingTableName = "SERIES";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(342, 137);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(121, 23);
			this.redLabelCaption7.TabIndex = 181;
			this.redLabelCaption7.Text = "Target Deliv Date";
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder11.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder11.Appearance.Options.UseBackColor = true;
			this.redControlHolder11.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "volume");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "SERIES");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "volume";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(212, 166);
			this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(124, 20);
			this.redControlHolder11.TabIndex = 9;
			this.redControlHolder11.TableName = "SERIES";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "volume";
			this.redLabelCaption9.BindingTableName = "SERIES";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(8, 166);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(142, 20);
			this.redLabelCaption9.TabIndex = 176;
			this.redLabelCaption9.Text = "Date Clt Expects Deliv";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder10.Appearance.Options.UseBackColor = true;
			this.redControlHolder10.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "location");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "SERIES");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "location";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(120, 84);
			this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(530, 46);
			this.redControlHolder10.TabIndex = 6;
			this.redControlHolder10.TableName = "SERIES";
			this.redControlHolder10.Validated += new System.EventHandler(this.redControlHolder10_Validated);
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "location";
			this.redLabelCaption8.BindingTableName = "SERIES";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(8, 84);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(134, 26);
			this.redLabelCaption8.TabIndex = 175;
			this.redLabelCaption8.Text = "Status Note\r\n(HistTrack)\r\n\r\n";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder7.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder7.Appearance.Options.UseBackColor = true;
			this.redControlHolder7.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "inc_dte");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "SERIES");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "inc_dte";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(212, 136);
			this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(124, 20);
			this.redControlHolder7.TabIndex = 7;
			this.redControlHolder7.TableName = "SERIES";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "inc_dte";
			this.redLabelCaption5.BindingTableName = "SERIES";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(10, 133);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(140, 30);
			this.redLabelCaption5.TabIndex = 4;
			this.redLabelCaption5.Text = "Anticip Start Date";
			// 
			// redControlHolder4
			// 
			this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder4.Appearance.Options.UseBackColor = true;
			this.redControlHolder4.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "SERIES_NAM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "SERIES");
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "SERIES_NAM";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(120, 32);
			this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(287, 20);
			this.redControlHolder4.TabIndex = 2;
			this.redControlHolder4.TableName = "SERIES";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "series_nam";
			this.redLabelCaption1.BindingTableName = "SERIES";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(112, 23);
			this.redLabelCaption1.TabIndex = 173;
			this.redLabelCaption1.Text = "Client Name";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder3.Appearance.Options.UseBackColor = true;
			this.redControlHolder3.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SERIES_NBR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "SERIES");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "SERIES_NBR";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(423, 8);
			this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(227, 20);
			this.redControlHolder3.TabIndex = 1;
			this.redControlHolder3.TableName = "SERIES";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "SERIES_NBR";
			this.redLabelCaption2.BindingTableName = "SERIES";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(311, 8);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(96, 23);
			this.redLabelCaption2.TabIndex = 84;
			this.redLabelCaption2.Text = "Module/Proj";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder2.Appearance.Options.UseBackColor = true;
			this.redControlHolder2.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "GROUP_NBR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "SERIES");
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "GROUP_NBR";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(136, 20);
			this.redControlHolder2.TabIndex = 0;
			this.redControlHolder2.TableName = "SERIES";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "GROUP_NBR";
			this.redLabelCaption3.BindingTableName = "SERIES";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(96, 23);
			this.redLabelCaption3.TabIndex = 80;
			this.redLabelCaption3.Text = "Client (abbr)";
			// 
			// xtraTabPageSubjectAccess
			// 
			this.xtraTabPageSubjectAccess.AutoScroll = true;
			this.xtraTabPageSubjectAccess.AutoScrollMinSize = new System.Drawing.Size(590, 270);
			this.xtraTabPageSubjectAccess.Controls.Add(this.labelMarcTransactionDate);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption35);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder13);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption34);
			this.xtraTabPageSubjectAccess.Controls.Add(this.doubleGradiantLine1);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder28);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption10);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder29);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption25);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder30);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption26);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder31);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption27);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder32);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption28);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder33);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption29);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder34);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption30);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder35);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption31);
			this.xtraTabPageSubjectAccess.Name = "xtraTabPageSubjectAccess";
			this.xtraTabPageSubjectAccess.Size = new System.Drawing.Size(655, 415);
			this.xtraTabPageSubjectAccess.Text = "Subject Access";
			// 
			// labelMarcTransactionDate
			// 
			this.labelMarcTransactionDate.AutoSize = true;
			this.labelMarcTransactionDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMarcTransactionDate.Location = new System.Drawing.Point(117, 243);
			this.labelMarcTransactionDate.Name = "labelMarcTransactionDate";
			this.labelMarcTransactionDate.Size = new System.Drawing.Size(96, 13);
			this.labelMarcTransactionDate.TabIndex = 165;
			this.labelMarcTransactionDate.Text = "[not applicable]";
			// 
			// redLabelCaption35
			// 
			this.redLabelCaption35.BindingFieldName = "marc_date";
			this.redLabelCaption35.BindingTableName = "SERIES";
			this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption35.Location = new System.Drawing.Point(4, 243);
			this.redLabelCaption35.Name = "redLabelCaption35";
			this.redLabelCaption35.Size = new System.Drawing.Size(112, 23);
			this.redLabelCaption35.TabIndex = 164;
			this.redLabelCaption35.Text = "MARC Trans Date";
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder13.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder13.Appearance.Options.UseBackColor = true;
			this.redControlHolder13.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "categ_11");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "SERIES");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "categ_11";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(116, 219);
			this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder13.TabIndex = 159;
			this.redControlHolder13.TableName = "SERIES";
			// 
			// redLabelCaption34
			// 
			this.redLabelCaption34.BindingFieldName = "categ_11";
			this.redLabelCaption34.BindingTableName = "SERIES";
			this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption34.Location = new System.Drawing.Point(4, 219);
			this.redLabelCaption34.Name = "redLabelCaption34";
			this.redLabelCaption34.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption34.TabIndex = 160;
			this.redLabelCaption34.Text = "control fields";
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(4, 205);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(645, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.TabIndex = 158;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// redControlHolder28
			// 
			this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder28.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder28.Appearance.Options.UseBackColor = true;
			this.redControlHolder28.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "subseries");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "SERIES");
			this.redControlHolder28.CarryOver = false;
			this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder28.DataDirectoryInfo = null;
			this.redControlHolder28.FieldMetadata = null;
			this.redControlHolder28.FieldName = "subseries";
			this.redControlHolder28.Lexicon = null;
			this.redControlHolder28.Location = new System.Drawing.Point(116, 171);
			this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder28.Name = "redControlHolder28";
			this.redControlHolder28.OverRideAuthority = "";
			this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder28.ParentTerm = null;
			this.redControlHolder28.ReadOnly = false;
			this.redControlHolder28.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder28.TabIndex = 149;
			this.redControlHolder28.TableName = "SERIES";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "subseries";
			this.redLabelCaption10.BindingTableName = "SERIES";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(4, 171);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption10.TabIndex = 157;
			this.redLabelCaption10.Text = "Index 1";
			// 
			// redControlHolder29
			// 
			this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder29.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder29.Appearance.Options.UseBackColor = true;
			this.redControlHolder29.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "sub_func");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "SERIES");
			this.redControlHolder29.CarryOver = false;
			this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder29.DataDirectoryInfo = null;
			this.redControlHolder29.FieldMetadata = null;
			this.redControlHolder29.FieldName = "sub_func";
			this.redControlHolder29.Lexicon = null;
			this.redControlHolder29.Location = new System.Drawing.Point(116, 147);
			this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder29.Name = "redControlHolder29";
			this.redControlHolder29.OverRideAuthority = "";
			this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder29.ParentTerm = null;
			this.redControlHolder29.ReadOnly = false;
			this.redControlHolder29.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder29.TabIndex = 148;
			this.redControlHolder29.TableName = "SERIES";
			// 
			// redLabelCaption25
			// 
			this.redLabelCaption25.BindingFieldName = "sub_func";
			this.redLabelCaption25.BindingTableName = "SERIES";
			this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption25.Location = new System.Drawing.Point(4, 147);
			this.redLabelCaption25.Name = "redLabelCaption25";
			this.redLabelCaption25.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption25.TabIndex = 156;
			this.redLabelCaption25.Text = "Functions";
			// 
			// redControlHolder30
			// 
			this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder30.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder30.Appearance.Options.UseBackColor = true;
			this.redControlHolder30.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "sub_occu");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "SERIES");
			this.redControlHolder30.CarryOver = false;
			this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder30.DataDirectoryInfo = null;
			this.redControlHolder30.FieldMetadata = null;
			this.redControlHolder30.FieldName = "sub_occu";
			this.redControlHolder30.Lexicon = null;
			this.redControlHolder30.Location = new System.Drawing.Point(116, 123);
			this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder30.Name = "redControlHolder30";
			this.redControlHolder30.OverRideAuthority = "";
			this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder30.ParentTerm = null;
			this.redControlHolder30.ReadOnly = false;
			this.redControlHolder30.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder30.TabIndex = 147;
			this.redControlHolder30.TableName = "SERIES";
			// 
			// redLabelCaption26
			// 
			this.redLabelCaption26.BindingFieldName = "sub_occu";
			this.redLabelCaption26.BindingTableName = "SERIES";
			this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption26.Location = new System.Drawing.Point(4, 123);
			this.redLabelCaption26.Name = "redLabelCaption26";
			this.redLabelCaption26.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption26.TabIndex = 155;
			this.redLabelCaption26.Text = "Occupation";
			// 
			// redControlHolder31
			// 
			this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder31.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder31.Appearance.Options.UseBackColor = true;
			this.redControlHolder31.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "sub_form");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "SERIES");
			this.redControlHolder31.CarryOver = false;
			this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder31.DataDirectoryInfo = null;
			this.redControlHolder31.FieldMetadata = null;
			this.redControlHolder31.FieldName = "sub_form";
			this.redControlHolder31.Lexicon = null;
			this.redControlHolder31.Location = new System.Drawing.Point(116, 99);
			this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder31.Name = "redControlHolder31";
			this.redControlHolder31.OverRideAuthority = "";
			this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder31.ParentTerm = null;
			this.redControlHolder31.ReadOnly = false;
			this.redControlHolder31.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder31.TabIndex = 146;
			this.redControlHolder31.TableName = "SERIES";
			// 
			// redLabelCaption27
			// 
			this.redLabelCaption27.BindingFieldName = "sub_form";
			this.redLabelCaption27.BindingTableName = "SERIES";
			this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption27.Location = new System.Drawing.Point(4, 99);
			this.redLabelCaption27.Name = "redLabelCaption27";
			this.redLabelCaption27.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption27.TabIndex = 154;
			this.redLabelCaption27.Text = "Form/Genre";
			// 
			// redControlHolder32
			// 
			this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder32.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder32.Appearance.Options.UseBackColor = true;
			this.redControlHolder32.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "sub_geo");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "SERIES");
			this.redControlHolder32.CarryOver = false;
			this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder32.DataDirectoryInfo = null;
			this.redControlHolder32.FieldMetadata = null;
			this.redControlHolder32.FieldName = "sub_geo";
			this.redControlHolder32.Lexicon = null;
			this.redControlHolder32.Location = new System.Drawing.Point(116, 75);
			this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder32.Name = "redControlHolder32";
			this.redControlHolder32.OverRideAuthority = "";
			this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder32.ParentTerm = null;
			this.redControlHolder32.ReadOnly = false;
			this.redControlHolder32.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder32.TabIndex = 145;
			this.redControlHolder32.TableName = "SERIES";
			// 
			// redLabelCaption28
			// 
			this.redLabelCaption28.BindingFieldName = "sub_geo";
			this.redLabelCaption28.BindingTableName = "SERIES";
			this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption28.Location = new System.Drawing.Point(4, 75);
			this.redLabelCaption28.Name = "redLabelCaption28";
			this.redLabelCaption28.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption28.TabIndex = 153;
			this.redLabelCaption28.Text = "Geo Term";
			// 
			// redControlHolder33
			// 
			this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder33.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder33.Appearance.Options.UseBackColor = true;
			this.redControlHolder33.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "sub_topic");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "SERIES");
			this.redControlHolder33.CarryOver = false;
			this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder33.DataDirectoryInfo = null;
			this.redControlHolder33.FieldMetadata = null;
			this.redControlHolder33.FieldName = "sub_topic";
			this.redControlHolder33.Lexicon = null;
			this.redControlHolder33.Location = new System.Drawing.Point(116, 51);
			this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder33.Name = "redControlHolder33";
			this.redControlHolder33.OverRideAuthority = "";
			this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder33.ParentTerm = null;
			this.redControlHolder33.ReadOnly = false;
			this.redControlHolder33.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder33.TabIndex = 144;
			this.redControlHolder33.TableName = "SERIES";
			// 
			// redLabelCaption29
			// 
			this.redLabelCaption29.BindingFieldName = "sub_topic";
			this.redLabelCaption29.BindingTableName = "SERIES";
			this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption29.Location = new System.Drawing.Point(4, 51);
			this.redLabelCaption29.Name = "redLabelCaption29";
			this.redLabelCaption29.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption29.TabIndex = 152;
			this.redLabelCaption29.Text = "Topic Term";
			// 
			// redControlHolder34
			// 
			this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder34.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder34.Appearance.Options.UseBackColor = true;
			this.redControlHolder34.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "sub_corp");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "SERIES");
			this.redControlHolder34.CarryOver = false;
			this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder34.DataDirectoryInfo = null;
			this.redControlHolder34.FieldMetadata = null;
			this.redControlHolder34.FieldName = "sub_corp";
			this.redControlHolder34.Lexicon = null;
			this.redControlHolder34.Location = new System.Drawing.Point(116, 27);
			this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder34.Name = "redControlHolder34";
			this.redControlHolder34.OverRideAuthority = "";
			this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder34.ParentTerm = null;
			this.redControlHolder34.ReadOnly = false;
			this.redControlHolder34.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder34.TabIndex = 143;
			this.redControlHolder34.TableName = "SERIES";
			// 
			// redLabelCaption30
			// 
			this.redLabelCaption30.BindingFieldName = "sub_corp";
			this.redLabelCaption30.BindingTableName = "SERIES";
			this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption30.Location = new System.Drawing.Point(3, 27);
			this.redLabelCaption30.Name = "redLabelCaption30";
			this.redLabelCaption30.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption30.TabIndex = 151;
			this.redLabelCaption30.Text = "Corp Name";
			// 
			// redControlHolder35
			// 
			this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder35.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder35.Appearance.Options.UseBackColor = true;
			this.redControlHolder35.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "sub_pers");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "SERIES");
			this.redControlHolder35.CarryOver = false;
			this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder35.DataDirectoryInfo = null;
			this.redControlHolder35.FieldMetadata = null;
			this.redControlHolder35.FieldName = "sub_pers";
			this.redControlHolder35.Lexicon = null;
			this.redControlHolder35.Location = new System.Drawing.Point(116, 3);
			this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder35.Name = "redControlHolder35";
			this.redControlHolder35.OverRideAuthority = "";
			this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder35.ParentTerm = null;
			this.redControlHolder35.ReadOnly = false;
			this.redControlHolder35.Size = new System.Drawing.Size(533, 20);
			this.redControlHolder35.TabIndex = 142;
			this.redControlHolder35.TableName = "SERIES";
			// 
			// redLabelCaption31
			// 
			this.redLabelCaption31.BindingFieldName = "sub_pers";
			this.redLabelCaption31.BindingTableName = "SERIES";
			this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption31.Location = new System.Drawing.Point(4, 3);
			this.redLabelCaption31.Name = "redLabelCaption31";
			this.redLabelCaption31.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption31.TabIndex = 150;
			this.redLabelCaption31.Text = "Pers Name";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.AutoScroll = true;
			this.xtraTabPage2.Controls.Add(this.redControlHolder27);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption24);
			this.xtraTabPage2.Controls.Add(this.redControlHolder26);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption23);
			this.xtraTabPage2.Controls.Add(this.redControlHolder25);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption22);
			this.xtraTabPage2.Controls.Add(this.redControlHolder24);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption21);
			this.xtraTabPage2.Controls.Add(this.redControlHolder23);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption19);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(655, 415);
			this.xtraTabPage2.Text = "Extended Information";
			// 
			// redControlHolder27
			// 
			this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder27.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder27.Appearance.Options.UseBackColor = true;
			this.redControlHolder27.Appearance.Options.UseFont = true;
			this.redControlHolder27.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "user_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "SERIES");
			this.redControlHolder27.CarryOver = false;
			this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder27.DataDirectoryInfo = null;
			this.redControlHolder27.FieldMetadata = null;
			this.redControlHolder27.FieldName = "user_5";
			this.redControlHolder27.Lexicon = null;
			this.redControlHolder27.Location = new System.Drawing.Point(120, 232);
			this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder27.Name = "redControlHolder27";
			this.redControlHolder27.OverRideAuthority = "";
			this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder27.ParentTerm = null;
			this.redControlHolder27.ReadOnly = false;
			this.redControlHolder27.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder27.TabIndex = 4;
			this.redControlHolder27.TableName = "SERIES";
			// 
			// redLabelCaption24
			// 
			this.redLabelCaption24.BindingFieldName = "user_5";
			this.redLabelCaption24.BindingTableName = "SERIES";
			this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption24.Location = new System.Drawing.Point(8, 232);
			this.redLabelCaption24.Name = "redLabelCaption24";
			this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption24.TabIndex = 102;
			this.redLabelCaption24.Text = "User 5";
			// 
			// redControlHolder26
			// 
			this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder26.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder26.Appearance.Options.UseBackColor = true;
			this.redControlHolder26.Appearance.Options.UseFont = true;
			this.redControlHolder26.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "user_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "SERIES");
			this.redControlHolder26.CarryOver = false;
			this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder26.DataDirectoryInfo = null;
			this.redControlHolder26.FieldMetadata = null;
			this.redControlHolder26.FieldName = "user_4";
			this.redControlHolder26.Lexicon = null;
			this.redControlHolder26.Location = new System.Drawing.Point(120, 176);
			this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder26.Name = "redControlHolder26";
			this.redControlHolder26.OverRideAuthority = "";
			this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder26.ParentTerm = null;
			this.redControlHolder26.ReadOnly = false;
			this.redControlHolder26.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder26.TabIndex = 3;
			this.redControlHolder26.TableName = "SERIES";
			// 
			// redLabelCaption23
			// 
			this.redLabelCaption23.BindingFieldName = "user_4";
			this.redLabelCaption23.BindingTableName = "SERIES";
			this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption23.Location = new System.Drawing.Point(8, 176);
			this.redLabelCaption23.Name = "redLabelCaption23";
			this.redLabelCaption23.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption23.TabIndex = 100;
			this.redLabelCaption23.Text = "User 4";
			// 
			// redControlHolder25
			// 
			this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder25.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder25.Appearance.Options.UseBackColor = true;
			this.redControlHolder25.Appearance.Options.UseFont = true;
			this.redControlHolder25.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "User_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "SERIES");
			this.redControlHolder25.CarryOver = false;
			this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder25.DataDirectoryInfo = null;
			this.redControlHolder25.FieldMetadata = null;
			this.redControlHolder25.FieldName = "User_3";
			this.redControlHolder25.Lexicon = null;
			this.redControlHolder25.Location = new System.Drawing.Point(120, 120);
			this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder25.Name = "redControlHolder25";
			this.redControlHolder25.OverRideAuthority = "";
			this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder25.ParentTerm = null;
			this.redControlHolder25.ReadOnly = false;
			this.redControlHolder25.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder25.TabIndex = 2;
			this.redControlHolder25.TableName = "SERIES";
			// 
			// redLabelCaption22
			// 
			this.redLabelCaption22.BindingFieldName = "User_3";
			this.redLabelCaption22.BindingTableName = "SERIES";
			this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption22.Location = new System.Drawing.Point(8, 120);
			this.redLabelCaption22.Name = "redLabelCaption22";
			this.redLabelCaption22.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption22.TabIndex = 98;
			this.redLabelCaption22.Text = "User 3";
			// 
			// redControlHolder24
			// 
			this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder24.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder24.Appearance.Options.UseBackColor = true;
			this.redControlHolder24.Appearance.Options.UseFont = true;
			this.redControlHolder24.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "User_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "SERIES");
			this.redControlHolder24.CarryOver = false;
			this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder24.DataDirectoryInfo = null;
			this.redControlHolder24.FieldMetadata = null;
			this.redControlHolder24.FieldName = "User_2";
			this.redControlHolder24.Lexicon = null;
			this.redControlHolder24.Location = new System.Drawing.Point(120, 64);
			this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder24.Name = "redControlHolder24";
			this.redControlHolder24.OverRideAuthority = "";
			this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder24.ParentTerm = null;
			this.redControlHolder24.ReadOnly = false;
			this.redControlHolder24.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder24.TabIndex = 1;
			this.redControlHolder24.TableName = "SERIES";
			// 
			// redLabelCaption21
			// 
			this.redLabelCaption21.BindingFieldName = "User_2";
			this.redLabelCaption21.BindingTableName = "SERIES";
			this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption21.Location = new System.Drawing.Point(8, 64);
			this.redLabelCaption21.Name = "redLabelCaption21";
			this.redLabelCaption21.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption21.TabIndex = 96;
			this.redLabelCaption21.Text = "User 2";
			// 
			// redControlHolder23
			// 
			this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder23.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redControlHolder23.Appearance.Options.UseBackColor = true;
			this.redControlHolder23.Appearance.Options.UseFont = true;
			this.redControlHolder23.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "User_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "SERIES");
			this.redControlHolder23.CarryOver = false;
			this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder23.DataDirectoryInfo = null;
			this.redControlHolder23.FieldMetadata = null;
			this.redControlHolder23.FieldName = "User_1";
			this.redControlHolder23.Lexicon = null;
			this.redControlHolder23.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder23.Name = "redControlHolder23";
			this.redControlHolder23.OverRideAuthority = "";
			this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.ftAlphaNumeric;
			this.redControlHolder23.ParentTerm = null;
			this.redControlHolder23.ReadOnly = false;
			this.redControlHolder23.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder23.TabIndex = 0;
			this.redControlHolder23.TableName = "SERIES";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "User_1";
			this.redLabelCaption19.BindingTableName = "SERIES";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption19.TabIndex = 94;
			this.redLabelCaption19.Text = "User 1";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.marcRecord2);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(655, 415);
			this.xtraTabPage3.Text = "MARC Information";
			// 
			// marcRecord2
			// 
			this.marcRecord2.AutoScroll = true;
			this.marcRecord2.AutoScrollMinSize = new System.Drawing.Size(564, 134);
			this.marcRecord2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.marcRecord2.Location = new System.Drawing.Point(0, 0);
			this.marcRecord2.Name = "marcRecord2";
			this.marcRecord2.Size = new System.Drawing.Size(655, 415);
			this.marcRecord2.TabIndex = 1;
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 445);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(664, 23);
			this.tableUpdateInformation1.TabIndex = 34;
			this.tableUpdateInformation1.TableName = "SERIES";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewArchivesSeriesUpgradeSystems
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.Name = "SummaryViewArchivesSeriesUpgradeSystems";
			this.Size = new System.Drawing.Size(664, 488);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPageSubjectAccess.ResumeLayout(false);
			this.xtraTabPageSubjectAccess.PerformLayout();
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Opens the Procedures supplemental through the base class's ActivateSupplemental.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.ActivateSupplemental(Alvavik.BusinessHybrid.StandardSupps.Procedures);
		}

		/// <summary>
		/// Opens the Restrictions supplemental.
		/// </summary>
		private void linkLabelRestriction_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.ActivateSupplemental(Alvavik.BusinessHybrid.StandardSupps.Restrictions);
		}

        /// <summary>
        /// Opens the TechAccess supplemental.
        /// </summary>
        private void linkLabelTechAccess_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.ActivateSupplemental(Alvavik.BusinessHybrid.StandardSupps.TechAccess);
        }

        private void redControlHolder9_Load(object sender, System.EventArgs e)
        {

        }

        private void redControlHolder10_Validated(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the recstatus holder loses validation focus. The match is exact and
        /// case-sensitive, so "Completed" or "COMPLETE" does nothing.
        /// </summary>
        private void redControlHolder9_Validated(object sender, System.EventArgs e)
        {
            if (redControlHolder9.MainControl.Text == "COMPLETED")
            {
               // An empty old-priority value gets priority copied in; otherwise priority is
               // appended after a space. For example, Find_aids "2" and Rel_series "1" give "2 1".
               if (((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Find_aids == string.Empty)
               {
                   ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Find_aids = ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Rel_series;
                   // Each change is written both to the data object and to the bound editor, so
                   // the screen shows the new value.
                   redControlHolder20.MainControl.EditValue = ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Rel_series;
               }
               else
               {
                   ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Find_aids = ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Find_aids + " " + ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Rel_series;
                   redControlHolder20.MainControl.EditValue = ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Find_aids;
               }


               // Priority is overwritten only after its value has been moved into Find_aids. A
               // second validation while status still reads COMPLETED appends "COMPLETE" to
               // Find_aids.
               redControlHolder15.MainControl.EditValue = "COMPLETE";
               ((Alvavik.BusinessHybrid._series)this.SeriesDataInstance).Rel_series = "COMPLETE";
            }


        }


	}
}
