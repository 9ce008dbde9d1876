/*
 * Shows and edits one archival file-unit record in a tabbed form with main, subject access,
 * extended and MARC tabs, whose editors the designer binds through redDataBinding1 to fields of
 * the file-unit table. Show stores the integer key, and after record details load the MARC view is
 * refreshed and kept active only in View mode, with data-access-mode changes switching it on or
 * off. After each binding pass the control attaches handlers to the category editor, shows or
 * hides the circulation controls, and may take the location from a container parent. Validating
 * the category can trigger a full rebind when the record type changes. A container rule check adds
 * warnings when the dotted form of the file-unit number disagrees with a CONTAINER category.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIHybrid.Controllers;
using DevExpress.XtraEditors.DXErrorProvider;
using Alvavik.WinUIHybrid;
using DevExpress.Utils;

#endregion

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewArchivesFileUnitStandard : SummaryViewArchivesFileUnitBase
    {
        #region VisualDevelopment

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rebuilt in OnDataDirectoryInfoChanged so that it always uses the current entities and
        /// data directory.
        /// </summary>
        protected ArchivesSummaryHelperController archivesHelpController;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCategory;
        private RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private System.Windows.Forms.LinkLabel linkLabelTechAccess;
        private System.Windows.Forms.LinkLabel linkLabelRestriction;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
        private RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
        private RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSubjectAccess;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
        private RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
        private RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption30;
        private RedControlHolder redControlHolder18;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption31;
        private RedControlHolder redControlHolder26;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption32;
        private RedControlHolder redControlHolder33;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption33;
        private RedControlHolder redControlHolder34;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption34;
        private RedControlHolder redControlHolder35;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption35;
        private MARCRecord marcRecord2;
        private DevExpress.XtraEditors.TextEdit categoryMainControl;
        /// <summary>
        /// Integer key taken from Show, where a null key becomes -1; LoadMarcData passes this value
        /// to the MARC view.
        /// </summary>
        int PrimaryKey;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption36;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption37;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder38;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption39;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine2;
        private System.Windows.Forms.Label labelMarcTransactionDate;
        private DevExpress.XtraEditors.LabelControl labelControlCheckoutStatus;
        private System.Windows.Forms.LinkLabel linkLabelCheckoutStatus;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder36;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption38;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder37;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption41;

        public DevExpress.XtraEditors.TextEdit CategoryMainControl
        {
            get { return categoryMainControl; }
            set 
            {
                // OnBindDataControlsFinished assigns this property after every binding pass,
                // usually with the same editor, so returning early here keeps its handlers from
                // being attached a second time.
                if (categoryMainControl == value)
                {
                    return;
                }

                categoryMainControl = value;
                // A null value, such as when the category holder's main control is not a TextEdit,
                // is stored but gets no handlers.
                if (categoryMainControl != null)
                {
                    categoryMainControl.EditValueChanged += new System.EventHandler(this.categoryMainControl_EditValueChanged);
                    categoryMainControl.Validated += new System.EventHandler(this.categoryMainControl_Validated);
                }
            }
        }

        private MARCRecord MarcRecordView
        {
            get
            {
                return marcRecord2;
            }
        }

        /// <summary>
        /// Turns off MARC functions for the table module and disables the MARC view; TurnOnMarc
        /// reverses the flag and hands the decision back to CanDoMarc.
        /// </summary>
        protected void TurnOffMarc()
        {
            TableModule.MarcFunctionsSupported = false;

            t = true;

            MarcRecordView.DisableMarc();
        }

        protected void TurnOnMarc()
        {
            t = false;

            this.CanDoMarc();
        }


        /// <summary>
        /// The MARC record is loaded on every details load, so the MARC tab always shows the
        /// current record before View mode decides whether MARC editing is available.
        /// </summary>
        protected override void OnRecordDetailsLoaded(EventArgs e)
        {
            base.OnRecordDetailsLoaded(e);

            LoadMarcData();

            if (this.DataAccessMode == EDataAccessMode.View)
            {
                this.CanDoMarc();
            }
            else
            {
                this.TurnOffMarc();
            }
        }

        /// <summary>
        /// Loads the MARC record for PrimaryKey from the master entity table within the module's
        /// security scope, then copies its transaction date text into the Subject Access tab label.
        /// </summary>
        protected override void LoadMarcData()
        {
            // this code is unique to the Marc Support of this object
            MarcRecordView.SetMARCRecord(PrimaryKey, this.Entities.MasterEntityTableName, dataDirectoryInfo, TableModule.TableModuleInfo.SecurityScope);
            this.labelMarcTransactionDate.Text = MarcRecordView.GetTransactionDateDisplay();
        }

        /// <summary>
        /// The cast below needs an int or null: for example, passing 42 stores 42, null stores -1,
        /// and any other boxed type makes the cast throw.
        /// </summary>
        public override void Show(object primaryKey)
        {
            if (primaryKey == null)
            {
                primaryKey = -1;
            }

            // Stored before base.Show runs, because LoadMarcData reads this field and not the
            // argument.
            this.PrimaryKey = (int)primaryKey;

            base.Show(primaryKey);

            // The MARC record is reloaded here only while t is false, which TurnOnMarc sets and
            // TurnOffMarc clears.
            if (!t)
            {
                LoadMarcData();
            }
        }

        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);

            if (this.DataAccessMode == EDataAccessMode.View)
            {
                this.TurnOnMarc();
            }
            else
            {
                this.TurnOffMarc();
            }
        }

        /// <summary>
        /// Compared with the current record type when the category is validated; a difference
        /// causes the controls to be rebound.
        /// </summary>
        private string lastRecordType = "";

        public SummaryViewArchivesFileUnitStandard()
        {
            InitializeComponent();

            // InitializeComponent sets the English caption, so the translation has to be applied
            // afterwards.
            this.xtraTabPage1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Main Information");
            // Marks category as a field that decides the record type for the data binding.
            this.redDataBinding1.RecordTypeFieldNames.Add("category");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a warning, keyed by the required field's name, when the file-unit number and the
        /// category disagree about containers; a later warning for the same field replaces an
        /// earlier one. Example: "12.3" with category " container" trims and upper-cases to
        /// CONTAINER and is flagged, and "12" with category "Folder" is flagged.
        /// </summary>
        protected override void LookForContainerRuleError(Alvavik.BusinessHybrid.DataEntryError dataEntryError, Hashtable foundDataEntryErrors)
        {
            // Only do this if we want the container rule.
            if (!Alvavik.BusinessHybrid.SystemOptions.Instance.ContainerLocationTricklesToSubChildren || this.DataAccessMode == EDataAccessMode.Edit)
            {
                return;
            }

            // A dot in the file-unit number marks a record below the top level.
            if (FileUnitDataInstance.s_Fileunit_nbr.Contains("."))
            {
                // should not be category=CONTAINER
                // but, if this is a top level container, and user set the series with a dot in it. 
                if (FileUnitDataInstance.s_Category.ToUpper().Trim() == "CONTAINER".ToUpper())
                {
                    dataEntryError.CustomErrorMessage = "Normally a File Unit Nbr with a '.' in it should not have a 'CONTAINER' category.  This record's location will not be propagated to its sub-records like a normal CONTAINER record's location would.";
                    foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
                }
            }
            else
            {
                if (FileUnitDataInstance.s_Category.ToUpper().Trim() != "CONTAINER".ToUpper())
                {
                    dataEntryError.CustomErrorMessage = "Normally a File Unit Nbr with no '.' in it should have a 'CONTAINER' category.";
                    foundDataEntryErrors[dataEntryError.RequiredField.FieldName] = dataEntryError;
                }
            }
        }

        public override void OnBindDataControlsFinished(EventArgs ea)
        {
            base.OnBindDataControlsFinished(ea);

            // Taken again after each binding pass because binding may create a new editor inside
            // the holder.
            this.CategoryMainControl = this.redControlHolderCategory.MainControl as DevExpress.XtraEditors.TextEdit;

            // Without circulation, the status field, its caption and the checkout status link and
            // label are all hidden.
            bool Circ = SystemOptions.Instance.CirculationEnabled;
            linkLabelCheckoutStatus.Visible = Circ;
            labelControlCheckoutStatus.Visible = Circ;
            redLabelCaption38.Visible = Circ;
            redControlHolder36.Visible = Circ;

            // Runs last so the location rule sees the freshly bound data.
            UpdateLocationControlForContainer();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// In Edit, New and Duplicate modes, takes the location from a container parent when one
        /// exists and locks the location editor so it cannot be changed by hand. It does nothing
        /// when no file-unit row is loaded.
        /// </summary>
        protected void UpdateLocationControlForContainer()
        {
            // Rules, only applies to edit, or new item modes.

            if (this.DataAccessMode != EDataAccessMode.Edit && this.DataAccessMode != EDataAccessMode.New && this.DataAccessMode != EDataAccessMode.Duplicate)
            {
                return;
            }

            if (FileUnitDataInstance == null || FileUnitDataInstance.RowCount == 0)
            {
                return;
            }

            string containerLocation = FileUnitDataInstance.s_Location;

            // Recursively check up the tree.
            bool ContaineParentFound = Alvavik.BusinessHybrid.Archives.FileUnitData.ContainerParentExists(dataDirectoryInfo, FileUnitDataInstance.s_Group_nbr, FileUnitDataInstance.s_Series_nbr, FileUnitDataInstance.s_Fileunit_nbr, false, ref containerLocation);


            // Written to both the data row and the editor so that they stay in step.
            FileUnitDataInstance.s_Location = containerLocation;
            this.redControlHolder7.MainControl.Text = containerLocation;
            this.redControlHolder7.Enabled = ! ContaineParentFound;
        }

        /// <summary>
        /// Enables the Restriction and Tech. Access links only when the matching supplemental lists
        /// have at least one record; the Accessions link is not changed here.
        /// </summary>
        protected override void SupplementalListCountLoaded(ViewSupplementals supplementalControl)
        {
            base.SupplementalListCountLoaded(supplementalControl);

            if (supplementalControl.HasRecords(Alvavik.BusinessHybrid.StandardSupps.Restriction) > 0)
            {
                this.linkLabelRestriction.Enabled = true;
            }
            else
            {
                this.linkLabelRestriction.Enabled = false;
            }

            this.linkLabelTechAccess.Enabled = (supplementalControl.HasRecords(Alvavik.BusinessHybrid.StandardSupps.Technical) > 0);
        }

        public override void OnDataDirectoryInfoChanged(EventArgs ea)
        {
            base.OnDataDirectoryInfoChanged(ea);

            this.archivesHelpController = new Alvavik.WinUIHybrid.Controllers.ArchivesSummaryHelperController(this.Entities, this.DataDirectoryInfo);
        }

        #region Component Designer generated code
        /// <summary>
        /// Besides the layout, this wires the handlers that carry behaviour: RecordDetailsLoaded
        /// for checkout status, Validated on the file-unit number editor for the container
        /// location, and the link clicks that open supplementals. The Extended Information tab
        /// binds its fields to the table name "FileUnit" while every other tab uses "FILEUNIT".
        /// </summary>
        private void InitializeComponent()
		{
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder37 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption41 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.labelControlCheckoutStatus = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelCheckoutStatus = new System.Windows.Forms.LinkLabel();
            this.redControlHolder36 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption38 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption36 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.linkLabelTechAccess = new System.Windows.Forms.LinkLabel();
            this.linkLabelRestriction = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolderCategory = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPageSubjectAccess = new DevExpress.XtraTab.XtraTabPage();
            this.labelMarcTransactionDate = new System.Windows.Forms.Label();
            this.redLabelCaption37 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder38 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption39 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine2 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption35 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 449);
            this.saveCancelPanel1.Size = new System.Drawing.Size(644, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(644, 426);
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
            this.xtraTabPage1.AutoScrollMinSize = new System.Drawing.Size(550, 0);
            this.xtraTabPage1.Controls.Add(this.redControlHolder37);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption41);
            this.xtraTabPage1.Controls.Add(this.labelControlCheckoutStatus);
            this.xtraTabPage1.Controls.Add(this.linkLabelCheckoutStatus);
            this.xtraTabPage1.Controls.Add(this.redControlHolder36);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption38);
            this.xtraTabPage1.Controls.Add(this.redControlHolder24);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption19);
            this.xtraTabPage1.Controls.Add(this.redControlHolder25);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption20);
            this.xtraTabPage1.Controls.Add(this.redControlHolder27);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption36);
            this.xtraTabPage1.Controls.Add(this.redControlHolder11);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
            this.xtraTabPage1.Controls.Add(this.redControlHolder10);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage1.Controls.Add(this.redControlHolder9);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
            this.xtraTabPage1.Controls.Add(this.redControlHolder8);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.linkLabelTechAccess);
            this.xtraTabPage1.Controls.Add(this.linkLabelRestriction);
            this.xtraTabPage1.Controls.Add(this.linkLabel1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder4);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder7);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption21);
            this.xtraTabPage1.Controls.Add(this.redControlHolder6);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption22);
            this.xtraTabPage1.Controls.Add(this.redControlHolder23);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption18);
            this.xtraTabPage1.Controls.Add(this.redControlHolder22);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption17);
            this.xtraTabPage1.Controls.Add(this.redControlHolder21);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption16);
            this.xtraTabPage1.Controls.Add(this.redControlHolder20);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption15);
            this.xtraTabPage1.Controls.Add(this.redControlHolder19);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
            this.xtraTabPage1.Controls.Add(this.redControlHolder17);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
            this.xtraTabPage1.Controls.Add(this.redControlHolder16);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
            this.xtraTabPage1.Controls.Add(this.redControlHolder15);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
            this.xtraTabPage1.Controls.Add(this.doubleGradiantLine1);
            this.xtraTabPage1.Controls.Add(this.redControlHolderCategory);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder5);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(635, 396);
            this.xtraTabPage1.Text = "Main Information";
            // 
            // redControlHolder37
            // 
            this.redControlHolder37.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder37.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder37, "BARCODE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder37, "FILEUNIT");
            this.redControlHolder37.CarryOver = false;
            this.redControlHolder37.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder37.DataDirectoryInfo = null;
            this.redControlHolder37.FieldMetadata = null;
            this.redControlHolder37.FieldName = "BARCODE";
            this.redControlHolder37.Lexicon = null;
            this.redControlHolder37.Location = new System.Drawing.Point(345, 361);
            this.redControlHolder37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder37.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder37.Name = "redControlHolder37";
            this.redControlHolder37.OverRideAuthority = "";
            this.redControlHolder37.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder37.ParentTerm = null;
            this.redControlHolder37.ReadOnly = false;
            this.redControlHolder37.Size = new System.Drawing.Size(130, 20);
            this.redControlHolder37.TabIndex = 27;
            this.redControlHolder37.TableName = "FILEUNIT";
            // 
            // redLabelCaption41
            // 
            this.redLabelCaption41.AutoSize = true;
            this.redLabelCaption41.BindingFieldName = "BARCODE";
            this.redLabelCaption41.BindingTableName = "FILEUNIT";
            this.redLabelCaption41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption41.Location = new System.Drawing.Point(252, 361);
            this.redLabelCaption41.Name = "redLabelCaption41";
            this.redLabelCaption41.Size = new System.Drawing.Size(54, 13);
            this.redLabelCaption41.TabIndex = 226;
            this.redLabelCaption41.Text = "Barcode";
            // 
            // labelControlCheckoutStatus
            // 
            this.labelControlCheckoutStatus.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlCheckoutStatus.Appearance.Options.UseFont = true;
            this.labelControlCheckoutStatus.Location = new System.Drawing.Point(586, 361);
            this.labelControlCheckoutStatus.Name = "labelControlCheckoutStatus";
            this.labelControlCheckoutStatus.Size = new System.Drawing.Size(52, 13);
            this.labelControlCheckoutStatus.TabIndex = 29;
            this.labelControlCheckoutStatus.Text = "Available";
            // 
            // linkLabelCheckoutStatus
            // 
            this.linkLabelCheckoutStatus.AutoSize = true;
            this.linkLabelCheckoutStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCheckoutStatus.Location = new System.Drawing.Point(493, 361);
            this.linkLabelCheckoutStatus.Name = "linkLabelCheckoutStatus";
            this.linkLabelCheckoutStatus.Size = new System.Drawing.Size(91, 13);
            this.linkLabelCheckoutStatus.TabIndex = 28;
            this.linkLabelCheckoutStatus.TabStop = true;
            this.linkLabelCheckoutStatus.Text = "Check Out Status";
            this.linkLabelCheckoutStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckoutStatus_LinkClicked);
            // 
            // redControlHolder36
            // 
            this.redControlHolder36.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder36.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder36, "status");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder36, "FILEUNIT");
            this.redControlHolder36.CarryOver = false;
            this.redControlHolder36.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.redControlHolder36.DataDirectoryInfo = null;
            this.redControlHolder36.FieldMetadata = null;
            this.redControlHolder36.FieldName = "status";
            this.redControlHolder36.Lexicon = null;
            this.redControlHolder36.Location = new System.Drawing.Point(116, 361);
            this.redControlHolder36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder36.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder36.Name = "redControlHolder36";
            this.redControlHolder36.OverRideAuthority = "";
            this.redControlHolder36.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder36.ParentTerm = null;
            this.redControlHolder36.ReadOnly = false;
            this.redControlHolder36.Size = new System.Drawing.Size(78, 20);
            this.redControlHolder36.TabIndex = 26;
            this.redControlHolder36.TableName = "FILEUNIT";
            // 
            // redLabelCaption38
            // 
            this.redLabelCaption38.AutoSize = true;
            this.redLabelCaption38.BindingFieldName = "status";
            this.redLabelCaption38.BindingTableName = "FILEUNIT";
            this.redLabelCaption38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption38.Location = new System.Drawing.Point(8, 361);
            this.redLabelCaption38.Name = "redLabelCaption38";
            this.redLabelCaption38.Size = new System.Drawing.Size(73, 13);
            this.redLabelCaption38.TabIndex = 222;
            this.redLabelCaption38.Text = "Circulating?";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "RFISTATUS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "FILEUNIT");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "RFISTATUS";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(578, 337);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new System.Drawing.Size(48, 20);
            this.redControlHolder24.TabIndex = 25;
            this.redControlHolder24.TableName = "FILEUNIT";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "RFISTATUS";
            this.redLabelCaption19.BindingTableName = "FILEUNIT";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(493, 337);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(100, 23);
            this.redLabelCaption19.TabIndex = 221;
            this.redLabelCaption19.Text = "Web Ready?";
            // 
            // redControlHolder25
            // 
            this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder25.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder25.Appearance.Options.UseBackColor = true;
            this.redControlHolder25.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "recstatus");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "FILEUNIT");
            this.redControlHolder25.CarryOver = false;
            this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder25.DataDirectoryInfo = null;
            this.redControlHolder25.FieldMetadata = null;
            this.redControlHolder25.FieldName = "recstatus";
            this.redControlHolder25.Lexicon = null;
            this.redControlHolder25.Location = new System.Drawing.Point(116, 337);
            this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder25.Name = "redControlHolder25";
            this.redControlHolder25.OverRideAuthority = "";
            this.redControlHolder25.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder25.ParentTerm = null;
            this.redControlHolder25.ReadOnly = false;
            this.redControlHolder25.Size = new System.Drawing.Size(130, 20);
            this.redControlHolder25.TabIndex = 23;
            this.redControlHolder25.TableName = "FILEUNIT";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.BindingFieldName = "recstatus";
            this.redLabelCaption20.BindingTableName = "FILEUNIT";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(8, 337);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(104, 16);
            this.redLabelCaption20.TabIndex = 219;
            this.redLabelCaption20.Text = "Record Status";
            // 
            // redControlHolder27
            // 
            this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder27.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder27.Appearance.Options.UseBackColor = true;
            this.redControlHolder27.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "itemstatus");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "FILEUNIT");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "itemstatus";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new System.Drawing.Point(345, 337);
            this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder27.Name = "redControlHolder27";
            this.redControlHolder27.OverRideAuthority = "";
            this.redControlHolder27.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder27.ParentTerm = null;
            this.redControlHolder27.ReadOnly = false;
            this.redControlHolder27.Size = new System.Drawing.Size(130, 20);
            this.redControlHolder27.TabIndex = 24;
            this.redControlHolder27.TableName = "FILEUNIT";
            // 
            // redLabelCaption36
            // 
            this.redLabelCaption36.BindingFieldName = "itemstatus";
            this.redLabelCaption36.BindingTableName = "FILEUNIT";
            this.redLabelCaption36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption36.Location = new System.Drawing.Point(252, 337);
            this.redLabelCaption36.Name = "redLabelCaption36";
            this.redLabelCaption36.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption36.TabIndex = 218;
            this.redLabelCaption36.Text = "Object Status";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redControlHolder11.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "categ_10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "FILEUNIT");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "categ_10";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(116, 289);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(518, 20);
            this.redControlHolder11.TabIndex = 20;
            this.redControlHolder11.TableName = "FILEUNIT";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "categ_10";
            this.redLabelCaption10.BindingTableName = "FILEUNIT";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(8, 289);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption10.TabIndex = 204;
            this.redLabelCaption10.Text = "Assoc Matl";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redControlHolder10.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "notes");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "FILEUNIT");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "notes";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(116, 265);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(518, 20);
            this.redControlHolder10.TabIndex = 19;
            this.redControlHolder10.TableName = "FILEUNIT";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "notes";
            this.redLabelCaption9.BindingTableName = "FILEUNIT";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(8, 265);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption9.TabIndex = 202;
            this.redLabelCaption9.Text = "Note/Prov";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redControlHolder9.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "categ_9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "FILEUNIT");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "categ_9";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(116, 241);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(518, 20);
            this.redControlHolder9.TabIndex = 18;
            this.redControlHolder9.TableName = "FILEUNIT";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "categ_9";
            this.redLabelCaption6.BindingTableName = "FILEUNIT";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 241);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption6.TabIndex = 200;
            this.redLabelCaption6.Text = "Phys Char";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redControlHolder8.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "author");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "FILEUNIT");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "author";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(116, 144);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(518, 20);
            this.redControlHolder8.TabIndex = 11;
            this.redControlHolder8.TableName = "FILEUNIT";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "author";
            this.redLabelCaption4.BindingTableName = "FILEUNIT";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 144);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption4.TabIndex = 198;
            this.redLabelCaption4.Text = "Creator";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redControlHolder1.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "origin");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "FILEUNIT");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "origin";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(116, 121);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(188, 20);
            this.redControlHolder1.TabIndex = 9;
            this.redControlHolder1.TableName = "FILEUNIT";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "origin";
            this.redLabelCaption7.BindingTableName = "FILEUNIT";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 121);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption7.TabIndex = 196;
            this.redLabelCaption7.Text = "Extent";
            // 
            // linkLabelTechAccess
            // 
            this.linkLabelTechAccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelTechAccess.Location = new System.Drawing.Point(497, 74);
            this.linkLabelTechAccess.Name = "linkLabelTechAccess";
            this.linkLabelTechAccess.Size = new System.Drawing.Size(96, 16);
            this.linkLabelTechAccess.TabIndex = 6;
            this.linkLabelTechAccess.TabStop = true;
            this.linkLabelTechAccess.Text = "Tech. Access";
            this.linkLabelTechAccess.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTechAccess_LinkClicked);
            // 
            // linkLabelRestriction
            // 
            this.linkLabelRestriction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelRestriction.Location = new System.Drawing.Point(312, 74);
            this.linkLabelRestriction.Name = "linkLabelRestriction";
            this.linkLabelRestriction.Size = new System.Drawing.Size(112, 16);
            this.linkLabelRestriction.TabIndex = 5;
            this.linkLabelRestriction.TabStop = true;
            this.linkLabelRestriction.Text = "Restriction";
            this.linkLabelRestriction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRestriction_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(113, 74);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(112, 16);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Accessions";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redControlHolder4.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "categ_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "FILEUNIT");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "categ_1";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(422, 121);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(212, 20);
            this.redControlHolder4.TabIndex = 10;
            this.redControlHolder4.TableName = "FILEUNIT";
            this.redControlHolder4.Load += new System.EventHandler(this.redControlHolder4_Load);
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "categ_1";
            this.redLabelCaption1.BindingTableName = "FILEUNIT";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(312, 120);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption1.TabIndex = 191;
            this.redLabelCaption1.Text = "Dates";
            this.redLabelCaption1.Click += new System.EventHandler(this.redLabelCaption1_Click);
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redControlHolder7.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "Location");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "FILEUNIT");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "Location";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(422, 97);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(212, 20);
            this.redControlHolder7.TabIndex = 8;
            this.redControlHolder7.TableName = "FILEUNIT";
            this.redControlHolder7.Load += new System.EventHandler(this.redControlHolder7_Load);
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "Location";
            this.redLabelCaption21.BindingTableName = "FILEUNIT";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(312, 96);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption21.TabIndex = 189;
            this.redLabelCaption21.Text = "Location";
            this.redLabelCaption21.Click += new System.EventHandler(this.redLabelCaption21_Click);
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redControlHolder6.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "title");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "FILEUNIT");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "title";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(116, 49);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(518, 20);
            this.redControlHolder6.TabIndex = 3;
            this.redControlHolder6.TableName = "FILEUNIT";
            this.redControlHolder6.Load += new System.EventHandler(this.redControlHolder6_Load);
            // 
            // redLabelCaption22
            // 
            this.redLabelCaption22.BindingFieldName = "title";
            this.redLabelCaption22.BindingTableName = "FILEUNIT";
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption22.Location = new System.Drawing.Point(8, 49);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption22.TabIndex = 188;
            this.redLabelCaption22.Text = "Title";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder23.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder23.Appearance.Options.UseBackColor = true;
            this.redControlHolder23.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "cat_by");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "FILEUNIT");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "cat_by";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(116, 313);
            this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(188, 20);
            this.redControlHolder23.TabIndex = 21;
            this.redControlHolder23.TableName = "FILEUNIT";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "cat_by";
            this.redLabelCaption18.BindingTableName = "FILEUNIT";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(8, 313);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption18.TabIndex = 163;
            this.redLabelCaption18.Text = "Proc By";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder22.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder22.Appearance.Options.UseBackColor = true;
            this.redControlHolder22.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "categ_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "FILEUNIT");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "categ_5";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(422, 313);
            this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(212, 20);
            this.redControlHolder22.TabIndex = 22;
            this.redControlHolder22.TableName = "FILEUNIT";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "categ_5";
            this.redLabelCaption17.BindingTableName = "FILEUNIT";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(312, 313);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption17.TabIndex = 161;
            this.redLabelCaption17.Text = "Ident By";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder21.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder21.Appearance.Options.UseBackColor = true;
            this.redControlHolder21.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "edition");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "FILEUNIT");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "edition";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(116, 217);
            this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(188, 20);
            this.redControlHolder21.TabIndex = 16;
            this.redControlHolder21.TableName = "FILEUNIT";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "edition";
            this.redLabelCaption16.BindingTableName = "FILEUNIT";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(8, 217);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption16.TabIndex = 159;
            this.redLabelCaption16.Text = "Phys Desc";
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder20.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder20.Appearance.Options.UseBackColor = true;
            this.redControlHolder20.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "categ_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "FILEUNIT");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "categ_4";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new System.Drawing.Point(422, 217);
            this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(212, 20);
            this.redControlHolder20.TabIndex = 17;
            this.redControlHolder20.TableName = "FILEUNIT";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "categ_4";
            this.redLabelCaption15.BindingTableName = "FILEUNIT";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(312, 217);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption15.TabIndex = 157;
            this.redLabelCaption15.Text = "Language";
            // 
            // redControlHolder19
            // 
            this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder19.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder19.Appearance.Options.UseBackColor = true;
            this.redControlHolder19.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "material");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "FILEUNIT");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "material";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(116, 193);
            this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(188, 20);
            this.redControlHolder19.TabIndex = 14;
            this.redControlHolder19.TableName = "FILEUNIT";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "material";
            this.redLabelCaption14.BindingTableName = "FILEUNIT";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 193);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption14.TabIndex = 155;
            this.redLabelCaption14.Text = "Sp Matl";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redControlHolder17.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "categ_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "FILEUNIT");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "categ_3";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(422, 193);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(212, 20);
            this.redControlHolder17.TabIndex = 15;
            this.redControlHolder17.TableName = "FILEUNIT";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "categ_3";
            this.redLabelCaption13.BindingTableName = "FILEUNIT";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(312, 193);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption13.TabIndex = 153;
            this.redLabelCaption13.Text = "field (deftype)";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redControlHolder16.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "abstract");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "FILEUNIT");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "abstract";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(116, 169);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(188, 20);
            this.redControlHolder16.TabIndex = 12;
            this.redControlHolder16.TableName = "FILEUNIT";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "abstract";
            this.redLabelCaption12.BindingTableName = "FILEUNIT";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(8, 169);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption12.TabIndex = 151;
            this.redLabelCaption12.Text = "field (deftype)";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redControlHolder15.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "categ_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "FILEUNIT");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "categ_2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(422, 169);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(212, 20);
            this.redControlHolder15.TabIndex = 13;
            this.redControlHolder15.TableName = "FILEUNIT";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "categ_2";
            this.redLabelCaption11.BindingTableName = "FILEUNIT";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(312, 169);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption11.TabIndex = 149;
            this.redLabelCaption11.Text = "field (deftype)";
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(8, 40);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(626, 3);
            this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.TabIndex = 141;
            this.doubleGradiantLine1.TabStop = false;
            this.doubleGradiantLine1.Thickness = 2;
            // 
            // redControlHolderCategory
            // 
            this.redControlHolderCategory.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderCategory.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderCategory.Appearance.Options.UseBackColor = true;
            this.redControlHolderCategory.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderCategory, "category");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderCategory, "FILEUNIT");
            this.redControlHolderCategory.CarryOver = false;
            this.redControlHolderCategory.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderCategory.DataDirectoryInfo = null;
            this.redControlHolderCategory.FieldMetadata = null;
            this.redControlHolderCategory.FieldName = "category";
            this.redControlHolderCategory.Lexicon = null;
            this.redControlHolderCategory.Location = new System.Drawing.Point(116, 97);
            this.redControlHolderCategory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderCategory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderCategory.Name = "redControlHolderCategory";
            this.redControlHolderCategory.OverRideAuthority = "";
            this.redControlHolderCategory.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolderCategory.ParentTerm = null;
            this.redControlHolderCategory.ReadOnly = false;
            this.redControlHolderCategory.Size = new System.Drawing.Size(188, 20);
            this.redControlHolderCategory.TabIndex = 7;
            this.redControlHolderCategory.TableName = "FILEUNIT";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "category";
            this.redLabelCaption8.BindingTableName = "FILEUNIT";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(8, 97);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption8.TabIndex = 136;
            this.redLabelCaption8.Text = "Category";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redControlHolder5.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "FILEUNIT_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "FILEUNIT");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "FILEUNIT_NBR";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(292, 16);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder5.TabIndex = 2;
            this.redControlHolder5.TableName = "FILEUNIT";
            this.redControlHolder5.Validated += new System.EventHandler(this.redControlHolder5_Validated);
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "FILEUNIT_NBR";
            this.redLabelCaption5.BindingTableName = "FILEUNIT";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(292, 0);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption5.TabIndex = 96;
            this.redLabelCaption5.Text = "File Unit Nbr";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redControlHolder3.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SERIES_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "FILEUNIT");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "SERIES_NBR";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(150, 16);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder3.TabIndex = 1;
            this.redControlHolder3.TableName = "FILEUNIT";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "SERIES_NBR";
            this.redLabelCaption2.BindingTableName = "FILEUNIT";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(150, 0);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption2.TabIndex = 94;
            this.redLabelCaption2.Text = "Series Nbr";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redControlHolder2.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "GROUP_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "FILEUNIT");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "GROUP_NBR";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(8, 16);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder2.TabIndex = 0;
            this.redControlHolder2.TableName = "FILEUNIT";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "GROUP_NBR";
            this.redLabelCaption3.BindingTableName = "FILEUNIT";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption3.TabIndex = 90;
            this.redLabelCaption3.Text = "Collect Nbr";
            // 
            // xtraTabPageSubjectAccess
            // 
            this.xtraTabPageSubjectAccess.AutoScroll = true;
            this.xtraTabPageSubjectAccess.AutoScrollMinSize = new System.Drawing.Size(590, 270);
            this.xtraTabPageSubjectAccess.Controls.Add(this.labelMarcTransactionDate);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption37);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder38);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption39);
            this.xtraTabPageSubjectAccess.Controls.Add(this.doubleGradiantLine2);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder12);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption28);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder13);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption29);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder14);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption30);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder18);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption31);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder26);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption32);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder33);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption33);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder34);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption34);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redControlHolder35);
            this.xtraTabPageSubjectAccess.Controls.Add(this.redLabelCaption35);
            this.xtraTabPageSubjectAccess.Name = "xtraTabPageSubjectAccess";
            this.xtraTabPageSubjectAccess.Size = new System.Drawing.Size(635, 396);
            this.xtraTabPageSubjectAccess.Text = "Subject Access";
            // 
            // labelMarcTransactionDate
            // 
            this.labelMarcTransactionDate.AutoSize = true;
            this.labelMarcTransactionDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMarcTransactionDate.Location = new System.Drawing.Point(122, 253);
            this.labelMarcTransactionDate.Name = "labelMarcTransactionDate";
            this.labelMarcTransactionDate.Size = new System.Drawing.Size(96, 13);
            this.labelMarcTransactionDate.TabIndex = 165;
            this.labelMarcTransactionDate.Text = "[not applicable]";
            // 
            // redLabelCaption37
            // 
            this.redLabelCaption37.BindingFieldName = "marc_date";
            this.redLabelCaption37.BindingTableName = "FILEUNIT";
            this.redLabelCaption37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption37.Location = new System.Drawing.Point(9, 253);
            this.redLabelCaption37.Name = "redLabelCaption37";
            this.redLabelCaption37.Size = new System.Drawing.Size(112, 23);
            this.redLabelCaption37.TabIndex = 164;
            this.redLabelCaption37.Text = "MARC Trans Date";
            // 
            // redControlHolder38
            // 
            this.redControlHolder38.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder38.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder38.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder38.Appearance.Options.UseBackColor = true;
            this.redControlHolder38.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder38, "categ_11");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder38, "FILEUNIT");
            this.redControlHolder38.CarryOver = false;
            this.redControlHolder38.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder38.DataDirectoryInfo = null;
            this.redControlHolder38.FieldMetadata = null;
            this.redControlHolder38.FieldName = "categ_11";
            this.redControlHolder38.Lexicon = null;
            this.redControlHolder38.Location = new System.Drawing.Point(121, 229);
            this.redControlHolder38.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder38.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder38.Name = "redControlHolder38";
            this.redControlHolder38.OverRideAuthority = "";
            this.redControlHolder38.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder38.ParentTerm = null;
            this.redControlHolder38.ReadOnly = false;
            this.redControlHolder38.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder38.TabIndex = 159;
            this.redControlHolder38.TableName = "FILEUNIT";
            // 
            // redLabelCaption39
            // 
            this.redLabelCaption39.BindingFieldName = "categ_11";
            this.redLabelCaption39.BindingTableName = "FILEUNIT";
            this.redLabelCaption39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption39.Location = new System.Drawing.Point(9, 229);
            this.redLabelCaption39.Name = "redLabelCaption39";
            this.redLabelCaption39.Size = new System.Drawing.Size(104, 16);
            this.redLabelCaption39.TabIndex = 160;
            this.redLabelCaption39.Text = "control fields";
            // 
            // doubleGradiantLine2
            // 
            this.doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine2.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine2.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine2.Location = new System.Drawing.Point(9, 215);
            this.doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine2.Name = "doubleGradiantLine2";
            this.doubleGradiantLine2.Size = new System.Drawing.Size(623, 3);
            this.doubleGradiantLine2.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine2.TabIndex = 158;
            this.doubleGradiantLine2.TabStop = false;
            this.doubleGradiantLine2.Thickness = 2;
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redControlHolder12.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "publisher");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "FILEUNIT");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "publisher";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(121, 181);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder12.TabIndex = 149;
            this.redControlHolder12.TableName = "FILEUNIT";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.BindingFieldName = "publisher";
            this.redLabelCaption28.BindingTableName = "FILEUNIT";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(9, 181);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(104, 16);
            this.redLabelCaption28.TabIndex = 157;
            this.redLabelCaption28.Text = "Other term";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redControlHolder13.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "categ_8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "FILEUNIT");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "categ_8";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(121, 157);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder13.TabIndex = 148;
            this.redControlHolder13.TableName = "FILEUNIT";
            // 
            // redLabelCaption29
            // 
            this.redLabelCaption29.BindingFieldName = "categ_8";
            this.redLabelCaption29.BindingTableName = "FILEUNIT";
            this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption29.Location = new System.Drawing.Point(9, 157);
            this.redLabelCaption29.Name = "redLabelCaption29";
            this.redLabelCaption29.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption29.TabIndex = 156;
            this.redLabelCaption29.Text = "Functions";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redControlHolder14.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "categ_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "FILEUNIT");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "categ_7";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(121, 133);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder14.TabIndex = 147;
            this.redControlHolder14.TableName = "FILEUNIT";
            // 
            // redLabelCaption30
            // 
            this.redLabelCaption30.BindingFieldName = "categ_7";
            this.redLabelCaption30.BindingTableName = "FILEUNIT";
            this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption30.Location = new System.Drawing.Point(9, 133);
            this.redLabelCaption30.Name = "redLabelCaption30";
            this.redLabelCaption30.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption30.TabIndex = 155;
            this.redLabelCaption30.Text = "Occupation";
            // 
            // redControlHolder18
            // 
            this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder18.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder18.Appearance.Options.UseBackColor = true;
            this.redControlHolder18.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "categ_6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "FILEUNIT");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "categ_6";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(121, 109);
            this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder18.TabIndex = 146;
            this.redControlHolder18.TableName = "FILEUNIT";
            // 
            // redLabelCaption31
            // 
            this.redLabelCaption31.BindingFieldName = "categ_6";
            this.redLabelCaption31.BindingTableName = "FILEUNIT";
            this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption31.Location = new System.Drawing.Point(9, 109);
            this.redLabelCaption31.Name = "redLabelCaption31";
            this.redLabelCaption31.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption31.TabIndex = 154;
            this.redLabelCaption31.Text = "Form/Genre";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder26.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder26.Appearance.Options.UseBackColor = true;
            this.redControlHolder26.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "sub_geo");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "FILEUNIT");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "sub_geo";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(121, 85);
            this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder26.TabIndex = 145;
            this.redControlHolder26.TableName = "FILEUNIT";
            // 
            // redLabelCaption32
            // 
            this.redLabelCaption32.BindingFieldName = "sub_geo";
            this.redLabelCaption32.BindingTableName = "FILEUNIT";
            this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption32.Location = new System.Drawing.Point(9, 85);
            this.redLabelCaption32.Name = "redLabelCaption32";
            this.redLabelCaption32.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption32.TabIndex = 153;
            this.redLabelCaption32.Text = "Geo Term";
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "FILEUNIT");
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
            this.redControlHolder33.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder33.TabIndex = 144;
            this.redControlHolder33.TableName = "FILEUNIT";
            // 
            // redLabelCaption33
            // 
            this.redLabelCaption33.BindingFieldName = "sub_topic";
            this.redLabelCaption33.BindingTableName = "FILEUNIT";
            this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption33.Location = new System.Drawing.Point(9, 61);
            this.redLabelCaption33.Name = "redLabelCaption33";
            this.redLabelCaption33.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption33.TabIndex = 152;
            this.redLabelCaption33.Text = "Topic Term";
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "FILEUNIT");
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
            this.redControlHolder34.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder34.ParentTerm = null;
            this.redControlHolder34.ReadOnly = false;
            this.redControlHolder34.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder34.TabIndex = 143;
            this.redControlHolder34.TableName = "FILEUNIT";
            // 
            // redLabelCaption34
            // 
            this.redLabelCaption34.BindingFieldName = "sub_corp";
            this.redLabelCaption34.BindingTableName = "FILEUNIT";
            this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption34.Location = new System.Drawing.Point(8, 37);
            this.redLabelCaption34.Name = "redLabelCaption34";
            this.redLabelCaption34.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption34.TabIndex = 151;
            this.redLabelCaption34.Text = "Corp Name";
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "FILEUNIT");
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
            this.redControlHolder35.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder35.ParentTerm = null;
            this.redControlHolder35.ReadOnly = false;
            this.redControlHolder35.Size = new System.Drawing.Size(511, 20);
            this.redControlHolder35.TabIndex = 142;
            this.redControlHolder35.TableName = "FILEUNIT";
            // 
            // redLabelCaption35
            // 
            this.redLabelCaption35.BindingFieldName = "sub_pers";
            this.redLabelCaption35.BindingTableName = "FILEUNIT";
            this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption35.Location = new System.Drawing.Point(9, 13);
            this.redLabelCaption35.Name = "redLabelCaption35";
            this.redLabelCaption35.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption35.TabIndex = 150;
            this.redLabelCaption35.Text = "Pers Name";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.redControlHolder28);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption24);
            this.xtraTabPage2.Controls.Add(this.redControlHolder29);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption23);
            this.xtraTabPage2.Controls.Add(this.redControlHolder30);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption25);
            this.xtraTabPage2.Controls.Add(this.redControlHolder31);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption26);
            this.xtraTabPage2.Controls.Add(this.redControlHolder32);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption27);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(635, 396);
            this.xtraTabPage2.Text = "Extended Information";
            // 
            // redControlHolder28
            // 
            this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder28.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder28.Appearance.Options.UseBackColor = true;
            this.redControlHolder28.Appearance.Options.UseFont = true;
            this.redControlHolder28.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "user_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "FileUnit");
            this.redControlHolder28.CarryOver = false;
            this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder28.DataDirectoryInfo = null;
            this.redControlHolder28.FieldMetadata = null;
            this.redControlHolder28.FieldName = "user_5";
            this.redControlHolder28.Lexicon = null;
            this.redControlHolder28.Location = new System.Drawing.Point(120, 232);
            this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder28.Name = "redControlHolder28";
            this.redControlHolder28.OverRideAuthority = "";
            this.redControlHolder28.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder28.ParentTerm = null;
            this.redControlHolder28.ReadOnly = false;
            this.redControlHolder28.Size = new System.Drawing.Size(500, 48);
            this.redControlHolder28.TabIndex = 4;
            this.redControlHolder28.TableName = "FileUnit";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.BindingFieldName = "user_5";
            this.redLabelCaption24.BindingTableName = "FileUnit";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(8, 232);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption24.TabIndex = 102;
            this.redLabelCaption24.Text = "User 5";
            // 
            // redControlHolder29
            // 
            this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder29.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder29.Appearance.Options.UseBackColor = true;
            this.redControlHolder29.Appearance.Options.UseFont = true;
            this.redControlHolder29.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "user_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "FileUnit");
            this.redControlHolder29.CarryOver = false;
            this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder29.DataDirectoryInfo = null;
            this.redControlHolder29.FieldMetadata = null;
            this.redControlHolder29.FieldName = "user_4";
            this.redControlHolder29.Lexicon = null;
            this.redControlHolder29.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder29.Name = "redControlHolder29";
            this.redControlHolder29.OverRideAuthority = "";
            this.redControlHolder29.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder29.ParentTerm = null;
            this.redControlHolder29.ReadOnly = false;
            this.redControlHolder29.Size = new System.Drawing.Size(500, 48);
            this.redControlHolder29.TabIndex = 3;
            this.redControlHolder29.TableName = "FileUnit";
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.BindingFieldName = "user_4";
            this.redLabelCaption23.BindingTableName = "FileUnit";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption23.TabIndex = 100;
            this.redLabelCaption23.Text = "User 4";
            // 
            // redControlHolder30
            // 
            this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder30.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder30.Appearance.Options.UseBackColor = true;
            this.redControlHolder30.Appearance.Options.UseFont = true;
            this.redControlHolder30.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "User_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "FileUnit");
            this.redControlHolder30.CarryOver = false;
            this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder30.DataDirectoryInfo = null;
            this.redControlHolder30.FieldMetadata = null;
            this.redControlHolder30.FieldName = "User_3";
            this.redControlHolder30.Lexicon = null;
            this.redControlHolder30.Location = new System.Drawing.Point(120, 120);
            this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder30.Name = "redControlHolder30";
            this.redControlHolder30.OverRideAuthority = "";
            this.redControlHolder30.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder30.ParentTerm = null;
            this.redControlHolder30.ReadOnly = false;
            this.redControlHolder30.Size = new System.Drawing.Size(500, 48);
            this.redControlHolder30.TabIndex = 2;
            this.redControlHolder30.TableName = "FileUnit";
            // 
            // redLabelCaption25
            // 
            this.redLabelCaption25.BindingFieldName = "User_3";
            this.redLabelCaption25.BindingTableName = "FileUnit";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(8, 120);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption25.TabIndex = 98;
            this.redLabelCaption25.Text = "User 3";
            // 
            // redControlHolder31
            // 
            this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder31.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder31.Appearance.Options.UseBackColor = true;
            this.redControlHolder31.Appearance.Options.UseFont = true;
            this.redControlHolder31.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "User_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "FileUnit");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "User_2";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(120, 64);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(500, 48);
            this.redControlHolder31.TabIndex = 1;
            this.redControlHolder31.TableName = "FileUnit";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.BindingFieldName = "User_2";
            this.redLabelCaption26.BindingTableName = "FileUnit";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(8, 64);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption26.TabIndex = 96;
            this.redLabelCaption26.Text = "User 2";
            // 
            // redControlHolder32
            // 
            this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder32.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder32.Appearance.Options.UseBackColor = true;
            this.redControlHolder32.Appearance.Options.UseFont = true;
            this.redControlHolder32.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "User_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "FileUnit");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "User_1";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = default(Alvavik.CommonHybrid.ERedFieldType);
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(500, 48);
            this.redControlHolder32.TabIndex = 0;
            this.redControlHolder32.TableName = "FileUnit";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.BindingFieldName = "User_1";
            this.redLabelCaption27.BindingTableName = "FileUnit";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption27.TabIndex = 94;
            this.redLabelCaption27.Text = "User 1";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.marcRecord2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(635, 396);
            this.xtraTabPage3.Text = "MARC Information";
            // 
            // marcRecord2
            // 
            this.marcRecord2.AutoScroll = true;
            this.marcRecord2.AutoScrollMinSize = new System.Drawing.Size(564, 134);
            this.marcRecord2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marcRecord2.Location = new System.Drawing.Point(0, 0);
            this.marcRecord2.Name = "marcRecord2";
            this.marcRecord2.Size = new System.Drawing.Size(635, 396);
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
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 426);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(644, 23);
            this.tableUpdateInformation1.TabIndex = 34;
            this.tableUpdateInformation1.TableName = "FILEUNIT";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewArchivesFileUnitStandard
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewArchivesFileUnitStandard";
            this.Size = new System.Drawing.Size(644, 469);
            this.RecordDetailsLoaded += new System.EventHandler(this.SummaryViewArchivesFileUnitStandard_RecordDetailsLoaded);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPageSubjectAccess.ResumeLayout(false);
            this.xtraTabPageSubjectAccess.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
		
        /// <summary>
        /// With category text and a data instance present, the record type is looked up from the
        /// typed category. Otherwise the entities instance works it out from the stored data.
        /// </summary>
        public string GetRecordType()
        {
            if (this.CategoryMainControl.Text != string.Empty && this.FileUnitDataInstance != null)
            {
                // A redirect for the file-unit table that has its own connection string takes
                // priority over the data instance's connection string.
                string connectionStringToUse = ((this.DataDirectoryInfo.Redirects[BusinessHybrid.EntityTableNames.FileUnit.ToString()]).ConnectionString != null) ?
                        this.DataDirectoryInfo.Redirects[BusinessHybrid.EntityTableNames.FileUnit.ToString()].ConnectionString :
                        this.FileUnitDataInstance.ConnectionString;

                return Alvavik.BusinessHybrid.Entities.FileUnitEntities.GetRecordType(this.CategoryMainControl.Text, connectionStringToUse, this.dataDirectoryInfo);
            }
            else
            {
                return this.FileUnitEntitiesInstance.GetRecordType(this.DataDirectoryInfo);
            }
        }

        private void categoryMainControl_EditValueChanged(object sender, System.EventArgs e)
        {
            string connectionStringToUse = ((this.DataDirectoryInfo.Redirects[BusinessHybrid.EntityTableNames.FileUnit.ToString()]).ConnectionString != null) ?
                       this.DataDirectoryInfo.Redirects[BusinessHybrid.EntityTableNames.FileUnit.ToString()].ConnectionString :
                       this.FileUnitDataInstance.ConnectionString;
            string recordType = Alvavik.BusinessHybrid.Entities.FileUnitEntities.GetRecordType(this.CategoryMainControl.Text, connectionStringToUse, this.dataDirectoryInfo);
        }

        /// <summary>
        /// Writes the chosen category into the data row and rebinds every control when this changes
        /// the record type, since a different record type may need different field bindings.
        /// </summary>
        private void categoryMainControl_Validated(object sender, System.EventArgs e)
        {
            // Don't do this if we are binding the data
            if (this.BindingData == false)
            {
                if (this.FileUnitDataInstance != null && this.FileUnitDataInstance.RowCount > 0)
                {
                    string categoryCodeCode = string.Empty;
                    // DBNull is stored as an empty string; a non-string edit value turns into null
                    // through the as cast.
                    if (this.CategoryMainControl.EditValue != System.DBNull.Value)
                    {
                        categoryCodeCode = this.CategoryMainControl.EditValue as string;
                    }
                    FileUnitDataInstance.Category = categoryCodeCode;

                    if (this.lastRecordType != this.GetRecordType())
                    {
                        this.BindDataControls();
                    }
                }
            }
        }



        private void redControlHolder4_Load(object sender, System.EventArgs e)
        {

        }

        private void redLabelCaption1_Click(object sender, System.EventArgs e)
        {

        }

        private void redControlHolder10_Load(object sender, System.EventArgs e)
        {

        }

        private void redLabelCaption6_Click(object sender, System.EventArgs e)
        {

        }

        private void redControlHolder7_Load(object sender, System.EventArgs e)
        {

        }

        private void redLabelCaption21_Click(object sender, System.EventArgs e)
        {

        }

        private void redControlHolder6_Load(object sender, System.EventArgs e)
        {

        }


        private void linkLabelRestriction_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.ActivateSupplemental(BusinessHybrid.StandardSupps.Restriction);
        }
        
        private void linkLabelTechAccess_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.ActivateSupplemental(BusinessHybrid.StandardSupps.Technical);
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The Accessions link opens the Access supplemental.
            this.ActivateSupplemental(BusinessHybrid.StandardSupps.Access);
        }

        private void redControlHolder5_Validated(object sender, System.EventArgs e)
        {
            // recalc and possibly show container location.
            UpdateLocationControlForContainer();
        }

        private void linkLabelCheckoutStatus_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Shows the circulation status report for this record's Record_id under the archives
            // file-unit table name.
            CirculationController.ShowStatusReport(this.dataDirectoryInfo, Alvavik.BusinessHybrid.EntityTableNames.ArchivesFileUnit.ToString(), FileUnitDataInstance.Record_id);
        }

        /// <summary>
        /// Clears the checkout status and disables its link unless circulation is enabled, the
        /// primary key is an int, and the mode is not New, Duplicate, Find or None. Otherwise it
        /// asks the circulation controller for the current status.
        /// </summary>
        private void SummaryViewArchivesFileUnitStandard_RecordDetailsLoaded(object sender, System.EventArgs e)
        {
            //setup checkout status
            if (!SystemOptions.Instance.CirculationEnabled ||
                !(this.Entities.PrimaryKeyValue is int) ||
                this.DataAccessMode == EDataAccessMode.New ||
                this.DataAccessMode == EDataAccessMode.Duplicate ||
                this.DataAccessMode == EDataAccessMode.Find ||
                this.DataAccessMode == EDataAccessMode.None)
            {
                linkLabelCheckoutStatus.Enabled = false;
                labelControlCheckoutStatus.Text = "";
                return;
            }

            SetCheckoutStatus();
        }

        private void SetCheckoutStatus()
        {
            string checkoutStatus;
            bool checkoutStatusHasActions;
            // The record's status field is passed together with its id; the link is enabled only
            // when the returned status offers actions.
            CirculationController.GetCheckoutStatus(dataDirectoryInfo, Alvavik.BusinessHybrid.EntityTableNames.ArchivesFileUnit.ToString(), FileUnitDataInstance.Record_id, FileUnitDataInstance.s_Status, out checkoutStatus, out checkoutStatusHasActions);
            linkLabelCheckoutStatus.Enabled = checkoutStatusHasActions;
            labelControlCheckoutStatus.Text = checkoutStatus;
        }  
    }
}
