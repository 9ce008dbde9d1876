namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    partial class SummaryViewConservationQUABEVIK
    {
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
            this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.catalogNumber1 = new Alvavik.WinUIHybrid.Controls.CatalogNumber();
            this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder18 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.ObjectInfo = new DevExpress.XtraEditors.MemoEdit();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelCaption25 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder31 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redControlHolder32 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption26 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder33 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption27 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder34 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption28 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder35 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption29 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectInfo.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 468);
            this.saveCancelPanel1.Size = new System.Drawing.Size(1079, 20);
            this.saveCancelPanel1.TabIndex = 1;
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
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 446);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(1079, 22);
            this.tableUpdateInformation1.TabIndex = 1;
            this.tableUpdateInformation1.TableName = "CONSERV";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1079, 446);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.catalogNumber1);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption16);
            this.xtraTabPage1.Controls.Add(this.redControlHolder19);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption15);
            this.xtraTabPage1.Controls.Add(this.redControlHolder18);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
            this.xtraTabPage1.Controls.Add(this.redControlHolder17);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
            this.xtraTabPage1.Controls.Add(this.redControlHolder16);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
            this.xtraTabPage1.Controls.Add(this.redControlHolder15);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
            this.xtraTabPage1.Controls.Add(this.redControlHolder13);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
            this.xtraTabPage1.Controls.Add(this.redControlHolder14);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
            this.xtraTabPage1.Controls.Add(this.redControlHolder12);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
            this.xtraTabPage1.Controls.Add(this.redControlHolder11);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
            this.xtraTabPage1.Controls.Add(this.redControlHolder10);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
            this.xtraTabPage1.Controls.Add(this.redControlHolder9);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
            this.xtraTabPage1.Controls.Add(this.redControlHolder8);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
            this.xtraTabPage1.Controls.Add(this.redControlHolder5);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
            this.xtraTabPage1.Controls.Add(this.redControlHolder3);
            this.xtraTabPage1.Controls.Add(this.ObjectInfo);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
            this.xtraTabPage1.Controls.Add(this.redControlHolder2);
            this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
            this.xtraTabPage1.Controls.Add(this.redControlHolder1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1073, 418);
            this.xtraTabPage1.Text = "Main Information";
            this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            // 
            // catalogNumber1
            // 
            this.catalogNumber1.Cat_Nbr = "";
            this.catalogNumber1.Entity = null;
            this.catalogNumber1.Location = new System.Drawing.Point(11, 8);
            this.catalogNumber1.Margin = new System.Windows.Forms.Padding(4);
            this.catalogNumber1.Name = "catalogNumber1";
            this.catalogNumber1.Size = new System.Drawing.Size(423, 20);
            this.catalogNumber1.TabIndex = 1;
            this.catalogNumber1.Leave += new System.EventHandler(this.catalogNumber1_Leave);
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "cons_proj";
            this.redLabelCaption16.BindingTableName = "Conserv";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(256, 376);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(72, 17);
            this.redLabelCaption16.TabIndex = 107;
            this.redLabelCaption16.Text = "Cons Date";
            // 
            // redControlHolder19
            // 
            this.redControlHolder19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder19.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "cons_proj");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "Conserv");
            this.redControlHolder19.CarryOver = false;
            this.redControlHolder19.CarryOverFromParent = false;
            this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder19.DataDirectoryInfo = null;
            this.redControlHolder19.FieldMetadata = null;
            this.redControlHolder19.FieldName = "cons_proj";
            this.redControlHolder19.Lexicon = null;
            this.redControlHolder19.Location = new System.Drawing.Point(336, 376);
            this.redControlHolder19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder19.Name = "redControlHolder19";
            this.redControlHolder19.OverRideAuthority = "";
            this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder19.ParentTerm = null;
            this.redControlHolder19.ReadOnly = false;
            this.redControlHolder19.Size = new System.Drawing.Size(128, 20);
            this.redControlHolder19.TabIndex = 18;
            this.redControlHolder19.TableName = "Conserv";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "cons_amt";
            this.redLabelCaption15.BindingTableName = "Conserv";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(256, 352);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(72, 17);
            this.redLabelCaption15.TabIndex = 105;
            this.redLabelCaption15.Text = "Cons Cost";
            // 
            // redControlHolder18
            // 
            this.redControlHolder18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder18.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "cons_amt");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "Conserv");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.CarryOverFromParent = false;
            this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "cons_amt";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(336, 352);
            this.redControlHolder18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(128, 20);
            this.redControlHolder18.TabIndex = 16;
            this.redControlHolder18.TableName = "Conserv";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "cons_by";
            this.redLabelCaption14.BindingTableName = "Conserv";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 376);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption14.TabIndex = 103;
            this.redLabelCaption14.Text = "Cons By";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder17.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "cons_by");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "Conserv");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.CarryOverFromParent = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "cons_by";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(104, 376);
            this.redControlHolder17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder17.TabIndex = 17;
            this.redControlHolder17.TableName = "Conserv";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "stor_dte";
            this.redLabelCaption13.BindingTableName = "Conserv";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(8, 352);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption13.TabIndex = 101;
            this.redLabelCaption13.Text = "Storage Date";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder16.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "stor_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "Conserv");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.CarryOverFromParent = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "stor_dte";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(104, 352);
            this.redControlHolder16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder16.TabIndex = 15;
            this.redControlHolder16.TableName = "Conserv";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "cons_cpt";
            this.redLabelCaption12.BindingTableName = "Conserv";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(472, 328);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(72, 17);
            this.redLabelCaption12.TabIndex = 99;
            this.redLabelCaption12.Text = "Complete?";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder15.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "cons_cpt");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "Conserv");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.CarryOverFromParent = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "cons_cpt";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(544, 328);
            this.redControlHolder15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(56, 20);
            this.redControlHolder15.TabIndex = 14;
            this.redControlHolder15.TableName = "Conserv";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "cons_hrs";
            this.redLabelCaption10.BindingTableName = "Conserv";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(256, 328);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(72, 17);
            this.redLabelCaption10.TabIndex = 97;
            this.redLabelCaption10.Text = "Cons Hours";
            // 
            // redControlHolder13
            // 
            this.redControlHolder13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder13.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "cons_hrs");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "Conserv");
            this.redControlHolder13.CarryOver = false;
            this.redControlHolder13.CarryOverFromParent = false;
            this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder13.DataDirectoryInfo = null;
            this.redControlHolder13.FieldMetadata = null;
            this.redControlHolder13.FieldName = "cons_hrs";
            this.redControlHolder13.Lexicon = null;
            this.redControlHolder13.Location = new System.Drawing.Point(336, 328);
            this.redControlHolder13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder13.Name = "redControlHolder13";
            this.redControlHolder13.OverRideAuthority = "";
            this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder13.ParentTerm = null;
            this.redControlHolder13.ReadOnly = false;
            this.redControlHolder13.Size = new System.Drawing.Size(128, 20);
            this.redControlHolder13.TabIndex = 13;
            this.redControlHolder13.TableName = "Conserv";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "stor_med";
            this.redLabelCaption11.BindingTableName = "Conserv";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(8, 328);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption11.TabIndex = 95;
            this.redLabelCaption11.Text = "Medium";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder14.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "stor_med");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "Conserv");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.CarryOverFromParent = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "stor_med";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(104, 328);
            this.redControlHolder14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(136, 20);
            this.redControlHolder14.TabIndex = 12;
            this.redControlHolder14.TableName = "Conserv";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "results";
            this.redLabelCaption9.BindingTableName = "Conserv";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(8, 272);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption9.TabIndex = 93;
            this.redLabelCaption9.Text = "Results";
            // 
            // redControlHolder12
            // 
            this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder12.Appearance.Options.UseBackColor = true;
            this.redControlHolder12.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "results");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "Conserv");
            this.redControlHolder12.CarryOver = false;
            this.redControlHolder12.CarryOverFromParent = false;
            this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder12.DataDirectoryInfo = null;
            this.redControlHolder12.FieldMetadata = null;
            this.redControlHolder12.FieldName = "results";
            this.redControlHolder12.Lexicon = null;
            this.redControlHolder12.Location = new System.Drawing.Point(104, 272);
            this.redControlHolder12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder12.Name = "redControlHolder12";
            this.redControlHolder12.OverRideAuthority = "";
            this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder12.ParentTerm = null;
            this.redControlHolder12.ReadOnly = false;
            this.redControlHolder12.Size = new System.Drawing.Size(951, 48);
            this.redControlHolder12.TabIndex = 11;
            this.redControlHolder12.TableName = "Conserv";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "cons_mat";
            this.redLabelCaption8.BindingTableName = "Conserv";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(8, 248);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption8.TabIndex = 91;
            this.redLabelCaption8.Text = "Cons Materials";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "cons_mat");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "Conserv");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.CarryOverFromParent = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "cons_mat";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(104, 248);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(951, 20);
            this.redControlHolder11.TabIndex = 10;
            this.redControlHolder11.TableName = "Conserv";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "orig_st";
            this.redLabelCaption7.BindingTableName = "Conserv";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 192);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption7.TabIndex = 89;
            this.redLabelCaption7.Text = "Original Cons";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder10.Appearance.Options.UseBackColor = true;
            this.redControlHolder10.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "orig_st");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "Conserv");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.CarryOverFromParent = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "orig_st";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(104, 192);
            this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(951, 48);
            this.redControlHolder10.TabIndex = 9;
            this.redControlHolder10.TableName = "Conserv";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "cons_memo";
            this.redLabelCaption6.BindingTableName = "Conserv";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 136);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption6.TabIndex = 87;
            this.redLabelCaption6.Text = "Work Order";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder9.Appearance.Options.UseBackColor = true;
            this.redControlHolder9.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "cons_memo");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "Conserv");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.CarryOverFromParent = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "cons_memo";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(104, 136);
            this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(951, 48);
            this.redControlHolder9.TabIndex = 8;
            this.redControlHolder9.TableName = "Conserv";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "appr_dte";
            this.redLabelCaption5.BindingTableName = "Conserv";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(264, 112);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(96, 17);
            this.redLabelCaption5.TabIndex = 85;
            this.redLabelCaption5.Text = "Approval Date";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder8.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "appr_dte");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "Conserv");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.CarryOverFromParent = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "appr_dte";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(360, 112);
            this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder8.TabIndex = 7;
            this.redControlHolder8.TableName = "Conserv";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "appr_by";
            this.redLabelCaption4.BindingTableName = "Conserv";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 112);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption4.TabIndex = 83;
            this.redLabelCaption4.Text = "Approved";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "appr_by");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "Conserv");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "appr_by";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(104, 112);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(144, 20);
            this.redControlHolder5.TabIndex = 6;
            this.redControlHolder5.TableName = "Conserv";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "cons_desc";
            this.redLabelCaption3.BindingTableName = "Conserv";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 88);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(88, 17);
            this.redLabelCaption3.TabIndex = 81;
            this.redLabelCaption3.Text = "Cons Descrip";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "cons_desc");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "Conserv");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "cons_desc";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(104, 88);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(951, 20);
            this.redControlHolder3.TabIndex = 5;
            this.redControlHolder3.TableName = "Conserv";
            // 
            // ObjectInfo
            // 
            this.ObjectInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjectInfo.EditValue = "";
            this.ObjectInfo.Location = new System.Drawing.Point(8, 32);
            this.ObjectInfo.Name = "ObjectInfo";
            this.ObjectInfo.Properties.ReadOnly = true;
            this.ObjectInfo.Size = new System.Drawing.Size(1047, 48);
            this.ObjectInfo.TabIndex = 4;
            this.ObjectInfo.TabStop = false;
            this.ObjectInfo.UseOptimizedRendering = true;
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "est_hrs";
            this.redLabelCaption2.BindingTableName = "Conserv";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(639, 8);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(65, 17);
            this.redLabelCaption2.TabIndex = 16;
            this.redLabelCaption2.Text = "Est Hours";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "est_hrs");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "Conserv");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "est_hrs";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(708, 8);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(88, 20);
            this.redControlHolder2.TabIndex = 3;
            this.redControlHolder2.TableName = "Conserv";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "cons_due";
            this.redLabelCaption1.BindingTableName = "Conserv";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(439, 8);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(68, 17);
            this.redLabelCaption1.TabIndex = 14;
            this.redLabelCaption1.Text = "Cons Due";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "cons_due");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "Conserv");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "cons_due";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(520, 8);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(112, 20);
            this.redControlHolder1.TabIndex = 2;
            this.redControlHolder1.TableName = "Conserv";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.redLabelCaption25);
            this.xtraTabPage2.Controls.Add(this.redControlHolder31);
            this.xtraTabPage2.Controls.Add(this.redControlHolder32);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption26);
            this.xtraTabPage2.Controls.Add(this.redControlHolder33);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption27);
            this.xtraTabPage2.Controls.Add(this.redControlHolder34);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption28);
            this.xtraTabPage2.Controls.Add(this.redControlHolder35);
            this.xtraTabPage2.Controls.Add(this.redLabelCaption29);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(682, 418);
            this.xtraTabPage2.Text = "Extended Information";
            // 
            // redLabelCaption25
            // 
            this.redLabelCaption25.BindingFieldName = "USER_5";
            this.redLabelCaption25.BindingTableName = "CONSERV";
            this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption25.Location = new System.Drawing.Point(8, 256);
            this.redLabelCaption25.Name = "redLabelCaption25";
            this.redLabelCaption25.Size = new System.Drawing.Size(104, 17);
            this.redLabelCaption25.TabIndex = 55;
            this.redLabelCaption25.Text = "User 5";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "USER_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "CONSERV");
            this.redControlHolder31.CarryOver = false;
            this.redControlHolder31.CarryOverFromParent = false;
            this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder31.DataDirectoryInfo = null;
            this.redControlHolder31.FieldMetadata = null;
            this.redControlHolder31.FieldName = "USER_5";
            this.redControlHolder31.Lexicon = null;
            this.redControlHolder31.Location = new System.Drawing.Point(120, 256);
            this.redControlHolder31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder31.Name = "redControlHolder31";
            this.redControlHolder31.OverRideAuthority = "";
            this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder31.ParentTerm = null;
            this.redControlHolder31.ReadOnly = false;
            this.redControlHolder31.Size = new System.Drawing.Size(552, 62);
            this.redControlHolder31.TabIndex = 50;
            this.redControlHolder31.TableName = "CONSERV";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "CONSERV");
            this.redControlHolder32.CarryOver = false;
            this.redControlHolder32.CarryOverFromParent = false;
            this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder32.DataDirectoryInfo = null;
            this.redControlHolder32.FieldMetadata = null;
            this.redControlHolder32.FieldName = "USER_4";
            this.redControlHolder32.Lexicon = null;
            this.redControlHolder32.Location = new System.Drawing.Point(120, 192);
            this.redControlHolder32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder32.Name = "redControlHolder32";
            this.redControlHolder32.OverRideAuthority = "";
            this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder32.ParentTerm = null;
            this.redControlHolder32.ReadOnly = false;
            this.redControlHolder32.Size = new System.Drawing.Size(552, 62);
            this.redControlHolder32.TabIndex = 49;
            this.redControlHolder32.TableName = "CONSERV";
            // 
            // redLabelCaption26
            // 
            this.redLabelCaption26.BindingFieldName = "USER_4";
            this.redLabelCaption26.BindingTableName = "CONSERV";
            this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption26.Location = new System.Drawing.Point(8, 192);
            this.redLabelCaption26.Name = "redLabelCaption26";
            this.redLabelCaption26.Size = new System.Drawing.Size(104, 17);
            this.redLabelCaption26.TabIndex = 54;
            this.redLabelCaption26.Text = "User 4";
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
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "USER_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "CONSERV");
            this.redControlHolder33.CarryOver = false;
            this.redControlHolder33.CarryOverFromParent = false;
            this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder33.DataDirectoryInfo = null;
            this.redControlHolder33.FieldMetadata = null;
            this.redControlHolder33.FieldName = "USER_3";
            this.redControlHolder33.Lexicon = null;
            this.redControlHolder33.Location = new System.Drawing.Point(120, 128);
            this.redControlHolder33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder33.Name = "redControlHolder33";
            this.redControlHolder33.OverRideAuthority = "";
            this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder33.ParentTerm = null;
            this.redControlHolder33.ReadOnly = false;
            this.redControlHolder33.Size = new System.Drawing.Size(552, 62);
            this.redControlHolder33.TabIndex = 48;
            this.redControlHolder33.TableName = "CONSERV";
            // 
            // redLabelCaption27
            // 
            this.redLabelCaption27.BindingFieldName = "USER_3";
            this.redLabelCaption27.BindingTableName = "CONSERV";
            this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption27.Location = new System.Drawing.Point(8, 136);
            this.redLabelCaption27.Name = "redLabelCaption27";
            this.redLabelCaption27.Size = new System.Drawing.Size(104, 17);
            this.redLabelCaption27.TabIndex = 53;
            this.redLabelCaption27.Text = "User 3";
            // 
            // redControlHolder34
            // 
            this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder34.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder34.Appearance.Options.UseBackColor = true;
            this.redControlHolder34.Appearance.Options.UseFont = true;
            this.redControlHolder34.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "USER_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "CONSERV");
            this.redControlHolder34.CarryOver = false;
            this.redControlHolder34.CarryOverFromParent = false;
            this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder34.DataDirectoryInfo = null;
            this.redControlHolder34.FieldMetadata = null;
            this.redControlHolder34.FieldName = "USER_2";
            this.redControlHolder34.Lexicon = null;
            this.redControlHolder34.Location = new System.Drawing.Point(120, 72);
            this.redControlHolder34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder34.Name = "redControlHolder34";
            this.redControlHolder34.OverRideAuthority = "";
            this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder34.ParentTerm = null;
            this.redControlHolder34.ReadOnly = false;
            this.redControlHolder34.Size = new System.Drawing.Size(552, 53);
            this.redControlHolder34.TabIndex = 47;
            this.redControlHolder34.TableName = "CONSERV";
            // 
            // redLabelCaption28
            // 
            this.redLabelCaption28.BindingFieldName = "USER_2";
            this.redLabelCaption28.BindingTableName = "CONSERV";
            this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption28.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption28.Name = "redLabelCaption28";
            this.redLabelCaption28.Size = new System.Drawing.Size(104, 17);
            this.redLabelCaption28.TabIndex = 52;
            this.redLabelCaption28.Text = "User 2";
            // 
            // redControlHolder35
            // 
            this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder35.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder35.Appearance.Options.UseBackColor = true;
            this.redControlHolder35.Appearance.Options.UseFont = true;
            this.redControlHolder35.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "USER_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "CONSERV");
            this.redControlHolder35.CarryOver = false;
            this.redControlHolder35.CarryOverFromParent = false;
            this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder35.DataDirectoryInfo = null;
            this.redControlHolder35.FieldMetadata = null;
            this.redControlHolder35.FieldName = "USER_1";
            this.redControlHolder35.Lexicon = null;
            this.redControlHolder35.Location = new System.Drawing.Point(120, 8);
            this.redControlHolder35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder35.Name = "redControlHolder35";
            this.redControlHolder35.OverRideAuthority = "";
            this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Default;
            this.redControlHolder35.ParentTerm = null;
            this.redControlHolder35.ReadOnly = false;
            this.redControlHolder35.Size = new System.Drawing.Size(552, 62);
            this.redControlHolder35.TabIndex = 46;
            this.redControlHolder35.TableName = "CONSERV";
            // 
            // redLabelCaption29
            // 
            this.redLabelCaption29.BindingFieldName = "USER_1";
            this.redLabelCaption29.BindingTableName = "CONSERV";
            this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption29.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption29.Name = "redLabelCaption29";
            this.redLabelCaption29.Size = new System.Drawing.Size(104, 17);
            this.redLabelCaption29.TabIndex = 51;
            this.redLabelCaption29.Text = "User 1";
            // 
            // SummaryViewConservationQUABEVIK
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewConservationQUABEVIK";
            this.Size = new System.Drawing.Size(1079, 488);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObjectInfo.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private DevExpress.XtraEditors.MemoEdit ObjectInfo;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder35;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
        private Alvavik.WinUIHybrid.Controls.CatalogNumber catalogNumber1;




    }
}
