/*
 * A WinForms user control for editing one MAINT record across two tabs. InitializeComponent binds
 * each control holder to a MAINT field through redDataBinding1. BindDataControls runs the base
 * binding first, then hides fields by collection style, loads the catalog-number control once, and
 * copies its number into the master entity. Show loads the record and then calls GetObjectsInfo,
 * which looks up that catalog number through the OBJECTS connection and writes a read-only summary
 * into ObjectInfo. Leaving the catalog-number control writes the number into MaintDataInstance and
 * rebuilds the summary.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewMaint : SummaryViewMaintBase
    {
        /// <summary>
        /// tabPage1 holds the catalog number, the object summary and the main MAINT fields;
        /// tabPage2 holds the USER_1 to USER_5 memo fields.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private Controls.RedLabelCaption redLabelCaption9;
        private Controls.RedControlHolder redControlHolder6;
        private Controls.RedControlHolder redControlHolder9;
        private WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Controls.RedLabelCaption redLabelCaption7;
        private Controls.RedLabelCaption redLabelCaption10;
        private Controls.RedLabelCaption redLabelCaption4;
        private Controls.RedControlHolder redControlHolder10;
        private Controls.RedControlHolder redControlHolder3;
        private Controls.RedControlHolder redControlHolder4;
        private Controls.RedLabelCaption redLabelCaption11;
        private Controls.RedControlHolder redControlHolder11;
        private Controls.RedControlHolder redControlHolder7;
        private Controls.RedLabelCaption redLabelCaption6;
        private Controls.RedLabelCaption redLabelCaption8;
        private Controls.RedControlHolder redControlHolder8;
        private Controls.RedLabelCaption redLabelCaption3;
        private DevExpress.XtraTab.XtraTabPage tabPage2;		
        private Controls.RedLabelCaption redLabelCaption19;
        private Controls.RedControlHolder redControlHolder18;
        private Controls.RedControlHolder redControlHolder17;
        private Controls.RedLabelCaption redLabelCaption17;
        private Controls.RedControlHolder redControlHolder16;
        private Controls.RedLabelCaption redLabelCaption16;
        private Controls.RedControlHolder redControlHolder15;
        private Controls.RedLabelCaption redLabelCaption15;
        private Controls.RedControlHolder redControlHolder14;
        private Controls.RedLabelCaption redLabelCaption14;
        private Controls.RedLabelCaption redLabelCaption1;
        private Controls.RedControlHolder redControlHolder1;
        private Controls.RedLabelCaption redLabelCaption2;
        private Controls.RedControlHolder redControlHolder2;
        private Controls.RedLabelCaption redLabelCaption5;
        private Controls.RedControlHolder redControlHolder5;
        private Controls.RedLabelCaption redLabelCaption12;
        private Controls.RedControlHolder redControlHolder12;
		private Controls.RedLabelCaption redLabelCaption13;
		private Controls.RedControlHolder redControlHolder13;
        /// <summary>
        /// Read-only, out of the tab order, and bound to no field; only GetObjectsInfo sets its
        /// text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit ObjectInfo;
        private Controls.TableUpdateInformation tableUpdateInformation1;
        private Controls.RedLabelCaption redLabelCaption18;
        private Controls.RedControlHolder redControlHolder19;
        private Controls.CatalogNumber catalogNumber1;

        /// <summary>
        /// Designer container, released in Dispose when disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set true once catalogNumber1.LoadUserControl has run, so later calls to BindDataControls
        /// skip the load; nothing in this class resets it.
        /// </summary>
        bool controlsLoaded = false;
        public SummaryViewMaint()
        {
            InitializeComponent();
        }

        public override void BindDataControls()
        {
			base.BindDataControls();

            // With no data directory the base binding has already run, but none of the
            // style-specific layout or catalog-number work below happens.
            if (DataDirectoryInfo == null)
            {
                return;
            }

            // Reference collections hide the ASSGN_TO label and lookup.
            if (DataDirectoryInfo.CollectionStyle == ECollectionStyle.Reference)
            {
                redLabelCaption18.Visible = false;
                redControlHolder19.Visible = false;
            }
            // Procedures collections hide both the COMP_DTE and COMP_BY rows and retitle the first
            // tab with a translated caption; nothing here shows them again.
            if (DataDirectoryInfo.CollectionStyle == ECollectionStyle.Procedures)
            {
                redLabelCaption2.Visible = false;
                redControlHolder2.Visible = false;
                redLabelCaption5.Visible = false;
                redControlHolder5.Visible = false;
                tabPage1.Text = Language.TranslateMessage("Prep/Treat Information");
            }

            if (dataDirectoryInfo != null)
            {
                // The load needs the binding object, the master entity, the directory and the
                // access mode, so it cannot run before those are set.
                if (!controlsLoaded)
                {
                    catalogNumber1.LoadUserControl(
                        this.redDataBinding1,
                        Entities.MasterEntity,
                        dataDirectoryInfo,
                        DataAccessMode);
                    controlsLoaded = true;
                }
            }

            // Added because the Cat Nbr was not being loaded:
            // the GetObjectsInfo call in the Show method
            // happened before the cat nbr was being assigned
            if (catalogNumber1 != null)
            {
                // ResetValues runs before Cat_Nbr is read, and the value is then cast into the
                // MaintData master entity; any exception from either step is swallowed so binding
                // still completes.
                try
                {
                    this.catalogNumber1.ResetValues();
                    ((MaintData)Entities.MasterEntity).s_Cat_nbr = catalogNumber1.Cat_Nbr;
                }
                catch
                {
                }
             }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.catalogNumber1 = new Alvavik.WinUIHybrid.Controls.CatalogNumber();
			this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.ObjectInfo = new DevExpress.XtraEditors.MemoEdit();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ObjectInfo.Properties)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 420);
			this.saveCancelPanel1.Size = new System.Drawing.Size(952, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabPage = this.tabPage1;
			this.tabControl1.Size = new System.Drawing.Size(952, 397);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add(this.catalogNumber1);
			this.tabPage1.Controls.Add(this.redLabelCaption18);
			this.tabPage1.Controls.Add(this.redControlHolder19);
			this.tabPage1.Controls.Add(this.ObjectInfo);
			this.tabPage1.Controls.Add(this.redLabelCaption13);
			this.tabPage1.Controls.Add(this.redControlHolder13);
			this.tabPage1.Controls.Add(this.redLabelCaption2);
			this.tabPage1.Controls.Add(this.redControlHolder2);
			this.tabPage1.Controls.Add(this.redLabelCaption5);
			this.tabPage1.Controls.Add(this.redControlHolder5);
			this.tabPage1.Controls.Add(this.redLabelCaption12);
			this.tabPage1.Controls.Add(this.redControlHolder12);
			this.tabPage1.Controls.Add(this.redLabelCaption1);
			this.tabPage1.Controls.Add(this.redControlHolder1);
			this.tabPage1.Controls.Add(this.redLabelCaption9);
			this.tabPage1.Controls.Add(this.redControlHolder6);
			this.tabPage1.Controls.Add(this.redControlHolder9);
			this.tabPage1.Controls.Add(this.doubleGradiantLine1);
			this.tabPage1.Controls.Add(this.redLabelCaption7);
			this.tabPage1.Controls.Add(this.redLabelCaption10);
			this.tabPage1.Controls.Add(this.redLabelCaption4);
			this.tabPage1.Controls.Add(this.redControlHolder10);
			this.tabPage1.Controls.Add(this.redControlHolder3);
			this.tabPage1.Controls.Add(this.redControlHolder4);
			this.tabPage1.Controls.Add(this.redLabelCaption11);
			this.tabPage1.Controls.Add(this.redControlHolder11);
			this.tabPage1.Controls.Add(this.redControlHolder7);
			this.tabPage1.Controls.Add(this.redLabelCaption6);
			this.tabPage1.Controls.Add(this.redLabelCaption8);
			this.tabPage1.Controls.Add(this.redControlHolder8);
			this.tabPage1.Controls.Add(this.redLabelCaption3);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(946, 369);
			this.tabPage1.Text = "Maintenance Information";
			// 
			// catalogNumber1
			// 
			this.catalogNumber1.Cat_Nbr = "";
			this.catalogNumber1.Entity = null;
			this.catalogNumber1.Location = new System.Drawing.Point(8, 3);
			this.catalogNumber1.Name = "catalogNumber1";
			this.catalogNumber1.Size = new System.Drawing.Size(423, 30);
			this.catalogNumber1.TabIndex = 0;
			this.catalogNumber1.Leave += new System.EventHandler(this.catalogNumber1_Leave);
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.BindingFieldName = "ASSGN_TO";
			this.redLabelCaption18.BindingTableName = "MAINT";
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(376, 312);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(96, 17);
			this.redLabelCaption18.TabIndex = 80;
			// 
			// redControlHolder19
			// 
			this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder19.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "ASSGN_TO");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "MAINT");
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.CarryOverFromParent = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "ASSGN_TO";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(472, 312);
			this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(287, 20);
			this.redControlHolder19.TabIndex = 12;
			this.redControlHolder19.TableName = "MAINT";
			// 
			// ObjectInfo
			// 
			this.ObjectInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ObjectInfo.EditValue = "";
			this.ObjectInfo.Location = new System.Drawing.Point(8, 37);
			this.ObjectInfo.Name = "ObjectInfo";
			this.ObjectInfo.Properties.ReadOnly = true;
			this.ObjectInfo.Size = new System.Drawing.Size(751, 48);
			this.ObjectInfo.TabIndex = 2;
			this.ObjectInfo.TabStop = false;
			this.ObjectInfo.UseOptimizedRendering = true;
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "NOTES";
			this.redLabelCaption13.BindingTableName = "MAINT";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(7, 248);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption13.TabIndex = 77;
			this.redLabelCaption13.Text = "Caution";
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder13.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "NOTES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "MAINT");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.CarryOverFromParent = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "NOTES";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(127, 248);
			this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(631, 24);
			this.redControlHolder13.TabIndex = 8;
			this.redControlHolder13.TableName = "MAINT";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "COMP_DTE";
			this.redLabelCaption2.BindingTableName = "MAINT";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(7, 360);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(96, 17);
			this.redLabelCaption2.TabIndex = 75;
			this.redLabelCaption2.Text = "Compl Date";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder2.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "COMP_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "MAINT");
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.CarryOverFromParent = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.StandardDate;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "COMP_DTE";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(127, 360);
			this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(147, 22);
			this.redControlHolder2.TabIndex = 15;
			this.redControlHolder2.TableName = "MAINT";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "COMP_BY";
			this.redLabelCaption5.BindingTableName = "MAINT";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(8, 336);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption5.TabIndex = 72;
			this.redLabelCaption5.Text = "Assigned To";
			// 
			// redControlHolder5
			// 
			this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder5.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "COMP_BY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "MAINT");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.CarryOverFromParent = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "COMP_BY";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(127, 336);
			this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(223, 20);
			this.redControlHolder5.TabIndex = 13;
			this.redControlHolder5.TableName = "MAINT";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.BindingFieldName = "COMP_TITLE";
			this.redLabelCaption12.BindingTableName = "MAINT";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(376, 336);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(96, 17);
			this.redLabelCaption12.TabIndex = 73;
			this.redLabelCaption12.Text = "Assign Title";
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder12.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "COMP_TITLE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "MAINT");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.CarryOverFromParent = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "COMP_TITLE";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(472, 336);
			this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(287, 20);
			this.redControlHolder12.TabIndex = 14;
			this.redControlHolder12.TableName = "MAINT";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "AUTH_DTE";
			this.redLabelCaption1.BindingTableName = "MAINT";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(8, 312);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(96, 17);
			this.redLabelCaption1.TabIndex = 69;
			this.redLabelCaption1.Text = "Auth Date";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder1.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "AUTH_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "MAINT");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.CarryOverFromParent = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.StandardDate;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "AUTH_DTE";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(127, 312);
			this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(146, 22);
			this.redControlHolder1.TabIndex = 11;
			this.redControlHolder1.TableName = "MAINT";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "RESOURCES";
			this.redLabelCaption9.BindingTableName = "MAINT";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(9, 168);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption9.TabIndex = 18;
			this.redLabelCaption9.Text = "Equip/Suppl";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder6.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "TYPE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "MAINT");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.CarryOverFromParent = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "TYPE";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(127, 120);
			this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(631, 20);
			this.redControlHolder6.TabIndex = 4;
			this.redControlHolder6.TableName = "MAINT";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder9.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "RESOURCES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "MAINT");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.CarryOverFromParent = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpStacked;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "RESOURCES";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(127, 168);
			this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(631, 22);
			this.redControlHolder9.TabIndex = 6;
			this.redControlHolder9.TableName = "MAINT";
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(12, 280);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(752, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.TabIndex = 19;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "SCHEDULE";
			this.redLabelCaption7.BindingTableName = "MAINT";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(9, 144);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption7.TabIndex = 14;
			this.redLabelCaption7.Text = "Frequency";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "AUTH_BY";
			this.redLabelCaption10.BindingTableName = "MAINT";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(9, 288);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption10.TabIndex = 21;
			this.redLabelCaption10.Text = "Auth By";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "DUE_DTE";
			this.redLabelCaption4.BindingTableName = "MAINT";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(493, 8);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption4.TabIndex = 8;
			this.redLabelCaption4.Text = "Due Date";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder10.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "AUTH_BY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "MAINT");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.CarryOverFromParent = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "AUTH_BY";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(127, 288);
			this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(223, 20);
			this.redControlHolder10.TabIndex = 9;
			this.redControlHolder10.TableName = "MAINT";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder3.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "PURPOSE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "MAINT");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.CarryOverFromParent = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "PURPOSE";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(127, 96);
			this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(631, 20);
			this.redControlHolder3.TabIndex = 3;
			this.redControlHolder3.TableName = "MAINT";
			// 
			// redControlHolder4
			// 
			this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder4.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "DUE_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "MAINT");
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.CarryOverFromParent = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.StandardDate;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "DUE_DTE";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(613, 8);
			this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(148, 22);
			this.redControlHolder4.TabIndex = 1;
			this.redControlHolder4.TableName = "MAINT";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "AUTH_TITLE";
			this.redLabelCaption11.BindingTableName = "MAINT";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(376, 288);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(96, 17);
			this.redLabelCaption11.TabIndex = 23;
			this.redLabelCaption11.Text = "Auth Title";
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder11.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "AUTH_TITLE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "MAINT");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.CarryOverFromParent = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "AUTH_TITLE";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(472, 288);
			this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(287, 20);
			this.redControlHolder11.TabIndex = 10;
			this.redControlHolder11.TableName = "MAINT";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder7.Appearance.Options.UseBackColor = true;
			this.redControlHolder7.AutoScroll = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "SCHEDULE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "MAINT");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.CarryOverFromParent = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "SCHEDULE";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(127, 144);
			this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(631, 20);
			this.redControlHolder7.TabIndex = 5;
			this.redControlHolder7.TableName = "MAINT";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "TYPE";
			this.redLabelCaption6.BindingTableName = "MAINT";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(9, 120);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption6.TabIndex = 12;
			this.redLabelCaption6.Text = "Task";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "METHOD";
			this.redLabelCaption8.BindingTableName = "MAINT";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(9, 200);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption8.TabIndex = 16;
			this.redLabelCaption8.Text = "Procedure";
			// 
			// redControlHolder8
			// 
			this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder8.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "METHOD");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "MAINT");
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.CarryOverFromParent = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "METHOD";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(127, 201);
			this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redControlHolder8.Size = new System.Drawing.Size(631, 41);
			this.redControlHolder8.TabIndex = 7;
			this.redControlHolder8.TableName = "MAINT";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "PURPOSE";
			this.redLabelCaption3.BindingTableName = "MAINT";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(9, 96);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption3.TabIndex = 6;
			this.redLabelCaption3.Text = "Purpose";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Controls.Add(this.redLabelCaption19);
			this.tabPage2.Controls.Add(this.redControlHolder18);
			this.tabPage2.Controls.Add(this.redControlHolder17);
			this.tabPage2.Controls.Add(this.redLabelCaption17);
			this.tabPage2.Controls.Add(this.redControlHolder16);
			this.tabPage2.Controls.Add(this.redLabelCaption16);
			this.tabPage2.Controls.Add(this.redControlHolder15);
			this.tabPage2.Controls.Add(this.redLabelCaption15);
			this.tabPage2.Controls.Add(this.redControlHolder14);
			this.tabPage2.Controls.Add(this.redLabelCaption14);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(658, 369);
			this.tabPage2.Text = "Extended Information";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "USER_5";
			this.redLabelCaption19.BindingTableName = "MAINT";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(9, 277);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption19.TabIndex = 25;
			this.redLabelCaption19.Text = "User 1";
			// 
			// redControlHolder18
			// 
			this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder18.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "USER_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "MAINT");
			this.redControlHolder18.CarryOver = false;
			this.redControlHolder18.CarryOverFromParent = false;
			this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder18.DataDirectoryInfo = null;
			this.redControlHolder18.FieldMetadata = null;
			this.redControlHolder18.FieldName = "USER_5";
			this.redControlHolder18.Lexicon = null;
			this.redControlHolder18.Location = new System.Drawing.Point(133, 276);
			this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder18.Name = "redControlHolder18";
			this.redControlHolder18.OverRideAuthority = "";
			this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder18.ParentTerm = null;
			this.redControlHolder18.ReadOnly = false;
			this.redControlHolder18.Size = new System.Drawing.Size(520, 62);
			this.redControlHolder18.TabIndex = 4;
			this.redControlHolder18.TableName = "MAINT";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder17.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "MAINT");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.CarryOverFromParent = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "USER_4";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(133, 208);
			this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(520, 62);
			this.redControlHolder17.TabIndex = 3;
			this.redControlHolder17.TableName = "MAINT";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "USER_4";
			this.redLabelCaption17.BindingTableName = "MAINT";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(9, 208);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption17.TabIndex = 21;
			this.redLabelCaption17.Text = "Notes";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder16.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "MAINT");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.CarryOverFromParent = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "USER_3";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(133, 142);
			this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(520, 62);
			this.redControlHolder16.TabIndex = 2;
			this.redControlHolder16.TableName = "MAINT";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "USER_3";
			this.redLabelCaption16.BindingTableName = "MAINT";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(9, 142);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption16.TabIndex = 19;
			this.redLabelCaption16.Text = "Maint Location";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder15.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "MAINT");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.CarryOverFromParent = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "USER_2";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(133, 76);
			this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(520, 62);
			this.redControlHolder15.TabIndex = 1;
			this.redControlHolder15.TableName = "MAINT";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "USER_2";
			this.redLabelCaption15.BindingTableName = "MAINT";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(9, 76);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption15.TabIndex = 17;
			this.redLabelCaption15.Text = "Sources";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder14.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "USER_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "MAINT");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.CarryOverFromParent = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "USER_1";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(133, 10);
			this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.String;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(520, 62);
			this.redControlHolder14.TabIndex = 0;
			this.redControlHolder14.TableName = "MAINT";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "USER_1";
			this.redLabelCaption14.BindingTableName = "MAINT";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(9, 12);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption14.TabIndex = 15;
			this.redLabelCaption14.Text = "Special Skills";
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
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 397);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(952, 23);
			this.tableUpdateInformation1.TabIndex = 33;
			this.tableUpdateInformation1.TableName = "MAINT";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewMaint
			// 
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.Name = "SummaryViewMaint";
			this.Size = new System.Drawing.Size(952, 440);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ObjectInfo.Properties)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        public override void Show(object primaryKey)
        {
            // The base call loads the record for primaryKey first, so GetObjectsInfo reads the
            // freshly loaded row.
            base.Show(primaryKey);
            GetObjectsInfo();
        }

        private void GetObjectsInfo()
        {
            // Covers Edit, View, ReadOnly and Add; in any other mode ObjectInfo keeps its current
            // text. Row 0 of the master entity's default view must exist, or the indexer throws.
            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.View || this.DataAccessMode == EDataAccessMode.ReadOnly || this.DataAccessMode == EDataAccessMode.Add)
            {
                string CatNbr = this.Entities.MasterEntity.DefaultView[0]["cat_nbr"].ToString();
                BusinessHybrid.Entities.ObjectsEntities objects = new BusinessHybrid.Entities.ObjectsEntities();
                objects.ConnectionString = dataDirectoryInfo.ConnectionStrings["OBJECTS"];
                // Cleared before the lookup, so an unknown catalog number leaves the summary empty
                // instead of showing the previous object.
                this.ObjectInfo.Text = "";
                if (objects.LoadByReadablePrimaryKey(CatNbr))
                {
                    // Field labels come from the objects table metadata, so the summary uses the
                    // configured captions rather than fixed text.
                    FieldMetadata cat_nbrMd = this.DataDirectoryInfo["objects"].FieldData["cat_nbr"].DefaultFieldMetadata;
                    FieldMetadata access_nbrMd = this.DataDirectoryInfo["objects"].FieldData["access_nbr"].DefaultFieldMetadata;
                    FieldMetadata obj_memMd = this.DataDirectoryInfo["objects"].FieldData["obj_mem"].DefaultFieldMetadata;
                    FieldMetadata cat_namMd = this.DataDirectoryInfo["objects"].FieldData["cat_nam"].DefaultFieldMetadata;

                    // PadRight pads but never truncates: a 10-character name becomes 60 characters
                    // with 50 trailing spaces, while a 70-character name stays at 70. The memo is
                    // padded the same way to 160.
                    string info = cat_nbrMd.FieldLabel + ": " + CatNbr + "  ";
                    info += access_nbrMd.FieldLabel + ": " + objects.ObjectsData.Access_nbr + Environment.NewLine;
                    info += cat_namMd.FieldLabel + ": " + objects.ObjectsData.Cat_nam.PadRight(60) + Environment.NewLine;
                    info += obj_memMd.FieldLabel + ": " + objects.ObjectsData.Obj_mem.PadRight(160);

                    this.ObjectInfo.Text = info;
                }
            }
        }


        /// <summary>
        /// These Leave handlers refresh only in Edit, View or ReadOnly; unlike GetObjectsInfo's own
        /// check, they exclude Add.
        /// </summary>
        private void redControlHolder21_Leave(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.View || this.DataAccessMode == EDataAccessMode.ReadOnly)
            {
                GetObjectsInfo();
            }
        }

        private void redControlHolder19_Leave(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.View || this.DataAccessMode == EDataAccessMode.ReadOnly)
            {
                GetObjectsInfo();
            }
        }

        private void redControlHolder20_Leave(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == EDataAccessMode.Edit || this.DataAccessMode == EDataAccessMode.View || this.DataAccessMode == EDataAccessMode.ReadOnly)
            {
                GetObjectsInfo();
            }
        }

        /// <summary>
        /// Wired to catalogNumber1.Leave in InitializeComponent. The number is stored in
        /// MaintDataInstance before the summary is rebuilt, so the two steps must stay in this
        /// order.
        /// </summary>
        private void catalogNumber1_Leave(object sender, System.EventArgs e)
        {
            ((_maint)this.MaintDataInstance).Cat_nbr = catalogNumber1.Cat_Nbr;
            GetObjectsInfo();
        }
    }
}
