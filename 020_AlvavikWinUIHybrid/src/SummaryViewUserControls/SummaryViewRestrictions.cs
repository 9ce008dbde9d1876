/*
 * Builds an editing panel for RESTRICT records. Each field is shown as an italic caption next to
 * an editor, and both are tied to a RESTRICT column by its field name; the editors are bound
 * through redDataBinding1. The fields sit on two scrollable tabs. An update-information strip is
 * docked at the bottom, and saveCancelPanel1 is repositioned below it.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls {

    /// <summary>
    /// Summary View Usercontrol for table RESTRICT.
    /// </summary>
    public class SummaryViewRestrictions : SummaryViewRestrictionsBase {
		/// <summary>
		/// Captions and holders are paired by their binding field name, not by their number suffix.
		/// For example, redControlHolder3 (RES_NBR) is first in tab order.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        /// <summary>
        /// The heights add up to the control's 440 pixels: the tab area is 392, the update strip 23
        /// and saveCancelPanel1 25.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;

		public SummaryViewRestrictions() { 
			InitializeComponent(); 
		} 
		
		// Clean up any resources being used
		protected override void Dispose(bool disposing) {
			// The null check covers views that never created the components container;
			// base.Dispose runs either way.
			if(disposing && components != null) {
				components.Dispose(); 
			} 
            base.Dispose(disposing); 
		}

        /// <summary>
        /// Layout is suspended and tabControl1 is in BeginInit while properties are set, so layout
        /// runs once at the end. The SetChildIndex calls leave tabControl1 at index 0, so it docks
        /// last and fills the space the bottom strip leaves.
        /// </summary>
        private void InitializeComponent() {
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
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
            this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 415);
            this.saveCancelPanel1.Name = "saveCancelPanel1";
            this.saveCancelPanel1.Size = new System.Drawing.Size(564, 25);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "RES_NBR";
            this.redLabelCaption3.BindingTableName = "RESTRICT";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption3.TabIndex = 6;
            this.redLabelCaption3.Text = "Restr Nbr";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "RES_NBR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "RESTRICT");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "RES_NBR";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(128, 8);
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(420, 20);
            this.redControlHolder3.TabIndex = 0;
            this.redControlHolder3.TableName = "RESTRICT";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = "DUP";
            this.redLabelCaption7.BindingTableName = "RESTRICT";
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption7.TabIndex = 14;
            this.redLabelCaption7.Text = "Duplication";
            // 
            // redControlHolder7
            // 
            this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder7.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "DUP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "RESTRICT");
            this.redControlHolder7.CarryOver = false;
            this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder7.DataDirectoryInfo = null;
            this.redControlHolder7.FieldMetadata = null;
            this.redControlHolder7.FieldName = "DUP";
            this.redControlHolder7.Lexicon = null;
            this.redControlHolder7.Location = new System.Drawing.Point(128, 56);
            this.redControlHolder7.Name = "redControlHolder7";
            this.redControlHolder7.OverRideAuthority = "";
            this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder7.ParentTerm = null;
            this.redControlHolder7.ReadOnly = false;
            this.redControlHolder7.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder7.TabIndex = 2;
            this.redControlHolder7.TableName = "RESTRICT";
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(564, 392);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.redLabelCaption9);
            this.tabPage1.Controls.Add(this.redControlHolder9);
            this.tabPage1.Controls.Add(this.redLabelCaption10);
            this.tabPage1.Controls.Add(this.redControlHolder10);
            this.tabPage1.Controls.Add(this.redLabelCaption6);
            this.tabPage1.Controls.Add(this.redControlHolder6);
            this.tabPage1.Controls.Add(this.redLabelCaption8);
            this.tabPage1.Controls.Add(this.redControlHolder8);
            this.tabPage1.Controls.Add(this.redLabelCaption4);
            this.tabPage1.Controls.Add(this.redControlHolder4);
            this.tabPage1.Controls.Add(this.redLabelCaption5);
            this.tabPage1.Controls.Add(this.redControlHolder5);
            this.tabPage1.Controls.Add(this.redLabelCaption2);
            this.tabPage1.Controls.Add(this.redControlHolder2);
            this.tabPage1.Controls.Add(this.redControlHolder1);
            this.tabPage1.Controls.Add(this.redLabelCaption1);
            this.tabPage1.Controls.Add(this.redLabelCaption7);
            this.tabPage1.Controls.Add(this.redControlHolder3);
            this.tabPage1.Controls.Add(this.redControlHolder7);
            this.tabPage1.Controls.Add(this.redLabelCaption3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(555, 362);
            this.tabPage1.Text = "Main Information";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = "PUB";
            this.redLabelCaption9.BindingTableName = "RESTRICT";
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(8, 136);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption9.TabIndex = 34;
            this.redLabelCaption9.Text = "Exhibition";
            // 
            // redControlHolder9
            // 
            this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder9.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "PUB");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "RESTRICT");
            this.redControlHolder9.CarryOver = false;
            this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder9.DataDirectoryInfo = null;
            this.redControlHolder9.FieldMetadata = null;
            this.redControlHolder9.FieldName = "PUB";
            this.redControlHolder9.Lexicon = null;
            this.redControlHolder9.Location = new System.Drawing.Point(128, 136);
            this.redControlHolder9.Name = "redControlHolder9";
            this.redControlHolder9.OverRideAuthority = "";
            this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder9.ParentTerm = null;
            this.redControlHolder9.ReadOnly = false;
            this.redControlHolder9.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder9.TabIndex = 4;
            this.redControlHolder9.TableName = "RESTRICT";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = "USER5";
            this.redLabelCaption10.BindingTableName = "RESTRICT";
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(8, 320);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption10.TabIndex = 32;
            this.redLabelCaption10.Text = "User2";
            // 
            // redControlHolder10
            // 
            this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder10.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "USER5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "RESTRICT");
            this.redControlHolder10.CarryOver = false;
            this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder10.DataDirectoryInfo = null;
            this.redControlHolder10.FieldMetadata = null;
            this.redControlHolder10.FieldName = "USER5";
            this.redControlHolder10.Lexicon = null;
            this.redControlHolder10.Location = new System.Drawing.Point(128, 320);
            this.redControlHolder10.Name = "redControlHolder10";
            this.redControlHolder10.OverRideAuthority = "";
            this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder10.ParentTerm = null;
            this.redControlHolder10.ReadOnly = false;
            this.redControlHolder10.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder10.TabIndex = 9;
            this.redControlHolder10.TableName = "RESTRICT";
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.BindingFieldName = "USER4";
            this.redLabelCaption6.BindingTableName = "RESTRICT";
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 280);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption6.TabIndex = 30;
            this.redLabelCaption6.Text = "User1";
            // 
            // redControlHolder6
            // 
            this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder6.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "USER4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "RESTRICT");
            this.redControlHolder6.CarryOver = false;
            this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder6.DataDirectoryInfo = null;
            this.redControlHolder6.FieldMetadata = null;
            this.redControlHolder6.FieldName = "USER4";
            this.redControlHolder6.Lexicon = null;
            this.redControlHolder6.Location = new System.Drawing.Point(128, 280);
            this.redControlHolder6.Name = "redControlHolder6";
            this.redControlHolder6.OverRideAuthority = "";
            this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder6.ParentTerm = null;
            this.redControlHolder6.ReadOnly = false;
            this.redControlHolder6.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder6.TabIndex = 8;
            this.redControlHolder6.TableName = "RESTRICT";
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "USER3";
            this.redLabelCaption8.BindingTableName = "RESTRICT";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(8, 240);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption8.TabIndex = 28;
            this.redLabelCaption8.Text = "Notes";
            // 
            // redControlHolder8
            // 
            this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder8.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "USER3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "RESTRICT");
            this.redControlHolder8.CarryOver = false;
            this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder8.DataDirectoryInfo = null;
            this.redControlHolder8.FieldMetadata = null;
            this.redControlHolder8.FieldName = "USER3";
            this.redControlHolder8.Lexicon = null;
            this.redControlHolder8.Location = new System.Drawing.Point(128, 240);
            this.redControlHolder8.Name = "redControlHolder8";
            this.redControlHolder8.OverRideAuthority = "";
            this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder8.ParentTerm = null;
            this.redControlHolder8.ReadOnly = false;
            this.redControlHolder8.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder8.TabIndex = 7;
            this.redControlHolder8.TableName = "RESTRICT";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "USER2";
            this.redLabelCaption4.BindingTableName = "RESTRICT";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 216);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption4.TabIndex = 26;
            this.redLabelCaption4.Text = "Legal Auth";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder4.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "USER2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "RESTRICT");
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "USER2";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(128, 216);
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(420, 22);
            this.redControlHolder4.TabIndex = 6;
            this.redControlHolder4.TableName = "RESTRICT";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "DONOR";
            this.redLabelCaption5.BindingTableName = "RESTRICT";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(8, 176);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption5.TabIndex = 24;
            this.redLabelCaption5.Text = "Donor";
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "DONOR");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "RESTRICT");
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "DONOR";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(128, 176);
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder5.TabIndex = 5;
            this.redControlHolder5.TableName = "RESTRICT";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "USER1";
            this.redLabelCaption2.BindingTableName = "RESTRICT";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 96);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(112, 16);
            this.redLabelCaption2.TabIndex = 22;
            this.redLabelCaption2.Text = "Publication";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder2.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "USER1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "RESTRICT");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "USER1";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(128, 96);
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(420, 38);
            this.redControlHolder2.TabIndex = 3;
            this.redControlHolder2.TableName = "RESTRICT";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "ACCESS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "RESTRICT");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "ACCESS";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(128, 32);
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(420, 20);
            this.redControlHolder1.TabIndex = 1;
            this.redControlHolder1.TableName = "RESTRICT";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "ACCESS";
            this.redLabelCaption1.BindingTableName = "RESTRICT";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption1.TabIndex = 20;
            this.redLabelCaption1.Text = "Access";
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
            this.tabPage2.Size = new System.Drawing.Size(555, 362);
            this.tabPage2.Text = "Extended Information";
            // 
            // redLabelCaption19
            // 
            this.redLabelCaption19.BindingFieldName = "USER_5";
            this.redLabelCaption19.BindingTableName = "RESTRICT";
            this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption19.Location = new System.Drawing.Point(9, 277);
            this.redLabelCaption19.Name = "redLabelCaption19";
            this.redLabelCaption19.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption19.TabIndex = 25;
            this.redLabelCaption19.Text = "User 7";
            // 
            // redControlHolder18
            // 
            this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder18.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "USER_5");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "RESTRICT");
            this.redControlHolder18.CarryOver = false;
            this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder18.DataDirectoryInfo = null;
            this.redControlHolder18.FieldMetadata = null;
            this.redControlHolder18.FieldName = "USER_5";
            this.redControlHolder18.Lexicon = null;
            this.redControlHolder18.Location = new System.Drawing.Point(133, 276);
            this.redControlHolder18.Name = "redControlHolder18";
            this.redControlHolder18.OverRideAuthority = "";
            this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder18.ParentTerm = null;
            this.redControlHolder18.ReadOnly = false;
            this.redControlHolder18.Size = new System.Drawing.Size(417, 62);
            this.redControlHolder18.TabIndex = 4;
            this.redControlHolder18.TableName = "RESTRICT";
            // 
            // redControlHolder17
            // 
            this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder17.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "RESTRICT");
            this.redControlHolder17.CarryOver = false;
            this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder17.DataDirectoryInfo = null;
            this.redControlHolder17.FieldMetadata = null;
            this.redControlHolder17.FieldName = "USER_4";
            this.redControlHolder17.Lexicon = null;
            this.redControlHolder17.Location = new System.Drawing.Point(133, 208);
            this.redControlHolder17.Name = "redControlHolder17";
            this.redControlHolder17.OverRideAuthority = "";
            this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder17.ParentTerm = null;
            this.redControlHolder17.ReadOnly = false;
            this.redControlHolder17.Size = new System.Drawing.Size(417, 62);
            this.redControlHolder17.TabIndex = 3;
            this.redControlHolder17.TableName = "RESTRICT";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = "USER_4";
            this.redLabelCaption17.BindingTableName = "RESTRICT";
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(9, 208);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption17.TabIndex = 21;
            this.redLabelCaption17.Text = "User 6";
            // 
            // redControlHolder16
            // 
            this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder16.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "RESTRICT");
            this.redControlHolder16.CarryOver = false;
            this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder16.DataDirectoryInfo = null;
            this.redControlHolder16.FieldMetadata = null;
            this.redControlHolder16.FieldName = "USER_3";
            this.redControlHolder16.Lexicon = null;
            this.redControlHolder16.Location = new System.Drawing.Point(133, 142);
            this.redControlHolder16.Name = "redControlHolder16";
            this.redControlHolder16.OverRideAuthority = "";
            this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder16.ParentTerm = null;
            this.redControlHolder16.ReadOnly = false;
            this.redControlHolder16.Size = new System.Drawing.Size(417, 62);
            this.redControlHolder16.TabIndex = 2;
            this.redControlHolder16.TableName = "RESTRICT";
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "USER_3";
            this.redLabelCaption16.BindingTableName = "RESTRICT";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(9, 142);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption16.TabIndex = 19;
            this.redLabelCaption16.Text = "User 5";
            // 
            // redControlHolder15
            // 
            this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder15.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "RESTRICT");
            this.redControlHolder15.CarryOver = false;
            this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder15.DataDirectoryInfo = null;
            this.redControlHolder15.FieldMetadata = null;
            this.redControlHolder15.FieldName = "USER_2";
            this.redControlHolder15.Lexicon = null;
            this.redControlHolder15.Location = new System.Drawing.Point(133, 76);
            this.redControlHolder15.Name = "redControlHolder15";
            this.redControlHolder15.OverRideAuthority = "";
            this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder15.ParentTerm = null;
            this.redControlHolder15.ReadOnly = false;
            this.redControlHolder15.Size = new System.Drawing.Size(417, 62);
            this.redControlHolder15.TabIndex = 1;
            this.redControlHolder15.TableName = "RESTRICT";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "USER_2";
            this.redLabelCaption15.BindingTableName = "RESTRICT";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(9, 76);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption15.TabIndex = 17;
            this.redLabelCaption15.Text = "User 4";
            // 
            // redControlHolder14
            // 
            this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder14.AutoSizeControl = false;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "USER_1");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "RESTRICT");
            this.redControlHolder14.CarryOver = false;
            this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolder14.DataDirectoryInfo = null;
            this.redControlHolder14.FieldMetadata = null;
            this.redControlHolder14.FieldName = "USER_1";
            this.redControlHolder14.Lexicon = null;
            this.redControlHolder14.Location = new System.Drawing.Point(133, 10);
            this.redControlHolder14.Name = "redControlHolder14";
            this.redControlHolder14.OverRideAuthority = "";
            this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Standard;
            this.redControlHolder14.ParentTerm = null;
            this.redControlHolder14.ReadOnly = false;
            this.redControlHolder14.Size = new System.Drawing.Size(417, 62);
            this.redControlHolder14.TabIndex = 0;
            this.redControlHolder14.TableName = "RESTRICT";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "USER_1";
            this.redLabelCaption14.BindingTableName = "RESTRICT";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(9, 12);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption14.TabIndex = 15;
            this.redLabelCaption14.Text = "User 3";
            // 
            // redLabelCaption18
            // 
            this.redLabelCaption18.BindingFieldName = null;
            this.redLabelCaption18.BindingTableName = null;
            this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption18.Location = new System.Drawing.Point(0, 0);
            this.redLabelCaption18.Name = "redLabelCaption18";
            this.redLabelCaption18.TabIndex = 0;
            // 
            // tableUpdateInformation1
            // 
            this.tableUpdateInformation1.AddedBy = "";
            this.tableUpdateInformation1.AddedOn = "";
            this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
            this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 392);
            this.tableUpdateInformation1.Name = "tableUpdateInformation1";
            this.tableUpdateInformation1.Size = new System.Drawing.Size(564, 23);
            this.tableUpdateInformation1.TabIndex = 32;
            this.tableUpdateInformation1.TableName = "RESTRICT";
            this.tableUpdateInformation1.UpdatedBy = "";
            this.tableUpdateInformation1.UpdatedOn = "";
            // 
            // SummaryViewRestrictions
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableUpdateInformation1);
            this.Name = "SummaryViewRestrictions";
            this.Size = new System.Drawing.Size(564, 440);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void redLabelCaption1_Click(object sender, System.EventArgs e) {

        }

    }
}
