/*
 * Builds a data-entry view for rows of the Genb table, all in InitializeComponent. A tab control
 * holds two pages. The first pairs caption labels with single-line text boxes for gen_id,
 * gen_desc, gen_fld1 to gen_fld16 and Dir_names. The second pairs labels with multi-line memo
 * editors for USER_1 to USER_5. Each editor names its column through its own TableName and
 * FieldName and also through redDataBinding1, which, like saveCancelPanel1 and components, is
 * inherited from the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.WinUIHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewGenbStandard : SummaryViewGenbBase
    {
        /// <summary>
        /// These controls are created by InitializeComponent and stay null until it runs; each
        /// RedControlHolder has a caption label placed at its left on the same page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        /// <summary>
        /// Docked to the bottom so the tab control, which is set to fill, only takes the space
        /// above it.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;

        public SummaryViewGenbStandard()
        {
            // No code in this class may touch the control fields before this call, since they are
            // null until it runs.
            InitializeComponent();					
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose, when disposing is true,
            // and never from a finalizer.
            if( disposing && (components != null) ) 
            {
                components.Dispose();
            }
            // This runs in both cases so the base control can free its own resources.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Layout is suspended on the view, the tab control and both pages while properties are
        /// set, then resumed at the end so the controls are arranged once. The closing
        /// SetChildIndex calls leave tabControl1 at index 0, tableUpdateInformation1 at 1 and
        /// saveCancelPanel1 at 2. WinForms docks from the highest index down, so the bottom strip
        /// claims its 23 pixels before the filling tab control takes the rest: 485 of the 533
        /// height, with the save panel at y 508 using the last 25.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
            this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 508);
            this.saveCancelPanel1.Size = new System.Drawing.Size(650, 25);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(650, 485);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2})
            ;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.redControlHolder24);
            this.tabPage1.Controls.Add(this.redLabelCaption24);
            this.tabPage1.Controls.Add(this.redControlHolder22);
            this.tabPage1.Controls.Add(this.redLabelCaption22);
            this.tabPage1.Controls.Add(this.redControlHolder23);
            this.tabPage1.Controls.Add(this.redLabelCaption23);
            this.tabPage1.Controls.Add(this.redControlHolder20);
            this.tabPage1.Controls.Add(this.redLabelCaption20);
            this.tabPage1.Controls.Add(this.redControlHolder21);
            this.tabPage1.Controls.Add(this.redLabelCaption21);
            this.tabPage1.Controls.Add(this.redControlHolder19);
            this.tabPage1.Controls.Add(this.redLabelCaption18);
            this.tabPage1.Controls.Add(this.redControlHolder13);
            this.tabPage1.Controls.Add(this.redLabelCaption13);
            this.tabPage1.Controls.Add(this.redControlHolder12);
            this.tabPage1.Controls.Add(this.redLabelCaption12);
            this.tabPage1.Controls.Add(this.redControlHolder8);
            this.tabPage1.Controls.Add(this.redLabelCaption8);
            this.tabPage1.Controls.Add(this.redControlHolder7);
            this.tabPage1.Controls.Add(this.redLabelCaption7);
            this.tabPage1.Controls.Add(this.redControlHolder4);
            this.tabPage1.Controls.Add(this.redLabelCaption4);
            this.tabPage1.Controls.Add(this.redControlHolder3);
            this.tabPage1.Controls.Add(this.redLabelCaption3);
            this.tabPage1.Controls.Add(this.redControlHolder2);
            this.tabPage1.Controls.Add(this.redLabelCaption2);
            this.tabPage1.Controls.Add(this.redControlHolder11);
            this.tabPage1.Controls.Add(this.redLabelCaption11);
            this.tabPage1.Controls.Add(this.redControlHolder10);
            this.tabPage1.Controls.Add(this.redLabelCaption10);
            this.tabPage1.Controls.Add(this.redControlHolder9);
            this.tabPage1.Controls.Add(this.redLabelCaption9);
            this.tabPage1.Controls.Add(this.redControlHolder6);
            this.tabPage1.Controls.Add(this.redLabelCaption6);
            this.tabPage1.Controls.Add(this.redControlHolder5);
            this.tabPage1.Controls.Add(this.redLabelCaption5);
            this.tabPage1.Controls.Add(this.redControlHolder1);
            this.tabPage1.Controls.Add(this.redLabelCaption1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(641, 455);
            this.tabPage1.Text = "Main Information";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder22.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "gen_fld16");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "Genb");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "gen_fld16";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(101, 405);
            this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = ERedFieldType.ecd;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder22.TabIndex = 92;
            this.redControlHolder22.TableName = "Genb";
            // 
            // redLabelCaption22
            // 
            this.redLabelCaption22.AutoSize = true;
            this.redLabelCaption22.BindingFieldName = "gen_fld16";
            this.redLabelCaption22.BindingTableName = "Genb";
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption22.Location = new System.Drawing.Point(5, 405);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption22.TabIndex = 91;
            this.redLabelCaption22.Text = "genb 16";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder23.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "gen_fld15");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "Genb");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "gen_fld15";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(101, 382);
            this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = ERedFieldType.ecd;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder23.TabIndex = 90;
            this.redControlHolder23.TableName = "Genb";
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.AutoSize = true;
            this.redLabelCaption23.BindingFieldName = "gen_fld15";
            this.redLabelCaption23.BindingTableName = "Genb";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(4, 382);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption23.TabIndex = 89;
            this.redLabelCaption23.Text = "genb 15";
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder20.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "gen_fld14");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "Genb");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "gen_fld14";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new System.Drawing.Point(101, 359);
            this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = ERedFieldType.ecd;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder20.TabIndex = 88;
            this.redControlHolder20.TableName = "Genb";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.AutoSize = true;
            this.redLabelCaption20.BindingFieldName = "gen_fld14";
            this.redLabelCaption20.BindingTableName = "Genb";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(5, 359);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption20.TabIndex = 87;
            this.redLabelCaption20.Text = "genb 14";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder21.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "gen_fld13");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "Genb");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "gen_fld13";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(101, 336);
            this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = ERedFieldType.ecd;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder21.TabIndex = 86;
            this.redControlHolder21.TableName = "Genb";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.AutoSize = true;
            this.redLabelCaption21.BindingFieldName = "gen_fld13";
            this.redLabelCaption21.BindingTableName = "Genb";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(4, 336);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption21.TabIndex = 85;
            this.redLabelCaption21.Text = "genb 13";
            // 
            // redControlHolder19
            // 
            this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder19.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "gen_fld12");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "Genb");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "gen_fld12";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(101, 313);
            this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = ERedFieldType.ecd;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder19.TabIndex = 84;
            this.redControlHolder19.TableName = "Genb";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.AutoSize = true;
            this.redLabelCaption18.BindingFieldName = "gen_fld12";
            this.redLabelCaption18.BindingTableName = "Genb";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(4, 313);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption18.TabIndex = 83;
            this.redLabelCaption18.Text = "genb 12";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "gen_fld11");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "Genb");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "gen_fld11";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(101, 290);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = ERedFieldType.ecd;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder13.TabIndex = 82;
            this.redControlHolder13.TableName = "Genb";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.AutoSize = true;
            this.redLabelCaption13.BindingFieldName = "gen_fld11";
            this.redLabelCaption13.BindingTableName = "Genb";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(5, 290);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption13.TabIndex = 81;
            this.redLabelCaption13.Text = "genb 11";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "gen_fld10");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "Genb");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "gen_fld10";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(101, 267);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = ERedFieldType.ecd;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder12.TabIndex = 80;
            this.redControlHolder12.TableName = "Genb";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.AutoSize = true;
            this.redLabelCaption12.BindingFieldName = "gen_fld10";
            this.redLabelCaption12.BindingTableName = "Genb";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(4, 267);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(53, 13);
            this.redLabelCaption12.TabIndex = 79;
            this.redLabelCaption12.Text = "genb 10";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "gen_fld9");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "Genb");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "gen_fld9";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(101, 244);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = ERedFieldType.ecd;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder8.TabIndex = 78;
            this.redControlHolder8.TableName = "Genb";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.AutoSize = true;
            this.redLabelCaption8.BindingFieldName = "gen_fld9";
            this.redLabelCaption8.BindingTableName = "Genb";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(5, 244);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption8.TabIndex = 77;
            this.redLabelCaption8.Text = "genb 9";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "gen_fld8");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "Genb");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "gen_fld8";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(101, 221);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = ERedFieldType.ecd;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder7.TabIndex = 76;
            this.redControlHolder7.TableName = "Genb";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.AutoSize = true;
            this.redLabelCaption7.BindingFieldName = "gen_fld8";
            this.redLabelCaption7.BindingTableName = "Genb";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(3, 221);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption7.TabIndex = 75;
            this.redLabelCaption7.Text = "genb 8";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "gen_fld7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "Genb");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "gen_fld7";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(101, 198);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = ERedFieldType.ecd;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder4.TabIndex = 74;
            this.redControlHolder4.TableName = "Genb";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.AutoSize = true;
            this.redLabelCaption4.BindingFieldName = "gen_fld7";
            this.redLabelCaption4.BindingTableName = "Genb";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(2, 198);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption4.TabIndex = 73;
            this.redLabelCaption4.Text = "genb 7";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "gen_fld6");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "Genb");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "gen_fld6";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(101, 175);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = ERedFieldType.ecd;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder3.TabIndex = 72;
            this.redControlHolder3.TableName = "Genb";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.AutoSize = true;
            this.redLabelCaption3.BindingFieldName = "gen_fld6";
            this.redLabelCaption3.BindingTableName = "Genb";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(2, 175);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption3.TabIndex = 71;
            this.redLabelCaption3.Text = "genb 6";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "gen_fld5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "Genb");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "gen_fld5";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(101, 152);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = ERedFieldType.ecd;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder2.TabIndex = 70;
            this.redControlHolder2.TableName = "Genb";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.AutoSize = true;
            this.redLabelCaption2.BindingFieldName = "gen_fld5";
            this.redLabelCaption2.BindingTableName = "Genb";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(4, 152);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption2.TabIndex = 69;
            this.redLabelCaption2.Text = "genb 5";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "gen_fld4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "Genb");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "gen_fld4";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(101, 129);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = ERedFieldType.ecd;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder11.TabIndex = 68;
            this.redControlHolder11.TableName = "Genb";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.AutoSize = true;
            this.redLabelCaption11.BindingFieldName = "gen_fld4";
            this.redLabelCaption11.BindingTableName = "Genb";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(3, 129);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption11.TabIndex = 67;
            this.redLabelCaption11.Text = "genb 4";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "gen_fld3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "Genb");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "gen_fld3";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(101, 106);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = ERedFieldType.ecd;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder10.TabIndex = 19;
            this.redControlHolder10.TableName = "Genb";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.AutoSize = true;
            this.redLabelCaption10.BindingFieldName = "gen_fld3";
            this.redLabelCaption10.BindingTableName = "Genb";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(3, 106);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption10.TabIndex = 18;
            this.redLabelCaption10.Text = "genb 3";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "gen_fld2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "Genb");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "gen_fld2";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(101, 83);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = ERedFieldType.ecd;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder9.TabIndex = 17;
            this.redControlHolder9.TableName = "Genb";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.AutoSize = true;
            this.redLabelCaption9.BindingFieldName = "gen_fld2";
            this.redLabelCaption9.BindingTableName = "Genb";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(3, 83);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption9.TabIndex = 16;
            this.redLabelCaption9.Text = "genb 2";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "gen_fld1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "Genb");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "gen_fld1";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(101, 60);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = ERedFieldType.ecd;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder6.TabIndex = 11;
            this.redControlHolder6.TableName = "Genb";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.AutoSize = true;
            this.redLabelCaption6.BindingFieldName = "gen_fld1";
            this.redLabelCaption6.BindingTableName = "Genb";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(3, 60);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(46, 13);
            this.redLabelCaption6.TabIndex = 10;
            this.redLabelCaption6.Text = "genb 1";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "gen_desc");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "Genb");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "gen_desc";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(101, 37);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = ERedFieldType.ecd;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder5.TabIndex = 9;
            this.redControlHolder5.TableName = "Genb";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.AutoSize = true;
            this.redLabelCaption5.BindingFieldName = "gen_desc";
            this.redLabelCaption5.BindingTableName = "Genb";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(3, 37);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(65, 13);
            this.redLabelCaption5.TabIndex = 8;
            this.redLabelCaption5.Text = "genb desc";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "gen_id");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "Genb");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "gen_id";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(101, 14);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = ERedFieldType.ecd;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder1.TabIndex = 1;
            this.redControlHolder1.TableName = "Genb";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.AutoSize = true;
            this.redLabelCaption1.BindingFieldName = "gen_id";
            this.redLabelCaption1.BindingTableName = "Genb";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(3, 14);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(49, 13);
            this.redLabelCaption1.TabIndex = 0;
            this.redLabelCaption1.Text = "genb id";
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
            this.tabPage2.Size = new System.Drawing.Size(641, 455);
            this.tabPage2.Text = "Extended Information";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "USER_5";
            this.redLabelCaption19.BindingTableName = "Genb";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(5, 266);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption19.TabIndex = 25;
            this.redLabelCaption19.Text = "User 5";
            // 
            // redControlHolder18
            // 
            this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder18.Appearance.Options.UseBackColor = true;
            this.redControlHolder18.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "USER_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "Genb");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "USER_5";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(126, 266);
            this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = ERedFieldType.ecd;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(503, 39);
            this.redControlHolder18.TabIndex = 4;
            this.redControlHolder18.TableName = "Genb";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redControlHolder17.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "Genb");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "USER_4";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(126, 202);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = ERedFieldType.ecd;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(503, 39);
            this.redControlHolder17.TabIndex = 3;
            this.redControlHolder17.TableName = "Genb";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "USER_4";
            this.redLabelCaption17.BindingTableName = "Genb";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(5, 202);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption17.TabIndex = 21;
            this.redLabelCaption17.Text = "User 4";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redControlHolder16.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "Genb");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "USER_3";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(126, 140);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = ERedFieldType.ecd;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(503, 39);
            this.redControlHolder16.TabIndex = 2;
            this.redControlHolder16.TableName = "Genb";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "USER_3";
            this.redLabelCaption16.BindingTableName = "Genb";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(5, 140);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption16.TabIndex = 19;
            this.redLabelCaption16.Text = "User 3";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redControlHolder15.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "Genb");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "USER_2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(126, 81);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = ERedFieldType.ecd;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(503, 39);
            this.redControlHolder15.TabIndex = 1;
            this.redControlHolder15.TableName = "Genb";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "USER_2";
            this.redLabelCaption15.BindingTableName = "Genb";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(5, 81);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption15.TabIndex = 17;
            this.redLabelCaption15.Text = "User 2";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redControlHolder14.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "USER_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "Genb");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "USER_1";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(126, 24);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = ERedFieldType.ecd;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(503, 39);
            this.redControlHolder14.TabIndex = 0;
            this.redControlHolder14.TableName = "Genb";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "USER_1";
            this.redLabelCaption14.BindingTableName = "Genb";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(5, 23);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption14.TabIndex = 15;
            this.redLabelCaption14.Text = "User 1";
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 485);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(650, 23);
            this.tableUpdateInformation1.TabIndex = 32;
            this.tableUpdateInformation1.TableName = "Genb";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.AutoSize = true;
            this.redLabelCaption24.BindingFieldName = "Dir_Names";
            this.redLabelCaption24.BindingTableName = "Genb";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(5, 428);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(59, 13);
            this.redLabelCaption24.TabIndex = 93;
            this.redLabelCaption24.Text = "Directory";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "Dir_names");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "Genb");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "Dir_names";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(101, 428);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = ERedFieldType.ecd;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new System.Drawing.Size(537, 20);
            this.redControlHolder24.TabIndex = 94;
            this.redControlHolder24.TableName = "Genb";
            // 
            // SummaryViewGenbStandard
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewGenbStandard";
            this.Size = new System.Drawing.Size(650, 533);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
