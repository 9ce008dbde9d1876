namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewMaintProficio : SummaryViewMaintBase
    {        
        public SummaryViewMaintProficio()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            
            base.Dispose(disposing);
        }

        public override void BindDataControls()
        {
            if (DesignMode){return;}
            
            base.BindDataControls();
            
            if (DataDirectoryInfo == null) { return; }

            if (DataDirectoryInfo["maint"].FieldData["cat_nbr"] != null)
            {
                Alvavik.BusinessHybrid.FieldMetadata fieldMetadata = DataDirectoryInfo["maint"].FieldData["cat_nbr"].DefaultFieldMetadata;
                fieldMetadata.StandardSupplemental = Alvavik.BusinessHybrid.StandardSupps.TableLookUp;
            }

            this.GetObjectsInfo();

            this.catalogNumber1.LoadUserControl(this.redDataBinding1, MaintDataInstance, dataDirectoryInfo, this.DataAccessMode);
            if (this.DataDirectoryInfo.CollectionStyle == BusinessHybrid.ECollectionStyle.Natural_History)
            {
                this.tabPage1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Prep/Treat Information");
            }
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ObjectInfo = new DevExpress.XtraEditors.MemoEdit();
            this.catalogNumber1 = new WinUIHybrid.Controls.CatalogNumber();
            this.redLabelCaption18 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder19 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder9 = new WinUIHybrid.Controls.RedControlHolder();
            this.doubleGradiantLine1 = new WinUIControls.DoubleGradiantLine();
            this.redLabelCaption7 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption10 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption4 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder3 = new WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder4 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder7 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption8 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new WinUIHybrid.Controls.RedLabelCaption();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelCaption19 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder18 = new WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder17 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption17 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder16 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption16 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption15 = new WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder14 = new WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption14 = new WinUIHybrid.Controls.RedLabelCaption();
            this.tableUpdateInformation1 = new WinUIHybrid.Controls.TableUpdateInformation();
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
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 440);
            this.saveCancelPanel1.Size = new System.Drawing.Size(664, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(664, 417);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.ObjectInfo);
            this.tabPage1.Controls.Add(this.catalogNumber1);
            this.tabPage1.Controls.Add(this.redLabelCaption18);
            this.tabPage1.Controls.Add(this.redControlHolder19);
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
            this.tabPage1.Size = new System.Drawing.Size(655, 386);
            this.tabPage1.Text = "Maintenance Information";
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            // 
            // ObjectInfo
            // 
            this.ObjectInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ObjectInfo.EditValue = "";
            this.ObjectInfo.Location = new System.Drawing.Point(5, 29);
            this.ObjectInfo.Name = "ObjectInfo";
            this.ObjectInfo.Properties.ReadOnly = true;
            this.ObjectInfo.Size = new System.Drawing.Size(547, 48);
            this.ObjectInfo.TabIndex = 2;
            this.ObjectInfo.TabStop = false;
            this.ObjectInfo.EditValueChanged += new System.EventHandler(this.ObjectInfo_EditValueChanged);
            // 
            // catalogNumber1
            // 
            this.catalogNumber1.BackColor = System.Drawing.Color.Transparent;
            this.catalogNumber1.Location = new System.Drawing.Point(5, 3);
            this.catalogNumber1.Name = "catalogNumber1";
            this.catalogNumber1.Size = new System.Drawing.Size(312, 30);
            this.catalogNumber1.TabIndex = 0;
            this.catalogNumber1.Leave += new System.EventHandler(this.catalogNumber1_Leave);
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "ASSGN_TO";
            this.redLabelCaption18.BindingTableName = "MAINT";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(367, 297);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(96, 17);
            this.redLabelCaption18.TabIndex = 80;
            // 
            // redControlHolder19
            // 
            this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder19.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "ASSGN_TO");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "MAINT");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "ASSGN_TO";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(463, 297);
            this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(140, 20);
            this.redControlHolder19.TabIndex = 12;
            this.redControlHolder19.TableName = "MAINT";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "NOTES";
            this.redLabelCaption13.BindingTableName = "MAINT";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(-2, 235);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption13.TabIndex = 77;
            this.redLabelCaption13.Text = "Caution";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "NOTES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "MAINT");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "NOTES";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(120, 236);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(484, 24);
            this.redControlHolder13.TabIndex = 8;
            this.redControlHolder13.TableName = "MAINT";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "COMP_DTE";
            this.redLabelCaption2.BindingTableName = "MAINT";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(-2, 345);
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
            this.redControlHolder2.ControlType = WinUIHybrid.Handlers.RedControlTypes.StandardDate;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "COMP_DTE";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(118, 345);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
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
            this.redLabelCaption5.Location = new System.Drawing.Point(-1, 321);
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
            this.redControlHolder5.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "COMP_BY";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(119, 321);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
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
            this.redLabelCaption12.Location = new System.Drawing.Point(367, 321);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(96, 17);
            this.redLabelCaption12.TabIndex = 73;
            this.redLabelCaption12.Text = "Assign Title";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "COMP_TITLE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "MAINT");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "COMP_TITLE";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(463, 321);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(140, 20);
            this.redControlHolder12.TabIndex = 14;
            this.redControlHolder12.TableName = "MAINT";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "AUTH_DTE";
            this.redLabelCaption1.BindingTableName = "MAINT";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(-1, 297);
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
            this.redControlHolder1.ControlType = WinUIHybrid.Handlers.RedControlTypes.StandardDate;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "AUTH_DTE";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(119, 297);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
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
            this.redLabelCaption9.Location = new System.Drawing.Point(0, 155);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption9.TabIndex = 18;
            this.redLabelCaption9.Text = "Equip/Suppl";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder6.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "TYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "MAINT");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "TYPE";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(120, 109);
            this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(484, 20);
            this.redControlHolder6.TabIndex = 4;
            this.redControlHolder6.TableName = "MAINT";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "RESOURCES");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "MAINT");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpStacked;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "RESOURCES";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(120, 161);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(484, 22);
            this.redControlHolder9.TabIndex = 6;
            this.redControlHolder9.TableName = "MAINT";
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(3, 265);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(605, 3);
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
            this.redLabelCaption7.Location = new System.Drawing.Point(0, 131);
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
            this.redLabelCaption10.Location = new System.Drawing.Point(0, 273);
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
            this.redLabelCaption4.Location = new System.Drawing.Point(352, 4);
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
            this.redControlHolder10.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "AUTH_BY";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(120, 273);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(223, 20);
            this.redControlHolder10.TabIndex = 9;
            this.redControlHolder10.TableName = "MAINT";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "PURPOSE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "MAINT");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "PURPOSE";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(120, 83);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(484, 20);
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
            this.redControlHolder4.ControlType = WinUIHybrid.Handlers.RedControlTypes.StandardDate;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "DUE_DTE";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(472, 4);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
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
            this.redLabelCaption11.Location = new System.Drawing.Point(367, 273);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(96, 17);
            this.redLabelCaption11.TabIndex = 23;
            this.redLabelCaption11.Text = "Auth Title";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "AUTH_TITLE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "MAINT");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "AUTH_TITLE";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(463, 273);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(140, 20);
            this.redControlHolder11.TabIndex = 10;
            this.redControlHolder11.TableName = "MAINT";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder7.Appearance.Options.UseBackColor = true;
            this.redControlHolder7.AutoScroll = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "SCHEDULE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "MAINT");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "SCHEDULE";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(120, 135);
            this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(484, 20);
            this.redControlHolder7.TabIndex = 5;
            this.redControlHolder7.TableName = "MAINT";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "TYPE";
            this.redLabelCaption6.BindingTableName = "MAINT";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(0, 107);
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
            this.redLabelCaption8.Location = new System.Drawing.Point(0, 187);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption8.TabIndex = 16;
            this.redLabelCaption8.Text = "Procedure";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "METHOD");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "MAINT");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "METHOD";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(120, 189);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(484, 41);
            this.redControlHolder8.TabIndex = 7;
            this.redControlHolder8.TableName = "MAINT";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "PURPOSE";
            this.redLabelCaption3.BindingTableName = "MAINT";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(0, 83);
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
            this.tabPage2.Size = new System.Drawing.Size(655, 386);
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
            this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder18.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "USER_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "MAINT");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "USER_5";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(133, 276);
            this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(517, 62);
            this.redControlHolder18.TabIndex = 4;
            this.redControlHolder18.TableName = "MAINT";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "MAINT");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "USER_4";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(133, 208);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(517, 62);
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
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "MAINT");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "USER_3";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(133, 142);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(517, 62);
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
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "MAINT");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "USER_2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(133, 76);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(517, 62);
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
            this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "USER_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "MAINT");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "USER_1";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(133, 10);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(517, 62);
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
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 417);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(664, 23);
            this.tableUpdateInformation1.TabIndex = 33;
            this.tableUpdateInformation1.TableName = "MAINT";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewMaintProficio
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewMaintProficio";
            this.Size = new System.Drawing.Size(664, 460);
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
            base.Show(primaryKey);
        }

        #region Controls
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.CatalogNumber catalogNumber1;
        private DevExpress.XtraEditors.MemoEdit ObjectInfo;        
        private System.ComponentModel.IContainer components;
        #endregion

        private static string getValue(string theString)
        {
            int firstIndex = theString.IndexOf("==");
            if (firstIndex > -1)
            {
                return theString.Substring(firstIndex + 2);
            }
            else
            {
                return "";
            }
        }
        private string getLabel(string theString)
        {
            int firstIndex = theString.IndexOf("==");
            if (firstIndex > -1)
            {
                return theString.Substring(0, firstIndex);
            }
            else
            {
                return "";
            }
        }
        private void GetObjectsInfo()
        {
            this.ObjectInfo.Text = GetObjectsInfo(DataDirectoryInfo, DataAccessMode, Entities.MasterEntity);
        }

        public static string GetObjectsInfo(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo,Alvavik.CommonHybrid.EDataAccessMode dataAccessMode, MyGeneration.dOOdads.BusinessEntity masterEntity)
        {
            if (masterEntity.DefaultView == null || masterEntity.DefaultView.Table.Rows.Count < 1) { return ""; }
            switch (dataAccessMode)
            {
                case Alvavik.CommonHybrid.EDataAccessMode.Edit:
                case Alvavik.CommonHybrid.EDataAccessMode.Add:
                case Alvavik.CommonHybrid.EDataAccessMode.ChildRecords:
                case Alvavik.CommonHybrid.EDataAccessMode.SingleRecordSearch:
                    break;
                default:
                    return "";
            }
            string catalogNumber = masterEntity.DefaultView[0]["cat_nbr"].ToString();
            string listFields = Alvavik.BusinessHybrid.SystemOptions.Instance.GetListFieldsInfo(dataDirectoryInfo.MasterModuleTableName.ToString(), BusinessHybrid.CollectionStyleItem.GetTwoLetterCode(dataDirectoryInfo.CollectionStyle), dataDirectoryInfo.CustomCollectionSubStyle, "ConsvMaint");
            switch (dataDirectoryInfo.CollectionStyle)
            {
                case BusinessHybrid.ECollectionStyle.History:
                case BusinessHybrid.ECollectionStyle.Natural_History:
                case BusinessHybrid.ECollectionStyle.Fine_Art:
                case BusinessHybrid.ECollectionStyle.Custom:
                    Alvavik.BusinessHybrid.Entities.ObjectsEntities objectsEntities = new Alvavik.BusinessHybrid.Entities.ObjectsEntities();
                    objectsEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings["OBJECTS"];
                    if (objectsEntities.LoadByReadablePrimaryKey(catalogNumber))
                    {
                        Alvavik.BusinessHybrid.FieldMetadata catalogNumberFieldMetadata = dataDirectoryInfo["objects"].FieldData["cat_nbr"].DefaultFieldMetadata;
                        Alvavik.BusinessHybrid.FieldMetadata accessNumberFieldMetadata = dataDirectoryInfo["objects"].FieldData["access_nbr"].DefaultFieldMetadata;
                        Alvavik.BusinessHybrid.FieldMetadata objectMemoFieldMetadata = dataDirectoryInfo["objects"].FieldData["obj_mem"].DefaultFieldMetadata;
                        Alvavik.BusinessHybrid.FieldMetadata objectNameFieldMetadata = dataDirectoryInfo["objects"].FieldData["cat_nam"].DefaultFieldMetadata;
                        string toReturn = catalogNumberFieldMetadata.FieldLabel + ": " + catalogNumber + "  " + accessNumberFieldMetadata.FieldLabel + ": " + objectsEntities.ObjectsData.Access_nbr + System.Environment.NewLine;
                        toReturn += objectNameFieldMetadata.FieldLabel + ": " + objectsEntities.ObjectsData.Cat_nam.PadRight(60) + System.Environment.NewLine;
                        toReturn += objectMemoFieldMetadata.FieldLabel + ": " + objectsEntities.ObjectsData.Obj_mem.PadRight(160) + System.Environment.NewLine;
                        if (listFields != string.Empty)
                        {
                            string[] fieldsToDisplay = listFields.Split(';');
                            foreach (string field in fieldsToDisplay)
                            {
                                object data = objectsEntities.GetColumn(field);
                                string dataString = data.ToString();
                                toReturn += dataDirectoryInfo["objects"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                            }
                        }
                        return toReturn;
                    }
                    break;
                case BusinessHybrid.ECollectionStyle.Archives:
                case BusinessHybrid.ECollectionStyle.Historical_Archeological:
                    {
                        Alvavik.BusinessHybrid.Archives.ArchiveNumbers archiveNumbers = new Alvavik.BusinessHybrid.Archives.ArchiveNumbers(catalogNumber);
                        switch (archiveNumbers.GetLevel())
                        {
                            case Alvavik.BusinessHybrid.ArchiveLevels.Group:
                                Alvavik.BusinessHybrid.Entities.GroupEntities groupEntities = new Alvavik.BusinessHybrid.Entities.GroupEntities();
                                groupEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[groupEntities.MasterEntityTableName];
                                if (groupEntities.LoadByReadableKeyArray(archiveNumbers.GroupNbr))
                                {
                                    Alvavik.BusinessHybrid.FieldMetadata nameFieldMetadata = dataDirectoryInfo["group"].FieldData["group_nam"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata dateFieldMetadata = dataDirectoryInfo["group"].FieldData["inc_dte"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata authorFieldMetadata = dataDirectoryInfo["group"].FieldData["author"].DefaultFieldMetadata;
                                    string toReturn5 = nameFieldMetadata.FieldLabel + ": " + groupEntities.GroupEntity.s_Group_nam + System.Environment.NewLine + dateFieldMetadata.FieldLabel + ": " + groupEntities.GroupEntity.s_Author + System.Environment.NewLine + authorFieldMetadata.FieldLabel + ": " + groupEntities.GroupEntity.s_Author + System.Environment.NewLine;
                                    if (listFields != string.Empty)
                                    {
                                        string[] fieldsToDisplay = listFields.Split(';');
                                        foreach (string field in fieldsToDisplay)
                                        {
                                            object data = groupEntities.GetColumn(field);
                                            string dataString = data.ToString();
                                            toReturn5 += dataDirectoryInfo["group"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                        }
                                    }
                                    return toReturn5;
                                }
                                break;
                            case Alvavik.BusinessHybrid.ArchiveLevels.Series:
                                Alvavik.BusinessHybrid.Entities.SeriesEntities seriesEntities = new Alvavik.BusinessHybrid.Entities.SeriesEntities();
                                seriesEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[seriesEntities.MasterEntityTableName];
                                if (seriesEntities.LoadByReadableKeyArray(archiveNumbers.GroupNbr, archiveNumbers.SeriesNbr))
                                {
                                    Alvavik.BusinessHybrid.FieldMetadata titleFieldMetadata = dataDirectoryInfo["series"].FieldData["series_nam"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata dateFieldMetadata = dataDirectoryInfo["series"].FieldData["inc_dte"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata authorFieldMetadata = dataDirectoryInfo["series"].FieldData["author"].DefaultFieldMetadata;
                                    string toReturn6 = titleFieldMetadata.FieldLabel + ": " + seriesEntities.SeriesEntity.s_Title + System.Environment.NewLine + dateFieldMetadata.FieldLabel + ": " + seriesEntities.SeriesEntity.s_Author + System.Environment.NewLine + authorFieldMetadata.FieldLabel + ": " + seriesEntities.SeriesEntity.s_Author + System.Environment.NewLine;
                                    if (listFields != string.Empty)
                                    {
                                        string[] fieldsToDisplay = listFields.Split(';');
                                        foreach (string field in fieldsToDisplay)
                                        {
                                            object data = seriesEntities.GetColumn(field);
                                            string dataString = data.ToString();
                                            toReturn6 += dataDirectoryInfo["series"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                        }
                                    }
                                    return toReturn6;
                                }
                                break;
                            case Alvavik.BusinessHybrid.ArchiveLevels.FileUnit:
                                Alvavik.BusinessHybrid.Entities.FileUnitEntities fileUnitEntities = new Alvavik.BusinessHybrid.Entities.FileUnitEntities();
                                fileUnitEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[fileUnitEntities.MasterEntityTableName];
                                if (fileUnitEntities.LoadByReadableKeyArray(archiveNumbers.GroupNbr, archiveNumbers.SeriesNbr, archiveNumbers.FileUnitNbr))
                                {
                                    Alvavik.BusinessHybrid.FieldMetadata titleFieldMetadata = dataDirectoryInfo["fileunit"].FieldData["title"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata dateFieldMetadata = dataDirectoryInfo["fileunit"].FieldData["origin"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata authorFieldMetadata = dataDirectoryInfo["fileunit"].FieldData["author"].DefaultFieldMetadata;
                                    string toReturn7 = titleFieldMetadata.FieldLabel + ": " + fileUnitEntities.FileUnitEntity.s_Title + System.Environment.NewLine + dateFieldMetadata.FieldLabel + ": " + fileUnitEntities.FileUnitEntity.s_Author + System.Environment.NewLine + authorFieldMetadata.FieldLabel + ": " + fileUnitEntities.FileUnitEntity.s_Author + System.Environment.NewLine;
                                    if (listFields != string.Empty)
                                    {
                                        string[] fieldsToDisplay = listFields.Split(';');
                                        foreach (string field in fieldsToDisplay)
                                        {
                                            object data = fileUnitEntities.GetColumn(field);
                                            string dataString = data.ToString();
                                            toReturn7 += dataDirectoryInfo["biblio"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                        }
                                    }
                                    return toReturn7;
                                }
                                break;
                            case Alvavik.BusinessHybrid.ArchiveLevels.Biblio:
                                Alvavik.BusinessHybrid.Entities.BiblioEntities biblioEntities = new Alvavik.BusinessHybrid.Entities.BiblioEntities();
                                biblioEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[biblioEntities.MasterEntityTableName];
                                if (biblioEntities.LoadByReadableKeyArray(archiveNumbers.GroupNbr, archiveNumbers.SeriesNbr, archiveNumbers.FileUnitNbr, archiveNumbers.BiblioNbr))
                                {
                                    Alvavik.BusinessHybrid.FieldMetadata titleFieldMetadata = dataDirectoryInfo["biblio"].FieldData["title"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata dateFieldMetadata = dataDirectoryInfo["biblio"].FieldData["origin"].DefaultFieldMetadata;
                                    Alvavik.BusinessHybrid.FieldMetadata authorFieldMetadata = dataDirectoryInfo["biblio"].FieldData["author"].DefaultFieldMetadata;
                                    string toReturn8 = titleFieldMetadata.FieldLabel + ": " + biblioEntities.BiblioEntity.s_Title + System.Environment.NewLine + dateFieldMetadata.FieldLabel + ": " + biblioEntities.BiblioEntity.s_Author + System.Environment.NewLine + authorFieldMetadata.FieldLabel + ": " + biblioEntities.BiblioEntity.s_Author + System.Environment.NewLine;
                                    if (listFields != string.Empty)
                                    {
                                        string[] fieldsToDisplay = listFields.Split(';');
                                        foreach (string field in fieldsToDisplay)
                                        {
                                            object data = biblioEntities.GetColumn(field);
                                            string dataString = data.ToString();
                                            toReturn8 += dataDirectoryInfo["biblio"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                        }
                                    }
                                    return toReturn8;
                                }
                                break;
                        }
                    }
                    break;
                case BusinessHybrid.ECollectionStyle.Library:
                    {
                        Alvavik.BusinessHybrid.Entities.LibraryEntities libraryEntities = new Alvavik.BusinessHybrid.Entities.LibraryEntities();
                        libraryEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[libraryEntities.MasterEntityTableName];
                        if (libraryEntities.LoadByReadableKeyArray(catalogNumber))
                        {
                            Alvavik.BusinessHybrid.FieldMetadata titleFieldMetadata = dataDirectoryInfo["library"].FieldData["title"].DefaultFieldMetadata;
                            string authorFieldLabel = dataDirectoryInfo["library"].FieldData["author"].AnyLabel;
                            string toReturn9 = titleFieldMetadata.FieldLabel + ": " + libraryEntities.LibraryEntity.s_Title + System.Environment.NewLine + authorFieldLabel + ": " + libraryEntities.LibraryEntity.s_Author + System.Environment.NewLine;
                            if (listFields != string.Empty)
                            {
                                string[] fieldsToDisplay = listFields.Split(';');
                                foreach (string field in fieldsToDisplay)
                                {
                                    object data = libraryEntities.GetColumn(field);
                                    string dataString = data.ToString();
                                    toReturn9 += dataDirectoryInfo["library"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                }
                            }
                            return toReturn9;
                        }
                    }
                    break;
                case BusinessHybrid.ECollectionStyle.Archaeological:
                    {

                        Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers archeologyNumbers = new Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers(catalogNumber);
                        switch (archeologyNumbers.GetLevel())
                        {
                            case BusinessHybrid.ArcheologyLevels.Artifact:
                                Alvavik.BusinessHybrid.Entities.ArtifactEntities artifactEntities = new Alvavik.BusinessHybrid.Entities.ArtifactEntities();
                                artifactEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[artifactEntities.MasterEntityTableName];
                                if (artifactEntities.LoadByReadableKeyArray(archeologyNumbers.ReadablePrimaryKeyArray))
                                {
                                    string receivedFieldLabel = dataDirectoryInfo["artifact"].FieldData["user_6"].DefaultFieldMetadata.FieldLabel;

                                    string toReturn = receivedFieldLabel + ": " + artifactEntities.ArtifactEntity.s_User_6;
                                    receivedFieldLabel = dataDirectoryInfo["artifact"].FieldData["material"].DefaultFieldMetadata.FieldLabel;
                                    toReturn = toReturn + System.Environment.NewLine + receivedFieldLabel + ": " + artifactEntities.ArtifactEntity.s_Material + System.Environment.NewLine;
                                    if (listFields != string.Empty)
                                    {
                                        string[] fieldsToDisplay = listFields.Split(';');
                                        foreach (string field in fieldsToDisplay)
                                        {
                                            object data = artifactEntities.GetColumn(field);
                                            string dataString = data.ToString();
                                            toReturn += dataDirectoryInfo["artifact"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                        }
                                    }
                                    return toReturn;
                                }

                                break;
                            case BusinessHybrid.ArcheologyLevels.ArchObjects:
                                Alvavik.BusinessHybrid.Entities.ArcobjectsEntities arcobjectsEntities = new Alvavik.BusinessHybrid.Entities.ArcobjectsEntities();
                                arcobjectsEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings[arcobjectsEntities.MasterEntityTableName];
                                if (arcobjectsEntities.LoadByReadableKeyArray(archeologyNumbers.ReadablePrimaryKeyArray))
                                {
                                    string receivedFieldLabel = dataDirectoryInfo["arcobjects"].FieldData["cat_nam"].DefaultFieldMetadata.FieldLabel;
                                    string toReturn = receivedFieldLabel + ": " + arcobjectsEntities.ArcobjectsEntity.s_Cat_nam;
                                    receivedFieldLabel = dataDirectoryInfo["arcobjects"].FieldData["material"].DefaultFieldMetadata.FieldLabel;
                                    toReturn = toReturn + System.Environment.NewLine + receivedFieldLabel + ": " + arcobjectsEntities.ArcobjectsEntity.s_Material + System.Environment.NewLine;
                                    if (listFields != string.Empty)
                                    {
                                        string[] fieldsToDisplay = listFields.Split(';');
                                        foreach (string field in fieldsToDisplay)
                                        {
                                            object data = arcobjectsEntities.GetColumn(field);
                                            string dataString = data.ToString();
                                            toReturn += dataDirectoryInfo["arcobjects"].FieldData[field].DefaultFieldMetadata + ": " + dataString + System.Environment.NewLine;
                                        }
                                    }
                                    return toReturn;
                                }

                                break;
                        }
                    }
                    break;
            }
            return "";
        }

        private void tabPage1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void ObjectInfo_EditValueChanged(object sender, System.EventArgs e)
        {

        }

        private void catalogNumber1_Leave(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Edit
                || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.Add
                || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.ChildRecords)
            {
                ((BusinessHybrid._maint)this.MaintDataInstance).s_Cat_nbr = this.catalogNumber1.Cat_Nbr;
                this.GetObjectsInfo();
            }
        }

    }
}
