/*
 * A Windows Forms user control that edits one EXHIBT record across two DevExpress tab pages, with
 * a table update information strip and the inherited save/cancel panel below them. Each editor is
 * a RedControlHolder registered with the inherited redDataBinding1 under an EXHIBT field name,
 * paired with a RedLabelCaption that carries the same binding names. All of the wiring happens in
 * InitializeComponent, which the constructor calls once. The final SetChildIndex calls put
 * tabControl1 at index 0, so it docks last and its Fill takes only the space the bottom strips
 * leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using Alvavik.WinUIHybrid.Controls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Summary description for SummaryViewExhibit.
	/// </summary>
	public class SummaryViewExhibit : SummaryViewExhibitBase
	{
		/// <summary>
		/// Disposable resource owned by this control; Dispose releases it only on the disposing
		/// path and skips it when it is null.
		/// </summary>
		private System.IDisposable dk; // released in Dispose
		/// <summary>
		/// Holder and caption numbers do not always match: redLabelCaption17 labels USER_4, which
		/// redControlHolder17 holds, but redLabelCaption19 labels USER_5, which redControlHolder18
		/// holds.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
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
		/// <summary>
		/// A thin separator at y=257 on the first tab that splits the memo fields from the Prep By,
		/// Cost, Designer and Manager rows.
		/// </summary>
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
		/// <summary>
		/// Holds the "Main Information" and "Extended Information" pages, and starts on the first
		/// page.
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
		/// <summary>
		/// Docked at the bottom for table EXHIBT, with its added and updated values set to empty
		/// strings.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;

		/// <summary>
		/// Every control field stays null until InitializeComponent runs, so no other member may
		/// touch them before this call.
		/// </summary>
		public SummaryViewExhibit() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On the finalizer path, disposing is false, so managed objects are not touched there.
			if (disposing && dk != null)
			{
				dk.Dispose();
			}
			// The base class releases its own components after this class has released dk.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder12 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption13 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder13 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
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
			this.redLabelCaption20 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder19 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 394);
			this.saveCancelPanel1.Size = new System.Drawing.Size(564, 25);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// redControlHolder1
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "EXHIBT_ID");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "EXHIBT");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.CarryOverFromParent = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "EXHIBT_ID";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(129, 7);
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(148, 20);
			this.redControlHolder1.TabIndex = 0;
			this.redControlHolder1.TableName = "EXHIBT";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "EXHIBT_ID";
			this.redLabelCaption1.BindingTableName = "EXHIBT";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(9, 7);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption1.TabIndex = 2;
			this.redLabelCaption1.Text = "Exhibit Id";
			this.redLabelCaption1.Click += new System.EventHandler(this.redLabelCaption1_Click);
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "EXHIBT_TYP";
			this.redLabelCaption2.BindingTableName = "EXHIBT";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(290, 7);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(111, 17);
			this.redLabelCaption2.TabIndex = 4;
			this.redLabelCaption2.Text = "Exhibit Type";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "EXHIBT_TYP");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "EXHIBT");
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.CarryOverFromParent = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "EXHIBT_TYP";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(409, 7);
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(142, 20);
			this.redControlHolder2.TabIndex = 1;
			this.redControlHolder2.TableName = "EXHIBT";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "EXB_STA";
			this.redLabelCaption3.BindingTableName = "EXHIBT";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(9, 30);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption3.TabIndex = 6;
			this.redLabelCaption3.Text = "Exhibit Status";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "EXB_STA");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "EXHIBT");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.CarryOverFromParent = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "EXB_STA";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(129, 30);
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(423, 20);
			this.redControlHolder3.TabIndex = 2;
			this.redControlHolder3.TableName = "EXHIBT";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "START_DTE";
			this.redLabelCaption4.BindingTableName = "EXHIBT";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(9, 53);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption4.TabIndex = 8;
			this.redLabelCaption4.Text = "Start Date";
			// 
			// redControlHolder4
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "START_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "EXHIBT");
			this.redControlHolder4.CarryOver = false;
			this.redControlHolder4.CarryOverFromParent = false;
			this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.StandardDate;
			this.redControlHolder4.DataDirectoryInfo = null;
			this.redControlHolder4.FieldMetadata = null;
			this.redControlHolder4.FieldName = "START_DTE";
			this.redControlHolder4.Lexicon = null;
			this.redControlHolder4.Location = new System.Drawing.Point(129, 53);
			this.redControlHolder4.Name = "redControlHolder4";
			this.redControlHolder4.OverRideAuthority = "";
			this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder4.ParentTerm = null;
			this.redControlHolder4.ReadOnly = false;
			this.redControlHolder4.Size = new System.Drawing.Size(148, 22);
			this.redControlHolder4.TabIndex = 3;
			this.redControlHolder4.TableName = "EXHIBT";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "END_DTE";
			this.redLabelCaption5.BindingTableName = "EXHIBT";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(287, 53);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(109, 17);
			this.redLabelCaption5.TabIndex = 10;
			this.redLabelCaption5.Text = "End Date";
			// 
			// redControlHolder5
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "END_DTE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "EXHIBT");
			this.redControlHolder5.CarryOver = false;
			this.redControlHolder5.CarryOverFromParent = false;
			this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.StandardDate;
			this.redControlHolder5.DataDirectoryInfo = null;
			this.redControlHolder5.FieldMetadata = null;
			this.redControlHolder5.FieldName = "END_DTE";
			this.redControlHolder5.Lexicon = null;
			this.redControlHolder5.Location = new System.Drawing.Point(404, 53);
			this.redControlHolder5.Name = "redControlHolder5";
			this.redControlHolder5.OverRideAuthority = "";
			this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder5.ParentTerm = null;
			this.redControlHolder5.ReadOnly = false;
			this.redControlHolder5.Size = new System.Drawing.Size(148, 22);
			this.redControlHolder5.TabIndex = 4;
			this.redControlHolder5.TableName = "EXHIBT";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "EXHIBT_DSC";
			this.redLabelCaption6.BindingTableName = "EXHIBT";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(9, 80);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption6.TabIndex = 12;
			this.redLabelCaption6.Text = "Title";
			// 
			// redControlHolder6
			// 
			this.redControlHolder6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "EXHIBT_DSC");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "EXHIBT");
			this.redControlHolder6.CarryOver = false;
			this.redControlHolder6.CarryOverFromParent = false;
			this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder6.DataDirectoryInfo = null;
			this.redControlHolder6.FieldMetadata = null;
			this.redControlHolder6.FieldName = "EXHIBT_DSC";
			this.redControlHolder6.Lexicon = null;
			this.redControlHolder6.Location = new System.Drawing.Point(129, 80);
			this.redControlHolder6.Name = "redControlHolder6";
			this.redControlHolder6.OverRideAuthority = "";
			this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder6.ParentTerm = null;
			this.redControlHolder6.ReadOnly = false;
			this.redControlHolder6.Size = new System.Drawing.Size(423, 20);
			this.redControlHolder6.TabIndex = 5;
			this.redControlHolder6.TableName = "EXHIBT";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "EXHIBT_MEM";
			this.redLabelCaption7.BindingTableName = "EXHIBT";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(9, 103);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption7.TabIndex = 14;
			this.redLabelCaption7.Text = "Description";
			// 
			// redControlHolder7
			// 
			this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder7.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "EXHIBT_MEM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "EXHIBT");
			this.redControlHolder7.CarryOver = false;
			this.redControlHolder7.CarryOverFromParent = false;
			this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder7.DataDirectoryInfo = null;
			this.redControlHolder7.FieldMetadata = null;
			this.redControlHolder7.FieldName = "EXHIBT_MEM";
			this.redControlHolder7.Lexicon = null;
			this.redControlHolder7.Location = new System.Drawing.Point(129, 103);
			this.redControlHolder7.Name = "redControlHolder7";
			this.redControlHolder7.OverRideAuthority = "";
			this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder7.ParentTerm = null;
			this.redControlHolder7.ReadOnly = false;
			this.redControlHolder7.Size = new System.Drawing.Size(423, 62);
			this.redControlHolder7.TabIndex = 6;
			this.redControlHolder7.TableName = "EXHIBT";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "SPECIAL";
			this.redLabelCaption8.BindingTableName = "EXHIBT";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(9, 191);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption8.TabIndex = 16;
			this.redLabelCaption8.Text = "Preparation";
			// 
			// redControlHolder8
			// 
			this.redControlHolder8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder8.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "SPECIAL");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "EXHIBT");
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.CarryOverFromParent = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "SPECIAL";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(129, 191);
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redControlHolder8.Size = new System.Drawing.Size(423, 62);
			this.redControlHolder8.TabIndex = 8;
			this.redControlHolder8.TableName = "EXHIBT";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "DIR_NAMES";
			this.redLabelCaption9.BindingTableName = "EXHIBT";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(9, 168);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption9.TabIndex = 18;
			this.redLabelCaption9.Text = "Directory";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "DIR_NAMES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "EXHIBT");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.CarryOverFromParent = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "DIR_NAMES";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(129, 168);
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(423, 20);
			this.redControlHolder9.TabIndex = 7;
			this.redControlHolder9.TableName = "EXHIBT";
			// 
			// doubleGradiantLine1
			// 
			this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
			this.doubleGradiantLine1.EndingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.Location = new System.Drawing.Point(12, 257);
			this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
			this.doubleGradiantLine1.Name = "doubleGradiantLine1";
			this.doubleGradiantLine1.Size = new System.Drawing.Size(544, 3);
			this.doubleGradiantLine1.StartingColor = System.Drawing.SystemColors.Control;
			this.doubleGradiantLine1.TabIndex = 19;
			this.doubleGradiantLine1.TabStop = false;
			this.doubleGradiantLine1.Thickness = 2;
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "EXHIBT_PRP";
			this.redLabelCaption10.BindingTableName = "EXHIBT";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(9, 262);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption10.TabIndex = 21;
			this.redLabelCaption10.Text = "Prep By";
			// 
			// redControlHolder10
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "EXHIBT_PRP");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "EXHIBT");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.CarryOverFromParent = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.FormattedMemo;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "EXHIBT_PRP";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(129, 262);
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(148, 22);
			this.redControlHolder10.TabIndex = 9;
			this.redControlHolder10.TableName = "EXHIBT";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "COST_AMT";
			this.redLabelCaption11.BindingTableName = "EXHIBT";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(295, 262);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(103, 17);
			this.redLabelCaption11.TabIndex = 23;
			this.redLabelCaption11.Text = "Cost";
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "COST_AMT");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "EXHIBT");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.CarryOverFromParent = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "COST_AMT";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(406, 262);
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(146, 20);
			this.redControlHolder11.TabIndex = 10;
			this.redControlHolder11.TableName = "EXHIBT";
			// 
			// redLabelCaption12
			// 
			this.redLabelCaption12.BindingFieldName = "SHELF_BY";
			this.redLabelCaption12.BindingTableName = "EXHIBT";
			this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption12.Location = new System.Drawing.Point(9, 289);
			this.redLabelCaption12.Name = "redLabelCaption12";
			this.redLabelCaption12.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption12.TabIndex = 25;
			this.redLabelCaption12.Text = "Designer";
			// 
			// redControlHolder12
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder12, "SHELF_BY");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder12, "EXHIBT");
			this.redControlHolder12.CarryOver = false;
			this.redControlHolder12.CarryOverFromParent = false;
			this.redControlHolder12.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.FormattedMemo;
			this.redControlHolder12.DataDirectoryInfo = null;
			this.redControlHolder12.FieldMetadata = null;
			this.redControlHolder12.FieldName = "SHELF_BY";
			this.redControlHolder12.Lexicon = null;
			this.redControlHolder12.Location = new System.Drawing.Point(129, 289);
			this.redControlHolder12.Name = "redControlHolder12";
			this.redControlHolder12.OverRideAuthority = "";
			this.redControlHolder12.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder12.ParentTerm = null;
			this.redControlHolder12.ReadOnly = false;
			this.redControlHolder12.Size = new System.Drawing.Size(148, 22);
			this.redControlHolder12.TabIndex = 11;
			this.redControlHolder12.TableName = "EXHIBT";
			// 
			// redLabelCaption13
			// 
			this.redLabelCaption13.BindingFieldName = "EXHIBT_MGR";
			this.redLabelCaption13.BindingTableName = "EXHIBT";
			this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption13.Location = new System.Drawing.Point(9, 316);
			this.redLabelCaption13.Name = "redLabelCaption13";
			this.redLabelCaption13.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption13.TabIndex = 27;
			this.redLabelCaption13.Text = "Manager";
			// 
			// redControlHolder13
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder13, "EXHIBT_MGR");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder13, "EXHIBT");
			this.redControlHolder13.CarryOver = false;
			this.redControlHolder13.CarryOverFromParent = false;
			this.redControlHolder13.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder13.DataDirectoryInfo = null;
			this.redControlHolder13.FieldMetadata = null;
			this.redControlHolder13.FieldName = "EXHIBT_MGR";
			this.redControlHolder13.Lexicon = null;
			this.redControlHolder13.Location = new System.Drawing.Point(129, 316);
			this.redControlHolder13.Name = "redControlHolder13";
			this.redControlHolder13.OverRideAuthority = "";
			this.redControlHolder13.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder13.ParentTerm = null;
			this.redControlHolder13.ReadOnly = false;
			this.redControlHolder13.Size = new System.Drawing.Size(148, 20);
			this.redControlHolder13.TabIndex = 12;
			this.redControlHolder13.TableName = "EXHIBT";
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabPage = this.tabPage1;
			this.tabControl1.Size = new System.Drawing.Size(564, 371);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						this.tabPage1,
																						this.tabPage2});
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add(this.redLabelCaption20);
			this.tabPage1.Controls.Add(this.redControlHolder19);
			this.tabPage1.Controls.Add(this.redLabelCaption9);
			this.tabPage1.Controls.Add(this.redControlHolder6);
			this.tabPage1.Controls.Add(this.redControlHolder9);
			this.tabPage1.Controls.Add(this.redLabelCaption1);
			this.tabPage1.Controls.Add(this.redControlHolder5);
			this.tabPage1.Controls.Add(this.doubleGradiantLine1);
			this.tabPage1.Controls.Add(this.redLabelCaption7);
			this.tabPage1.Controls.Add(this.redLabelCaption10);
			this.tabPage1.Controls.Add(this.redLabelCaption4);
			this.tabPage1.Controls.Add(this.redControlHolder10);
			this.tabPage1.Controls.Add(this.redControlHolder3);
			this.tabPage1.Controls.Add(this.redControlHolder4);
			this.tabPage1.Controls.Add(this.redLabelCaption2);
			this.tabPage1.Controls.Add(this.redLabelCaption11);
			this.tabPage1.Controls.Add(this.redControlHolder11);
			this.tabPage1.Controls.Add(this.redControlHolder2);
			this.tabPage1.Controls.Add(this.redControlHolder7);
			this.tabPage1.Controls.Add(this.redLabelCaption12);
			this.tabPage1.Controls.Add(this.redControlHolder12);
			this.tabPage1.Controls.Add(this.redLabelCaption5);
			this.tabPage1.Controls.Add(this.redLabelCaption6);
			this.tabPage1.Controls.Add(this.redLabelCaption8);
			this.tabPage1.Controls.Add(this.redLabelCaption13);
			this.tabPage1.Controls.Add(this.redControlHolder13);
			this.tabPage1.Controls.Add(this.redControlHolder8);
			this.tabPage1.Controls.Add(this.redLabelCaption3);
			this.tabPage1.Controls.Add(this.redControlHolder1);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(558, 343);
			this.tabPage1.Text = "Main Information";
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
			this.tabPage2.Size = new System.Drawing.Size(558, 343);
			this.tabPage2.Text = "Extended Information";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "USER_5";
			this.redLabelCaption19.BindingTableName = "EXHIBT";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(9, 277);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption19.TabIndex = 25;
			this.redLabelCaption19.Text = "User 2";
			// 
			// redControlHolder18
			// 
			this.redControlHolder18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder18.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "USER_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "EXHIBT");
			this.redControlHolder18.CarryOver = false;
			this.redControlHolder18.CarryOverFromParent = false;
			this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder18.DataDirectoryInfo = null;
			this.redControlHolder18.FieldMetadata = null;
			this.redControlHolder18.FieldName = "USER_5";
			this.redControlHolder18.Lexicon = null;
			this.redControlHolder18.Location = new System.Drawing.Point(133, 276);
			this.redControlHolder18.Name = "redControlHolder18";
			this.redControlHolder18.OverRideAuthority = "";
			this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder18.ParentTerm = null;
			this.redControlHolder18.ReadOnly = false;
			this.redControlHolder18.Size = new System.Drawing.Size(420, 62);
			this.redControlHolder18.TabIndex = 4;
			this.redControlHolder18.TableName = "EXHIBT";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder17.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "EXHIBT");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.CarryOverFromParent = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "USER_4";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(133, 208);
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(420, 62);
			this.redControlHolder17.TabIndex = 3;
			this.redControlHolder17.TableName = "EXHIBT";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "USER_4";
			this.redLabelCaption17.BindingTableName = "EXHIBT";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(9, 208);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption17.TabIndex = 21;
			this.redLabelCaption17.Text = "User 1";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder16.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "EXHIBT");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.CarryOverFromParent = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "USER_3";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(133, 142);
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(420, 62);
			this.redControlHolder16.TabIndex = 2;
			this.redControlHolder16.TableName = "EXHIBT";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "USER_3";
			this.redLabelCaption16.BindingTableName = "EXHIBT";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(9, 142);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption16.TabIndex = 19;
			this.redLabelCaption16.Text = "Comments";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder15.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "EXHIBT");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.CarryOverFromParent = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "USER_2";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(133, 76);
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(420, 62);
			this.redControlHolder15.TabIndex = 1;
			this.redControlHolder15.TableName = "EXHIBT";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "USER_2";
			this.redLabelCaption15.BindingTableName = "EXHIBT";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(9, 76);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption15.TabIndex = 17;
			this.redLabelCaption15.Text = "Loc./Layout";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder14.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "USER_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "EXHIBT");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.CarryOverFromParent = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "USER_1";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(133, 10);
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(420, 62);
			this.redControlHolder14.TabIndex = 0;
			this.redControlHolder14.TableName = "EXHIBT";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "USER_1";
			this.redLabelCaption14.BindingTableName = "EXHIBT";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(9, 12);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption14.TabIndex = 15;
			this.redLabelCaption14.Text = "Maintenance";
			// 
			// redLabelCaption18
			// 
			this.redLabelCaption18.BindingFieldName = null;
			this.redLabelCaption18.BindingTableName = null;
			this.redLabelCaption18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption18.Location = new System.Drawing.Point(0, 0);
			this.redLabelCaption18.Name = "redLabelCaption18";
			this.redLabelCaption18.Size = new System.Drawing.Size(100, 23);
			this.redLabelCaption18.TabIndex = 0;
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
			this.tableUpdateInformation1.Location = new System.Drawing.Point(0, 371);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(564, 23);
			this.tableUpdateInformation1.TabIndex = 32;
			this.tableUpdateInformation1.TableName = "EXHIBT";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// redLabelCaption20
			// 
			this.redLabelCaption20.BindingFieldName = "RFISTATUS";
			this.redLabelCaption20.BindingTableName = "EXHIBT";
			this.redLabelCaption20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption20.Location = new System.Drawing.Point(295, 316);
			this.redLabelCaption20.Name = "redLabelCaption20";
			this.redLabelCaption20.Size = new System.Drawing.Size(96, 17);
			this.redLabelCaption20.TabIndex = 29;
			this.redLabelCaption20.Text = "Web Ready?";
			// 
			// redControlHolder19
			// 
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder19, "RFISTATUS");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder19, "EXHIBT");
			this.redControlHolder19.CarryOver = false;
			this.redControlHolder19.CarryOverFromParent = false;
			this.redControlHolder19.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder19.DataDirectoryInfo = null;
			this.redControlHolder19.FieldMetadata = null;
			this.redControlHolder19.FieldName = "RFISTATUS";
			this.redControlHolder19.Lexicon = null;
			this.redControlHolder19.Location = new System.Drawing.Point(406, 316);
			this.redControlHolder19.Name = "redControlHolder19";
			this.redControlHolder19.OverRideAuthority = "";
			this.redControlHolder19.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Character;
			this.redControlHolder19.ParentTerm = null;
			this.redControlHolder19.ReadOnly = false;
			this.redControlHolder19.Size = new System.Drawing.Size(101, 20);
			this.redControlHolder19.TabIndex = 13;
			this.redControlHolder19.TableName = "EXHIBT";
			// 
			// SummaryViewExhibit
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.Name = "SummaryViewExhibit";
			this.Size = new System.Drawing.Size(564, 419);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wired to the Exhibit Id caption's Click; the body is empty, so the click has no effect.
		/// </summary>
		private void redLabelCaption1_Click(object sender, System.EventArgs e)
		{
		
		}

	}
}
