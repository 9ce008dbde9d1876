/*
 * A two-tab editor for one Projfile record: each RedControlHolder and RedLabelCaption pair is tied
 * to a Projfile field through redDataBinding1. Once the base class finishes binding, the TextEdit
 * inside redControlHolder1 (field cont_card) is captured through SiteMainControl. Each edit there
 * runs a query against the site table and copies the matching site name into the read-only
 * redControlHolder4. The constructor must build the controls before binding can run, and the
 * lookup is wired only after binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;

using Alvavik.CommonHybrid;

using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewProjfileStandard : SummaryViewProjfileBase
	{
		#region Designer Defined Code

		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage tabPage2;
		private RedLabelCaption redLabelCaption14;
		private RedControlHolder redControlHolder15;
		private RedControlHolder redControlHolder16;
		private RedLabelCaption redLabelCaption16;
		private RedControlHolder redControlHolder17;
		private RedLabelCaption redLabelCaption17;
		private RedControlHolder redControlHolder18;
		private TableUpdateInformation tableUpdateInformation1;
        private RedControlHolder redControlHolder3;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolder2;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder1;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolder5;
        private RedLabelCaption redLabelCaption5;
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder4;
        private RedLabelCaption redLabelCaption6;
        private RedControlHolder redControlHolder6;
        private RedControlHolder redControlHolder9;
        private RedLabelCaption redLabelCaption9;
        private RedControlHolder redControlHolder8;
        private RedLabelCaption redLabelCaption8;
        private RedControlHolder redControlHolder7;
        private RedLabelCaption redLabelCaption7;
        private RedControlHolder redControlHolder10;
        private RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine3;
        private RedLabelCaption redLabelCaption11;
        private RedControlHolder redControlHolder12;
        private RedLabelCaption redLabelCaption12;
        private RedControlHolder redControlHolder11;
        private RedControlHolder redControlHolder19;
        private RedLabelCaption redLabelCaption20;
        private RedControlHolder redControlHolder13;
        private RedLabelCaption redLabelCaption13;
        private RedControlHolder redControlHolder21;
        private RedLabelCaption redLabelCaption22;
        private RedControlHolder redControlHolder20;
        private RedLabelCaption redLabelCaption21;
        private RedControlHolder redControlHolder22;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private RedLabelCaption redLabelCaption23;
        private RedControlHolder redControlHolder23;
        private RedLabelCaption redLabelCaption24;
        private RedControlHolder redControlHolder25;
        private RedLabelCaption redLabelCaption26;
        private RedControlHolder redControlHolder24;
        private RedLabelCaption redLabelCaption25;
        private RedControlHolder redControlHolder29;
        private RedLabelCaption redLabelCaption30;
        private RedControlHolder redControlHolder30;
        private RedLabelCaption redLabelCaption31;
        private RedControlHolder redControlHolder32;
        private RedLabelCaption redLabelCaption33;
        private RedControlHolder redControlHolder31;
        private RedLabelCaption redLabelCaption32;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine2;
        private RedControlHolder redControlHolder35;
        private RedLabelCaption redLabelCaption36;
        private RedControlHolder redControlHolder34;
        private RedLabelCaption redLabelCaption35;
        private RedControlHolder redControlHolder33;
        private RedLabelCaption redLabelCaption34;
        private RedLabelCaption redLabelCaption15;
        private RedControlHolder redControlHolder14;
		private RedLabelCaption redLabelCaption19;
		private RedControlHolder redControlHolder26;
		private RedLabelCaption redLabelCaption18;
        private RedControlHolder redControlHolder28;
        private RedLabelCaption redLabelCaption28;
        private RedControlHolder redControlHolder27;
        private RedLabelCaption redLabelCaption27;



		#endregion

		#region <Computed Controls> Code

		#region SiteMainControl
		/// <summary>
		/// Backing field for SiteMainControl; holds the editor whose value changes trigger the site
		/// name lookup.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit siteMainControl;
		public DevExpress.XtraEditors.TextEdit SiteMainControl
        {
            get { return this.siteMainControl; }
            // Assigning the same control again returns early, so a repeated assignment does not
            // attach the handler a second time. Assigning null clears the field and attaches
            // nothing.
            set
            {
                if (this.siteMainControl == value)
                    return;

                this.siteMainControl = value;

                if (this.siteMainControl != null)
                {
                    this.siteMainControl.EditValueChanged += new EventHandler(siteMainControl_EditValueChanged);
                }
            }
        }


		#endregion



		#endregion

		#region Override Methods
		/// <summary>
		/// Supplies ProjfileEntities to the base class. Relations are set up only when
		/// dataDirectoryInfo is already present; otherwise the entities are returned without that
		/// setup.
		/// </summary>
		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			Alvavik.BusinessHybrid.Entities.EntitiesInfo ei = new Alvavik.BusinessHybrid.Entities.ProjfileEntities();
			if (base.dataDirectoryInfo != null)
			{
				ei.SetUpForRelations(base.dataDirectoryInfo);
			}
			return ei;
		}

        /// <summary>
        /// Treats the editor's current value as a site id and loads the site rows whose Site_id
        /// equals it. For example, entering 123 filters on Site_id = "123". The first row's
        /// sitename then becomes the text of redControlHolder4. If no row matches, the previous
        /// text stays as it was.
        /// </summary>
        private void siteMainControl_EditValueChanged(object sender, EventArgs e)
        {
            string siteNbr = this.siteMainControl.EditValue.ToString();

            SiteData sd = new SiteData();
            // The connection string is looked up under the key "site" in the base class's data
            // directory info.
            sd.ConnectionString = base.dataDirectoryInfo.ConnectionStrings["site"];
            sd.Where.Site_id.Value = siteNbr;
            sd.Where.Site_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            sd.Query.Load();

            // Only the first matching row is used, even if several rows share the id.
            if (sd.DefaultView.Count > 0)
            {
                this.redControlHolder4.ControlHandler.ControlHandled.Text = sd.DefaultView[0]["sitename"].ToString();
            }

        }

		#endregion
		

		#region Event Handlers

		/// <summary>
		/// Runs the base binding first, then hooks the site lookup to the editor it leaves in
		/// redControlHolder1. If that editor is not a TextEdit, the cast yields null and no lookup
		/// is attached.
		/// </summary>
		public override void OnBindDataControlsFinished(EventArgs ea)
		{
			base.OnBindDataControlsFinished(ea);

            this.SiteMainControl = this.redControlHolder1.MainControl as DevExpress.XtraEditors.TextEdit;

		}



		#endregion

		#region Constructors

		public SummaryViewProjfileStandard()
			: base()
		{
			InitializeComponent();

            
		}

        #endregion

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container only on explicit disposal, then lets the
			// base release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region InitializeComponent

		/// <summary>
		/// Builds both tab pages with layout suspended and gives each holder its field and table on
		/// the holder itself and on redDataBinding1. redControlHolder4 is bound to REGDSP with its
		/// binding flag off and is always read-only, so its text comes only from the site lookup.
		/// The SetChildIndex calls fix the docking order of the tab control, the update information
		/// strip and saveCancelPanel1.
		/// </summary>
		private void InitializeComponent()
		{
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption31 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption30 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine3 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption36 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption35 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption34 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption33 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption32 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine2 = new Alvavik.WinUIControls.DoubleGradiantLine();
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
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 426);
            this.saveCancelPanel1.Size = new System.Drawing.Size(705, 25);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(705, 403);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.redControlHolder28);
            this.tabPage1.Controls.Add(this.redLabelCaption28);
            this.tabPage1.Controls.Add(this.redControlHolder27);
            this.tabPage1.Controls.Add(this.redLabelCaption27);
            this.tabPage1.Controls.Add(this.redControlHolder26);
            this.tabPage1.Controls.Add(this.redLabelCaption18);
            this.tabPage1.Controls.Add(this.redControlHolder30);
            this.tabPage1.Controls.Add(this.redLabelCaption31);
            this.tabPage1.Controls.Add(this.redControlHolder29);
            this.tabPage1.Controls.Add(this.redLabelCaption30);
            this.tabPage1.Controls.Add(this.redControlHolder25);
            this.tabPage1.Controls.Add(this.redLabelCaption26);
            this.tabPage1.Controls.Add(this.redControlHolder24);
            this.tabPage1.Controls.Add(this.redLabelCaption25);
            this.tabPage1.Controls.Add(this.redControlHolder23);
            this.tabPage1.Controls.Add(this.redLabelCaption24);
            this.tabPage1.Controls.Add(this.doubleGradiantLine1);
            this.tabPage1.Controls.Add(this.redLabelCaption23);
            this.tabPage1.Controls.Add(this.redControlHolder22);
            this.tabPage1.Controls.Add(this.redControlHolder21);
            this.tabPage1.Controls.Add(this.redLabelCaption22);
            this.tabPage1.Controls.Add(this.redControlHolder20);
            this.tabPage1.Controls.Add(this.redLabelCaption21);
            this.tabPage1.Controls.Add(this.redControlHolder19);
            this.tabPage1.Controls.Add(this.redLabelCaption20);
            this.tabPage1.Controls.Add(this.redControlHolder13);
            this.tabPage1.Controls.Add(this.redLabelCaption13);
            this.tabPage1.Controls.Add(this.redControlHolder12);
            this.tabPage1.Controls.Add(this.redLabelCaption12);
            this.tabPage1.Controls.Add(this.redControlHolder11);
            this.tabPage1.Controls.Add(this.redLabelCaption11);
            this.tabPage1.Controls.Add(this.doubleGradiantLine3);
            this.tabPage1.Controls.Add(this.redControlHolder10);
            this.tabPage1.Controls.Add(this.redLabelCaption10);
            this.tabPage1.Controls.Add(this.redControlHolder9);
            this.tabPage1.Controls.Add(this.redLabelCaption9);
            this.tabPage1.Controls.Add(this.redControlHolder8);
            this.tabPage1.Controls.Add(this.redLabelCaption8);
            this.tabPage1.Controls.Add(this.redControlHolder7);
            this.tabPage1.Controls.Add(this.redLabelCaption7);
            this.tabPage1.Controls.Add(this.redControlHolder6);
            this.tabPage1.Controls.Add(this.redLabelCaption6);
            this.tabPage1.Controls.Add(this.redControlHolder5);
            this.tabPage1.Controls.Add(this.redLabelCaption5);
            this.tabPage1.Controls.Add(this.redLabelCaption4);
            this.tabPage1.Controls.Add(this.redControlHolder4);
            this.tabPage1.Controls.Add(this.redControlHolder3);
            this.tabPage1.Controls.Add(this.redLabelCaption3);
            this.tabPage1.Controls.Add(this.redControlHolder2);
            this.tabPage1.Controls.Add(this.redLabelCaption2);
            this.tabPage1.Controls.Add(this.redControlHolder1);
            this.tabPage1.Controls.Add(this.redLabelCaption1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(701, 378);
            this.tabPage1.Text = "Project Information 1";
            // 
            // redControlHolder28
            // 
            this.redControlHolder28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder28.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "forms_avl");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "Projfile");
            this.redControlHolder28.CarryOver = false;
            this.redControlHolder28.CarryOverFromParent = false;
            this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder28.DataDirectoryInfo = null;
            this.redControlHolder28.FieldMetadata = null;
            this.redControlHolder28.FieldName = "forms_avl";
            this.redControlHolder28.Lexicon = null;
            this.redControlHolder28.Location = new System.Drawing.Point(662, 268);
            this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder28.Name = "redControlHolder28";
            this.redControlHolder28.OverRideAuthority = "";
            this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder28.ParentTerm = null;
            this.redControlHolder28.ReadOnly = false;
            this.redControlHolder28.Size = new System.Drawing.Size(31, 20);
            this.redControlHolder28.TabIndex = 21;
            this.redControlHolder28.TableName = "Projfile";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.AutoSize = true;
            this.redLabelCaption28.BindingFieldName = "forms_avl";
            this.redLabelCaption28.BindingTableName = "PROJFILE";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(583, 268);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(73, 13);
            this.redLabelCaption28.TabIndex = 102;
            this.redLabelCaption28.Text = "Site Forms?";
            // 
            // redControlHolder27
            // 
            this.redControlHolder27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder27.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "map_avl");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "Projfile");
            this.redControlHolder27.CarryOver = false;
            this.redControlHolder27.CarryOverFromParent = false;
            this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder27.DataDirectoryInfo = null;
            this.redControlHolder27.FieldMetadata = null;
            this.redControlHolder27.FieldName = "map_avl";
            this.redControlHolder27.Lexicon = null;
            this.redControlHolder27.Location = new System.Drawing.Point(543, 268);
            this.redControlHolder27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder27.Name = "redControlHolder27";
            this.redControlHolder27.OverRideAuthority = "";
            this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder27.ParentTerm = null;
            this.redControlHolder27.ReadOnly = false;
            this.redControlHolder27.Size = new System.Drawing.Size(31, 20);
            this.redControlHolder27.TabIndex = 20;
            this.redControlHolder27.TableName = "Projfile";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.AutoSize = true;
            this.redLabelCaption27.BindingFieldName = "map_avl";
            this.redLabelCaption27.BindingTableName = "PROJFILE";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(495, 268);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(42, 13);
            this.redLabelCaption27.TabIndex = 100;
            this.redLabelCaption27.Text = "Maps?";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder26.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "folder_avl");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "Projfile");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.CarryOverFromParent = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "folder_avl";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(446, 268);
            this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new System.Drawing.Size(31, 20);
            this.redControlHolder26.TabIndex = 19;
            this.redControlHolder26.TableName = "Projfile";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.AutoSize = true;
            this.redLabelCaption18.BindingFieldName = "folder_avl";
            this.redLabelCaption18.BindingTableName = "PROJFILE";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(389, 268);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(51, 13);
            this.redLabelCaption18.TabIndex = 98;
            this.redLabelCaption18.Text = "Photos?";
            // 
            // redControlHolder30
            // 
            this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder30.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder30.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "base_map");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "Projfile");
            this.redControlHolder30.CarryOver = false;
            this.redControlHolder30.CarryOverFromParent = false;
            this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder30.DataDirectoryInfo = null;
            this.redControlHolder30.FieldMetadata = null;
            this.redControlHolder30.FieldName = "base_map";
            this.redControlHolder30.Lexicon = null;
            this.redControlHolder30.Location = new System.Drawing.Point(101, 351);
            this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder30.Name = "redControlHolder30";
            this.redControlHolder30.OverRideAuthority = "";
            this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder30.ParentTerm = null;
            this.redControlHolder30.ReadOnly = false;
            this.redControlHolder30.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder30.TabIndex = 24;
            this.redControlHolder30.TableName = "Projfile";
            // 
            // redLabelCaption31
            // 
            this.redLabelCaption31.AutoSize = true;
            this.redLabelCaption31.BindingFieldName = "base_map";
            this.redLabelCaption31.BindingTableName = "PROJFILE";
            this.redLabelCaption31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption31.Location = new System.Drawing.Point(2, 351);
            this.redLabelCaption31.Name = "redLabelCaption31";
            this.redLabelCaption31.Size = new System.Drawing.Size(62, 13);
            this.redLabelCaption31.TabIndex = 96;
            this.redLabelCaption31.Text = "Base Map";
            // 
            // redControlHolder29
            // 
            this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder29.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder29.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "other_avl");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "Projfile");
            this.redControlHolder29.CarryOver = false;
            this.redControlHolder29.CarryOverFromParent = false;
            this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder29.DataDirectoryInfo = null;
            this.redControlHolder29.FieldMetadata = null;
            this.redControlHolder29.FieldName = "other_avl";
            this.redControlHolder29.Lexicon = null;
            this.redControlHolder29.Location = new System.Drawing.Point(101, 325);
            this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder29.Name = "redControlHolder29";
            this.redControlHolder29.OverRideAuthority = "";
            this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder29.ParentTerm = null;
            this.redControlHolder29.ReadOnly = false;
            this.redControlHolder29.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder29.TabIndex = 23;
            this.redControlHolder29.TableName = "Projfile";
            // 
            // redLabelCaption30
            // 
            this.redLabelCaption30.AutoSize = true;
            this.redLabelCaption30.BindingFieldName = "other_avl";
            this.redLabelCaption30.BindingTableName = "PROJFILE";
            this.redLabelCaption30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption30.Location = new System.Drawing.Point(1, 325);
            this.redLabelCaption30.Name = "redLabelCaption30";
            this.redLabelCaption30.Size = new System.Drawing.Size(89, 13);
            this.redLabelCaption30.TabIndex = 94;
            this.redLabelCaption30.Text = "Other Records";
            // 
            // redControlHolder25
            // 
            this.redControlHolder25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder25.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "yoseno");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "Projfile");
            this.redControlHolder25.CarryOver = false;
            this.redControlHolder25.CarryOverFromParent = false;
            this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder25.DataDirectoryInfo = null;
            this.redControlHolder25.FieldMetadata = null;
            this.redControlHolder25.FieldName = "yoseno";
            this.redControlHolder25.Lexicon = null;
            this.redControlHolder25.Location = new System.Drawing.Point(101, 296);
            this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder25.Name = "redControlHolder25";
            this.redControlHolder25.OverRideAuthority = "";
            this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder25.ParentTerm = null;
            this.redControlHolder25.ReadOnly = false;
            this.redControlHolder25.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder25.TabIndex = 22;
            this.redControlHolder25.TableName = "Projfile";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.AutoSize = true;
            this.redLabelCaption26.BindingFieldName = "yoseno";
            this.redLabelCaption26.BindingTableName = "PROJFILE";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(3, 296);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(127, 13);
            this.redLabelCaption26.TabIndex = 86;
            this.redLabelCaption26.Text = "Resource Location(s)";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "report_avl");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "Projfile");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.CarryOverFromParent = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "report_avl";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(343, 268);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = false;
            this.redControlHolder24.Size = new System.Drawing.Size(31, 20);
            this.redControlHolder24.TabIndex = 18;
            this.redControlHolder24.TableName = "Projfile";
            // 
            // redLabelCaption25
            // 
            this.redLabelCaption25.AutoSize = true;
            this.redLabelCaption25.BindingFieldName = "report_avl";
            this.redLabelCaption25.BindingTableName = "PROJFILE";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(269, 268);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(62, 13);
            this.redLabelCaption25.TabIndex = 84;
            this.redLabelCaption25.Text = "Archives?";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder23.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "arti_acces");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "Projfile");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.CarryOverFromParent = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "arti_acces";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(101, 268);
            this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(160, 20);
            this.redControlHolder23.TabIndex = 17;
            this.redControlHolder23.TableName = "Projfile";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.AutoSize = true;
            this.redLabelCaption24.BindingFieldName = "arti_acces";
            this.redLabelCaption24.BindingTableName = "PROJFILE";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(3, 268);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(59, 13);
            this.redLabelCaption24.TabIndex = 82;
            this.redLabelCaption24.Text = "Access #";
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(4, 257);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(692, 8);
            this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.TabIndex = 81;
            this.doubleGradiantLine1.TabStop = false;
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.AutoSize = true;
            this.redLabelCaption23.BindingFieldName = "site_nbrs";
            this.redLabelCaption23.BindingTableName = "PROJFILE";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(3, 228);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(83, 13);
            this.redLabelCaption23.TabIndex = 80;
            this.redLabelCaption23.Text = "Site Numbers";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder22.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "site_nbrs");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "Projfile");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.CarryOverFromParent = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "site_nbrs";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(101, 229);
            this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder22.TabIndex = 16;
            this.redControlHolder22.TableName = "Projfile";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder21.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "nbr_tested");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "Projfile");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.CarryOverFromParent = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.NumericCalculator;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "nbr_tested";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(575, 206);
            this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(63, 20);
            this.redControlHolder21.TabIndex = 15;
            this.redControlHolder21.TableName = "Projfile";
            // 
            // redLabelCaption22
            // 
            this.redLabelCaption22.AutoSize = true;
            this.redLabelCaption22.BindingFieldName = "nbr_tested";
            this.redLabelCaption22.BindingTableName = "PROJFILE";
            this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption22.Location = new System.Drawing.Point(475, 209);
            this.redLabelCaption22.Name = "redLabelCaption22";
            this.redLabelCaption22.Size = new System.Drawing.Size(94, 13);
            this.redLabelCaption22.TabIndex = 77;
            this.redLabelCaption22.Text = "Number Tested";
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder20.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "tot_sites");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "Projfile");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.CarryOverFromParent = false;
            this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.NumericCalculator;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "tot_sites";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new System.Drawing.Point(321, 206);
            this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(63, 20);
            this.redControlHolder20.TabIndex = 14;
            this.redControlHolder20.TableName = "Projfile";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.AutoSize = true;
            this.redLabelCaption21.BindingFieldName = "tot_sites";
            this.redLabelCaption21.BindingTableName = "PROJFILE";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(249, 207);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(66, 13);
            this.redLabelCaption21.TabIndex = 75;
            this.redLabelCaption21.Text = "Total Sites";
            // 
            // redControlHolder19
            // 
            this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder19.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "nbr_sites");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "Projfile");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.CarryOverFromParent = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.NumericCalculator;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "nbr_sites";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(101, 206);
            this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(63, 20);
            this.redControlHolder19.TabIndex = 13;
            this.redControlHolder19.TableName = "Projfile";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.AutoSize = true;
            this.redLabelCaption20.BindingFieldName = "nbr_sites";
            this.redLabelCaption20.BindingTableName = "PROJFILE";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(3, 204);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(83, 13);
            this.redLabelCaption20.TabIndex = 73;
            this.redLabelCaption20.Text = "Number Sites";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "intensity");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "Projfile");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.CarryOverFromParent = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "intensity";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(397, 183);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(301, 20);
            this.redControlHolder13.TabIndex = 12;
            this.redControlHolder13.TableName = "Projfile";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.AutoSize = true;
            this.redLabelCaption13.BindingFieldName = "intensity";
            this.redLabelCaption13.BindingTableName = "PROJFILE";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(334, 182);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(57, 13);
            this.redLabelCaption13.TabIndex = 71;
            this.redLabelCaption13.Text = "Intensity";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "area_surv");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "Projfile");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.CarryOverFromParent = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "area_surv";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(101, 183);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder12.TabIndex = 11;
            this.redControlHolder12.TableName = "Projfile";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.AutoSize = true;
            this.redLabelCaption12.BindingFieldName = "area_surv";
            this.redLabelCaption12.BindingTableName = "PROJFILE";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(3, 182);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(92, 13);
            this.redLabelCaption12.TabIndex = 69;
            this.redLabelCaption12.Text = "Area Surveyed";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "proj_type");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "Projfile");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.CarryOverFromParent = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "proj_type";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(101, 159);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder11.TabIndex = 10;
            this.redControlHolder11.TableName = "Projfile";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.AutoSize = true;
            this.redLabelCaption11.BindingFieldName = "proj_type";
            this.redLabelCaption11.BindingTableName = "PROJFILE";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(3, 159);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(79, 13);
            this.redLabelCaption11.TabIndex = 67;
            this.redLabelCaption11.Text = "Project Type";
            // 
            // doubleGradiantLine3
            // 
            this.doubleGradiantLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine3.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine3.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine3.Location = new System.Drawing.Point(6, 150);
            this.doubleGradiantLine3.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine3.Name = "doubleGradiantLine3";
            this.doubleGradiantLine3.Size = new System.Drawing.Size(692, 8);
            this.doubleGradiantLine3.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine3.TabIndex = 66;
            this.doubleGradiantLine3.TabStop = false;
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "rel_proj");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "Projfile");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpStacked;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "rel_proj";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(394, 122);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(304, 22);
            this.redControlHolder10.TabIndex = 9;
            this.redControlHolder10.TableName = "Projfile";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "rel_proj";
            this.redLabelCaption10.BindingTableName = "PROJFILE";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(288, 123);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(102, 13);
            this.redLabelCaption10.TabIndex = 18;
            this.redLabelCaption10.Text = "Rel Proj";
            this.redLabelCaption10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "field_date");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "Projfile");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "field_date";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(101, 122);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder9.TabIndex = 8;
            this.redControlHolder9.TableName = "Projfile";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.AutoSize = true;
            this.redLabelCaption9.BindingFieldName = "field_date";
            this.redLabelCaption9.BindingTableName = "PROJFILE";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(3, 122);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(63, 13);
            this.redLabelCaption9.TabIndex = 16;
            this.redLabelCaption9.Text = "Field Date";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "crew");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "Projfile");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "crew";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(394, 99);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(304, 20);
            this.redControlHolder8.TabIndex = 7;
            this.redControlHolder8.TableName = "Projfile";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "crew";
            this.redLabelCaption8.BindingTableName = "PROJFILE";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(303, 99);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(86, 13);
            this.redLabelCaption8.TabIndex = 14;
            this.redLabelCaption8.Text = "Crew";
            this.redLabelCaption8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "supervisor");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "Projfile");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.CarryOverFromParent = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "supervisor";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(101, 99);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(184, 20);
            this.redControlHolder7.TabIndex = 6;
            this.redControlHolder7.TableName = "Projfile";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.AutoSize = true;
            this.redLabelCaption7.BindingFieldName = "supervisor";
            this.redLabelCaption7.BindingTableName = "PROJFILE";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(3, 99);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(68, 13);
            this.redLabelCaption7.TabIndex = 12;
            this.redLabelCaption7.Text = "Supervisor";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "reason");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "Projfile");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.CarryOverFromParent = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "reason";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(101, 76);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder6.TabIndex = 5;
            this.redControlHolder6.TableName = "Projfile";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.AutoSize = true;
            this.redLabelCaption6.BindingFieldName = "reason";
            this.redLabelCaption6.BindingTableName = "PROJFILE";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(3, 77);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(49, 13);
            this.redLabelCaption6.TabIndex = 10;
            this.redLabelCaption6.Text = "Reason";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "location");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "Projfile");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "location";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(101, 53);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(597, 20);
            this.redControlHolder5.TabIndex = 4;
            this.redControlHolder5.TableName = "Projfile";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.AutoSize = true;
            this.redLabelCaption5.BindingFieldName = "location";
            this.redLabelCaption5.BindingTableName = "PROJFILE";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(3, 54);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(54, 13);
            this.redLabelCaption5.TabIndex = 8;
            this.redLabelCaption5.Text = "Location";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.AutoSize = true;
            this.redLabelCaption4.BindingFieldName = null;
            this.redLabelCaption4.BindingFlag = false;
            this.redLabelCaption4.BindingTableName = null;
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(168, 29);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(65, 13);
            this.redLabelCaption4.TabIndex = 7;
            this.redLabelCaption4.Text = "Site Name";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.AlwaysReadonly = true;
            this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "REGDSP");
            this.redDataBinding1.SetBindingFlag(this.redControlHolder4, false);
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "PROJFILE");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolder4, false);
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "REGDSP";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(239, 29);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = true;
            this.redControlHolder4.Size = new System.Drawing.Size(459, 20);
            this.redControlHolder4.TabIndex = 3;
            this.redControlHolder4.TableName = "PROJFILE";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "verified");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "PROJFILE");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.ComboBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "verified";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(101, 29);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(42, 20);
            this.redControlHolder3.TabIndex = 2;
            this.redControlHolder3.TableName = "PROJFILE";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.AutoSize = true;
            this.redLabelCaption3.BindingFieldName = "verified";
            this.redLabelCaption3.BindingTableName = "PROJFILE";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(3, 29);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(51, 13);
            this.redLabelCaption3.TabIndex = 4;
            this.redLabelCaption3.Text = "Verified";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "proj_nbr");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "Projfile");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "proj_nbr";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(437, 5);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(261, 20);
            this.redControlHolder2.TabIndex = 1;
            this.redControlHolder2.TableName = "Projfile";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.AutoSize = true;
            this.redLabelCaption2.BindingFieldName = "proj_nbr";
            this.redLabelCaption2.BindingTableName = "PROJFILE";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(371, 5);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(60, 13);
            this.redLabelCaption2.TabIndex = 2;
            this.redLabelCaption2.Text = "Project #";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "cont_card");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "Projfile");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "cont_card";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(101, 5);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(253, 20);
            this.redControlHolder1.TabIndex = 0;
            this.redControlHolder1.TableName = "Projfile";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.AutoSize = true;
            this.redLabelCaption1.BindingFieldName = "cont_card";
            this.redLabelCaption1.BindingTableName = "PROJFILE";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(3, 5);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(33, 13);
            this.redLabelCaption1.TabIndex = 0;
            this.redLabelCaption1.Text = "Park";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.redControlHolder35);
            this.tabPage2.Controls.Add(this.redLabelCaption36);
            this.tabPage2.Controls.Add(this.redControlHolder34);
            this.tabPage2.Controls.Add(this.redLabelCaption35);
            this.tabPage2.Controls.Add(this.redControlHolder33);
            this.tabPage2.Controls.Add(this.redLabelCaption34);
            this.tabPage2.Controls.Add(this.redControlHolder32);
            this.tabPage2.Controls.Add(this.redLabelCaption33);
            this.tabPage2.Controls.Add(this.redControlHolder31);
            this.tabPage2.Controls.Add(this.redLabelCaption32);
            this.tabPage2.Controls.Add(this.doubleGradiantLine2);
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
            this.tabPage2.Size = new System.Drawing.Size(701, 378);
            this.tabPage2.Text = "Project Information 2";
            // 
            // redControlHolder35
            // 
            this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder35.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "nagpra");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "Projfile");
            this.redControlHolder35.CarryOver = false;
            this.redControlHolder35.CarryOverFromParent = false;
            this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder35.DataDirectoryInfo = null;
            this.redControlHolder35.FieldMetadata = null;
            this.redControlHolder35.FieldName = "nagpra";
            this.redControlHolder35.Lexicon = null;
            this.redControlHolder35.Location = new System.Drawing.Point(88, 102);
            this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder35.Name = "redControlHolder35";
            this.redControlHolder35.OverRideAuthority = "";
            this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder35.ParentTerm = null;
            this.redControlHolder35.ReadOnly = false;
            this.redControlHolder35.Size = new System.Drawing.Size(608, 20);
            this.redControlHolder35.TabIndex = 77;
            this.redControlHolder35.TableName = "Projfile";
            // 
            // redLabelCaption36
            // 
            this.redLabelCaption36.AutoSize = true;
            this.redLabelCaption36.BindingFieldName = "nagpra";
            this.redLabelCaption36.BindingTableName = "PROJFILE";
            this.redLabelCaption36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption36.Location = new System.Drawing.Point(5, 102);
            this.redLabelCaption36.Name = "redLabelCaption36";
            this.redLabelCaption36.Size = new System.Drawing.Size(55, 13);
            this.redLabelCaption36.TabIndex = 76;
            this.redLabelCaption36.Text = "NAGPRA";
            // 
            // redControlHolder34
            // 
            this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder34.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "notes");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "Projfile");
            this.redControlHolder34.CarryOver = false;
            this.redControlHolder34.CarryOverFromParent = false;
            this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder34.DataDirectoryInfo = null;
            this.redControlHolder34.FieldMetadata = null;
            this.redControlHolder34.FieldName = "notes";
            this.redControlHolder34.Lexicon = null;
            this.redControlHolder34.Location = new System.Drawing.Point(88, 78);
            this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder34.Name = "redControlHolder34";
            this.redControlHolder34.OverRideAuthority = "";
            this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder34.ParentTerm = null;
            this.redControlHolder34.ReadOnly = false;
            this.redControlHolder34.Size = new System.Drawing.Size(608, 20);
            this.redControlHolder34.TabIndex = 75;
            this.redControlHolder34.TableName = "Projfile";
            // 
            // redLabelCaption35
            // 
            this.redLabelCaption35.AutoSize = true;
            this.redLabelCaption35.BindingFieldName = "notes";
            this.redLabelCaption35.BindingTableName = "PROJFILE";
            this.redLabelCaption35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption35.Location = new System.Drawing.Point(5, 78);
            this.redLabelCaption35.Name = "redLabelCaption35";
            this.redLabelCaption35.Size = new System.Drawing.Size(39, 13);
            this.redLabelCaption35.TabIndex = 74;
            this.redLabelCaption35.Text = "Notes";
            // 
            // redControlHolder33
            // 
            this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder33.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "report");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "Projfile");
            this.redControlHolder33.CarryOver = false;
            this.redControlHolder33.CarryOverFromParent = false;
            this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder33.DataDirectoryInfo = null;
            this.redControlHolder33.FieldMetadata = null;
            this.redControlHolder33.FieldName = "report";
            this.redControlHolder33.Lexicon = null;
            this.redControlHolder33.Location = new System.Drawing.Point(88, 54);
            this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder33.Name = "redControlHolder33";
            this.redControlHolder33.OverRideAuthority = "";
            this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(608, 20);
            this.redControlHolder33.TabIndex = 73;
            this.redControlHolder33.TableName = "Projfile";
            // 
            // redLabelCaption34
            // 
            this.redLabelCaption34.AutoSize = true;
            this.redLabelCaption34.BindingFieldName = "report";
            this.redLabelCaption34.BindingTableName = "PROJFILE";
            this.redLabelCaption34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption34.Location = new System.Drawing.Point(5, 55);
            this.redLabelCaption34.Name = "redLabelCaption34";
            this.redLabelCaption34.Size = new System.Drawing.Size(45, 13);
            this.redLabelCaption34.TabIndex = 72;
            this.redLabelCaption34.Text = "Report";
            // 
            // redControlHolder32
            // 
            this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder32.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "status");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "Projfile");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.CarryOverFromParent = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "status";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(88, 30);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(608, 20);
            this.redControlHolder32.TabIndex = 71;
            this.redControlHolder32.TableName = "Projfile";
            // 
            // redLabelCaption33
            // 
            this.redLabelCaption33.AutoSize = true;
            this.redLabelCaption33.BindingFieldName = "status";
            this.redLabelCaption33.BindingTableName = "PROJFILE";
            this.redLabelCaption33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption33.Location = new System.Drawing.Point(5, 30);
            this.redLabelCaption33.Name = "redLabelCaption33";
            this.redLabelCaption33.Size = new System.Drawing.Size(74, 13);
            this.redLabelCaption33.TabIndex = 70;
            this.redLabelCaption33.Text = "H. R. Status";
            // 
            // redControlHolder31
            // 
            this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder31.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "clearance");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "Projfile");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.CarryOverFromParent = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "clearance";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(88, 6);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(608, 20);
            this.redControlHolder31.TabIndex = 69;
            this.redControlHolder31.TableName = "Projfile";
            // 
            // redLabelCaption32
            // 
            this.redLabelCaption32.AutoSize = true;
            this.redLabelCaption32.BindingFieldName = "clearance";
            this.redLabelCaption32.BindingTableName = "PROJFILE";
            this.redLabelCaption32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption32.Location = new System.Drawing.Point(5, 6);
            this.redLabelCaption32.Name = "redLabelCaption32";
            this.redLabelCaption32.Size = new System.Drawing.Size(64, 13);
            this.redLabelCaption32.TabIndex = 68;
            this.redLabelCaption32.Text = "Clearance";
            // 
            // doubleGradiantLine2
            // 
            this.doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine2.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine2.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine2.Location = new System.Drawing.Point(4, 136);
            this.doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine2.Name = "doubleGradiantLine2";
            this.doubleGradiantLine2.Size = new System.Drawing.Size(692, 10);
            this.doubleGradiantLine2.StartingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine2.TabIndex = 67;
            this.doubleGradiantLine2.TabStop = false;
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "USER_5";
            this.redLabelCaption19.BindingTableName = "PROJFILE";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(5, 317);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(68, 17);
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "PROJFILE");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.CarryOverFromParent = false;
            this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "USER_5";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(133, 317);
            this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(563, 39);
            this.redControlHolder18.TabIndex = 4;
            this.redControlHolder18.TableName = "PROJFILE";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redControlHolder17.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "PROJFILE");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "USER_4";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(133, 275);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(563, 39);
            this.redControlHolder17.TabIndex = 3;
            this.redControlHolder17.TableName = "PROJFILE";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "USER_4";
            this.redLabelCaption17.BindingTableName = "PROJFILE";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(5, 275);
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "PROJFILE");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "USER_3";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(133, 233);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(563, 39);
            this.redControlHolder16.TabIndex = 2;
            this.redControlHolder16.TableName = "PROJFILE";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "USER_3";
            this.redLabelCaption16.BindingTableName = "PROJFILE";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(5, 233);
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "PROJFILE");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "USER_2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(133, 191);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(563, 39);
            this.redControlHolder15.TabIndex = 1;
            this.redControlHolder15.TableName = "PROJFILE";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "USER_2";
            this.redLabelCaption15.BindingTableName = "PROJFILE";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(5, 191);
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
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "PROJFILE");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "USER_1";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(133, 149);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NA;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(563, 39);
            this.redControlHolder14.TabIndex = 0;
            this.redControlHolder14.TableName = "PROJFILE";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "USER_1";
            this.redLabelCaption14.BindingTableName = "PROJFILE";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(5, 148);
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
            this.tableUpdateInformation1.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Appearance.Options.UseForeColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 403);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(705, 23);
            this.tableUpdateInformation1.TabIndex = 32;
            this.tableUpdateInformation1.TableName = "PROJFILE";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewProjfileStandard
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewProjfileStandard";
            this.Size = new System.Drawing.Size(705, 451);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

	}
}
