namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;

	using Alvavik.WinUIHybrid.Controls;

	public class SummaryViewLoansOutQUABEVIK : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewLoansOutBase
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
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
		private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
		
		public SummaryViewLoansOutQUABEVIK()
			: base()
		{
			this.InitializeComponent();
		}

		public override void GiveFirstControlFocus()
		{
			this.redControlHolder11.Select();

			if (this.redControlHolder11.MainControl is DevExpress.XtraEditors.TextEdit)
			{
				((DevExpress.XtraEditors.TextEdit)this.redControlHolder11.MainControl).DeselectAll();
			}
		}

		#region Dispose Of Any Components

		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region  Component Designer Generated Code 

		/// <summary> Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.redLabelData1 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder20 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption18 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder17 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption17 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder16 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption16 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder15 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption15 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder14 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption14 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.redControlHolder30 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder29 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption24 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder28 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder27 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder26 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redControlHolder25 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption23 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder24 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption22 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder23 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption21 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder22 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder21 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption19 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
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
			this.tableUpdateInformation1 = new Alvavik.WinUIHybrid.Controls.TableUpdateInformation();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
			this.xtraTabControl2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			this.xtraTabPage5.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.SuspendLayout();

			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 516);
			this.saveCancelPanel1.Size = new System.Drawing.Size(606, 20);
			this.saveCancelPanel1.TabIndex = 2;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(606, 493);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
						this.xtraTabPage1,
						this.xtraTabPage2});
			this.xtraTabControl1.Text = "Data Entry Tab Control";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.AutoScroll = true;
			this.xtraTabPage1.Controls.Add(this.redLabelData1);
			this.xtraTabPage1.Controls.Add(this.redControlHolder11);
			this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
			this.xtraTabPage1.Controls.Add(this.redControlHolder7);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
			this.xtraTabPage1.Controls.Add(this.redControlHolder6);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
			this.xtraTabPage1.Controls.Add(this.redControlHolder5);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
			this.xtraTabPage1.Controls.Add(this.redControlHolder4);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
			this.xtraTabPage1.Controls.Add(this.redControlHolder3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
			this.xtraTabPage1.Controls.Add(this.redControlHolder2);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
			this.xtraTabPage1.Controls.Add(this.redControlHolder1);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(597, 463);
			this.xtraTabPage1.Text = "Main Information";
			// 
			// redLabelData1
			// 
			this.redLabelData1.AutoSize = true;
			this.redLabelData1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelData1.Location = new System.Drawing.Point(486, 56);
			this.redLabelData1.Name = "redLabelData1";
			this.redLabelData1.Size = new System.Drawing.Size(89, 13);
			this.redLabelData1.TabIndex = 85;
			this.redLabelData1.Text = "date extended";
			// 
			// redControlHolder11
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "LOAN_ID");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "OLOANT");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "LOAN_ID";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(168, 20);
			this.redControlHolder11.TabIndex = 0;
			this.redControlHolder11.TableName = "OLOANT";
			// 
			// xtraTabControl2
			// 
			this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControl2.Location = new System.Drawing.Point(8, 160);
			this.xtraTabControl2.Name = "xtraTabControl2";
			this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
			this.xtraTabControl2.Size = new System.Drawing.Size(586, 232);
			this.xtraTabControl2.TabIndex = 8;
			this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
						this.xtraTabPage3,
						this.xtraTabPage4,
						this.xtraTabPage5});
			this.xtraTabControl2.Text = "Lending and Shipping Tabs";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.redControlHolder13);
			this.xtraTabPage3.Controls.Add(this.redLabelCaption13);
			this.xtraTabPage3.Controls.Add(this.redControlHolder12);
			this.xtraTabPage3.Controls.Add(this.redLabelCaption12);
			this.xtraTabPage3.Controls.Add(this.redControlHolder10);
			this.xtraTabPage3.Controls.Add(this.redLabelCaption11);
			this.xtraTabPage3.Controls.Add(this.redControlHolder9);
			this.xtraTabPage3.Controls.Add(this.redLabelCaption10);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(577, 202);
			this.xtraTabPage3.Text = "Borrower Information";
			// 
			// redControlHolder13
			// 
			this.redControlHolder13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "CREDIT_LIN");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "OLOANT");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "CREDIT_LIN";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(120, 56);
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(450, 128);
			this.redControlHolder13.TabIndex = 104;
			this.redControlHolder13.TableName = "OLOANT";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "CREDIT_LIN";
			this.redLabelCaption13.BindingTableName = "OLOANT";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(8, 56);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption13.TabIndex = 105;
			this.redLabelCaption13.Text = "Credit Line";
			// 
			// redControlHolder12
			// 
			this.redControlHolder12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "PERS_PHONE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "OLOANT");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "PERS_PHONE";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(450, 32);
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(120, 20);
			this.redControlHolder12.TabIndex = 102;
			this.redControlHolder12.TableName = "OLOANT";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.redLabelCaption12.BindingFieldName = "PERS_PHONE";
			this.redLabelCaption12.BindingTableName = "OLOANT";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(338, 32);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption12.TabIndex = 103;
			this.redLabelCaption12.Text = "Phone";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "LOAN_PERS");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "OLOANT");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "LOAN_PERS";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(120, 32);
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(210, 20);
			this.redControlHolder10.TabIndex = 100;
			this.redControlHolder10.TableName = "OLOANT";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "LOAN_PERS";
			this.redLabelCaption11.BindingTableName = "OLOANT";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption11.TabIndex = 101;
			this.redLabelCaption11.Text = "Resp. Official";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "LOAN_PAT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "OLOANT");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "LOAN_PAT";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(450, 20);
			this.redControlHolder9.TabIndex = 98;
			this.redControlHolder9.TableName = "OLOANT";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "LOAN_PAT";
			this.redLabelCaption10.BindingTableName = "OLOANT";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption10.TabIndex = 99;
			this.redLabelCaption10.Text = "Borrower";
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.redControlHolder20);
			this.xtraTabPage4.Controls.Add(this.redLabelCaption18);
			this.xtraTabPage4.Controls.Add(this.redControlHolder17);
			this.xtraTabPage4.Controls.Add(this.redLabelCaption17);
			this.xtraTabPage4.Controls.Add(this.redControlHolder16);
			this.xtraTabPage4.Controls.Add(this.redLabelCaption16);
			this.xtraTabPage4.Controls.Add(this.redControlHolder15);
			this.xtraTabPage4.Controls.Add(this.redLabelCaption15);
			this.xtraTabPage4.Controls.Add(this.redControlHolder14);
			this.xtraTabPage4.Controls.Add(this.redLabelCaption14);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(577, 202);
			this.xtraTabPage4.Text = "Shipping Information";
			// 
			// redControlHolder20
			// 
			this.redControlHolder20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder20, "SPECIAL");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder20, "OLOANT");
			this.redControlHolder20.CarryOver = false;
			this.redControlHolder20.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder20.DataDirectoryInfo = null;
			this.redControlHolder20.FieldMetadata = null;
			this.redControlHolder20.FieldName = "SPECIAL";
			this.redControlHolder20.Lexicon = null;
			this.redControlHolder20.Location = new System.Drawing.Point(120, 80);
			this.redControlHolder20.Name = "redControlHolder20";
			this.redControlHolder20.OverRideAuthority = "";
			this.redControlHolder20.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder20.ParentTerm = null;
			this.redControlHolder20.ReadOnly = false;
			this.redControlHolder20.Size = new System.Drawing.Size(450, 104);
			this.redControlHolder20.TabIndex = 108;
			this.redControlHolder20.TableName = "OLOANT";
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.BindingFieldName = "SPECIAL";
			this.redLabelCaption18.BindingTableName = "OLOANT";
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(8, 80);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption18.TabIndex = 109;
			this.redLabelCaption18.Text = "Special";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "POLICY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "OLOANT");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "POLICY";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(120, 56);
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(450, 20);
			this.redControlHolder17.TabIndex = 106;
			this.redControlHolder17.TableName = "OLOANT";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "POLICY";
			this.redLabelCaption17.BindingTableName = "OLOANT";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(8, 56);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption17.TabIndex = 107;
			this.redLabelCaption17.Text = "Policy";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "INSURER");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "OLOANT");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "INSURER";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(120, 32);
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(450, 20);
			this.redControlHolder16.TabIndex = 104;
			this.redControlHolder16.TableName = "OLOANT";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "INSURER";
			this.redLabelCaption16.BindingTableName = "OLOANT";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(105, 23);
			this.redLabelCaption16.TabIndex = 105;
			this.redLabelCaption16.Text = "Insurer";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "CARRY_SHIP");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "OLOANT");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "CARRY_SHIP";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(360, 8);
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(210, 20);
			this.redControlHolder15.TabIndex = 102;
			this.redControlHolder15.TableName = "OLOANT";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "CARRY_SHIP";
			this.redLabelCaption15.BindingTableName = "OLOANT";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(248, 8);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption15.TabIndex = 103;
			this.redLabelCaption15.Text = "Ship Pd By";
			// 
			// redControlHolder14
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "CARRY_INS");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "OLOANT");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "CARRY_INS";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(120, 20);
			this.redControlHolder14.TabIndex = 100;
			this.redControlHolder14.TableName = "OLOANT";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "CARRY_INS";
			this.redLabelCaption14.BindingTableName = "OLOANT";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption14.TabIndex = 101;
			this.redLabelCaption14.Text = "Insur. Pd By";
			// 
			// xtraTabPage5
			// 
			this.xtraTabPage5.Controls.Add(this.redControlHolder30);
			this.xtraTabPage5.Controls.Add(this.redControlHolder29);
			this.xtraTabPage5.Controls.Add(this.redLabelCaption24);
			this.xtraTabPage5.Controls.Add(this.redControlHolder28);
			this.xtraTabPage5.Controls.Add(this.redControlHolder27);
			this.xtraTabPage5.Controls.Add(this.redControlHolder26);
			this.xtraTabPage5.Controls.Add(this.redControlHolder25);
			this.xtraTabPage5.Controls.Add(this.redLabelCaption23);
			this.xtraTabPage5.Controls.Add(this.redControlHolder24);
			this.xtraTabPage5.Controls.Add(this.redLabelCaption22);
			this.xtraTabPage5.Controls.Add(this.redControlHolder23);
			this.xtraTabPage5.Controls.Add(this.redLabelCaption21);
			this.xtraTabPage5.Controls.Add(this.redControlHolder22);
			this.xtraTabPage5.Controls.Add(this.redLabelCaption20);
			this.xtraTabPage5.Controls.Add(this.redControlHolder21);
			this.xtraTabPage5.Controls.Add(this.redLabelCaption19);
			this.xtraTabPage5.Name = "xtraTabPage5";
			this.xtraTabPage5.Size = new System.Drawing.Size(577, 202);
			this.xtraTabPage5.Text = "Loan Administration";
			// 
			// redControlHolder30
			// 
			this.redControlHolder30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder30, "RECV_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder30, "OLOANT");
			this.redControlHolder30.CarryOver = false;
			this.redControlHolder30.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder30.DataDirectoryInfo = null;
			this.redControlHolder30.FieldMetadata = null;
			this.redControlHolder30.FieldName = "RECV_DTE";
			this.redControlHolder30.Lexicon = null;
			this.redControlHolder30.Location = new System.Drawing.Point(434, 128);
			this.redControlHolder30.Name = "redControlHolder30";
			this.redControlHolder30.OverRideAuthority = "";
			this.redControlHolder30.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder30.ParentTerm = null;
			this.redControlHolder30.ReadOnly = false;
			this.redControlHolder30.Size = new System.Drawing.Size(136, 20);
			this.redControlHolder30.TabIndex = 9;
			this.redControlHolder30.TableName = "OLOANT";
			// 
			// redControlHolder29
			// 
			this.redControlHolder29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder29, "RECV_BY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder29, "OLOANT");
			this.redControlHolder29.CarryOver = false;
			this.redControlHolder29.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder29.DataDirectoryInfo = null;
			this.redControlHolder29.FieldMetadata = null;
			this.redControlHolder29.FieldName = "RECV_BY";
			this.redControlHolder29.Lexicon = null;
			this.redControlHolder29.Location = new System.Drawing.Point(120, 128);
			this.redControlHolder29.Name = "redControlHolder29";
			this.redControlHolder29.OverRideAuthority = "";
			this.redControlHolder29.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder29.ParentTerm = null;
			this.redControlHolder29.ReadOnly = false;
			this.redControlHolder29.Size = new System.Drawing.Size(306, 20);
			this.redControlHolder29.TabIndex = 8;
			this.redControlHolder29.TableName = "OLOANT";
			// 
			// redLabelCaption24
			// 
			this.redLabelCaption24.BindingFieldName = "RECV_BY";
			this.redLabelCaption24.BindingTableName = "OLOANT";
			this.redLabelCaption24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption24.Location = new System.Drawing.Point(8, 128);
			this.redLabelCaption24.Name = "redLabelCaption24";
			this.redLabelCaption24.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption24.TabIndex = 117;
			this.redLabelCaption24.Text = "Recv By";
			// 
			// redControlHolder28
			// 
			this.redControlHolder28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder28, "PREP_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder28, "OLOANT");
			this.redControlHolder28.CarryOver = false;
			this.redControlHolder28.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder28.DataDirectoryInfo = null;
			this.redControlHolder28.FieldMetadata = null;
			this.redControlHolder28.FieldName = "PREP_DTE";
			this.redControlHolder28.Lexicon = null;
			this.redControlHolder28.Location = new System.Drawing.Point(434, 56);
			this.redControlHolder28.Name = "redControlHolder28";
			this.redControlHolder28.OverRideAuthority = "";
			this.redControlHolder28.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder28.ParentTerm = null;
			this.redControlHolder28.ReadOnly = false;
			this.redControlHolder28.Size = new System.Drawing.Size(136, 20);
			this.redControlHolder28.TabIndex = 4;
			this.redControlHolder28.TableName = "OLOANT";
			// 
			// redControlHolder27
			// 
			this.redControlHolder27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder27, "SHIP_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder27, "OLOANT");
			this.redControlHolder27.CarryOver = false;
			this.redControlHolder27.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder27.DataDirectoryInfo = null;
			this.redControlHolder27.FieldMetadata = null;
			this.redControlHolder27.FieldName = "SHIP_DTE";
			this.redControlHolder27.Lexicon = null;
			this.redControlHolder27.Location = new System.Drawing.Point(434, 104);
			this.redControlHolder27.Name = "redControlHolder27";
			this.redControlHolder27.OverRideAuthority = "";
			this.redControlHolder27.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder27.ParentTerm = null;
			this.redControlHolder27.ReadOnly = false;
			this.redControlHolder27.Size = new System.Drawing.Size(136, 20);
			this.redControlHolder27.TabIndex = 7;
			this.redControlHolder27.TableName = "OLOANT";
			// 
			// redControlHolder26
			// 
			this.redControlHolder26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder26, "APPR_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder26, "OLOANT");
			this.redControlHolder26.CarryOver = false;
			this.redControlHolder26.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder26.DataDirectoryInfo = null;
			this.redControlHolder26.FieldMetadata = null;
			this.redControlHolder26.FieldName = "APPR_DTE";
			this.redControlHolder26.Lexicon = null;
			this.redControlHolder26.Location = new System.Drawing.Point(434, 8);
			this.redControlHolder26.Name = "redControlHolder26";
			this.redControlHolder26.OverRideAuthority = "";
			this.redControlHolder26.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder26.ParentTerm = null;
			this.redControlHolder26.ReadOnly = false;
			this.redControlHolder26.Size = new System.Drawing.Size(136, 20);
			this.redControlHolder26.TabIndex = 1;
			this.redControlHolder26.TableName = "OLOANT";
			// 
			// redControlHolder25
			// 
			this.redControlHolder25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder25, "SHIPPER");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder25, "OLOANT");
			this.redControlHolder25.CarryOver = false;
			this.redControlHolder25.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder25.DataDirectoryInfo = null;
			this.redControlHolder25.FieldMetadata = null;
			this.redControlHolder25.FieldName = "SHIPPER";
			this.redControlHolder25.Lexicon = null;
			this.redControlHolder25.Location = new System.Drawing.Point(120, 104);
			this.redControlHolder25.Name = "redControlHolder25";
			this.redControlHolder25.OverRideAuthority = "";
			this.redControlHolder25.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder25.ParentTerm = null;
			this.redControlHolder25.ReadOnly = false;
			this.redControlHolder25.Size = new System.Drawing.Size(306, 20);
			this.redControlHolder25.TabIndex = 6;
			this.redControlHolder25.TableName = "OLOANT";
			// 
			// redLabelCaption23
			// 
			this.redLabelCaption23.BindingFieldName = "SHIPPER";
			this.redLabelCaption23.BindingTableName = "OLOANT";
			this.redLabelCaption23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption23.Location = new System.Drawing.Point(8, 104);
			this.redLabelCaption23.Name = "redLabelCaption23";
			this.redLabelCaption23.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption23.TabIndex = 111;
			this.redLabelCaption23.Text = "Packer";
			// 
			// redControlHolder24
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder24, "LOAN_COST");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder24, "OLOANT");
			this.redControlHolder24.CarryOver = false;
			this.redControlHolder24.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder24.DataDirectoryInfo = null;
			this.redControlHolder24.FieldMetadata = null;
			this.redControlHolder24.FieldName = "LOAN_COST";
			this.redControlHolder24.Lexicon = null;
			this.redControlHolder24.Location = new System.Drawing.Point(120, 80);
			this.redControlHolder24.Name = "redControlHolder24";
			this.redControlHolder24.OverRideAuthority = "";
			this.redControlHolder24.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder24.ParentTerm = null;
			this.redControlHolder24.ReadOnly = false;
			this.redControlHolder24.Size = new System.Drawing.Size(128, 20);
			this.redControlHolder24.TabIndex = 5;
			this.redControlHolder24.TableName = "OLOANT";
			// 
			// redLabelCaption22
			// 
			this.redLabelCaption22.BindingFieldName = "LOAN_COST";
			this.redLabelCaption22.BindingTableName = "OLOANT";
			this.redLabelCaption22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption22.Location = new System.Drawing.Point(8, 80);
			this.redLabelCaption22.Name = "redLabelCaption22";
			this.redLabelCaption22.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption22.TabIndex = 109;
			this.redLabelCaption22.Text = "Loan Cost";
			// 
			// redControlHolder23
			// 
			this.redControlHolder23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder23, "LOAN_PREP");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder23, "OLOANT");
			this.redControlHolder23.CarryOver = false;
			this.redControlHolder23.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder23.DataDirectoryInfo = null;
			this.redControlHolder23.FieldMetadata = null;
			this.redControlHolder23.FieldName = "LOAN_PREP";
			this.redControlHolder23.Lexicon = null;
			this.redControlHolder23.Location = new System.Drawing.Point(120, 56);
			this.redControlHolder23.Name = "redControlHolder23";
			this.redControlHolder23.OverRideAuthority = "";
			this.redControlHolder23.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder23.ParentTerm = null;
			this.redControlHolder23.ReadOnly = false;
			this.redControlHolder23.Size = new System.Drawing.Size(306, 20);
			this.redControlHolder23.TabIndex = 3;
			this.redControlHolder23.TableName = "OLOANT";
			// 
			// redLabelCaption21
			// 
			this.redLabelCaption21.BindingFieldName = "LOAN_PREP";
			this.redLabelCaption21.BindingTableName = "OLOANT";
			this.redLabelCaption21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption21.Location = new System.Drawing.Point(8, 56);
			this.redLabelCaption21.Name = "redLabelCaption21";
			this.redLabelCaption21.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption21.TabIndex = 107;
			this.redLabelCaption21.Text = "Loan Prep";
			// 
			// redControlHolder22
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder22, "COST_AMT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder22, "OLOANT");
			this.redControlHolder22.CarryOver = false;
			this.redControlHolder22.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder22.DataDirectoryInfo = null;
			this.redControlHolder22.FieldMetadata = null;
			this.redControlHolder22.FieldName = "COST_AMT";
			this.redControlHolder22.Lexicon = null;
			this.redControlHolder22.Location = new System.Drawing.Point(120, 32);
			this.redControlHolder22.Name = "redControlHolder22";
			this.redControlHolder22.OverRideAuthority = "";
			this.redControlHolder22.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder22.ParentTerm = null;
			this.redControlHolder22.ReadOnly = false;
			this.redControlHolder22.Size = new System.Drawing.Size(128, 20);
			this.redControlHolder22.TabIndex = 2;
			this.redControlHolder22.TableName = "OLOANT";
			// 
			// redLabelCaption20
			// 
			this.redLabelCaption20.BindingFieldName = "COST_AMT";
			this.redLabelCaption20.BindingTableName = "OLOANT";
			this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption20.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption20.Name = "redLabelCaption20";
			this.redLabelCaption20.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption20.TabIndex = 105;
			this.redLabelCaption20.Text = "Value";
			// 
			// redControlHolder21
			// 
			this.redControlHolder21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder21, "LOAN_APPR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder21, "OLOANT");
			this.redControlHolder21.CarryOver = false;
			this.redControlHolder21.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder21.DataDirectoryInfo = null;
			this.redControlHolder21.FieldMetadata = null;
			this.redControlHolder21.FieldName = "LOAN_APPR";
			this.redControlHolder21.Lexicon = null;
			this.redControlHolder21.Location = new System.Drawing.Point(120, 8);
			this.redControlHolder21.Name = "redControlHolder21";
			this.redControlHolder21.OverRideAuthority = "";
			this.redControlHolder21.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder21.ParentTerm = null;
			this.redControlHolder21.ReadOnly = false;
			this.redControlHolder21.Size = new System.Drawing.Size(306, 20);
			this.redControlHolder21.TabIndex = 0;
			this.redControlHolder21.TableName = "OLOANT";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "LOAN_APPR";
			this.redLabelCaption19.BindingTableName = "OLOANT";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption19.TabIndex = 103;
			this.redLabelCaption19.Text = "Loan Appr";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "DIR_NAMES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "OLOANT");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "DIR_NAMES";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(120, 136);
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(474, 20);
			this.redControlHolder7.TabIndex = 7;
			this.redControlHolder7.TableName = "OLOANT";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "DIR_NAMES";
			this.redLabelCaption8.BindingTableName = "OLOANT";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(8, 136);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption8.TabIndex = 84;
			this.redLabelCaption8.Text = "Directory";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "LOAN_MEMO");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "OLOANT");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "LOAN_MEMO";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(120, 104);
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(474, 28);
			this.redControlHolder6.TabIndex = 6;
			this.redControlHolder6.TableName = "OLOANT";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "LOAN_MEMO";
			this.redLabelCaption7.BindingTableName = "OLOANT";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(8, 104);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption7.TabIndex = 82;
			this.redLabelCaption7.Text = "Loan Memo";
			// 
			// redControlHolder5
			// 
			this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "LOAN_DESC");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "OLOANT");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "LOAN_DESC";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(120, 80);
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(474, 20);
			this.redControlHolder5.TabIndex = 5;
			this.redControlHolder5.TableName = "OLOANT";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "LOAN_DESC";
			this.redLabelCaption6.BindingTableName = "OLOANT";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(8, 80);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption6.TabIndex = 80;
			this.redLabelCaption6.Text = "Loan Desc";
			// 
			// redControlHolder4
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "END_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "OLOANT");
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "END_DTE";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(374, 56);
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(106, 20);
			this.redControlHolder4.TabIndex = 4;
			this.redControlHolder4.TableName = "OLOANT";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "END_DTE";
			this.redLabelCaption5.BindingTableName = "OLOANT";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(296, 56);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(72, 23);
			this.redLabelCaption5.TabIndex = 78;
			this.redLabelCaption5.Text = "End Date";
			// 
			// redControlHolder3
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "START_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "OLOANT");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "START_DTE";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(120, 56);
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(168, 20);
			this.redControlHolder3.TabIndex = 3;
			this.redControlHolder3.TableName = "OLOANT";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "START_DTE";
			this.redLabelCaption4.BindingTableName = "OLOANT";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(8, 56);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption4.TabIndex = 76;
			this.redLabelCaption4.Text = "Start Date";
			// 
			// redControlHolder2
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "LOAN_STAT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "OLOANT");
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "LOAN_STAT";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(120, 32);
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(168, 20);
			this.redControlHolder2.TabIndex = 2;
			this.redControlHolder2.TableName = "OLOANT";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "LOAN_STAT";
			this.redLabelCaption3.BindingTableName = "OLOANT";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption3.TabIndex = 74;
			this.redLabelCaption3.Text = "Loan Status";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "LOAN_TYP");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "OLOANT");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "LOAN_TYP";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(374, 8);
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(220, 20);
			this.redControlHolder1.TabIndex = 1;
			this.redControlHolder1.TableName = "OLOANT";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "LOAN_TYP";
			this.redLabelCaption1.BindingTableName = "OLOANT";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(296, 8);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(72, 23);
			this.redLabelCaption1.TabIndex = 72;
			this.redLabelCaption1.Text = "Purpose";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "LOAN_ID";
			this.redLabelCaption2.BindingTableName = "OLOANT";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(104, 23);
			this.redLabelCaption2.TabIndex = 70;
			this.redLabelCaption2.Text = "Loan Id";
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
			this.xtraTabPage2.Size = new System.Drawing.Size(597, 463);
			this.xtraTabPage2.Text = "Extended Information";
			// 
			// redLabelCaption25
			// 
			this.redLabelCaption25.BindingFieldName = "USER_5";
			this.redLabelCaption25.BindingTableName = "OLOANT";
			this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption25.Location = new System.Drawing.Point(8, 264);
			this.redLabelCaption25.Name = "redLabelCaption25";
			this.redLabelCaption25.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption25.TabIndex = 45;
			this.redLabelCaption25.Text = "Extension";
			// 
			// redControlHolder31
			// 
			this.redControlHolder31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder31.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder31, "USER_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "OLOANT");
			this.redControlHolder31.CarryOver = false;
			this.redControlHolder31.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder31.DataDirectoryInfo = null;
			this.redControlHolder31.FieldMetadata = null;
			this.redControlHolder31.FieldName = "USER_5";
			this.redControlHolder31.Lexicon = null;
			this.redControlHolder31.Location = new System.Drawing.Point(128, 264);
			this.redControlHolder31.Name = "redControlHolder31";
			this.redControlHolder31.OverRideAuthority = "";
			this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder31.ParentTerm = null;
			this.redControlHolder31.ReadOnly = false;
			this.redControlHolder31.Size = new System.Drawing.Size(462, 62);
			this.redControlHolder31.TabIndex = 40;
			this.redControlHolder31.TableName = "OLOANT";
			this.redControlHolder31.Validated += new System.EventHandler(this.redControlHolder31_Validated);
			// 
			// redControlHolder32
			// 
			this.redControlHolder32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder32.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder32, "USER_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "OLOANT");
			this.redControlHolder32.CarryOver = false;
			this.redControlHolder32.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder32.DataDirectoryInfo = null;
			this.redControlHolder32.FieldMetadata = null;
			this.redControlHolder32.FieldName = "USER_4";
			this.redControlHolder32.Lexicon = null;
			this.redControlHolder32.Location = new System.Drawing.Point(128, 200);
			this.redControlHolder32.Name = "redControlHolder32";
			this.redControlHolder32.OverRideAuthority = "";
			this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder32.ParentTerm = null;
			this.redControlHolder32.ReadOnly = false;
			this.redControlHolder32.Size = new System.Drawing.Size(462, 62);
			this.redControlHolder32.TabIndex = 39;
			this.redControlHolder32.TableName = "OLOANT";
			// 
			// redLabelCaption26
			// 
			this.redLabelCaption26.BindingFieldName = "USER_4";
			this.redLabelCaption26.BindingTableName = "OLOANT";
			this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption26.Location = new System.Drawing.Point(8, 200);
			this.redLabelCaption26.Name = "redLabelCaption26";
			this.redLabelCaption26.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption26.TabIndex = 44;
			this.redLabelCaption26.Text = "Return Status";
			// 
			// redControlHolder33
			// 
			this.redControlHolder33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder33.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder33, "USER_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "OLOANT");
			this.redControlHolder33.CarryOver = false;
			this.redControlHolder33.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder33.DataDirectoryInfo = null;
			this.redControlHolder33.FieldMetadata = null;
			this.redControlHolder33.FieldName = "USER_3";
			this.redControlHolder33.Lexicon = null;
			this.redControlHolder33.Location = new System.Drawing.Point(128, 136);
			this.redControlHolder33.Name = "redControlHolder33";
			this.redControlHolder33.OverRideAuthority = "";
			this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder33.ParentTerm = null;
			this.redControlHolder33.ReadOnly = false;
			this.redControlHolder33.Size = new System.Drawing.Size(462, 62);
			this.redControlHolder33.TabIndex = 38;
			this.redControlHolder33.TableName = "OLOANT";
			// 
			// redLabelCaption27
			// 
			this.redLabelCaption27.BindingFieldName = "USER_3";
			this.redLabelCaption27.BindingTableName = "OLOANT";
			this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption27.Location = new System.Drawing.Point(8, 136);
			this.redLabelCaption27.Name = "redLabelCaption27";
			this.redLabelCaption27.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption27.TabIndex = 43;
			this.redLabelCaption27.Text = "Return Method";
			// 
			// redControlHolder34
			// 
			this.redControlHolder34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder34.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder34, "USER_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "OLOANT");
			this.redControlHolder34.CarryOver = false;
			this.redControlHolder34.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder34.DataDirectoryInfo = null;
			this.redControlHolder34.FieldMetadata = null;
			this.redControlHolder34.FieldName = "USER_2";
			this.redControlHolder34.Lexicon = null;
			this.redControlHolder34.Location = new System.Drawing.Point(128, 72);
			this.redControlHolder34.Name = "redControlHolder34";
			this.redControlHolder34.OverRideAuthority = "";
			this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder34.ParentTerm = null;
			this.redControlHolder34.ReadOnly = false;
			this.redControlHolder34.Size = new System.Drawing.Size(462, 62);
			this.redControlHolder34.TabIndex = 37;
			this.redControlHolder34.TableName = "OLOANT";
			// 
			// redLabelCaption28
			// 
			this.redLabelCaption28.BindingFieldName = "USER_2";
			this.redLabelCaption28.BindingTableName = "OLOANT";
			this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption28.Location = new System.Drawing.Point(8, 72);
			this.redLabelCaption28.Name = "redLabelCaption28";
			this.redLabelCaption28.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption28.TabIndex = 42;
			this.redLabelCaption28.Text = "Ship Method";
			// 
			// redControlHolder35
			// 
			this.redControlHolder35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder35.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder35, "USER_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "OLOANT");
			this.redControlHolder35.CarryOver = false;
			this.redControlHolder35.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder35.DataDirectoryInfo = null;
			this.redControlHolder35.FieldMetadata = null;
			this.redControlHolder35.FieldName = "USER_1";
			this.redControlHolder35.Lexicon = null;
			this.redControlHolder35.Location = new System.Drawing.Point(128, 8);
			this.redControlHolder35.Name = "redControlHolder35";
			this.redControlHolder35.OverRideAuthority = "";
			this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Undefined;
			this.redControlHolder35.ParentTerm = null;
			this.redControlHolder35.ReadOnly = false;
			this.redControlHolder35.Size = new System.Drawing.Size(462, 62);
			this.redControlHolder35.TabIndex = 36;
			this.redControlHolder35.TableName = "OLOANT";
			// 
			// redLabelCaption29
			// 
			this.redLabelCaption29.BindingFieldName = "USER_1";
			this.redLabelCaption29.BindingTableName = "OLOANT";
			this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption29.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption29.Name = "redLabelCaption29";
			this.redLabelCaption29.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption29.TabIndex = 41;
			this.redLabelCaption29.Text = "Objects";
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 493);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(606, 23);
			this.tableUpdateInformation1.TabIndex = 35;
			this.tableUpdateInformation1.TableName = "OLOANT";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewLoansOutQUABEVIK
			// 
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.Name = "SummaryViewLoansOutQUABEVIK";
			this.Size = new System.Drawing.Size(606, 536);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
			this.xtraTabControl2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			this.xtraTabPage4.ResumeLayout(false);
			this.xtraTabPage5.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override void BindDataControls()
		{
			base.BindDataControls();

			this.UpdateDateExtended();
		}

		private void UpdateDateExtended()
		{
			string dateExtended = string.Empty;

			if(this.LoansOutDataInstance.RowCount > 0)
			{
				dateExtended = Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(LoansOutDataInstance.s_User_5, 4);
			}

			this.redLabelData1.Text = Alvavik.SystemFramework.RedString.Empty(dateExtended) ? string.Empty : "Date Extended: " + dateExtended;
		}

		private void redControlHolder31_Validated(object sender, EventArgs e)
		{
			this.UpdateDateExtended();
		}
	}
}
