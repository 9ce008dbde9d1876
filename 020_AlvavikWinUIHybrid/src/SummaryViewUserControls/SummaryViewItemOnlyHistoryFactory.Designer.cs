namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    partial class SummaryViewItemOnlyHistoryFactory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlCheckoutStatus = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelCheckoutStatus = new System.Windows.Forms.LinkLabel();
            this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.button1 = new System.Windows.Forms.Button();
            this.class5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.class1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 475);
            this.saveCancelPanel1.Size = new System.Drawing.Size(667, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(667, 452);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "Info";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.labelControlCheckoutStatus);
            this.xtraTabPage1.Controls.Add(this.linkLabelCheckoutStatus);
            this.xtraTabPage1.Controls.Add(this.redControlHolder25);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption20);
            this.xtraTabPage1.Controls.Add(this.redControlHolder24);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption19);
            this.xtraTabPage1.Controls.Add(this.redControlHolder23);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption18);
            this.xtraTabPage1.Controls.Add(this.redControlHolder22);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption17);
            this.xtraTabPage1.Controls.Add(this.redControlHolder26);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption21);
            this.xtraTabPage1.Controls.Add(this.redControlHolder20);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption15);
            this.xtraTabPage1.Controls.Add(this.redControlHolder16);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
            this.xtraTabPage1.Controls.Add(this.redControlHolder15);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
            this.xtraTabPage1.Controls.Add(this.redControlHolder14);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
            this.xtraTabPage1.Controls.Add(this.redControlHolder13);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage1.Controls.Add(this.redControlHolder21);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder9);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.button1);
            this.xtraTabPage1.Controls.Add(this.class5);
            this.xtraTabPage1.Controls.Add(this.class4);
            this.xtraTabPage1.Controls.Add(this.class3);
            this.xtraTabPage1.Controls.Add(this.class2);
            this.xtraTabPage1.Controls.Add(this.class1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption29);
            this.xtraTabPage1.Controls.Add(this.redControlHolder10);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption16);
            this.xtraTabPage1.Controls.Add(this.redControlHolder19);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
            this.xtraTabPage1.Controls.Add(this.redControlHolder17);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
            this.xtraTabPage1.Controls.Add(this.redControlHolder12);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
            this.xtraTabPage1.Controls.Add(this.redControlHolder11);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder28);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption23);
            this.xtraTabPage1.Controls.Add(this.doubleGradiantLine1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder4);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder5);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(658, 421);
            this.xtraTabPage1.Text = "Collection Information";
            // 
            // labelControlCheckoutStatus
            // 
            this.labelControlCheckoutStatus.Location = new System.Drawing.Point(555, 402);
            this.labelControlCheckoutStatus.Name = "labelControlCheckoutStatus";
            this.labelControlCheckoutStatus.Size = new System.Drawing.Size(43, 13);
            this.labelControlCheckoutStatus.TabIndex = 250;
            this.labelControlCheckoutStatus.Text = "Available";
            // 
            // linkLabelCheckoutStatus
            // 
            this.linkLabelCheckoutStatus.AutoSize = true;
            this.linkLabelCheckoutStatus.Location = new System.Drawing.Point(442, 402);
            this.linkLabelCheckoutStatus.Name = "linkLabelCheckoutStatus";
            this.linkLabelCheckoutStatus.Size = new System.Drawing.Size(107, 13);
            this.linkLabelCheckoutStatus.TabIndex = 249;
            this.linkLabelCheckoutStatus.TabStop = true;
            this.linkLabelCheckoutStatus.Text = "Check Out Status";
            this.linkLabelCheckoutStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheckoutStatus_LinkClicked);
            // 
            // redControlHolder25
            // 
            this.redControlHolder25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder25.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder25.Appearance.Options.UseBackColor = true;
            this.redControlHolder25.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "status");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "BIBLIO");
            this.redControlHolder25.CarryOver = false;
            this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder25.DataDirectoryInfo = null;
            this.redControlHolder25.FieldMetadata = null;
            this.redControlHolder25.FieldName = "status";
            this.redControlHolder25.Lexicon = null;
            this.redControlHolder25.Location = new System.Drawing.Point(87, 398);
            this.redControlHolder25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder25.Name = "redControlHolder25";
            this.redControlHolder25.OverRideAuthority = "";
            this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder25.ParentTerm = null;
            this.redControlHolder25.ReadOnly = false;
            this.redControlHolder25.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder25.TabIndex = 27;
            this.redControlHolder25.TableName = "BIBLIO";
            // 
            // redLabelCaption20
            // 
            this.redLabelCaption20.BindingFieldName = "status";
            this.redLabelCaption20.BindingTableName = "BIBLIO";
            this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption20.Location = new System.Drawing.Point(3, 397);
            this.redLabelCaption20.Name = "redLabelCaption20";
            this.redLabelCaption20.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption20.TabIndex = 248;
            this.redLabelCaption20.Text = "Status";
            // 
            // redControlHolder24
            // 
            this.redControlHolder24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder24.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder24.Appearance.Options.UseBackColor = true;
            this.redControlHolder24.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "record_id");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "BIBLIO");
            this.redControlHolder24.CarryOver = false;
            this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder24.DataDirectoryInfo = null;
            this.redControlHolder24.FieldMetadata = null;
            this.redControlHolder24.FieldName = "record_id";
            this.redControlHolder24.Lexicon = null;
            this.redControlHolder24.Location = new System.Drawing.Point(549, 375);
            this.redControlHolder24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder24.Name = "redControlHolder24";
            this.redControlHolder24.OverRideAuthority = "";
            this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder24.ParentTerm = null;
            this.redControlHolder24.ReadOnly = true;
            this.redControlHolder24.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder24.TabIndex = 26;
            this.redControlHolder24.TableName = "BIBLIO";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "record_id";
            this.redLabelCaption19.BindingTableName = "BIBLIO";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(461, 376);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(83, 23);
            this.redLabelCaption19.TabIndex = 246;
            this.redLabelCaption19.Text = "Record Id";
            // 
            // redControlHolder23
            // 
            this.redControlHolder23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder23.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder23.Appearance.Options.UseBackColor = true;
            this.redControlHolder23.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "copies");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "BIBLIO");
            this.redControlHolder23.CarryOver = false;
            this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder23.DataDirectoryInfo = null;
            this.redControlHolder23.FieldMetadata = null;
            this.redControlHolder23.FieldName = "copies";
            this.redControlHolder23.Lexicon = null;
            this.redControlHolder23.Location = new System.Drawing.Point(314, 372);
            this.redControlHolder23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder23.Name = "redControlHolder23";
            this.redControlHolder23.OverRideAuthority = "";
            this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder23.ParentTerm = null;
            this.redControlHolder23.ReadOnly = false;
            this.redControlHolder23.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder23.TabIndex = 25;
            this.redControlHolder23.TableName = "BIBLIO";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = "copies";
            this.redLabelCaption18.BindingTableName = "BIBLIO";
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(223, 371);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.Size = new System.Drawing.Size(87, 23);
            this.redLabelCaption18.TabIndex = 244;
            this.redLabelCaption18.Text = "# Images";
            // 
            // redControlHolder22
            // 
            this.redControlHolder22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder22.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder22.Appearance.Options.UseBackColor = true;
            this.redControlHolder22.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "refer_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "BIBLIO");
            this.redControlHolder22.CarryOver = false;
            this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder22.DataDirectoryInfo = null;
            this.redControlHolder22.FieldMetadata = null;
            this.redControlHolder22.FieldName = "refer_dte";
            this.redControlHolder22.Lexicon = null;
            this.redControlHolder22.Location = new System.Drawing.Point(87, 373);
            this.redControlHolder22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder22.Name = "redControlHolder22";
            this.redControlHolder22.OverRideAuthority = "";
            this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder22.ParentTerm = null;
            this.redControlHolder22.ReadOnly = false;
            this.redControlHolder22.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder22.TabIndex = 24;
            this.redControlHolder22.TableName = "BIBLIO";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "refer_dte";
            this.redLabelCaption17.BindingTableName = "BIBLIO";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(3, 372);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption17.TabIndex = 242;
            this.redLabelCaption17.Text = "Archive Date";
            // 
            // redControlHolder26
            // 
            this.redControlHolder26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder26.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder26.Appearance.Options.UseBackColor = true;
            this.redControlHolder26.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "rfistatus");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "BIBLIO");
            this.redControlHolder26.CarryOver = false;
            this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder26.DataDirectoryInfo = null;
            this.redControlHolder26.FieldMetadata = null;
            this.redControlHolder26.FieldName = "rfistatus";
            this.redControlHolder26.Lexicon = null;
            this.redControlHolder26.Location = new System.Drawing.Point(549, 349);
            this.redControlHolder26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder26.Name = "redControlHolder26";
            this.redControlHolder26.OverRideAuthority = "";
            this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder26.ParentTerm = null;
            this.redControlHolder26.ReadOnly = false;
            this.redControlHolder26.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder26.TabIndex = 23;
            this.redControlHolder26.TableName = "BIBLIO";
            // 
            // redLabelCaption21
            // 
            this.redLabelCaption21.BindingFieldName = "rfistatus";
            this.redLabelCaption21.BindingTableName = "BIBLIO";
            this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption21.Location = new System.Drawing.Point(461, 350);
            this.redLabelCaption21.Name = "redLabelCaption21";
            this.redLabelCaption21.Size = new System.Drawing.Size(83, 23);
            this.redLabelCaption21.TabIndex = 240;
            this.redLabelCaption21.Text = "Web Ready?";
            // 
            // redControlHolder20
            // 
            this.redControlHolder20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder20.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder20.Appearance.Options.UseBackColor = true;
            this.redControlHolder20.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "Recstatus");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "BIBLIO");
            this.redControlHolder20.CarryOver = false;
            this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder20.DataDirectoryInfo = null;
            this.redControlHolder20.FieldMetadata = null;
            this.redControlHolder20.FieldName = "Recstatus";
            this.redControlHolder20.Lexicon = null;
            this.redControlHolder20.Location = new System.Drawing.Point(314, 347);
            this.redControlHolder20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder20.Name = "redControlHolder20";
            this.redControlHolder20.OverRideAuthority = "";
            this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder20.ParentTerm = null;
            this.redControlHolder20.ReadOnly = false;
            this.redControlHolder20.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder20.TabIndex = 22;
            this.redControlHolder20.TableName = "BIBLIO";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "Recstatus";
            this.redLabelCaption15.BindingTableName = "BIBLIO";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(223, 349);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(87, 23);
            this.redLabelCaption15.TabIndex = 238;
            this.redLabelCaption15.Text = "Record Status";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redControlHolder16.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "itemstatus");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "BIBLIO");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "itemstatus";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(87, 347);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(105, 20);
            this.redControlHolder16.TabIndex = 21;
            this.redControlHolder16.TableName = "BIBLIO";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "itemstatus";
            this.redLabelCaption12.BindingTableName = "BIBLIO";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(3, 346);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption12.TabIndex = 236;
            this.redLabelCaption12.Text = "Status";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redControlHolder15.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "isbn");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "BIBLIO");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "isbn";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(453, 321);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(201, 20);
            this.redControlHolder15.TabIndex = 20;
            this.redControlHolder15.TableName = "BIBLIO";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "isbn";
            this.redLabelCaption11.BindingTableName = "BIBLIO";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(343, 321);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption11.TabIndex = 234;
            this.redLabelCaption11.Text = "Orig Database #";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redControlHolder14.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "access_nbr");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "BIBLIO");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "access_nbr";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(87, 321);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(250, 20);
            this.redControlHolder14.TabIndex = 19;
            this.redControlHolder14.TableName = "BIBLIO";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "access_nbr";
            this.redLabelCaption10.BindingTableName = "BIBLIO";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(3, 317);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption10.TabIndex = 232;
            this.redLabelCaption10.Text = "Accession #";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redControlHolder13.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "file_name");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "BIBLIO");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "file_name";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(453, 295);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = true;
            this.redControlHolder13.Size = new System.Drawing.Size(201, 20);
            this.redControlHolder13.TabIndex = 18;
            this.redControlHolder13.TableName = "BIBLIO";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "file_name";
            this.redLabelCaption9.BindingTableName = "BIBLIO";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(343, 295);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption9.TabIndex = 230;
            this.redLabelCaption9.Text = "Image";
            // 
            // redControlHolder21
            // 
            this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder21.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder21.Appearance.Options.UseBackColor = true;
            this.redControlHolder21.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "categ_7");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "BIBLIO");
            this.redControlHolder21.CarryOver = false;
            this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder21.DataDirectoryInfo = null;
            this.redControlHolder21.FieldMetadata = null;
            this.redControlHolder21.FieldName = "categ_7";
            this.redControlHolder21.Lexicon = null;
            this.redControlHolder21.Location = new System.Drawing.Point(87, 233);
            this.redControlHolder21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder21.Name = "redControlHolder21";
            this.redControlHolder21.OverRideAuthority = "";
            this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder21.ParentTerm = null;
            this.redControlHolder21.ReadOnly = false;
            this.redControlHolder21.Size = new System.Drawing.Size(567, 32);
            this.redControlHolder21.TabIndex = 15;
            this.redControlHolder21.TableName = "BIBLIO";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "categ_7";
            this.redLabelCaption8.BindingTableName = "BIBLIO";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(3, 230);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption8.TabIndex = 228;
            this.redLabelCaption8.Text = "Source(s)";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redControlHolder9.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "categ_14");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "BIBLIO");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "categ_14";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(87, 196);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(567, 32);
            this.redControlHolder9.TabIndex = 14;
            this.redControlHolder9.TableName = "BIBLIO";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "categ_14";
            this.redLabelCaption7.BindingTableName = "BIBLIO";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(3, 193);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption7.TabIndex = 226;
            this.redLabelCaption7.Text = "Item Type";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(535, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Next Number";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // class5
            // 
            this.class5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.class5.Appearance.Options.UseBackColor = true;
            this.class5.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.class5, "Categ_5");
            this.redDataBinding1.SetBindingTableName(this.class5, "BIBLIO");
            this.class5.CarryOver = false;
            this.class5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.class5.DataDirectoryInfo = null;
            this.class5.FieldMetadata = null;
            this.class5.FieldName = "Categ_5";
            this.class5.Lexicon = null;
            this.class5.Location = new System.Drawing.Point(427, 14);
            this.class5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class5.Name = "class5";
            this.class5.OverRideAuthority = "";
            this.class5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.class5.ParentTerm = null;
            this.class5.ReadOnly = false;
            this.class5.Size = new System.Drawing.Size(75, 20);
            this.class5.TabIndex = 4;
            this.class5.TableName = "BIBLIO";
            this.class5.Leave += new System.EventHandler(this.class5_Leave);
            // 
            // class4
            // 
            this.class4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.class4.Appearance.Options.UseBackColor = true;
            this.class4.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.class4, "Categ_4");
            this.redDataBinding1.SetBindingTableName(this.class4, "BIBLIO");
            this.class4.CarryOver = false;
            this.class4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.class4.DataDirectoryInfo = null;
            this.class4.FieldMetadata = null;
            this.class4.FieldName = "Categ_4";
            this.class4.Lexicon = null;
            this.class4.Location = new System.Drawing.Point(342, 14);
            this.class4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class4.Name = "class4";
            this.class4.OverRideAuthority = "";
            this.class4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.class4.ParentTerm = null;
            this.class4.ReadOnly = false;
            this.class4.Size = new System.Drawing.Size(75, 20);
            this.class4.TabIndex = 3;
            this.class4.TableName = "BIBLIO";
            this.class4.Leave += new System.EventHandler(this.class4_Leave);
            this.class4.Enter += new System.EventHandler(this.class4_Enter);
            // 
            // class3
            // 
            this.class3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.class3.Appearance.Options.UseBackColor = true;
            this.class3.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.class3, "Categ_3");
            this.redDataBinding1.SetBindingTableName(this.class3, "BIBLIO");
            this.class3.CarryOver = false;
            this.class3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.class3.DataDirectoryInfo = null;
            this.class3.FieldMetadata = null;
            this.class3.FieldName = "Categ_3";
            this.class3.Lexicon = null;
            this.class3.Location = new System.Drawing.Point(257, 14);
            this.class3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class3.Name = "class3";
            this.class3.OverRideAuthority = "";
            this.class3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.class3.ParentTerm = null;
            this.class3.ReadOnly = false;
            this.class3.Size = new System.Drawing.Size(75, 20);
            this.class3.TabIndex = 2;
            this.class3.TableName = "BIBLIO";
            this.class3.Leave += new System.EventHandler(this.class3_Leave);
            this.class3.Enter += new System.EventHandler(this.class3_Enter);
            // 
            // class2
            // 
            this.class2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.class2.Appearance.Options.UseBackColor = true;
            this.class2.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.class2, "Categ_2");
            this.redDataBinding1.SetBindingTableName(this.class2, "BIBLIO");
            this.class2.CarryOver = false;
            this.class2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.class2.DataDirectoryInfo = null;
            this.class2.FieldMetadata = null;
            this.class2.FieldName = "Categ_2";
            this.class2.Lexicon = null;
            this.class2.Location = new System.Drawing.Point(172, 14);
            this.class2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class2.Name = "class2";
            this.class2.OverRideAuthority = "";
            this.class2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.class2.ParentTerm = null;
            this.class2.ReadOnly = false;
            this.class2.Size = new System.Drawing.Size(75, 20);
            this.class2.TabIndex = 1;
            this.class2.TableName = "BIBLIO";
            this.class2.Leave += new System.EventHandler(this.class2_Leave);
            this.class2.Enter += new System.EventHandler(this.class2_Enter);
            // 
            // class1
            // 
            this.class1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.class1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.class1.Appearance.Options.UseBackColor = true;
            this.class1.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.class1, "Categ_1");
            this.redDataBinding1.SetBindingTableName(this.class1, "BIBLIO");
            this.class1.CarryOver = false;
            this.class1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.LookUpSimple;
            this.class1.DataDirectoryInfo = null;
            this.class1.FieldMetadata = null;
            this.class1.FieldName = "Categ_1";
            this.class1.Lexicon = null;
            this.class1.Location = new System.Drawing.Point(87, 14);
            this.class1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.class1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.class1.Name = "class1";
            this.class1.OverRideAuthority = "";
            this.class1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.class1.ParentTerm = null;
            this.class1.ReadOnly = false;
            this.class1.Size = new System.Drawing.Size(75, 20);
            this.class1.TabIndex = 0;
            this.class1.TableName = "BIBLIO";
            this.class1.Leave += new System.EventHandler(this.class1_Leave);
            this.class1.Enter += new System.EventHandler(this.class1_Enter);
            // 
            // redLabelCaption29
            // 
            this.redLabelCaption29.BindingFieldName = "categ_1";
            this.redLabelCaption29.BindingFlag = false;
            this.redLabelCaption29.BindingTableName = "BIBLIO";
            this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption29.Location = new System.Drawing.Point(3, 15);
            this.redLabelCaption29.Name = "redLabelCaption29";
            this.redLabelCaption29.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption29.TabIndex = 218;
            this.redLabelCaption29.Text = "Catalog #";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redControlHolder10.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "subjects");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "BIBLIO");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "subjects";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(87, 159);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(567, 32);
            this.redControlHolder10.TabIndex = 13;
            this.redControlHolder10.TableName = "BIBLIO";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "subjects";
            this.redLabelCaption16.BindingTableName = "BIBLIO";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(3, 156);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption16.TabIndex = 205;
            this.redLabelCaption16.Text = "Rel Topic";
            // 
            // redControlHolder19
            // 
            this.redControlHolder19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder19.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder19.Appearance.Options.UseBackColor = true;
            this.redControlHolder19.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "notes");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "BIBLIO");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "notes";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(87, 269);
            this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(567, 20);
            this.redControlHolder19.TabIndex = 16;
            this.redControlHolder19.TableName = "BIBLIO";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "notes";
            this.redLabelCaption14.BindingTableName = "BIBLIO";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(3, 268);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption14.TabIndex = 201;
            this.redLabelCaption14.Text = "Notes";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redControlHolder17.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "abstract");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "BIBLIO");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "abstract";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(453, 133);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(201, 20);
            this.redControlHolder17.TabIndex = 12;
            this.redControlHolder17.TableName = "BIBLIO";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "abstract";
            this.redLabelCaption13.BindingTableName = "BIBLIO";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(343, 133);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(106, 23);
            this.redLabelCaption13.TabIndex = 199;
            this.redLabelCaption13.Text = "Condition";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redControlHolder12.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "origin");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "BIBLIO");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "origin";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(87, 133);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(134, 20);
            this.redControlHolder12.TabIndex = 11;
            this.redControlHolder12.TableName = "BIBLIO";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "origin";
            this.redLabelCaption6.BindingTableName = "BIBLIO";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(3, 133);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption6.TabIndex = 189;
            this.redLabelCaption6.Text = "Years";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redControlHolder11.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "Location");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "BIBLIO");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "Location";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(87, 295);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(250, 20);
            this.redControlHolder11.TabIndex = 17;
            this.redControlHolder11.TableName = "BIBLIO";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "Location";
            this.redLabelCaption1.BindingTableName = "BIBLIO";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(3, 291);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption1.TabIndex = 179;
            this.redLabelCaption1.Text = "Location";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "TITLE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "BIBLIO");
            this.redControlHolder28.CarryOver = false;
            this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder28.DataDirectoryInfo = null;
            this.redControlHolder28.FieldMetadata = null;
            this.redControlHolder28.FieldName = "TITLE";
            this.redControlHolder28.Lexicon = null;
            this.redControlHolder28.Location = new System.Drawing.Point(87, 87);
            this.redControlHolder28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder28.Name = "redControlHolder28";
            this.redControlHolder28.OverRideAuthority = "";
            this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder28.ParentTerm = null;
            this.redControlHolder28.ReadOnly = false;
            this.redControlHolder28.Size = new System.Drawing.Size(567, 40);
            this.redControlHolder28.TabIndex = 10;
            this.redControlHolder28.TableName = "BIBLIO";
            // 
            // redLabelCaption23
            // 
            this.redLabelCaption23.BindingFieldName = "TITLE";
            this.redLabelCaption23.BindingTableName = "BIBLIO";
            this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption23.Location = new System.Drawing.Point(3, 86);
            this.redLabelCaption23.Name = "redLabelCaption23";
            this.redLabelCaption23.Size = new System.Drawing.Size(80, 23);
            this.redLabelCaption23.TabIndex = 173;
            this.redLabelCaption23.Text = "Description";
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(8, 78);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(585, 3);
            this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.TabIndex = 142;
            this.doubleGradiantLine1.TabStop = false;
            this.doubleGradiantLine1.Thickness = 2;
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redControlHolder4.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "BIBLIO_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "BIBLIO");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "BIBLIO_NBR";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(518, 54);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = true;
            this.redControlHolder4.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder4.TabIndex = 9;
            this.redControlHolder4.TableName = "BIBLIO";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "BIBLIO_NBR";
            this.redLabelCaption4.BindingTableName = "BIBLIO";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(518, 38);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption4.TabIndex = 88;
            this.redLabelCaption4.Text = "Item Nbr";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redControlHolder5.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "FILEUNIT_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "BIBLIO");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "FILEUNIT_NBR";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(375, 54);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder5.TabIndex = 8;
            this.redControlHolder5.TableName = "BIBLIO";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "FILEUNIT_NBR";
            this.redLabelCaption5.BindingTableName = "BIBLIO";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(375, 38);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption5.TabIndex = 86;
            this.redLabelCaption5.Text = "File Unit Nbr";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redControlHolder3.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SERIES_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "BIBLIO");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "SERIES_NBR";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(231, 54);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder3.TabIndex = 7;
            this.redControlHolder3.TableName = "BIBLIO";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "SERIES_NBR";
            this.redLabelCaption2.BindingTableName = "BIBLIO";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(231, 38);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption2.TabIndex = 84;
            this.redLabelCaption2.Text = "Series Nbr";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redControlHolder2.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "GROUP_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "BIBLIO");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "GROUP_NBR";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(87, 54);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder2.TabIndex = 6;
            this.redControlHolder2.TableName = "BIBLIO";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "GROUP_NBR";
            this.redLabelCaption3.BindingTableName = "BIBLIO";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(87, 38);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(96, 23);
            this.redLabelCaption3.TabIndex = 80;
            this.redLabelCaption3.Text = "Collect Nbr";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.redControlHolder29);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption24);
            this.xtraTabPage2.Controls.Add(this.redControlHolder30);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption25);
            this.xtraTabPage2.Controls.Add(this.redControlHolder31);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption26);
            this.xtraTabPage2.Controls.Add(this.redControlHolder32);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption27);
            this.xtraTabPage2.Controls.Add(this.redControlHolder33);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption28);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(658, 421);
            this.xtraTabPage2.Text = "Extended Information";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "user_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "Biblio");
            this.redControlHolder29.CarryOver = false;
            this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder29.DataDirectoryInfo = null;
            this.redControlHolder29.FieldMetadata = null;
            this.redControlHolder29.FieldName = "user_5";
            this.redControlHolder29.Lexicon = null;
            this.redControlHolder29.Location = new System.Drawing.Point(120, 232);
            this.redControlHolder29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder29.Name = "redControlHolder29";
            this.redControlHolder29.OverRideAuthority = "";
            this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder29.ParentTerm = null;
            this.redControlHolder29.ReadOnly = false;
            this.redControlHolder29.Size = new System.Drawing.Size(541, 48);
            this.redControlHolder29.TabIndex = 4;
            this.redControlHolder29.TableName = "Biblio";
            // 
            // redLabelCaption24
            // 
            this.redLabelCaption24.BindingFieldName = "user_5";
            this.redLabelCaption24.BindingTableName = "Biblio";
            this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption24.Location = new System.Drawing.Point(8, 232);
            this.redLabelCaption24.Name = "redLabelCaption24";
            this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption24.TabIndex = 112;
            this.redLabelCaption24.Text = "User 5";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "user_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "Biblio");
            this.redControlHolder30.CarryOver = false;
            this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder30.DataDirectoryInfo = null;
            this.redControlHolder30.FieldMetadata = null;
            this.redControlHolder30.FieldName = "user_4";
            this.redControlHolder30.Lexicon = null;
            this.redControlHolder30.Location = new System.Drawing.Point(120, 176);
            this.redControlHolder30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder30.Name = "redControlHolder30";
            this.redControlHolder30.OverRideAuthority = "";
            this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder30.ParentTerm = null;
            this.redControlHolder30.ReadOnly = false;
            this.redControlHolder30.Size = new System.Drawing.Size(541, 48);
            this.redControlHolder30.TabIndex = 3;
            this.redControlHolder30.TableName = "Biblio";
            // 
            // redLabelCaption25
            // 
            this.redLabelCaption25.BindingFieldName = "user_4";
            this.redLabelCaption25.BindingTableName = "Biblio";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption25.TabIndex = 110;
            this.redLabelCaption25.Text = "User 4";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "User_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "Biblio");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "User_3";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(120, 120);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(541, 48);
            this.redControlHolder31.TabIndex = 2;
            this.redControlHolder31.TableName = "Biblio";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.BindingFieldName = "User_3";
            this.redLabelCaption26.BindingTableName = "Biblio";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(8, 120);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption26.TabIndex = 108;
            this.redLabelCaption26.Text = "User 3";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "User_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "Biblio");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "User_2";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(120, 64);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(541, 48);
            this.redControlHolder32.TabIndex = 1;
            this.redControlHolder32.TableName = "Biblio";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.BindingFieldName = "User_2";
            this.redLabelCaption27.BindingTableName = "Biblio";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(8, 64);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption27.TabIndex = 106;
            this.redLabelCaption27.Text = "User 2";
            // 
            // redControlHolder33
            // 
            this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder33.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder33.Appearance.Options.UseBackColor = true;
            this.redControlHolder33.Appearance.Options.UseFont = true;
            this.redControlHolder33.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "User_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "Biblio");
            this.redControlHolder33.CarryOver = false;
            this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder33.DataDirectoryInfo = null;
            this.redControlHolder33.FieldMetadata = null;
            this.redControlHolder33.FieldName = "User_1";
            this.redControlHolder33.Lexicon = null;
            this.redControlHolder33.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder33.Name = "redControlHolder33";
            this.redControlHolder33.OverRideAuthority = "";
            this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Regular;
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(541, 48);
            this.redControlHolder33.TabIndex = 0;
            this.redControlHolder33.TableName = "Biblio";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.BindingFieldName = "User_1";
            this.redLabelCaption28.BindingTableName = "Biblio";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption28.TabIndex = 104;
            this.redLabelCaption28.Text = "User 1";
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
            this.tableUpdateInformation1.Size = new System.Drawing.Size(667, 23);
            this.tableUpdateInformation1.TabIndex = 35;
            this.tableUpdateInformation1.TableName = "BIBLIO";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewItemOnlyHistoryFactory
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewItemOnlyHistoryFactory";
            this.Size = new System.Drawing.Size(667, 495);
            this.RecordDetailsLoaded += new System.EventHandler(this.SummaryViewItemOnlyHistoryFactory_RecordDetailsLoaded);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        protected Alvavik.WinUIHybrid.Controllers.ArchivesSummaryHelperController archivesHelpController;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private bool controlsLoaded = false;
        private Controls.RedControlHolder class5;
        private Controls.RedControlHolder class4;
        private Controls.RedControlHolder class3;
        private Controls.RedControlHolder class2;
        private Controls.RedControlHolder class1;
        private Controls.RedLabelCaption redLabelCaption29;
        private System.Windows.Forms.Button button1;
        private Controls.RedControlHolder redControlHolder21;
        private Controls.RedLabelCaption redLabelCaption8;
        private Controls.RedControlHolder redControlHolder9;
        private Controls.RedLabelCaption redLabelCaption7;
        private Controls.RedControlHolder redControlHolder13;
        private Controls.RedLabelCaption redLabelCaption9;
        private Controls.RedControlHolder redControlHolder26;
        private Controls.RedLabelCaption redLabelCaption21;
        private Controls.RedControlHolder redControlHolder20;
        private Controls.RedLabelCaption redLabelCaption15;
        private Controls.RedControlHolder redControlHolder16;
        private Controls.RedLabelCaption redLabelCaption12;
        private Controls.RedControlHolder redControlHolder15;
        private Controls.RedLabelCaption redLabelCaption11;
        private Controls.RedControlHolder redControlHolder14;
        private Controls.RedLabelCaption redLabelCaption10;
        private Controls.RedControlHolder redControlHolder25;
        private Controls.RedLabelCaption redLabelCaption20;
        private Controls.RedControlHolder redControlHolder24;
        private Controls.RedLabelCaption redLabelCaption19;
        private Controls.RedControlHolder redControlHolder23;
        private Controls.RedLabelCaption redLabelCaption18;
        private Controls.RedControlHolder redControlHolder22;
        private Controls.RedLabelCaption redLabelCaption17;
        private DevExpress.XtraEditors.LabelControl labelControlCheckoutStatus;
        private System.Windows.Forms.LinkLabel linkLabelCheckoutStatus;

        private DevExpress.XtraEditors.TextEdit categoryMainControl;
        public DevExpress.XtraEditors.TextEdit CategoryMainControl { get { return categoryMainControl; } set { if (categoryMainControl != value) { categoryMainControl = value; if (categoryMainControl != null) { categoryMainControl.EditValueChanged += new System.EventHandler(categoryMainControl_EditValueChanged); categoryMainControl.Validated += new System.EventHandler(categoryMainControl_Validated); } } } }

    }
}
