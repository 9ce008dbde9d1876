namespace Alvavik.WinUIHybrid.Mobile
{
    partial class MobileModify
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar2;
        public event System.EventHandler CloseFormRequested;

        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public bool InMobileModify = false;
        private System.Windows.Forms.Panel panel2;
        private bool SomethingChanged;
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
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.redControlHolderBiblio = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.textEditBiblioNbr = new DevExpress.XtraEditors.TextEdit();
            this.textEditFileUnitNbr = new DevExpress.XtraEditors.TextEdit();
            this.textEditSeriesNbr = new DevExpress.XtraEditors.TextEdit();
            this.textEditGroupNbr = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.catalogNumber1 = new Alvavik.WinUIHybrid.Controls.CatalogNumber();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.linkSave = new System.Windows.Forms.LinkLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.memoEditObjectInfo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.archivesTreeControl1 = new Alvavik.WinUIHybrid.Controls.ArchivesTreeControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBiblioNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileUnitNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeriesNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(868, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1067);
            this.barDockControlBottom.Size = new System.Drawing.Size(868, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1067);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(868, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1067);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Location = new System.Drawing.Point(9, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(849, 205);
            this.panel2.TabIndex = 66;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Controls.Add(this.linkLabel4);
            this.panel1.Controls.Add(this.panelControl4);
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.linkCancel);
            this.panel1.Controls.Add(this.linkSave);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.panelControl2);
            this.panel1.Controls.Add(this.linkLabel5);
            this.panel1.Controls.Add(this.linkLabel6);
            this.panel1.Controls.Add(this.panelControl5);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(868, 1067);
            this.panel1.TabIndex = 69;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Verdana", 16F);
            this.linkLabel4.Location = new System.Drawing.Point(789, 1038);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(70, 26);
            this.linkLabel4.TabIndex = 98;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Close";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked_1);
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.redControlHolderBiblio);
            this.panelControl4.Controls.Add(this.redLabelCaption6);
            this.panelControl4.Controls.Add(this.redLabelCaption5);
            this.panelControl4.Controls.Add(this.redLabelCaption4);
            this.panelControl4.Controls.Add(this.redLabelCaption3);
            this.panelControl4.Controls.Add(this.simpleButtonFind);
            this.panelControl4.Controls.Add(this.textEditBiblioNbr);
            this.panelControl4.Controls.Add(this.textEditFileUnitNbr);
            this.panelControl4.Controls.Add(this.textEditSeriesNbr);
            this.panelControl4.Controls.Add(this.textEditGroupNbr);
            this.panelControl4.Location = new System.Drawing.Point(7, 38);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(852, 164);
            this.panelControl4.TabIndex = 82;
            // 
            // redControlHolderBiblio
            // 
            this.redControlHolderBiblio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolderBiblio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderBiblio.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderBiblio.Appearance.Options.UseBackColor = true;
            this.redControlHolderBiblio.Appearance.Options.UseFont = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderBiblio, "location");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderBiblio, "objects");
            this.redControlHolderBiblio.CarryOver = false;
            this.redControlHolderBiblio.CarryOverFromParent = false;
            this.redControlHolderBiblio.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderBiblio.DataDirectoryInfo = null;
            this.redControlHolderBiblio.FieldMetadata = null;
            this.redControlHolderBiblio.FieldName = "location";
            this.redControlHolderBiblio.Lexicon = null;
            this.redControlHolderBiblio.Location = new System.Drawing.Point(272, 131);
            this.redControlHolderBiblio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderBiblio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderBiblio.Name = "redControlHolderBiblio";
            this.redControlHolderBiblio.OverRideAuthority = "";
            this.redControlHolderBiblio.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NotSet;
            this.redControlHolderBiblio.ParentTerm = null;
            this.redControlHolderBiblio.ReadOnly = false;
            this.redControlHolderBiblio.Size = new System.Drawing.Size(432, 20);
            this.redControlHolderBiblio.TabIndex = 80;
            this.redControlHolderBiblio.TableName = "objects";
            this.redControlHolderBiblio.Visible = false;
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.AutoSize = true;
            this.redLabelCaption6.BindingFieldName = "biblio_nbr";
            this.redLabelCaption6.BindingTableName = "biblio";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(156, 128);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(111, 26);
            this.redLabelCaption6.TabIndex = 78;
            this.redLabelCaption6.Text = "Item Nbr";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.AutoSize = true;
            this.redLabelCaption5.BindingFieldName = "fileunit_nbr";
            this.redLabelCaption5.BindingTableName = "Biblio";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(77, 87);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(150, 26);
            this.redLabelCaption5.TabIndex = 77;
            this.redLabelCaption5.Text = "File Unit Nbr";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.AutoSize = true;
            this.redLabelCaption4.BindingFieldName = "Series_nbr";
            this.redLabelCaption4.BindingTableName = "Biblio";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(61, 46);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(126, 26);
            this.redLabelCaption4.TabIndex = 76;
            this.redLabelCaption4.Text = "Series Nbr";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.AutoSize = true;
            this.redLabelCaption3.BindingFieldName = "Group_nbr";
            this.redLabelCaption3.BindingTableName = "Biblio";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(21, 5);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(126, 26);
            this.redLabelCaption3.TabIndex = 75;
            this.redLabelCaption3.Text = "Group Nbr";
            // 
            // simpleButtonFind
            // 
            this.simpleButtonFind.Location = new System.Drawing.Point(744, 8);
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonFind.TabIndex = 8;
            this.simpleButtonFind.Text = "Browse";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // textEditBiblioNbr
            // 
            this.textEditBiblioNbr.Enabled = false;
            this.textEditBiblioNbr.Location = new System.Drawing.Point(270, 132);
            this.textEditBiblioNbr.Name = "textEditBiblioNbr";
            this.textEditBiblioNbr.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditBiblioNbr.Properties.Appearance.Options.UseForeColor = true;
            this.textEditBiblioNbr.Size = new System.Drawing.Size(437, 20);
            this.textEditBiblioNbr.TabIndex = 7;
            // 
            // textEditFileUnitNbr
            // 
            this.textEditFileUnitNbr.Enabled = false;
            this.textEditFileUnitNbr.Location = new System.Drawing.Point(230, 91);
            this.textEditFileUnitNbr.Name = "textEditFileUnitNbr";
            this.textEditFileUnitNbr.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditFileUnitNbr.Properties.Appearance.Options.UseForeColor = true;
            this.textEditFileUnitNbr.Size = new System.Drawing.Size(437, 20);
            this.textEditFileUnitNbr.TabIndex = 6;
            // 
            // textEditSeriesNbr
            // 
            this.textEditSeriesNbr.Enabled = false;
            this.textEditSeriesNbr.Location = new System.Drawing.Point(190, 50);
            this.textEditSeriesNbr.Name = "textEditSeriesNbr";
            this.textEditSeriesNbr.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditSeriesNbr.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSeriesNbr.Size = new System.Drawing.Size(437, 20);
            this.textEditSeriesNbr.TabIndex = 5;
            // 
            // textEditGroupNbr
            // 
            this.textEditGroupNbr.Enabled = false;
            this.textEditGroupNbr.Location = new System.Drawing.Point(150, 9);
            this.textEditGroupNbr.Name = "textEditGroupNbr";
            this.textEditGroupNbr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditGroupNbr.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textEditGroupNbr.Properties.Appearance.Options.UseForeColor = true;
            this.textEditGroupNbr.Size = new System.Drawing.Size(437, 20);
            this.textEditGroupNbr.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.catalogNumber1);
            this.panelControl3.Location = new System.Drawing.Point(34, 38);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(456, 51);
            this.panelControl3.TabIndex = 81;
            // 
            // catalogNumber1
            // 
            this.catalogNumber1.Cat_Nbr = "";
            this.catalogNumber1.Entity = null;
            this.catalogNumber1.Location = new System.Drawing.Point(2, 2);
            this.catalogNumber1.Name = "catalogNumber1";
            this.catalogNumber1.Size = new System.Drawing.Size(440, 30);
            this.catalogNumber1.TabIndex = 70;
            this.catalogNumber1.Leave += new System.EventHandler(this.catalogNumber1_Leave_1);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(370, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(128, 25);
            this.labelControl2.TabIndex = 80;
            this.labelControl2.Text = "Mobile Modify";
            // 
            // linkCancel
            // 
            this.linkCancel.AutoSize = true;
            this.linkCancel.Font = new System.Drawing.Font("Verdana", 16F);
            this.linkCancel.Location = new System.Drawing.Point(573, 485);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(186, 26);
            this.linkCancel.TabIndex = 79;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel Changes";
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // linkSave
            // 
            this.linkSave.AutoSize = true;
            this.linkSave.Font = new System.Drawing.Font("Verdana", 16F);
            this.linkSave.Location = new System.Drawing.Point(393, 485);
            this.linkSave.Name = "linkSave";
            this.linkSave.Size = new System.Drawing.Size(168, 26);
            this.linkSave.TabIndex = 78;
            this.linkSave.TabStop = true;
            this.linkSave.Text = "Save Changes";
            this.linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(567, 208);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(233, 25);
            this.labelControl1.TabIndex = 70;
            this.labelControl1.Text = "Record # Within Tag Set";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.pictureEdit1);
            this.panelControl2.Controls.Add(this.memoEditObjectInfo);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(7, 521);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(853, 340);
            this.panelControl2.TabIndex = 66;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureEdit1.CausesValidation = false;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.Location = new System.Drawing.Point(2, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(328, 336);
            this.pictureEdit1.TabIndex = 55;
            // 
            // memoEditObjectInfo
            // 
            this.memoEditObjectInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.memoEditObjectInfo.Enabled = false;
            this.memoEditObjectInfo.Location = new System.Drawing.Point(363, 2);
            this.memoEditObjectInfo.MaximumSize = new System.Drawing.Size(868, 1092);
            this.memoEditObjectInfo.Name = "memoEditObjectInfo";
            this.memoEditObjectInfo.Size = new System.Drawing.Size(488, 336);
            this.memoEditObjectInfo.TabIndex = 54;
            this.memoEditObjectInfo.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(112, 148);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 56;
            this.labelControl3.Text = "No Images";
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Verdana", 16F);
            this.linkLabel5.Location = new System.Drawing.Point(457, 207);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(104, 26);
            this.linkLabel5.TabIndex = 65;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Previous";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Verdana", 16F);
            this.linkLabel6.Location = new System.Drawing.Point(388, 207);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(63, 26);
            this.linkLabel6.TabIndex = 64;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Next";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel6_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl5.Controls.Add(this.simpleButton1);
            this.panelControl5.Controls.Add(this.archivesTreeControl1);
            this.panelControl5.Location = new System.Drawing.Point(7, 35);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(853, 673);
            this.panelControl5.TabIndex = 83;
            this.panelControl5.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(697, 642);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "Select";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // archivesTreeControl1
            // 
            this.archivesTreeControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivesTreeControl1.Appearance.Options.UseFont = true;
            this.archivesTreeControl1.Location = new System.Drawing.Point(0, 0);
            this.archivesTreeControl1.Name = "archivesTreeControl1";
            this.archivesTreeControl1.Size = new System.Drawing.Size(803, 271);
            this.archivesTreeControl1.TabIndex = 0;
            // 
            // MobileModify
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MobileModify";
            this.Size = new System.Drawing.Size(868, 1092);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBiblioNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileUnitNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeriesNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private Alvavik.WinUIHybrid.Controls.CatalogNumber catalogNumber1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.LinkLabel linkCancel;
        private System.Windows.Forms.LinkLabel linkSave;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit textEditBiblioNbr;
        private DevExpress.XtraEditors.TextEdit textEditFileUnitNbr;
        private DevExpress.XtraEditors.TextEdit textEditSeriesNbr;
        private DevExpress.XtraEditors.TextEdit textEditGroupNbr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private Alvavik.WinUIHybrid.Controls.ArchivesTreeControl archivesTreeControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.MemoEdit memoEditObjectInfo;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderBiblio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
