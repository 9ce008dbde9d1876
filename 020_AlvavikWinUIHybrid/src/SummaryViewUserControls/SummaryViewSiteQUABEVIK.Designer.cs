namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewSiteQUABEVIK : SummaryViewSiteBase
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;

		public SummaryViewSiteQUABEVIK()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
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
			this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.doubleGradiantLine3 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.doubleGradiantLine2 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(2, 458);
			this.saveCancelPanel1.Name = "saveCancelPanel1";
			this.saveCancelPanel1.Size = new System.Drawing.Size(564, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(564, 433);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
			this.xtraTabControl1.Text = "Main Information";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.AutoScroll = true;
			this.xtraTabPage1.Controls.Add(this.redLabelCaption14);
			this.xtraTabPage1.Controls.Add(this.redControlHolder14);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption13);
			this.xtraTabPage1.Controls.Add(this.redControlHolder13);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
			this.xtraTabPage1.Controls.Add(this.redControlHolder12);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
			this.xtraTabPage1.Controls.Add(this.redControlHolder11);
			this.xtraTabPage1.Controls.Add(this.doubleGradiantLine3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
			this.xtraTabPage1.Controls.Add(this.redControlHolder10);
			this.xtraTabPage1.Controls.Add(this.doubleGradiantLine2);
			this.xtraTabPage1.Controls.Add(this.doubleGradiantLine1);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
			this.xtraTabPage1.Controls.Add(this.redControlHolder9);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
			this.xtraTabPage1.Controls.Add(this.redControlHolder8);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
			this.xtraTabPage1.Controls.Add(this.redControlHolder7);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
			this.xtraTabPage1.Controls.Add(this.redControlHolder6);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
			this.xtraTabPage1.Controls.Add(this.redControlHolder5);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
			this.xtraTabPage1.Controls.Add(this.redControlHolder4);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
			this.xtraTabPage1.Controls.Add(this.redControlHolder3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
			this.xtraTabPage1.Controls.Add(this.redControlHolder2);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
			this.xtraTabPage1.Controls.Add(this.redControlHolder1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(560, 407);
			this.xtraTabPage1.Text = "Main Information";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "PHOTO_NBR";
			this.redLabelCaption14.BindingTableName = "SITE";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(8, 376);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption14.TabIndex = 35;
			this.redLabelCaption14.Text = "Photo Nbr";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "PHOTO_NBR";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(128, 376);
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "PHOTO_NBR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "SITE");
			this.redControlHolder14.Size = new System.Drawing.Size(191, 22);
			this.redControlHolder14.TabIndex = 34;
			this.redControlHolder14.TableName = "SITE";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "NOTES";
			this.redLabelCaption13.BindingTableName = "SITE";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(9, 336);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption13.TabIndex = 33;
			this.redLabelCaption13.Text = "Notes";
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder13.AutoSizeControl = false;
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "NOTES";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(129, 336);
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "NOTES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "SITE");
			this.redControlHolder13.Size = new System.Drawing.Size(421, 36);
			this.redControlHolder13.TabIndex = 32;
			this.redControlHolder13.TableName = "SITE";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.BindingFieldName = "RECMND";
			this.redLabelCaption12.BindingTableName = "SITE";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(8, 296);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption12.TabIndex = 31;
			this.redLabelCaption12.Text = "Signif.";
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder12.AutoSizeControl = false;
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "RECMND";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(128, 296);
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "RECMND");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "SITE");
			this.redControlHolder12.Size = new System.Drawing.Size(421, 36);
			this.redControlHolder12.TabIndex = 30;
			this.redControlHolder12.TableName = "SITE";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "EVAL";
			this.redLabelCaption11.BindingTableName = "SITE";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(8, 272);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption11.TabIndex = 29;
			this.redLabelCaption11.Text = "Oth Desig.";
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "EVAL";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(128, 272);
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "EVAL");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "SITE");
			this.redControlHolder11.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder11.TabIndex = 28;
			this.redControlHolder11.TableName = "SITE";
			// 
			// doubleGradiantLine3
			// 
			this.doubleGradiantLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine3.ColorChangeRatePercentage = ((byte)(50));
			this.doubleGradiantLine3.EndingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine3.Location = new System.Drawing.Point(8, 264);
			this.doubleGradiantLine3.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine3.Name = "doubleGradiantLine3";
			this.doubleGradiantLine3.Size = new System.Drawing.Size(541, 3);
			this.doubleGradiantLine3.StartingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine3.TabIndex = 27;
			this.doubleGradiantLine3.TabStop = false;
			this.doubleGradiantLine3.Thickness = 2;
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "TAXA";
			this.redLabelCaption10.BindingTableName = "SITE";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(8, 240);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption10.TabIndex = 26;
			this.redLabelCaption10.Text = "Taxa";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "TAXA";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(128, 240);
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "TAXA");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "SITE");
			this.redControlHolder10.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder10.TabIndex = 25;
			this.redControlHolder10.TableName = "SITE";
			// 
			// doubleGradiantLine2
			// 
			this.doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine2.ColorChangeRatePercentage = ((byte)(50));
			this.doubleGradiantLine2.EndingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine2.Location = new System.Drawing.Point(9, 210);
			this.doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine2.Name = "doubleGradiantLine2";
			this.doubleGradiantLine2.Size = new System.Drawing.Size(541, 3);
			this.doubleGradiantLine2.StartingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine2.TabIndex = 24;
			this.doubleGradiantLine2.TabStop = false;
			this.doubleGradiantLine2.Thickness = 2;
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = ((byte)(50));
			this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(8, 104);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(541, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
			this.doubleGradiantLine1.TabIndex = 23;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "QUAD";
			this.redLabelCaption9.BindingTableName = "SITE";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(8, 216);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption9.TabIndex = 22;
			this.redLabelCaption9.Text = "Local Quad";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "QUAD";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(128, 216);
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "QUAD");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "SITE");
			this.redControlHolder9.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder9.TabIndex = 21;
			this.redControlHolder9.TableName = "SITE";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "STRUCT";
			this.redLabelCaption8.BindingTableName = "SITE";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(8, 184);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption8.TabIndex = 20;
			this.redLabelCaption8.Text = "Lith/Strat";
			// 
			// redControlHolder8
			// 
			this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "STRUCT";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(128, 184);
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "STRUCT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "SITE");
			this.redControlHolder8.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder8.TabIndex = 19;
			this.redControlHolder8.TableName = "SITE";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "REL_SITES";
			this.redLabelCaption7.BindingTableName = "SITE";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(8, 160);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption7.TabIndex = 18;
			this.redLabelCaption7.Text = "Rel Sites";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "REL_SITES";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(128, 160);
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "REL_SITES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "SITE");
			this.redControlHolder7.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder7.TabIndex = 17;
			this.redControlHolder7.TableName = "SITE";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "GIS_TAG";
			this.redLabelCaption6.BindingTableName = "SITE";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(8, 136);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption6.TabIndex = 16;
			this.redLabelCaption6.Text = "GPS";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "GIS_TAG";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(128, 136);
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "GIS_TAG");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "SITE");
			this.redControlHolder6.Size = new System.Drawing.Size(152, 22);
			this.redControlHolder6.TabIndex = 15;
			this.redControlHolder6.TableName = "SITE";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "CL_DATUM";
			this.redLabelCaption5.BindingTableName = "SITE";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(296, 112);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption5.TabIndex = 14;
			this.redLabelCaption5.Text = "Age Paleo";
			// 
			// redControlHolder5
			// 
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "CL_DATUM";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(416, 112);
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "CL_DATUM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "SITE");
			this.redControlHolder5.Size = new System.Drawing.Size(128, 22);
			this.redControlHolder5.TabIndex = 13;
			this.redControlHolder5.TableName = "SITE";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "OP_DATUM";
			this.redLabelCaption4.BindingTableName = "SITE";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(8, 112);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption4.TabIndex = 12;
			this.redLabelCaption4.Text = "Age Geo";
			// 
			// redControlHolder4
			// 
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "OP_DATUM";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(128, 112);
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "OP_DATUM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "SITE");
			this.redControlHolder4.Size = new System.Drawing.Size(152, 22);
			this.redControlHolder4.TabIndex = 11;
			this.redControlHolder4.TableName = "SITE";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "SITE_DESCR";
			this.redLabelCaption3.BindingTableName = "SITE";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(8, 56);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption3.TabIndex = 10;
			this.redLabelCaption3.Text = "Local Descr";
			this.redLabelCaption3.Click += new System.EventHandler(this.redLabelCaption3_Click);
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder3.AutoSizeControl = false;
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "SITE_DESCR";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(128, 56);
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "SITE_DESCR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "SITE");
			this.redControlHolder3.Size = new System.Drawing.Size(421, 40);
			this.redControlHolder3.TabIndex = 9;
			this.redControlHolder3.TableName = "SITE";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "ALT_NAME";
			this.redLabelCaption2.BindingTableName = "SITE";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption2.TabIndex = 8;
			this.redLabelCaption2.Text = "Ownership";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "ALT_NAME";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(128, 32);
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "ALT_NAME");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "SITE");
			this.redControlHolder2.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder2.TabIndex = 7;
			this.redControlHolder2.TableName = "SITE";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "SITENAME";
			this.redLabelCaption1.BindingTableName = "SITE";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption1.TabIndex = 6;
			this.redLabelCaption1.Text = "Locality";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "SITENAME";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(128, 8);
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "SITENAME");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "SITE");
			this.redControlHolder1.Size = new System.Drawing.Size(421, 22);
			this.redControlHolder1.TabIndex = 5;
			this.redControlHolder1.TableName = "SITE";
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(2, 435);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(564, 23);
			this.tableUpdateInformation1.TabIndex = 34;
			this.tableUpdateInformation1.TableName = "SITE";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewSiteQUABEVIK
			// 
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.DockPadding.All = 2;
			this.Name = "SummaryViewSiteQUABEVIK";
			this.Size = new System.Drawing.Size(568, 480);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private void redLabelCaption3_Click(object sender, System.EventArgs e)
        {

        }
	}
}
