/*
 * Shows and edits one row of the GROUP table in a DevExpress tabbed control. The tabs are main,
 * subject access, extended and MARC, and each field holder is bound by table and field name
 * through redDataBinding1. Show stores the key as an int before handing it to the base class. When
 * record details load, the MARC view is rebound and then turned on or off by data access mode.
 * PrimaryKey and TurnOffMarc_LocalNoChangeFlag carry state between these calls. The link labels
 * open supplemental lists, and two of them are enabled only when matching supplemental records
 * exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using Alvavik.BusinessHybrid;

using Alvavik.CommonHybrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;

using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Provide the standard UI and functionality for viewing data in the GROUP table.
	/// </summary>
	public class SummaryViewArchivesGroupStandard : SummaryViewArchivesGroupBase
	{
		/// <summary>
		/// Show reads this flag and skips its own MARC reload while it is true, so after
		/// TurnOffMarc only OnRecordDetailsLoaded still rebinds the MARC view.
		/// </summary>
		private bool TurnOffMarc_LocalNoChangeFlag; // set by TurnOffMarc, cleared by TurnOnMarc
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
		
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;

		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
		/// <summary>
		/// The "Accessions" link, wired to linkLabel1_LinkClicked; unlike the restriction and
		/// tech-access links, nothing here ever disables it.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
		/// <summary>
		/// Docked to the bottom of the control, below the tab control, and tied to the GROUP table.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;

		// Required designer variable.
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		/// <summary>
		/// Fills the "MARC Information" tab; all code outside the designer reaches it through
		/// MarcRecordView.
		/// </summary>
		private MARCRecord marcRecord2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageSubjectAccess;
		private RedControlHolder redControlHolder28;
		private RedLabelCaption redLabelCaption2;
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
		/// <summary>
		/// Enabled or disabled by SupplementalListCountLoaded according to the count of restriction
		/// statements.
		/// </summary>
		private LinkLabel linkLabelRestriction;
		private LinkLabel linkLabelTechAccess;
		private RedControlHolder redControlHolder3;
		private RedLabelCaption redLabelCaption7;
		private RedControlHolder redControlHolder4;
		private RedLabelCaption redLabelCaption4;
		private RedControlHolder redControlHolder8;
		private RedLabelCaption redLabelCaption10;
		private RedControlHolder redControlHolder9;
		private RedLabelCaption redLabelCaption32;
		private RedControlHolder redControlHolder5;
		private RedLabelCaption redLabelCaption33;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		private RedLabelCaption redLabelCaption35;
		private RedControlHolder redControlHolder6;
		private RedLabelCaption redLabelCaption34;
		/// <summary>
		/// Starts as "[not applicable]" and is overwritten by LoadMarcData each time the MARC view
		/// is rebound.
		/// </summary>
		private System.Windows.Forms.Label labelMarcTransactionDate;
		/// <summary>
		/// Summary helper is used to help in binding lookup fields for this object
		/// </summary>
		protected ArchivesSummaryHelperController archivesHelpController;

		// these hold datds
		int PrimaryKey;

		/// <summary>
		/// Default constructor
		/// </summary>
		public SummaryViewArchivesGroupStandard()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();

			this.xtraTabPage1.Text = "Main Information";

		}

		/// <summary>
		/// Gives the MARC methods a single typed access point to marcRecord2; the cast is to the
		/// field's own declared type.
		/// </summary>
		Alvavik.WinUIHybrid.Controls.MARCRecord MarcRecordView
		{
			get
			{
				return (Alvavik.WinUIHybrid.Controls.MARCRecord)this.marcRecord2;
			}
		}

		/// <summary>
		/// Call this to turn off MARC support for this instance of the class.
		/// </summary>
		protected void TurnOffMarc()
		{
			// The table module flag is cleared before the view is disabled, so the module and the
			// view agree that MARC is off.
			TableModule.MarcFunctionsSupported = false; // turn off MARC support for this class
			TurnOffMarc_LocalNoChangeFlag = true; // Don't allow TurnOnMarc to be called except with this call
			// Disables the MARC view itself; the record already bound to it is not cleared here.
			this.MarcRecordView.DisableMarc();
		}

		/// <summary>
		/// Call this to turn on Marc support for this instance of the class.
		/// </summary>
		/// <remarks>There is circumstantial support for this. You must also have a record with a MARC record
		/// and those who load the data should probably know what to do with it!
		/// This function is used to allow turning off MARC support for the class.</remarks>
		protected void TurnOnMarc()
		{
			// Clearing the flag first lets later Show calls reload MARC data again.
			TurnOffMarc_LocalNoChangeFlag = false;
			// Whether MARC actually comes back on is left to CanDoMarc; this method never sets
			// MarcFunctionsSupported back to true itself.
			CanDoMarc();
		}

		/// <summary>
		/// Load any MARC data when the record details are displayed.
		/// </summary>
		/// <param name="e">event arguments</param>
		protected override void OnRecordDetailsLoaded(EventArgs e)
		{
			// The base runs first, and LoadMarcData then binds the MARC view to the key stored by
			// Show.
			base.OnRecordDetailsLoaded(e);
			// MARC data is reloaded here whatever the flag says, so the MARC tab always matches
			// the current record.
			this.LoadMarcData();

			// Does this instance of the class have MARC support?
			if (DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Edit)
			{
				// maybe, turn it on if there is a MARC record to load
				CanDoMarc();
			}
			else
			{
				// Outside Edit mode this also sets the no-change flag, so Show stops reloading
				// MARC data until TurnOnMarc runs.
				TurnOffMarc();
			}

		}


		/// <summary>
		/// Load the UI controls from the MARC record in the database.
		/// </summary>
		/// <remarks>If there is no MARC record to load the MARC tab will not be shown..</remarks>
		protected override void LoadMarcData()
		{
			// Bind the data to the control.
			this.MarcRecordView.SetMARCRecord(
				this.PrimaryKey,					// primary key value for MARC record
                Entities.MasterEntityTableName,		// table name containing the MARC record
				dataDirectoryInfo,					// help in connecting to the database
				TableModule.TableModuleInfo.SecurityScope
				);
			// This must follow SetMARCRecord so the label shows the transaction date of the newly
			// bound record.
			this.labelMarcTransactionDate.Text = this.MarcRecordView.GetTransactionDateDisplay();
		}
		/// <summary>
		/// Load the given record from the database.
		/// </summary>
		/// <remarks>Cancel any changes that are pending.</remarks>
		/// <param name="primaryKey">primary key for the object</param>
		public override void Show(object primaryKey)
		{
			// A null key stands for "no record" and is replaced by -1; for example, Show(null)
			// stores -1 and passes -1 to the base.
			if (primaryKey == null)
			{
				primaryKey = -1;
			}
			// The cast unboxes, so the key must be a boxed int; a boxed long or a string throws
			// InvalidCastException.
			this.PrimaryKey = (int) primaryKey;
            
            // PrimaryKey is set before this call, so any record-details load raised inside it
            // binds MARC data with the new key.
            base.Show(primaryKey);
			// The MARC view is managed whenever the record details are loaded.
			//  See OnRecordDetailsLoaded.
			if (TurnOffMarc_LocalNoChangeFlag == false)
			{
				// Only load the Marc because when we show the class once the MARC record will not be checked again due
				//  to it being disabled
				LoadMarcData();
			}

		}

		/// <summary>
		/// Process Data Access Mode Changes and turn MARC on if in edit mode
		/// </summary>
		/// <param name="ea">event arguments</param>
		public override void OnDataAccessModeChanged(EventArgs ea)
		{
			// The base updates DataAccessMode first, and the branch below reads the new mode.
			base.OnDataAccessModeChanged(ea);
			if (DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Edit)
			{
				// Entering Edit mode clears the no-change flag and asks CanDoMarc whether MARC can
				// be enabled.
				TurnOnMarc();
			}
			else
			{
				// Every mode other than Edit turns MARC off and sets the no-change flag.
				TurnOffMarc();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.linkLabelTechAccess = new System.Windows.Forms.LinkLabel();
			this.linkLabelRestriction = new System.Windows.Forms.LinkLabel();

			this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();

			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.xtraTabPageSubjectAccess = new DevExpress.XtraTab.XtraTabPage();
			this.labelMarcTransactionDate = new System.Windows.Forms.Label();
			this.redLabelCaption35 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();

			this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();

			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.marcRecord2 = new Alvavik.WinUIHybrid.Controls.MARCRecord();
			this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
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
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 475);
			this.saveCancelPanel1.Size = new System.Drawing.Size(644, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(644, 452);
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
			this.xtraTabPage1.AutoScrollMinSize = new System.Drawing.Size(590, 390);
			this.xtraTabPage1.Controls.Add(this.redControlHolder5);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption33);

			this.xtraTabPage1.Controls.Add(this.redControlHolder8);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption10);

			this.xtraTabPage1.Controls.Add(this.redControlHolder9);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption32);

			this.xtraTabPage1.Controls.Add(this.redControlHolder4);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption4);

			this.xtraTabPage1.Controls.Add(this.redControlHolder3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
			this.xtraTabPage1.Controls.Add(this.linkLabelTechAccess);
			this.xtraTabPage1.Controls.Add(this.linkLabelRestriction);

			this.xtraTabPage1.Controls.Add(this.redControlHolder23);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption19);

			this.xtraTabPage1.Controls.Add(this.redControlHolder22);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption18);

			this.xtraTabPage1.Controls.Add(this.redControlHolder21);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption17);

			this.xtraTabPage1.Controls.Add(this.redControlHolder20);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption16);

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

			this.xtraTabPage1.Controls.Add(this.redControlHolder13);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
			this.xtraTabPage1.Controls.Add(this.linkLabel1);

			this.xtraTabPage1.Controls.Add(this.redControlHolder11);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption9);

			this.xtraTabPage1.Controls.Add(this.redControlHolder10);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption8);

			this.xtraTabPage1.Controls.Add(this.redControlHolder7);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption5);

			this.xtraTabPage1.Controls.Add(this.redControlHolder1);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption1);

			this.xtraTabPage1.Controls.Add(this.redControlHolder2);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(635, 422);
			this.xtraTabPage1.Text = "Main Information";
			// 
			// redControlHolder5
			// 
			this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder5.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "RFISTATUS");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "GROUP");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "RFISTATUS";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(582, 368);
			this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(48, 20);
			this.redControlHolder5.TabIndex = 214;
			this.redControlHolder5.TableName = "GROUP";
			// 
			// redLabelCaption33
			// 
			this.redLabelCaption33.BindingFieldName = "RFISTATUS";
			this.redLabelCaption33.BindingTableName = "GROUP";
			this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption33.Location = new System.Drawing.Point(497, 368);
			this.redLabelCaption33.Name = "redLabelCaption33";
			this.redLabelCaption33.Size = new System.Drawing.Size(100, 23);
			this.redLabelCaption33.TabIndex = 215;
			this.redLabelCaption33.Text = "Web Ready?";
			// 
			// redControlHolder8
			// 
			this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder8.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder8.Appearance.Options.UseBackColor = true;
			this.redControlHolder8.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "recstatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "GROUP");
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "recstatus";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(120, 368);
			this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redControlHolder8.Size = new System.Drawing.Size(130, 20);
			this.redControlHolder8.TabIndex = 22;
			this.redControlHolder8.TableName = "GROUP";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "recstatus";
			this.redLabelCaption10.BindingTableName = "GROUP";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(8, 368);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption10.TabIndex = 213;
			this.redLabelCaption10.Text = "Record Status";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder9.Appearance.Options.UseBackColor = true;
			this.redControlHolder9.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "itemstatus");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "GROUP");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "itemstatus";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(349, 368);
			this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(130, 20);
			this.redControlHolder9.TabIndex = 23;
			this.redControlHolder9.TableName = "GROUP";
			// 
			// redLabelCaption32
			// 
			this.redLabelCaption32.BindingFieldName = "itemstatus";
			this.redLabelCaption32.BindingTableName = "GROUP";
			this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption32.Location = new System.Drawing.Point(256, 368);
			this.redLabelCaption32.Name = "redLabelCaption32";
			this.redLabelCaption32.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption32.TabIndex = 212;
			this.redLabelCaption32.Text = "Object Status";
			// 
			// redControlHolder4
			// 
			this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder4.Appearance.Options.UseBackColor = true;
			this.redControlHolder4.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "author");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "GROUP");
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "author";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(120, 128);
			this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder4.TabIndex = 11;
			this.redControlHolder4.TableName = "GROUP";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "author";
			this.redLabelCaption4.BindingTableName = "GROUP";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(8, 128);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption4.TabIndex = 132;
			this.redLabelCaption4.Text = "Creator";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder3.Appearance.Options.UseBackColor = true;
			this.redControlHolder3.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "bulk_dte");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "GROUP");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "bulk_dte";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(120, 104);
			this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(184, 20);
			this.redControlHolder3.TabIndex = 9;
			this.redControlHolder3.TableName = "GROUP";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "bulk_dte";
			this.redLabelCaption7.BindingTableName = "GROUP";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(8, 104);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption7.TabIndex = 130;
			this.redLabelCaption7.Text = "Extent";
			// 
			// linkLabelTechAccess
			// 
			this.linkLabelTechAccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelTechAccess.Location = new System.Drawing.Point(508, 57);
			this.linkLabelTechAccess.Name = "linkLabelTechAccess";
			this.linkLabelTechAccess.Size = new System.Drawing.Size(96, 16);
			this.linkLabelTechAccess.TabIndex = 5;
			this.linkLabelTechAccess.TabStop = true;
			this.linkLabelTechAccess.Text = "Tech. Access";
			this.linkLabelTechAccess.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTechAccess_LinkClicked);
			// 
			// linkLabelRestriction
			// 
			this.linkLabelRestriction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelRestriction.Location = new System.Drawing.Point(311, 57);
			this.linkLabelRestriction.Name = "linkLabelRestriction";
			this.linkLabelRestriction.Size = new System.Drawing.Size(96, 16);
			this.linkLabelRestriction.TabIndex = 3;
			this.linkLabelRestriction.TabStop = true;
			this.linkLabelRestriction.Text = "Restriction";
			this.linkLabelRestriction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRestriction_LinkClicked);
			// 
			// redControlHolder23
			// 
			this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder23.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder23.Appearance.Options.UseBackColor = true;
			this.redControlHolder23.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "cat_by");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "GROUP");
			this.redControlHolder23.CarryOver = false;
			this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder23.DataDirectoryInfo = null;
			this.redControlHolder23.FieldMetadata = null;
			this.redControlHolder23.FieldName = "cat_by";
			this.redControlHolder23.Lexicon = null;
			this.redControlHolder23.Location = new System.Drawing.Point(120, 344);
			this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder23.Name = "redControlHolder23";
			this.redControlHolder23.OverRideAuthority = "";
			this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder23.ParentTerm = null;
			this.redControlHolder23.ReadOnly = false;
			this.redControlHolder23.Size = new System.Drawing.Size(184, 20);
			this.redControlHolder23.TabIndex = 20;
			this.redControlHolder23.TableName = "GROUP";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "cat_by";
			this.redLabelCaption19.BindingTableName = "GROUP";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(8, 344);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption19.TabIndex = 125;
			this.redLabelCaption19.Text = "Cat By";
			// 
			// redControlHolder22
			// 
			this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder22.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder22.Appearance.Options.UseBackColor = true;
			this.redControlHolder22.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "language");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "GROUP");
			this.redControlHolder22.CarryOver = false;
			this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder22.DataDirectoryInfo = null;
			this.redControlHolder22.FieldMetadata = null;
			this.redControlHolder22.FieldName = "language";
			this.redControlHolder22.Lexicon = null;
			this.redControlHolder22.Location = new System.Drawing.Point(423, 344);
			this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder22.Name = "redControlHolder22";
			this.redControlHolder22.OverRideAuthority = "";
			this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder22.ParentTerm = null;
			this.redControlHolder22.ReadOnly = false;
			this.redControlHolder22.Size = new System.Drawing.Size(208, 20);
			this.redControlHolder22.TabIndex = 21;
			this.redControlHolder22.TableName = "GROUP";
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.BindingFieldName = "language";
			this.redLabelCaption18.BindingTableName = "GROUP";
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(311, 344);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption18.TabIndex = 123;
			this.redLabelCaption18.Text = "Language";
			// 
			// redControlHolder21
			// 
			this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder21.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder21.Appearance.Options.UseBackColor = true;
			this.redControlHolder21.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "restrict");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "GROUP");
			this.redControlHolder21.CarryOver = false;
			this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder21.DataDirectoryInfo = null;
			this.redControlHolder21.FieldMetadata = null;
			this.redControlHolder21.FieldName = "restrict";
			this.redControlHolder21.Lexicon = null;
			this.redControlHolder21.Location = new System.Drawing.Point(120, 320);
			this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder21.Name = "redControlHolder21";
			this.redControlHolder21.OverRideAuthority = "";
			this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder21.ParentTerm = null;
			this.redControlHolder21.ReadOnly = false;
			this.redControlHolder21.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder21.TabIndex = 19;
			this.redControlHolder21.TableName = "GROUP";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "restrict";
			this.redLabelCaption17.BindingTableName = "GROUP";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(8, 320);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption17.TabIndex = 121;
			this.redLabelCaption17.Text = "Notes";
			// 
			// redControlHolder20
			// 
			this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder20.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder20.Appearance.Options.UseBackColor = true;
			this.redControlHolder20.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "find_aids");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "GROUP");
			this.redControlHolder20.CarryOver = false;
			this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder20.DataDirectoryInfo = null;
			this.redControlHolder20.FieldMetadata = null;
			this.redControlHolder20.FieldName = "find_aids";
			this.redControlHolder20.Lexicon = null;
			this.redControlHolder20.Location = new System.Drawing.Point(120, 296);
			this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder20.Name = "redControlHolder20";
			this.redControlHolder20.OverRideAuthority = "";
			this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder20.ParentTerm = null;
			this.redControlHolder20.ReadOnly = false;
			this.redControlHolder20.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder20.TabIndex = 18;
			this.redControlHolder20.TableName = "GROUP";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "find_aids";
			this.redLabelCaption16.BindingTableName = "GROUP";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(8, 296);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption16.TabIndex = 119;
			this.redLabelCaption16.Text = "Find Aids";
			// 
			// redControlHolder19
			// 
			this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder19.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder19.Appearance.Options.UseBackColor = true;
			this.redControlHolder19.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "materials");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "GROUP");
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "materials";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(120, 272);
			this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder19.TabIndex = 17;
			this.redControlHolder19.TableName = "GROUP";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "materials";
			this.redLabelCaption15.BindingTableName = "GROUP";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(8, 272);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption15.TabIndex = 117;
			this.redLabelCaption15.Text = "Assoc Material";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder17.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder17.Appearance.Options.UseBackColor = true;
			this.redControlHolder17.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "referenced");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "GROUP");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "referenced";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(120, 248);
			this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder17.TabIndex = 16;
			this.redControlHolder17.TableName = "GROUP";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "referenced";
			this.redLabelCaption14.BindingTableName = "GROUP";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(8, 248);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption14.TabIndex = 115;
			this.redLabelCaption14.Text = "Provenance";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder16.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder16.Appearance.Options.UseBackColor = true;
			this.redControlHolder16.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "ARRANGEMNT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "GROUP");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "ARRANGEMNT";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(120, 224);
			this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder16.TabIndex = 15;
			this.redControlHolder16.TableName = "GROUP";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "ARRANGEMNT";
			this.redLabelCaption13.BindingTableName = "GROUP";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(7, 224);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption13.TabIndex = 113;
			this.redLabelCaption13.Text = "Arrangemnt";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder15.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder15.Appearance.Options.UseBackColor = true;
			this.redControlHolder15.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "scope");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "GROUP");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "scope";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(120, 200);
			this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder15.TabIndex = 14;
			this.redControlHolder15.TableName = "GROUP";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.BindingFieldName = "scope";
			this.redLabelCaption12.BindingTableName = "GROUP";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(8, 200);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption12.TabIndex = 111;
			this.redLabelCaption12.Text = "Scope";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder14.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder14.Appearance.Options.UseBackColor = true;
			this.redControlHolder14.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "history");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "GROUP");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "history";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(120, 176);
			this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder14.TabIndex = 13;
			this.redControlHolder14.TableName = "GROUP";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "history";
			this.redLabelCaption11.BindingTableName = "GROUP";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(8, 176);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption11.TabIndex = 109;
			this.redLabelCaption11.Text = "History";
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder13.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder13.Appearance.Options.UseBackColor = true;
			this.redControlHolder13.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "abstract");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "GROUP");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "abstract";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(120, 152);
			this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder13.TabIndex = 12;
			this.redControlHolder13.TableName = "GROUP";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "abstract";
			this.redLabelCaption6.BindingTableName = "GROUP";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(8, 152);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption6.TabIndex = 107;
			this.redLabelCaption6.Text = "Abstract";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(117, 57);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(96, 16);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Accessions";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder11.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder11.Appearance.Options.UseBackColor = true;
			this.redControlHolder11.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "volume");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "GROUP");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "volume";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(423, 104);
			this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(208, 20);
			this.redControlHolder11.TabIndex = 10;
			this.redControlHolder11.TableName = "GROUP";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "volume";
			this.redLabelCaption9.BindingTableName = "GROUP";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(311, 104);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption9.TabIndex = 98;
			this.redLabelCaption9.Text = "Bulk Dates";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder10.Appearance.Options.UseBackColor = true;
			this.redControlHolder10.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "location");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "GROUP");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "location";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(423, 80);
			this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(208, 20);
			this.redControlHolder10.TabIndex = 8;
			this.redControlHolder10.TableName = "GROUP";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "location";
			this.redLabelCaption8.BindingTableName = "GROUP";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(311, 80);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption8.TabIndex = 96;
			this.redLabelCaption8.Text = "Incl. Dates";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder7.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder7.Appearance.Options.UseBackColor = true;
			this.redControlHolder7.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "inc_dte");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "GROUP");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "inc_dte";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(120, 80);
			this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(185, 20);
			this.redControlHolder7.TabIndex = 6;
			this.redControlHolder7.TableName = "GROUP";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "inc_dte";
			this.redLabelCaption5.BindingTableName = "GROUP";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(8, 80);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption5.TabIndex = 90;
			this.redLabelCaption5.Text = "inc_dte";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder1.Appearance.Options.UseBackColor = true;
			this.redControlHolder1.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "GROUP_NAM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "GROUP");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "GROUP_NAM";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(120, 32);
			this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder1.TabIndex = 1;
			this.redControlHolder1.TableName = "GROUP";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "GROUP_NAM";
			this.redLabelCaption1.BindingTableName = "GROUP";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(112, 23);
			this.redLabelCaption1.TabIndex = 82;
			this.redLabelCaption1.Text = "Collection";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder2.Appearance.Options.UseBackColor = true;
			this.redControlHolder2.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "GROUP_NBR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "GROUP");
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
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(184, 20);
			this.redControlHolder2.TabIndex = 0;
			this.redControlHolder2.TableName = "GROUP";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "GROUP_NBR";
			this.redLabelCaption3.BindingTableName = "GROUP";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption3.TabIndex = 80;
			this.redLabelCaption3.Text = "Collect Nbr";
			// 
			// xtraTabPageSubjectAccess
			// 
			this.xtraTabPageSubjectAccess.AutoScroll = true;
			this.xtraTabPageSubjectAccess.AutoScrollMinSize = new System.Drawing.Size(590, 270);
			this.xtraTabPageSubjectAccess.Controls.Add(this.labelMarcTransactionDate);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption35);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder6);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption34);
			this.xtraTabPageSubjectAccess.Controls.Add(this.doubleGradiantLine1);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder28);
			this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption2);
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
			this.xtraTabPageSubjectAccess.Size = new System.Drawing.Size(635, 422);
			this.xtraTabPageSubjectAccess.Text = "Subject Access";
			// 
			// labelMarcTransactionDate
			// 
			this.labelMarcTransactionDate.AutoSize = true;
			this.labelMarcTransactionDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMarcTransactionDate.Location = new System.Drawing.Point(122, 253);
			this.labelMarcTransactionDate.Name = "labelMarcTransactionDate";
			this.labelMarcTransactionDate.Size = new System.Drawing.Size(96, 13);
			this.labelMarcTransactionDate.TabIndex = 149;
			this.labelMarcTransactionDate.Text = "[not applicable]";
			// 
			// redLabelCaption35
			// 
			this.redLabelCaption35.BindingFieldName = "marc_date";
			this.redLabelCaption35.BindingTableName = "GROUP";
			this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption35.Location = new System.Drawing.Point(9, 253);
			this.redLabelCaption35.Name = "redLabelCaption35";
			this.redLabelCaption35.Size = new System.Drawing.Size(112, 23);
			this.redLabelCaption35.TabIndex = 148;
			this.redLabelCaption35.Text = "MARC Trans Date";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder6.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder6.Appearance.Options.UseBackColor = true;
			this.redControlHolder6.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "categ_11");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "GROUP");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "categ_11";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(121, 229);
			this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder6.TabIndex = 143;
			this.redControlHolder6.TableName = "GROUP";
			// 
			// redLabelCaption34
			// 
			this.redLabelCaption34.BindingFieldName = "categ_11";
			this.redLabelCaption34.BindingTableName = "GROUP";
			this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption34.Location = new System.Drawing.Point(9, 229);
			this.redLabelCaption34.Name = "redLabelCaption34";
			this.redLabelCaption34.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption34.TabIndex = 144;
			this.redLabelCaption34.Text = "control fields";
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(9, 215);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(623, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.TabIndex = 142;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// redControlHolder28
			// 
			this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder28.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder28.Appearance.Options.UseBackColor = true;
			this.redControlHolder28.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "sub_index");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "GROUP");
			this.redControlHolder28.CarryOver = false;
			this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder28.DataDirectoryInfo = null;
			this.redControlHolder28.FieldMetadata = null;
			this.redControlHolder28.FieldName = "sub_index";
			this.redControlHolder28.Lexicon = null;
			this.redControlHolder28.Location = new System.Drawing.Point(121, 181);
			this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder28.Name = "redControlHolder28";
			this.redControlHolder28.OverRideAuthority = "";
			this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder28.ParentTerm = null;
			this.redControlHolder28.ReadOnly = false;
			this.redControlHolder28.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder28.TabIndex = 133;
			this.redControlHolder28.TableName = "GROUP";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "sub_index";
			this.redLabelCaption2.BindingTableName = "GROUP";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(9, 181);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(104, 16);
			this.redLabelCaption2.TabIndex = 141;
			this.redLabelCaption2.Text = "Index 1";
			// 
			// redControlHolder29
			// 
			this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder29.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder29.Appearance.Options.UseBackColor = true;
			this.redControlHolder29.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "sub_func");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "GROUP");
			this.redControlHolder29.CarryOver = false;
			this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder29.DataDirectoryInfo = null;
			this.redControlHolder29.FieldMetadata = null;
			this.redControlHolder29.FieldName = "sub_func";
			this.redControlHolder29.Lexicon = null;
			this.redControlHolder29.Location = new System.Drawing.Point(121, 157);
			this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder29.Name = "redControlHolder29";
			this.redControlHolder29.OverRideAuthority = "";
			this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder29.ParentTerm = null;
			this.redControlHolder29.ReadOnly = false;
			this.redControlHolder29.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder29.TabIndex = 132;
			this.redControlHolder29.TableName = "GROUP";
			// 
			// redLabelCaption25
			// 
			this.redLabelCaption25.BindingFieldName = "sub_func";
			this.redLabelCaption25.BindingTableName = "GROUP";
			this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption25.Location = new System.Drawing.Point(9, 157);
			this.redLabelCaption25.Name = "redLabelCaption25";
			this.redLabelCaption25.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption25.TabIndex = 140;
			this.redLabelCaption25.Text = "Functions";
			// 
			// redControlHolder30
			// 
			this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder30.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder30.Appearance.Options.UseBackColor = true;
			this.redControlHolder30.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "sub_occu");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "GROUP");
			this.redControlHolder30.CarryOver = false;
			this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder30.DataDirectoryInfo = null;
			this.redControlHolder30.FieldMetadata = null;
			this.redControlHolder30.FieldName = "sub_occu";
			this.redControlHolder30.Lexicon = null;
			this.redControlHolder30.Location = new System.Drawing.Point(121, 133);
			this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder30.Name = "redControlHolder30";
			this.redControlHolder30.OverRideAuthority = "";
			this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder30.ParentTerm = null;
			this.redControlHolder30.ReadOnly = false;
			this.redControlHolder30.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder30.TabIndex = 131;
			this.redControlHolder30.TableName = "GROUP";
			// 
			// redLabelCaption26
			// 
			this.redLabelCaption26.BindingFieldName = "sub_occu";
			this.redLabelCaption26.BindingTableName = "GROUP";
			this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption26.Location = new System.Drawing.Point(9, 133);
			this.redLabelCaption26.Name = "redLabelCaption26";
			this.redLabelCaption26.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption26.TabIndex = 139;
			this.redLabelCaption26.Text = "Occupation";
			// 
			// redControlHolder31
			// 
			this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder31.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder31.Appearance.Options.UseBackColor = true;
			this.redControlHolder31.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "sub_form");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "GROUP");
			this.redControlHolder31.CarryOver = false;
			this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder31.DataDirectoryInfo = null;
			this.redControlHolder31.FieldMetadata = null;
			this.redControlHolder31.FieldName = "sub_form";
			this.redControlHolder31.Lexicon = null;
			this.redControlHolder31.Location = new System.Drawing.Point(121, 109);
			this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder31.Name = "redControlHolder31";
			this.redControlHolder31.OverRideAuthority = "";
			this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder31.ParentTerm = null;
			this.redControlHolder31.ReadOnly = false;
			this.redControlHolder31.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder31.TabIndex = 130;
			this.redControlHolder31.TableName = "GROUP";
			// 
			// redLabelCaption27
			// 
			this.redLabelCaption27.BindingFieldName = "sub_form";
			this.redLabelCaption27.BindingTableName = "GROUP";
			this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption27.Location = new System.Drawing.Point(9, 109);
			this.redLabelCaption27.Name = "redLabelCaption27";
			this.redLabelCaption27.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption27.TabIndex = 138;
			this.redLabelCaption27.Text = "Form/Genre";
			// 
			// redControlHolder32
			// 
			this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder32.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder32.Appearance.Options.UseBackColor = true;
			this.redControlHolder32.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "sub_geo");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "GROUP");
			this.redControlHolder32.CarryOver = false;
			this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder32.DataDirectoryInfo = null;
			this.redControlHolder32.FieldMetadata = null;
			this.redControlHolder32.FieldName = "sub_geo";
			this.redControlHolder32.Lexicon = null;
			this.redControlHolder32.Location = new System.Drawing.Point(121, 85);
			this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder32.Name = "redControlHolder32";
			this.redControlHolder32.OverRideAuthority = "";
			this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder32.ParentTerm = null;
			this.redControlHolder32.ReadOnly = false;
			this.redControlHolder32.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder32.TabIndex = 129;
			this.redControlHolder32.TableName = "GROUP";
			// 
			// redLabelCaption28
			// 
			this.redLabelCaption28.BindingFieldName = "sub_geo";
			this.redLabelCaption28.BindingTableName = "GROUP";
			this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption28.Location = new System.Drawing.Point(9, 85);
			this.redLabelCaption28.Name = "redLabelCaption28";
			this.redLabelCaption28.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption28.TabIndex = 137;
			this.redLabelCaption28.Text = "Geo Term";
			// 
			// redControlHolder33
			// 
			this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder33.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder33.Appearance.Options.UseBackColor = true;
			this.redControlHolder33.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "sub_topic");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "GROUP");
			this.redControlHolder33.CarryOver = false;
			this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder33.DataDirectoryInfo = null;
			this.redControlHolder33.FieldMetadata = null;
			this.redControlHolder33.FieldName = "sub_topic";
			this.redControlHolder33.Lexicon = null;
			this.redControlHolder33.Location = new System.Drawing.Point(121, 61);
			this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder33.Name = "redControlHolder33";
			this.redControlHolder33.OverRideAuthority = "";
			this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder33.ParentTerm = null;
			this.redControlHolder33.ReadOnly = false;
			this.redControlHolder33.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder33.TabIndex = 128;
			this.redControlHolder33.TableName = "GROUP";
			// 
			// redLabelCaption29
			// 
			this.redLabelCaption29.BindingFieldName = "sub_topic";
			this.redLabelCaption29.BindingTableName = "GROUP";
			this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption29.Location = new System.Drawing.Point(9, 61);
			this.redLabelCaption29.Name = "redLabelCaption29";
			this.redLabelCaption29.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption29.TabIndex = 136;
			this.redLabelCaption29.Text = "Topic Term";
			// 
			// redControlHolder34
			// 
			this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder34.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder34.Appearance.Options.UseBackColor = true;
			this.redControlHolder34.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "sub_corp");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "GROUP");
			this.redControlHolder34.CarryOver = false;
			this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder34.DataDirectoryInfo = null;
			this.redControlHolder34.FieldMetadata = null;
			this.redControlHolder34.FieldName = "sub_corp";
			this.redControlHolder34.Lexicon = null;
			this.redControlHolder34.Location = new System.Drawing.Point(121, 37);
			this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder34.Name = "redControlHolder34";
			this.redControlHolder34.OverRideAuthority = "";
			this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder34.ParentTerm = null;
			this.redControlHolder34.ReadOnly = false;
			this.redControlHolder34.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder34.TabIndex = 127;
			this.redControlHolder34.TableName = "GROUP";
			// 
			// redLabelCaption30
			// 
			this.redLabelCaption30.BindingFieldName = "sub_corp";
			this.redLabelCaption30.BindingTableName = "GROUP";
			this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption30.Location = new System.Drawing.Point(8, 37);
			this.redLabelCaption30.Name = "redLabelCaption30";
			this.redLabelCaption30.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption30.TabIndex = 135;
			this.redLabelCaption30.Text = "Corp Name";
			// 
			// redControlHolder35
			// 
			this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder35.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder35.Appearance.Options.UseBackColor = true;
			this.redControlHolder35.Appearance.Options.UseFont = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "sub_pers");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "GROUP");
			this.redControlHolder35.CarryOver = false;
			this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder35.DataDirectoryInfo = null;
			this.redControlHolder35.FieldMetadata = null;
			this.redControlHolder35.FieldName = "sub_pers";
			this.redControlHolder35.Lexicon = null;
			this.redControlHolder35.Location = new System.Drawing.Point(121, 13);
			this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder35.Name = "redControlHolder35";
			this.redControlHolder35.OverRideAuthority = "";
			this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder35.ParentTerm = null;
			this.redControlHolder35.ReadOnly = false;
			this.redControlHolder35.Size = new System.Drawing.Size(511, 20);
			this.redControlHolder35.TabIndex = 126;
			this.redControlHolder35.TableName = "GROUP";
			// 
			// redLabelCaption31
			// 
			this.redLabelCaption31.BindingFieldName = "sub_pers";
			this.redLabelCaption31.BindingTableName = "GROUP";
			this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption31.Location = new System.Drawing.Point(9, 13);
			this.redLabelCaption31.Name = "redLabelCaption31";
			this.redLabelCaption31.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption31.TabIndex = 134;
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
			this.xtraTabPage2.Controls.Add(this.redControlHolder12);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption20);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(635, 422);
			this.xtraTabPage2.Text = "Extended Information";
			// 
			// redControlHolder27
			// 
			this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder27.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder27.Appearance.Options.UseBackColor = true;
			this.redControlHolder27.Appearance.Options.UseFont = true;
			this.redControlHolder27.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "user_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "GROUP");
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
			this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder27.ParentTerm = null;
			this.redControlHolder27.ReadOnly = false;
			this.redControlHolder27.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder27.TabIndex = 4;
			this.redControlHolder27.TableName = "GROUP";
			// 
			// redLabelCaption24
			// 
			this.redLabelCaption24.BindingFieldName = "user_5";
			this.redLabelCaption24.BindingTableName = "GROUP";
			this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption24.Location = new System.Drawing.Point(8, 232);
			this.redLabelCaption24.Name = "redLabelCaption24";
			this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption24.TabIndex = 92;
			this.redLabelCaption24.Text = "User 5";
			// 
			// redControlHolder26
			// 
			this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder26.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder26.Appearance.Options.UseBackColor = true;
			this.redControlHolder26.Appearance.Options.UseFont = true;
			this.redControlHolder26.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "user_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "GROUP");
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
			this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder26.ParentTerm = null;
			this.redControlHolder26.ReadOnly = false;
			this.redControlHolder26.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder26.TabIndex = 3;
			this.redControlHolder26.TableName = "GROUP";
			// 
			// redLabelCaption23
			// 
			this.redLabelCaption23.BindingFieldName = "user_4";
			this.redLabelCaption23.BindingTableName = "GROUP";
			this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption23.Location = new System.Drawing.Point(8, 176);
			this.redLabelCaption23.Name = "redLabelCaption23";
			this.redLabelCaption23.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption23.TabIndex = 90;
			this.redLabelCaption23.Text = "User 4";
			// 
			// redControlHolder25
			// 
			this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder25.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder25.Appearance.Options.UseBackColor = true;
			this.redControlHolder25.Appearance.Options.UseFont = true;
			this.redControlHolder25.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "User_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "GROUP");
			this.redControlHolder25.CarryOver = false;
			this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder25.DataDirectoryInfo = null;
			this.redControlHolder25.FieldMetadata = null;
			this.redControlHolder25.FieldName = "User_3";
			this.redControlHolder25.Lexicon = null;
			this.redControlHolder25.Location = new System.Drawing.Point(119, 120);
			this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder25.Name = "redControlHolder25";
			this.redControlHolder25.OverRideAuthority = "";
			this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder25.ParentTerm = null;
			this.redControlHolder25.ReadOnly = false;
			this.redControlHolder25.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder25.TabIndex = 2;
			this.redControlHolder25.TableName = "GROUP";
			// 
			// redLabelCaption22
			// 
			this.redLabelCaption22.BindingFieldName = "User_3";
			this.redLabelCaption22.BindingTableName = "GROUP";
			this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption22.Location = new System.Drawing.Point(7, 120);
			this.redLabelCaption22.Name = "redLabelCaption22";
			this.redLabelCaption22.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption22.TabIndex = 88;
			this.redLabelCaption22.Text = "User 3";
			// 
			// redControlHolder24
			// 
			this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder24.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder24.Appearance.Options.UseBackColor = true;
			this.redControlHolder24.Appearance.Options.UseFont = true;
			this.redControlHolder24.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "User_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "GROUP");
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
			this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder24.ParentTerm = null;
			this.redControlHolder24.ReadOnly = false;
			this.redControlHolder24.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder24.TabIndex = 1;
			this.redControlHolder24.TableName = "GROUP";
			// 
			// redLabelCaption21
			// 
			this.redLabelCaption21.BindingFieldName = "User_2";
			this.redLabelCaption21.BindingTableName = "GROUP";
			this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption21.Location = new System.Drawing.Point(8, 64);
			this.redLabelCaption21.Name = "redLabelCaption21";
			this.redLabelCaption21.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption21.TabIndex = 86;
			this.redLabelCaption21.Text = "User 2";
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder12.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redControlHolder12.Appearance.Options.UseBackColor = true;
			this.redControlHolder12.Appearance.Options.UseFont = true;
			this.redControlHolder12.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "User_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "GROUP");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "User_1";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(504, 48);
			this.redControlHolder12.TabIndex = 0;
			this.redControlHolder12.TableName = "GROUP";
			// 
			// redLabelCaption20
			// 
			this.redLabelCaption20.BindingFieldName = "User_1";
			this.redLabelCaption20.BindingTableName = "GROUP";
			this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption20.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption20.Name = "redLabelCaption20";
			this.redLabelCaption20.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption20.TabIndex = 84;
			this.redLabelCaption20.Text = "User 1";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.AutoScroll = true;
			this.xtraTabPage3.AutoScrollMinSize = new System.Drawing.Size(590, 390);
			this.xtraTabPage3.Controls.Add(this.marcRecord2);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(635, 422);
			this.xtraTabPage3.Text = "MARC Information";
			// 
			// marcRecord2
			// 
			this.marcRecord2.AutoScroll = true;
			this.marcRecord2.AutoScrollMinSize = new System.Drawing.Size(564, 134);
			this.marcRecord2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.marcRecord2.Location = new System.Drawing.Point(0, 0);
			this.marcRecord2.Name = "marcRecord2";
			this.marcRecord2.Size = new System.Drawing.Size(635, 422);
			this.marcRecord2.TabIndex = 0;
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 452);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(644, 23);
			this.tableUpdateInformation1.TabIndex = 33;
			this.tableUpdateInformation1.TableName = "GROUP";
			this.tableUpdateInformation1.TabStop = false;
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewArchivesGroupStandard
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.Appearance.Options.UseFont = true;
			this.Controls.Add(this.xtraTabControl1);

			this.Controls.Add(this.tableUpdateInformation1);
			this.Name = "SummaryViewArchivesGroupStandard";
			this.Size = new System.Drawing.Size(644, 495);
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
		#endregion

		/// <summary>
		/// Count the number of supplementals in the list and assign the restrict test based on when restrict
		/// information exists
		/// </summary>
		/// <param name="supplementalControl"> control containing the supplemental records - will not be null </param>
		protected override void SupplementalListCountLoaded(ViewSupplementals supplementalControl)
		{
			// The base handles the supplemental list first; this override then only adjusts link
			// states.
			base.SupplementalListCountLoaded (supplementalControl);

			// HasRecords returns a count, so the link is enabled only when at least one
			// restriction statement exists; a count of 0 disables it.
			if (supplementalControl.HasRecords(StandardSupps.RestrictionStatements) > 0)
			{
				this.linkLabelRestriction.Enabled = true;
			}
			else
			{
				this.linkLabelRestriction.Enabled = false;
			}

            // Applies the same rule in one expression: for example, 2 tech-access statements
            // enable the link and 0 disable it.
            this.linkLabelTechAccess.Enabled = supplementalControl.HasRecords(StandardSupps.TechAccessStatements) > 0;
		}

		/// <summary>
		/// Create the summary helper controller when the data directory is set
		/// </summary>
		/// <param name="ea">event arguments</param>
		public override void OnDataDirectoryInfoChanged(EventArgs ea)
		{
			base.OnDataDirectoryInfoChanged (ea);
			// A new controller is built on each change, replacing the previous one, from Entities
			// and the newly set DataDirectoryInfo.
			this.archivesHelpController = new ArchivesSummaryHelperController(Entities, this.DataDirectoryInfo);
		}

		/// <summary>
		/// Wired in InitializeComponent; opens the Accessions supplemental list.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ActivateSupplemental(StandardSupps.Accessions);
		}

		/// <summary>
		/// Only reachable while restriction statements exist, since the link is disabled otherwise.
		/// </summary>
		private void linkLabelRestriction_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ActivateSupplemental(StandardSupps.RestrictionStatements);
		}

		/// <summary>
		/// Reachable only while SupplementalListCountLoaded has found tech-access statements.
		/// </summary>
		private void linkLabelTechAccess_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			ActivateSupplemental(StandardSupps.TechAccessStatements);
		}
	}
}
