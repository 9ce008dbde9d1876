/*
 * Edits one GROUP record of an archives table as a WinForms user control with three tabs: bound
 * fields for collection data, user fields, and a MARC record view. The constructor wires the
 * catalog and accession link controls, and OnDataDirectoryInfoChanged builds
 * archivesHelpController, which every link handler calls. BindDataControls loads the catalog and
 * accession controls once, then copies their numbers into GroupDataInstance on every bind. Show
 * caches the record key, and the access-mode and record-load overrides switch MARC support through
 * TurnOffMarc, TurnOnMarc and CanDoMarc. These share the MarcTurnedOff flag, which decides whether
 * the Create MARC Record link can be enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using MyGeneration.dOOdads;
using DevExpress.XtraReports.UI;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Members such as redDataBinding1, saveCancelPanel1, dataDirectoryInfo, GroupDataInstance and
	/// TableModule are not declared here and come from SummaryViewArchivesGroupBase.
	/// </summary>
	public class SummaryViewArchivesGroupQUABEVIK : SummaryViewArchivesGroupBase
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Bound to GROUP_NBR with TabIndex 0, and GiveFirstControlFocus selects it.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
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
        /// <summary>
        /// Shows "Yes" or "No" from the ArchivalUse supplemental count set in
        /// SupplementalListCountLoaded.
        /// </summary>
        private System.Windows.Forms.Label labelRestrictions;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private LinkLabel linkGetFromObjects;
        private LinkLabel MakeMARC;
        /// <summary>
        /// Key of the shown record, cached by Show; it is -1 when Show received null. Every
        /// SetMARCRecord call passes this value.
        /// </summary>
        private int PrimaryKey;
        /// <summary>
        /// Set by TurnOffMarc and cleared only by TurnOnMarc. While it is true, CanDoMarc keeps
        /// MakeMARC disabled and Show skips the MARC refresh.
        /// </summary>
        private bool MarcTurnedOff;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.MARCRecord marcRecord2;
        private Alvavik.WinUIHybrid.Controls.CatalogNumber catalogNumber1;
        private Alvavik.WinUIHybrid.Controls.AccessionNumber accessionNumber1;
        /// <summary>
        /// Guards the one-time LoadUserControl calls in BindDataControls. It stays false until a
        /// bind happens while dataDirectoryInfo is non-null.
        /// </summary>
        private bool controlsLoaded = false;
        /// <summary>
        /// Rebuilt on each data directory change; the catalog and accession link handlers depend on
        /// it being assigned first.
        /// </summary>
        protected Alvavik.WinUIHybrid.Controllers.ArchivesSummaryHelperController archivesHelpController;

		public SummaryViewArchivesGroupQUABEVIK()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Replaces the designer caption "Collection Information" with the translated text at
            // runtime.
            xtraTabPage1.Text = Language.TranslateMessage("Main Information");
            // Both number controls raise LinkClicked, and the handlers pass the current entity's
            // number to archivesHelpController.
            this.accessionNumber1.LinkClicked += new EventHandler(accessionNumber1_LinkClicked);
            this.catalogNumber1.LinkClicked += new EventHandler(catalogNumber1_LinkClicked);
		}

        /// <summary>
        /// The base binding runs first, then the number controls are loaded and their values copied
        /// into the group data.
        /// </summary>
        public override void BindDataControls()
        {
            base.BindDataControls();

            // Loading waits for a data directory; if dataDirectoryInfo is still null, a later bind
            // does the load instead.
            if (dataDirectoryInfo != null && controlsLoaded == false)
            {
                this.catalogNumber1.LoadUserControl(redDataBinding1, this.GroupDataInstance, dataDirectoryInfo, DataAccessMode);
                this.accessionNumber1.LoadUserControl(redDataBinding1, this.GroupDataInstance, dataDirectoryInfo, DataAccessMode);
                controlsLoaded = true;
            }

            // Here the try covers both ResetValues and the copy of Cat_Nbr, so a failure in either
            // is swallowed and binding goes on.
            if (this.catalogNumber1 != null)
            {
                try
                {
                    this.catalogNumber1.ResetValues();
                    GroupDataInstance.s_Cat_nbr = catalogNumber1.Cat_Nbr;
                }
                catch
                { }
            }

            if (this.accessionNumber1 != null)
            {
                // Unlike the catalog branch, ResetValues sits outside the try, so an exception
                // from it reaches the caller; only the copy of Access_Nbr is guarded.
                this.accessionNumber1.ResetValues();
                try
                {
                    GroupDataInstance.s_Access_nbr = accessionNumber1.Access_Nbr;
                }
                catch
                { }
            }
            else
            {
                if (Entities.MasterEntity.DefaultView != null)
                {
                    GroupDataInstance.s_Access_nbr = accessionNumber1.Access_Nbr;
                }
            }
        }

        /// <summary>
        /// Opens the linked record using the Cat_nbr held by the current group entity, not the text
        /// in the control.
        /// </summary>
        private void catalogNumber1_LinkClicked(object sender, EventArgs e)
        {
            archivesHelpController.ShowObjectsRecord(GroupEntitiesInstance.GroupEntity.Cat_nbr);
        }

        private void accessionNumber1_LinkClicked(object sender, EventArgs e)
        {
            archivesHelpController.ShowAccessionsRecord(GroupEntitiesInstance.GroupEntity.Access_nbr);
        }

		
        public override void GiveFirstControlFocus()
        {
            this.redControlHolder2.Select();
        }

        /// <summary>
        /// Disables MARC in three places: the module flag, the Create MARC Record link and the MARC
        /// control. It also records the state so later CanDoMarc calls leave the link off.
        /// </summary>
        protected void TurnOffMarc()
        {
            TableModule.MarcFunctionsSupported = false;
            MarcTurnedOff = true;
            this.MakeMARC.Enabled = false;
            this.marcRecord2.DisableMarc();
        }

        /// <summary>
        /// Reloads the MARC view for the cached key. Only Display mode re-checks MARC availability;
        /// every other mode turns it off.
        /// </summary>
        protected override void OnRecordDetailsLoaded(EventArgs e)
        {
            base.OnRecordDetailsLoaded(e);

            this.marcRecord2.SetMARCRecord(PrimaryKey, this.Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
            if (DataAccessMode == EDataAccessMode.Display)
            {
                this.CanDoMarc();
            }
            else
            {
                TurnOffMarc();
            }
        }

        /// <summary>
        /// The flag must be cleared before CanDoMarc runs, because CanDoMarc checks it first.
        /// </summary>
        protected void TurnOnMarc()
        {
            MarcTurnedOff = false;
            CanDoMarc();
        }

        /// <summary>
        /// Marks MARC as supported up front. Each failing check below sets it back to false and
        /// disables the link: missing UseMarc right, null key, or key -1.
        /// </summary>
        protected void CanDoMarc()
        {
            TableModule.MarcFunctionsSupported = true;
          
     
            if (MarcTurnedOff == true)
            {
                this.MakeMARC.Enabled = false;

            }
            else
            {
                // Any exception here, including from the int cast of a key that is not an int, is
                // swallowed and leaves MakeMARC as it was.
                try
                {
                    if (RedSecurity.CurrentPrincipal.HasRights(TableModule.TableModuleInfo.SecurityScope, (ESecurityRights.UseMarc) ) == false)
                    {
                        this.MakeMARC.Enabled = false;
                        TableModule.MarcFunctionsSupported = false;
                    }
                    else
                    {

                        if (this.CurrentPrimaryKeyValue == null)
                        {

                            this.MakeMARC.Enabled = false;
                             TableModule.MarcFunctionsSupported = false;
                        }
                        else
                        {

                            // -1 is the value Show substitutes for a null key, meaning no saved
                            // record. Example: Show(null) stores -1, so this branch disables MARC.
                            if ((int)this.CurrentPrimaryKeyValue == -1)
                            {
                               this.MakeMARC.Enabled = false;
                                TableModule.MarcFunctionsSupported = false;
                            }
                            else
                            {

                               // Refreshes the MARC view before enabling the link, so a click
                               // works on the current record.
                               marcRecord2.SetMARCRecord(PrimaryKey, this.Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
                               this.MakeMARC.Enabled = true;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Null becomes -1 before the cast, and base.Show also receives -1. A key that is not a
        /// boxed int throws InvalidCastException here.
        /// </summary>
        public override void Show(object primaryKey)
        {
            if (primaryKey == null)
            {
                primaryKey = -1;
            }
            // Stored before base.Show runs, so MARC refreshes made during or after the base call
            // use the new key.
            this.PrimaryKey = (int)primaryKey;

            base.Show(primaryKey);

            
            // When MARC is turned off, the MARC view keeps its previous content.
            if (this.MarcTurnedOff == false)
            {
                this.marcRecord2.SetMARCRecord(PrimaryKey, this.Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.catalogNumber1 = new Alvavik.WinUIHybrid.Controls.CatalogNumber();
            this.accessionNumber1 = new Alvavik.WinUIHybrid.Controls.AccessionNumber();
            this.MakeMARC = new System.Windows.Forms.LinkLabel();
            this.linkGetFromObjects = new System.Windows.Forms.LinkLabel();
            this.labelRestrictions = new System.Windows.Forms.Label();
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
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 475);
            this.saveCancelPanel1.Size = new System.Drawing.Size(889, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(889, 452);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.AutoScrollMinSize = new System.Drawing.Size(590, 390);
            this.xtraTabPage1.Controls.Add(this.catalogNumber1);
            this.xtraTabPage1.Controls.Add(this.accessionNumber1);
            this.xtraTabPage1.Controls.Add(this.MakeMARC);
            this.xtraTabPage1.Controls.Add(this.linkGetFromObjects);
            this.xtraTabPage1.Controls.Add(this.labelRestrictions);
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
            this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
            this.xtraTabPage1.Controls.Add(this.redControlHolder11);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage1.Controls.Add(this.redControlHolder10);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder9);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.redControlHolder7);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redControlHolder6);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(883, 424);
            this.xtraTabPage1.Text = "Collection Information";
            // 
            // catalogNumber1
            // 
            this.catalogNumber1.Cat_Nbr = "";
            this.catalogNumber1.Entity = null;
            this.catalogNumber1.Location = new System.Drawing.Point(8, 32);
            this.catalogNumber1.Name = "catalogNumber1";
            this.catalogNumber1.Size = new System.Drawing.Size(423, 20);
            this.catalogNumber1.TabIndex = 3;
            // 
            // accessionNumber1
            // 
            this.accessionNumber1.Access_Nbr = "";
            this.accessionNumber1.Entity = null;
            this.accessionNumber1.Location = new System.Drawing.Point(435, 32);
            this.accessionNumber1.Name = "accessionNumber1";
            this.accessionNumber1.Size = new System.Drawing.Size(423, 20);
            this.accessionNumber1.TabIndex = 5;
            // 
            // MakeMARC
            // 
            this.MakeMARC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MakeMARC.AutoSize = true;
            this.MakeMARC.Location = new System.Drawing.Point(514, 392);
            this.MakeMARC.Name = "MakeMARC";
            this.MakeMARC.Size = new System.Drawing.Size(109, 13);
            this.MakeMARC.TabIndex = 127;
            this.MakeMARC.TabStop = true;
            this.MakeMARC.Text = "Create MARC Record";
            this.MakeMARC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MakeMARC_LinkClicked);
            // 
            // linkGetFromObjects
            // 
            this.linkGetFromObjects.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.linkGetFromObjects.AutoSize = true;
            this.linkGetFromObjects.Location = new System.Drawing.Point(676, 392);
            this.linkGetFromObjects.Name = "linkGetFromObjects";
            this.linkGetFromObjects.Size = new System.Drawing.Size(170, 13);
            this.linkGetFromObjects.TabIndex = 128;
            this.linkGetFromObjects.TabStop = true;
            this.linkGetFromObjects.Text = "Get From Collections Management";
            this.linkGetFromObjects.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGetFromObjects_LinkClicked);
            // 
            // labelRestrictions
            // 
            this.labelRestrictions.AutoSize = true;
            this.labelRestrictions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelRestrictions.Location = new System.Drawing.Point(407, 128);
            this.labelRestrictions.Name = "labelRestrictions";
            this.labelRestrictions.Size = new System.Drawing.Size(24, 13);
            this.labelRestrictions.TabIndex = 126;
            this.labelRestrictions.Text = "No";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder23.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder23.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "cat_by");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "GROUP");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.CarryOverFromParent = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "cat_by";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(120, 368);
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder23.TabIndex = 24;
            this.redControlHolder23.TableName = "GROUP";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "cat_by";
            this.redLabelCaption19.BindingTableName = "GROUP";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption19.Location = new System.Drawing.Point(8, 368);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(104, 16);
            this.redLabelCaption19.TabIndex = 125;
            this.redLabelCaption19.Text = "Cat By";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder22.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder22.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "restrict");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "GROUP");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.CarryOverFromParent = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "restrict";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(120, 344);
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder22.TabIndex = 23;
            this.redControlHolder22.TableName = "GROUP";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "restrict";
            this.redLabelCaption18.BindingTableName = "GROUP";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption18.Location = new System.Drawing.Point(8, 344);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption18.TabIndex = 123;
            this.redLabelCaption18.Text = "Restrictions";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder21.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder21.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "materials");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "GROUP");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.CarryOverFromParent = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "materials";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(120, 320);
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder21.TabIndex = 22;
            this.redControlHolder21.TableName = "GROUP";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "materials";
            this.redLabelCaption17.BindingTableName = "GROUP";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption17.Location = new System.Drawing.Point(8, 320);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption17.TabIndex = 121;
            this.redLabelCaption17.Text = "Form/Genre";
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder20.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder20.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "find_aids");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "GROUP");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.CarryOverFromParent = false;
            this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "find_aids";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new System.Drawing.Point(120, 296);
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder20.TabIndex = 21;
            this.redControlHolder20.TableName = "GROUP";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "find_aids";
            this.redLabelCaption16.BindingTableName = "GROUP";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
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
            this.redControlHolder19.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder19.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "sub_geo");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "GROUP");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.CarryOverFromParent = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "sub_geo";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(120, 272);
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder19.TabIndex = 20;
            this.redControlHolder19.TableName = "GROUP";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "sub_geo";
            this.redLabelCaption15.BindingTableName = "GROUP";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption15.Location = new System.Drawing.Point(8, 272);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption15.TabIndex = 117;
            this.redLabelCaption15.Text = "Rel Geo";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder17.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "sub_pers");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "GROUP");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "sub_pers";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(120, 248);
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder17.TabIndex = 19;
            this.redControlHolder17.TableName = "GROUP";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "sub_pers";
            this.redLabelCaption14.BindingTableName = "GROUP";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption14.TabIndex = 115;
            this.redLabelCaption14.Text = "Pers/Corp";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder16.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder16.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "ARRANGEMNT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "GROUP");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "ARRANGEMNT";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(119, 224);
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder16.TabIndex = 18;
            this.redControlHolder16.TableName = "GROUP";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "ARRANGEMNT";
            this.redLabelCaption13.BindingTableName = "GROUP";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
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
            this.redControlHolder15.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder15.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "scope");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "GROUP");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "scope";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(120, 200);
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder15.TabIndex = 17;
            this.redControlHolder15.TableName = "GROUP";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "scope";
            this.redLabelCaption12.BindingTableName = "GROUP";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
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
            this.redControlHolder14.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder14.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "history");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "GROUP");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "history";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder14.TabIndex = 16;
            this.redControlHolder14.TableName = "GROUP";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "history";
            this.redLabelCaption11.BindingTableName = "GROUP";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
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
            this.redControlHolder13.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder13.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "author");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "GROUP");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.CarryOverFromParent = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "author";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(120, 152);
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(759, 20);
            this.redControlHolder13.TabIndex = 15;
            this.redControlHolder13.TableName = "GROUP";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "author";
            this.redLabelCaption6.BindingTableName = "GROUP";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 152);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption6.TabIndex = 107;
            this.redLabelCaption6.Text = "Creator";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = null;
            this.redLabelCaption10.BindingFlag = false;
            this.redLabelCaption10.BindingTableName = "GROUP";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption10.Location = new System.Drawing.Point(312, 128);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption10.TabIndex = 100;
            this.redLabelCaption10.Text = "Restrictions";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder11.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder11.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "bulk_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "GROUP");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.CarryOverFromParent = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "bulk_dte";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(407, 104);
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(455, 20);
            this.redControlHolder11.TabIndex = 13;
            this.redControlHolder11.TableName = "GROUP";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "bulk_dte";
            this.redLabelCaption9.BindingTableName = "GROUP";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption9.Location = new System.Drawing.Point(312, 104);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption9.TabIndex = 98;
            this.redLabelCaption9.Text = "Bulk Dates";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder10.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "inc_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "GROUP");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "inc_dte";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(407, 80);
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(455, 20);
            this.redControlHolder10.TabIndex = 12;
            this.redControlHolder10.TableName = "GROUP";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "inc_dte";
            this.redLabelCaption8.BindingTableName = "GROUP";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption8.Location = new System.Drawing.Point(312, 80);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption8.TabIndex = 96;
            this.redLabelCaption8.Text = "Incl. Dates";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder9.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "referenced");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "GROUP");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "referenced";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(407, 56);
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(455, 20);
            this.redControlHolder9.TabIndex = 10;
            this.redControlHolder9.TableName = "GROUP";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "REFERENCED";
            this.redLabelCaption7.BindingTableName = "GROUP";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption7.Location = new System.Drawing.Point(312, 56);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption7.TabIndex = 94;
            this.redLabelCaption7.Text = "References";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder7.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder7.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "Location");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "GROUP");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "Location";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(406, 8);
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(455, 20);
            this.redControlHolder7.TabIndex = 1;
            this.redControlHolder7.TableName = "GROUP";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "Location";
            this.redLabelCaption5.BindingTableName = "GROUP";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption5.Location = new System.Drawing.Point(312, 8);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption5.TabIndex = 90;
            this.redLabelCaption5.Text = "Location";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder6.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "volume");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "GROUP");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.CarryOverFromParent = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "volume";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder6.TabIndex = 14;
            this.redControlHolder6.TableName = "GROUP";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "volume";
            this.redLabelCaption4.BindingTableName = "GROUP";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 128);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption4.TabIndex = 88;
            this.redLabelCaption4.Text = "Volume";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder1.Appearance.Options.UseFont = true;
            this.redControlHolder1.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "GROUP_NAM");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "GROUP");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "GROUP_NAM";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(8, 72);
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(296, 48);
            this.redControlHolder1.TabIndex = 11;
            this.redControlHolder1.TableName = "GROUP";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "GROUP_NAM";
            this.redLabelCaption1.BindingTableName = "GROUP";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption1.TabIndex = 82;
            this.redLabelCaption1.Text = "Collection";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder2.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "GROUP_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "GROUP");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "GROUP_NBR";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(121, 8);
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
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption3.TabIndex = 80;
            this.redLabelCaption3.Text = "Collect Nbr";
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
            this.xtraTabPage2.Size = new System.Drawing.Size(638, 424);
            this.xtraTabPage2.Text = "Extended Information";
            // 
            // redControlHolder27
            // 
            this.redControlHolder27.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder27.Appearance.Options.UseFont = true;
            this.redControlHolder27.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "user_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "GROUP");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.CarryOverFromParent = false;
            this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "user_5";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new System.Drawing.Point(120, 232);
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
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption24.Location = new System.Drawing.Point(8, 232);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption24.TabIndex = 92;
            this.redLabelCaption24.Text = "User 5";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder26.Appearance.Options.UseFont = true;
            this.redControlHolder26.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "user_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "GROUP");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.CarryOverFromParent = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "user_4";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(120, 176);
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
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption23.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption23.TabIndex = 90;
            this.redLabelCaption23.Text = "User 4";
            // 
            // redControlHolder25
            // 
            this.redControlHolder25.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder25.Appearance.Options.UseFont = true;
            this.redControlHolder25.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "User_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "GROUP");
            this.redControlHolder25.CarryOver = false;
            this.redControlHolder25.CarryOverFromParent = false;
            this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder25.DataDirectoryInfo = null;
            this.redControlHolder25.FieldMetadata = null;
            this.redControlHolder25.FieldName = "User_3";
            this.redControlHolder25.Lexicon = null;
            this.redControlHolder25.Location = new System.Drawing.Point(119, 120);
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
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption22.Location = new System.Drawing.Point(7, 120);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption22.TabIndex = 88;
            this.redLabelCaption22.Text = "User 3";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder24.Appearance.Options.UseFont = true;
            this.redControlHolder24.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "User_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "GROUP");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.CarryOverFromParent = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "User_2";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(120, 64);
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
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.redLabelCaption21.Location = new System.Drawing.Point(8, 64);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption21.TabIndex = 86;
            this.redLabelCaption21.Text = "User 2";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.redControlHolder12.Appearance.Options.UseFont = true;
            this.redControlHolder12.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "User_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "GROUP");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.CarryOverFromParent = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "User_1";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(120, 8);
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
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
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
            this.xtraTabPage3.Size = new System.Drawing.Size(638, 424);
            this.xtraTabPage3.Text = "MARC Information";
            // 
            // marcRecord2
            // 
            this.marcRecord2.AutoScroll = true;
            this.marcRecord2.AutoScrollMinSize = new System.Drawing.Size(564, 134);
            this.marcRecord2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marcRecord2.Location = new System.Drawing.Point(0, 0);
            this.marcRecord2.Name = "marcRecord2";
            this.marcRecord2.Size = new System.Drawing.Size(638, 424);
            this.marcRecord2.TabIndex = 0;
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 452);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(889, 23);
            this.tableUpdateInformation1.TabIndex = 33;
            this.tableUpdateInformation1.TableName = "GROUP";
            this.tableUpdateInformation1.TabStop = false;
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewArchivesGroupQUABEVIK
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewArchivesGroupQUABEVIK";
            this.Size = new System.Drawing.Size(889, 495);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Edit, Edit_AllowDeletes and DoSearchAdd turn MARC off and allow pulling data from
        /// collections. All other modes reverse both, with TurnOnMarc re-checking rights and key.
        /// </summary>
        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);

            if (DataAccessMode == EDataAccessMode.Edit || DataAccessMode == EDataAccessMode.Edit_AllowDeletes || DataAccessMode == EDataAccessMode.DoSearchAdd)
            {
                this.TurnOffMarc();
                this.linkGetFromObjects.Enabled = true;
            }
            else
            {
                TurnOnMarc();
                this.linkGetFromObjects.Enabled = false;
            }
        }
        /// <summary>
        /// Any ArchivalUse supplemental record marks the collection as restricted. A count of 0
        /// resets the label to "No", so a stale "Yes" is not kept.
        /// </summary>
        protected override void SupplementalListCountLoaded(ViewSupplementals supplementalControl)
        {
            base.SupplementalListCountLoaded(supplementalControl);

            if (supplementalControl.HasRecords(StandardSupps.ArchivalUse) > 0)
            {
                this.labelRestrictions.Text = "Yes";
            }
            else
            {
                this.labelRestrictions.Text = "No";
            }
        }


        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.archivesHelpController.ShowObjectsRecord(this.GroupEntitiesInstance.GroupEntity.Cat_nbr);
        }
        /// <summary>
        /// Rebuilt with the current Entities and directory, so later link clicks query the
        /// directory now in use.
        /// </summary>
        public override void OnDataDirectoryInfoChanged(EventArgs ea)
        {
            base.OnDataDirectoryInfoChanged(ea);

            archivesHelpController = new ArchivesSummaryHelperController(this.Entities, this.DataDirectoryInfo);
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.archivesHelpController.ShowAccessionsRecord(this.GroupEntitiesInstance.GroupEntity.Access_nbr);
        }

        /// <summary>
        /// Runs four steps in order: find the shared Collections Management directory, make sure
        /// the record is saved, confirm with the user, then copy the data and rebind.
        /// </summary>
        private void linkGetFromObjects_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Looks up the directory redirected for the Objects table. Null, or the same directory
            // as this one, means no table sharing is set up.
            DataDirectoryInfo objectsDD = this.DataDirectoryInfo.Redirects[EntityTableNames.Objects.ToString()];
            if (objectsDD == null || objectsDD == this.DataDirectoryInfo)
            {
                QuickForms.NormalMessage("A Collections Management directory is not connected to this Archives data directory. " + Environment.NewLine + "Go to System Options on the Tools Menu to set up Table Sharing.");
                return;
            }
            // A null or non-positive record_id means the record has not been saved yet, so there
            // is nothing to attach collection data to.
            if (this.GroupDataInstance.IsColumnNull("record_id") || this.GroupDataInstance.Record_id <= 0)
            {
                if (DialogResult.Yes == QuickForms.Sure("You must first save this record in order to get data from collections." +
                                                     Environment.NewLine +
                                                     "Would you like to save this record in order to continue?"))
                {
                    // If the save fails, the whole action stops without copying anything.
                    if (this.TableModule.DoSave())
                    {
                        // Calls DoModify with the current key so the saved record continues in
                        // modify mode before the copy.
                        this.TableModule.DoModify(this.CurrentPrimaryKeyValue);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            if (DialogResult.Yes == QuickForms.Sure("Are you sure that you want to get data from Catalog Number [" + this.GroupDataInstance.Cat_nbr.Trim() + "] in the Collections Management Module."))
            {
                // The Collections Management record is found by the group's Cat_nbr. A false
                // result is reported to the user as a catalog number that does not exist there.
                if (this.GroupEntitiesInstance.GetFromObjectsQUABEVIK(DataDirectoryInfo))
                {
                    // Rebinding shows the copied values and also re-syncs the catalog and
                    // accession controls through BindDataControls.
                    this.BindDataControls();
                    QuickForms.NormalMessage("Catalog Number [" + this.GroupDataInstance.Cat_nbr.Trim() + "] has been updated for this record.");
                }
                else
                {
                    QuickForms.NormalMessage("Catalog Number [" + this.GroupDataInstance.Cat_nbr.Trim() + "] does not exist in the Collections Management data directory.");
                }
            }
        }

        /// <summary>
        /// Calls RedToMarc, then reloads the MARC tab for the cached key so its result is shown.
        /// </summary>
        private void MakeMARC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RedToMarc();
            this.marcRecord2.SetMARCRecord(PrimaryKey, this.Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
        }
	}
}
