/*
 * A two-tab WinForms editor for one accession record, with every field bound through
 * redDataBinding1 to columns of table ACCESS. Once binding finishes, it takes the text editors
 * inside the CR and NH totals holders and subscribes to their value changes. Each real edit is
 * copied into the record, both totals memos are rebuilt and the item total is recomputed. The
 * acquisition type text controls whether the field collect type editor is enabled, and this is
 * checked again whenever focus leaves the acquisition type field. The accession number control is
 * loaded once per instance and reset on every bind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Security.Policy;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraNavBar;

using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;

using Alvavik.CommonHybrid;
using DevExpress.XtraTab;

using Alvavik.WinUIHybrid.Properties;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	/// <summary>
	/// Uses saveCancelPanel1, redDataBinding1, Entities, AccessionsDataInstance, dataDirectoryInfo
	/// and DataAccessMode, which are inherited from SummaryViewAccessionsBase because they are not
	/// declared in this class.
	/// </summary>
	public class SummaryViewAccessionsQUABEVIK : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewAccessionsBase
	{
		#region Windows Form Designer generated code

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
		private Alvavik.WinUIHybrid.Controls.RedSimpleButton simpleButton1;
		private Alvavik.WinUIHybrid.Controls.RedSimpleButton simpleButton2;
		/// <summary>
		/// Bound to USER_10 and opened through simpleButton1; its editor becomes
		/// CRTotalsMainControl, whose edits are copied back into s_User_10.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder cRTotalsHolder;
		/// <summary>
		/// Bound to USER_9 and opened through simpleButton2; its editor becomes
		/// NHTotalsMainControl, whose edits are copied back into s_User_9.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder nhTotalsHolder;
		private XtraTabPage xtraTabPage2;
		private RedControlHolder redControlHolder4;
		private RedLabelCaption redLabelCaption10;
		private RedLabelCaption redLabelCaption11;
		private RedControlHolder redControlHolder5;
		private RedControlHolder redControlHolder6;
		private RedLabelCaption redLabelCaption2;
		private RedControlHolder redControlHolder7;
		private RedLabelCaption redLabelCaption12;
		private RedLabelCaption redLabelCaption6;
		private RedControlHolder redControlHolder8;
		private RedLabelCaption redLabelCaption7;
		private RedControlHolder redControlHolder9;
		private RedLabelCaption redLabelCaption8;
		private RedControlHolder redControlHolder10;
		private RedLabelCaption redLabelCaption9;
		/// <summary>
		/// Read-only view of USER_7, rewritten by UpdateItemTotal after either totals field
		/// changes.
		/// </summary>
		private RedControlHolder ItemTotalHolder;
		private RedLabelCaption redLabelCaption25;
		private RedControlHolder redControlHolder31;
		private RedControlHolder redControlHolder32;
		private RedLabelCaption redLabelCaption26;
		private RedControlHolder redControlHolder33;
		private RedLabelCaption redLabelCaption27;
		private RedControlHolder redControlHolder34;
		private RedLabelCaption redLabelCaption28;
		private RedControlHolder redControlHolder35;
		private RedLabelCaption redLabelCaption29;
		/// <summary>
		/// Binding flag is off, so its text comes only from UpdateTotalsDisplays and is never bound
		/// from the row.
		/// </summary>
		private RedControlHolder NHTotalsDisplayHolder;
		private RedControlHolder CRTotalsDisplayHolder;
		/// <summary>
		/// Bound to ACCESS_LOC, but UpdateParkDisplay overwrites its text with the park description
		/// or clears it.
		/// </summary>
		private RedControlHolder parkDisplayHolder;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
		  this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.redControlHolder7 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder6 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.accessionNumber1 = new Alvavik.WinUIHybrid.Controls.AccessionNumber();
      this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.ItemTotalHolder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.NHTotalsDisplayHolder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.CRTotalsDisplayHolder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.simpleButton2 = new Alvavik.WinUIHybrid.Controls.RedSimpleButton();
      this.simpleButton1 = new Alvavik.WinUIHybrid.Controls.RedSimpleButton();
      this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.parkDisplayHolder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
      this.cRTotalsHolder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
      this.nhTotalsHolder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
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
      this.xtraTabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // saveCancelPanel1
      // 
      this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
      this.saveCancelPanel1.Appearance.Options.UseFont = true;
      this.saveCancelPanel1.Location = new System.Drawing.Point(0, 576);
      this.saveCancelPanel1.Size = new System.Drawing.Size(920, 39);
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(920, 576);
      this.xtraTabControl1.TabIndex = 0;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.AutoScroll = true;
      this.xtraTabPage1.Controls.Add(this.redControlHolder7);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption12);
      this.xtraTabPage1.Controls.Add(this.redControlHolder6);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
      this.xtraTabPage1.Controls.Add(this.accessionNumber1);
      this.xtraTabPage1.Controls.Add(this.redControlHolder5);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
      this.xtraTabPage1.Controls.Add(this.redControlHolder4);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
      this.xtraTabPage1.Controls.Add(this.redControlHolder10);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
      this.xtraTabPage1.Controls.Add(this.redControlHolder9);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
      this.xtraTabPage1.Controls.Add(this.redControlHolder8);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
      this.xtraTabPage1.Controls.Add(this.ItemTotalHolder);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
      this.xtraTabPage1.Controls.Add(this.NHTotalsDisplayHolder);
      this.xtraTabPage1.Controls.Add(this.CRTotalsDisplayHolder);
      this.xtraTabPage1.Controls.Add(this.simpleButton2);
      this.xtraTabPage1.Controls.Add(this.simpleButton1);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
      this.xtraTabPage1.Controls.Add(this.parkDisplayHolder);
      this.xtraTabPage1.Controls.Add(this.redControlHolder3);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
      this.xtraTabPage1.Controls.Add(this.redControlHolder2);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
      this.xtraTabPage1.Controls.Add(this.redControlHolder1);
      this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
      this.xtraTabPage1.Controls.Add(this.cRTotalsHolder);
      this.xtraTabPage1.Controls.Add(this.nhTotalsHolder);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(914, 548);
      this.xtraTabPage1.Text = "Main Information";
      // 
      // redControlHolder7
      // 
      this.redControlHolder7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder7.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder7.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder7.Appearance.Options.UseBackColor = true;
      this.redControlHolder7.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder7, "TITLE_STA");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder7, "ACCESS");
      this.redControlHolder7.CarryOver = false;
      this.redControlHolder7.CarryOverFromParent = false;
      this.redControlHolder7.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder7.DataDirectoryInfo = null;
      this.redControlHolder7.FieldMetadata = null;
      this.redControlHolder7.FieldName = "TITLE_STA";
      this.redControlHolder7.Lexicon = null;
      this.redControlHolder7.Location = new System.Drawing.Point(566, 38);
      this.redControlHolder7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder7.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder7.Name = "redControlHolder7";
      this.redControlHolder7.OverRideAuthority = "";
      this.redControlHolder7.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder7.ParentTerm = null;
      this.redControlHolder7.ReadOnly = false;
      this.redControlHolder7.Size = new System.Drawing.Size(314, 20);
      this.redControlHolder7.TabIndex = 3;
      this.redControlHolder7.TableName = "ACCESS";
      // 
      // redLabelCaption12
      // 
      this.redLabelCaption12.BindingFieldName = "TITLE_STA";
      this.redLabelCaption12.BindingTableName = "ACCESS";
      this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption12.Location = new System.Drawing.Point(438, 38);
      this.redLabelCaption12.Name = "redLabelCaption12";
      this.redLabelCaption12.Size = new System.Drawing.Size(121, 23);
      this.redLabelCaption12.TabIndex = 103;
      this.redLabelCaption12.Text = "Field Collect Type";
      // 
      // redControlHolder6
      // 
      this.redControlHolder6.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder6.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder6.Appearance.Options.UseBackColor = true;
      this.redControlHolder6.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder6, "ACTION_REQ");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder6, "ACCESS");
      this.redControlHolder6.CarryOver = false;
      this.redControlHolder6.CarryOverFromParent = false;
      this.redControlHolder6.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder6.DataDirectoryInfo = null;
      this.redControlHolder6.FieldMetadata = null;
      this.redControlHolder6.FieldName = "ACTION_REQ";
      this.redControlHolder6.Lexicon = null;
      this.redControlHolder6.Location = new System.Drawing.Point(108, 92);
      this.redControlHolder6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder6.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder6.Name = "redControlHolder6";
      this.redControlHolder6.OverRideAuthority = "";
      this.redControlHolder6.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder6.ParentTerm = null;
      this.redControlHolder6.ReadOnly = false;
      this.redControlHolder6.Size = new System.Drawing.Size(185, 20);
      this.redControlHolder6.TabIndex = 6;
      this.redControlHolder6.TableName = "ACCESS";
      // 
      // redLabelCaption2
      // 
      this.redLabelCaption2.BindingFieldName = "ACTION_REQ";
      this.redLabelCaption2.BindingTableName = "ACCESS";
      this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption2.Location = new System.Drawing.Point(8, 91);
      this.redLabelCaption2.Name = "redLabelCaption2";
      this.redLabelCaption2.Size = new System.Drawing.Size(80, 27);
      this.redLabelCaption2.TabIndex = 101;
      this.redLabelCaption2.Text = "Date Received";
      // 
      // accessionNumber1
      // 
      this.accessionNumber1.Access_Nbr = "";
      this.accessionNumber1.Entity = null;
      this.accessionNumber1.Location = new System.Drawing.Point(2, 7);
      this.accessionNumber1.Margin = new System.Windows.Forms.Padding(4);
      this.accessionNumber1.Name = "accessionNumber1";
      this.accessionNumber1.Size = new System.Drawing.Size(423, 20);
      this.accessionNumber1.TabIndex = 0;
      // 
      // redControlHolder5
      // 
      this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder5.Appearance.Options.UseBackColor = true;
      this.redControlHolder5.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder5, "AQ_PRICE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder5, "ACCESS");
      this.redControlHolder5.CarryOver = false;
      this.redControlHolder5.CarryOverFromParent = false;
      this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder5.DataDirectoryInfo = null;
      this.redControlHolder5.FieldMetadata = null;
      this.redControlHolder5.FieldName = "AQ_PRICE";
      this.redControlHolder5.Lexicon = null;
      this.redControlHolder5.Location = new System.Drawing.Point(108, 61);
      this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder5.Name = "redControlHolder5";
      this.redControlHolder5.OverRideAuthority = "";
      this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder5.ParentTerm = null;
      this.redControlHolder5.ReadOnly = false;
      this.redControlHolder5.Size = new System.Drawing.Size(99, 20);
      this.redControlHolder5.TabIndex = 4;
      this.redControlHolder5.TableName = "ACCESS";
      // 
      // redLabelCaption11
      // 
      this.redLabelCaption11.BindingFieldName = "AQ_PRICE";
      this.redLabelCaption11.BindingTableName = "ACCESS";
      this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption11.Location = new System.Drawing.Point(8, 60);
      this.redLabelCaption11.Name = "redLabelCaption11";
      this.redLabelCaption11.Size = new System.Drawing.Size(80, 23);
      this.redLabelCaption11.TabIndex = 99;
      this.redLabelCaption11.Text = "Acq Cost";
      // 
      // redControlHolder4
      // 
      this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder4.Appearance.Options.UseBackColor = true;
      this.redControlHolder4.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder4, "USER_8");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder4, "ACCESS");
      this.redControlHolder4.CarryOver = false;
      this.redControlHolder4.CarryOverFromParent = false;
      this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder4.DataDirectoryInfo = null;
      this.redControlHolder4.FieldMetadata = null;
      this.redControlHolder4.FieldName = "USER_8";
      this.redControlHolder4.Lexicon = null;
      this.redControlHolder4.Location = new System.Drawing.Point(108, 453);
      this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder4.Name = "redControlHolder4";
      this.redControlHolder4.OverRideAuthority = "";
      this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder4.ParentTerm = null;
      this.redControlHolder4.ReadOnly = false;
      this.redControlHolder4.Size = new System.Drawing.Size(568, 20);
      this.redControlHolder4.TabIndex = 12;
      this.redControlHolder4.TableName = "ACCESS";
      // 
      // redLabelCaption10
      // 
      this.redLabelCaption10.BindingFieldName = "USER_8";
      this.redLabelCaption10.BindingTableName = "ACCESS";
      this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption10.Location = new System.Drawing.Point(8, 453);
      this.redLabelCaption10.Name = "redLabelCaption10";
      this.redLabelCaption10.Size = new System.Drawing.Size(80, 23);
      this.redLabelCaption10.TabIndex = 98;
      this.redLabelCaption10.Text = "Source Inst";
      // 
      // redControlHolder10
      // 
      this.redControlHolder10.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder10.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder10.Appearance.Options.UseBackColor = true;
      this.redControlHolder10.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "AQ_MEMO");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "ACCESS");
      this.redControlHolder10.CarryOver = false;
      this.redControlHolder10.CarryOverFromParent = false;
      this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.redControlHolder10.DataDirectoryInfo = null;
      this.redControlHolder10.FieldMetadata = null;
      this.redControlHolder10.FieldName = "AQ_MEMO";
      this.redControlHolder10.Lexicon = null;
      this.redControlHolder10.Location = new System.Drawing.Point(108, 501);
      this.redControlHolder10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder10.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder10.Name = "redControlHolder10";
      this.redControlHolder10.OverRideAuthority = "";
      this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder10.ParentTerm = null;
      this.redControlHolder10.ReadOnly = false;
      this.redControlHolder10.Size = new System.Drawing.Size(568, 40);
      this.redControlHolder10.TabIndex = 14;
      this.redControlHolder10.TableName = "ACCESS";
      // 
      // redLabelCaption9
      // 
      this.redLabelCaption9.BindingFieldName = "AQ_MEMO";
      this.redLabelCaption9.BindingTableName = "ACCESS";
      this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption9.Location = new System.Drawing.Point(8, 501);
      this.redLabelCaption9.Name = "redLabelCaption9";
      this.redLabelCaption9.Size = new System.Drawing.Size(80, 23);
      this.redLabelCaption9.TabIndex = 96;
      this.redLabelCaption9.Text = "Description";
      // 
      // redControlHolder9
      // 
      this.redControlHolder9.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder9.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder9.Appearance.Options.UseBackColor = true;
      this.redControlHolder9.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "AQ_NAME");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "ACCESS");
      this.redControlHolder9.CarryOver = false;
      this.redControlHolder9.CarryOverFromParent = false;
      this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder9.DataDirectoryInfo = null;
      this.redControlHolder9.FieldMetadata = null;
      this.redControlHolder9.FieldName = "AQ_NAME";
      this.redControlHolder9.Lexicon = null;
      this.redControlHolder9.Location = new System.Drawing.Point(108, 477);
      this.redControlHolder9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder9.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder9.Name = "redControlHolder9";
      this.redControlHolder9.OverRideAuthority = "";
      this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder9.ParentTerm = null;
      this.redControlHolder9.ReadOnly = false;
      this.redControlHolder9.Size = new System.Drawing.Size(568, 20);
      this.redControlHolder9.TabIndex = 13;
      this.redControlHolder9.TableName = "ACCESS";
      // 
      // redLabelCaption8
      // 
      this.redLabelCaption8.BindingFieldName = "AQ_NAME";
      this.redLabelCaption8.BindingTableName = "ACCESS";
      this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption8.Location = new System.Drawing.Point(8, 477);
      this.redLabelCaption8.Name = "redLabelCaption8";
      this.redLabelCaption8.Size = new System.Drawing.Size(96, 23);
      this.redLabelCaption8.TabIndex = 94;
      this.redLabelCaption8.Text = "Source Official";
      // 
      // redControlHolder8
      // 
      this.redControlHolder8.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder8.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder8.Appearance.Options.UseBackColor = true;
      this.redControlHolder8.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "AQ_SOURCE");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "ACCESS");
      this.redControlHolder8.CarryOver = false;
      this.redControlHolder8.CarryOverFromParent = false;
      this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder8.DataDirectoryInfo = null;
      this.redControlHolder8.FieldMetadata = null;
      this.redControlHolder8.FieldName = "AQ_SOURCE";
      this.redControlHolder8.Lexicon = null;
      this.redControlHolder8.Location = new System.Drawing.Point(108, 429);
      this.redControlHolder8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder8.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder8.Name = "redControlHolder8";
      this.redControlHolder8.OverRideAuthority = "";
      this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder8.ParentTerm = null;
      this.redControlHolder8.ReadOnly = false;
      this.redControlHolder8.Size = new System.Drawing.Size(568, 20);
      this.redControlHolder8.TabIndex = 11;
      this.redControlHolder8.TableName = "ACCESS";
      // 
      // redLabelCaption7
      // 
      this.redLabelCaption7.BindingFieldName = "AQ_SOURCE";
      this.redLabelCaption7.BindingTableName = "ACCESS";
      this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption7.Location = new System.Drawing.Point(8, 429);
      this.redLabelCaption7.Name = "redLabelCaption7";
      this.redLabelCaption7.Size = new System.Drawing.Size(80, 23);
      this.redLabelCaption7.TabIndex = 92;
      this.redLabelCaption7.Text = "Source Ind";
      // 
      // ItemTotalHolder
      // 
      this.ItemTotalHolder.AlwaysReadonly = true;
      this.ItemTotalHolder.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.ItemTotalHolder.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ItemTotalHolder.Appearance.Options.UseBackColor = true;
      this.ItemTotalHolder.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.ItemTotalHolder, "USER_7");
      this.redDataBinding1.SetBindingTableName(this.ItemTotalHolder, "ACCESS");
      this.ItemTotalHolder.CarryOver = false;
      this.ItemTotalHolder.CarryOverFromParent = false;
      this.ItemTotalHolder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.ItemTotalHolder.DataDirectoryInfo = null;
      this.ItemTotalHolder.FieldMetadata = null;
      this.ItemTotalHolder.FieldName = "USER_7";
      this.ItemTotalHolder.Lexicon = null;
      this.ItemTotalHolder.Location = new System.Drawing.Point(108, 405);
      this.ItemTotalHolder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.ItemTotalHolder.LookAndFeel.UseDefaultLookAndFeel = false;
      this.ItemTotalHolder.Name = "ItemTotalHolder";
      this.ItemTotalHolder.OverRideAuthority = "";
      this.ItemTotalHolder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.ItemTotalHolder.ParentTerm = null;
      this.ItemTotalHolder.ReadOnly = true;
      this.ItemTotalHolder.Size = new System.Drawing.Size(568, 20);
      this.ItemTotalHolder.TabIndex = 10;
      this.ItemTotalHolder.TableName = "ACCESS";
      this.ItemTotalHolder.TabStop = false;
      // 
      // redLabelCaption6
      // 
      this.redLabelCaption6.BindingFieldName = "USER_7";
      this.redLabelCaption6.BindingTableName = "ACCESS";
      this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption6.Location = new System.Drawing.Point(8, 405);
      this.redLabelCaption6.Name = "redLabelCaption6";
      this.redLabelCaption6.Size = new System.Drawing.Size(80, 23);
      this.redLabelCaption6.TabIndex = 90;
      this.redLabelCaption6.Text = "Item Total";
      // 
      // NHTotalsDisplayHolder
      // 
      this.NHTotalsDisplayHolder.AlwaysReadonly = true;
      this.NHTotalsDisplayHolder.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.NHTotalsDisplayHolder.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NHTotalsDisplayHolder.Appearance.Options.UseBackColor = true;
      this.NHTotalsDisplayHolder.Appearance.Options.UseFont = true;
      this.NHTotalsDisplayHolder.AutoSizeControl = false;
      this.redDataBinding1.SetBindingFieldName(this.NHTotalsDisplayHolder, "NHTotalsDisplayText");
      this.redDataBinding1.SetBindingFlag(this.NHTotalsDisplayHolder, false);
      this.redDataBinding1.SetBindingTableName(this.NHTotalsDisplayHolder, "ACCESS");
      this.redDataBinding1.SetBindingToDefaultView(this.NHTotalsDisplayHolder, false);
      this.NHTotalsDisplayHolder.CarryOver = false;
      this.NHTotalsDisplayHolder.CarryOverFromParent = false;
      this.NHTotalsDisplayHolder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.NHTotalsDisplayHolder.DataDirectoryInfo = null;
      this.NHTotalsDisplayHolder.FieldMetadata = null;
      this.NHTotalsDisplayHolder.FieldName = "NHTotalsDisplayText";
      this.NHTotalsDisplayHolder.Lexicon = null;
      this.NHTotalsDisplayHolder.Location = new System.Drawing.Point(451, 124);
      this.NHTotalsDisplayHolder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.NHTotalsDisplayHolder.LookAndFeel.UseDefaultLookAndFeel = false;
      this.NHTotalsDisplayHolder.Name = "NHTotalsDisplayHolder";
      this.NHTotalsDisplayHolder.OverRideAuthority = "";
      this.NHTotalsDisplayHolder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.MultiLineText;
      this.NHTotalsDisplayHolder.ParentTerm = null;
      this.NHTotalsDisplayHolder.ReadOnly = true;
      this.NHTotalsDisplayHolder.Size = new System.Drawing.Size(226, 274);
      this.NHTotalsDisplayHolder.TabIndex = 10;
      this.NHTotalsDisplayHolder.TableName = "ACCESS";
      this.NHTotalsDisplayHolder.TabStop = false;
      // 
      // CRTotalsDisplayHolder
      // 
      this.CRTotalsDisplayHolder.AlwaysReadonly = true;
      this.CRTotalsDisplayHolder.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.CRTotalsDisplayHolder.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CRTotalsDisplayHolder.Appearance.Options.UseBackColor = true;
      this.CRTotalsDisplayHolder.Appearance.Options.UseFont = true;
      this.CRTotalsDisplayHolder.AutoSizeControl = false;
      this.redDataBinding1.SetBindingFieldName(this.CRTotalsDisplayHolder, "CRTotalsDisplayText");
      this.redDataBinding1.SetBindingFlag(this.CRTotalsDisplayHolder, false);
      this.redDataBinding1.SetBindingTableName(this.CRTotalsDisplayHolder, "ACCESS");
      this.redDataBinding1.SetBindingToDefaultView(this.CRTotalsDisplayHolder, false);
      this.CRTotalsDisplayHolder.CarryOver = false;
      this.CRTotalsDisplayHolder.CarryOverFromParent = false;
      this.CRTotalsDisplayHolder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.CRTotalsDisplayHolder.DataDirectoryInfo = null;
      this.CRTotalsDisplayHolder.FieldMetadata = null;
      this.CRTotalsDisplayHolder.FieldName = "CRTotalsDisplayText";
      this.CRTotalsDisplayHolder.Lexicon = null;
      this.CRTotalsDisplayHolder.Location = new System.Drawing.Point(108, 124);
      this.CRTotalsDisplayHolder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.CRTotalsDisplayHolder.LookAndFeel.UseDefaultLookAndFeel = false;
      this.CRTotalsDisplayHolder.Name = "CRTotalsDisplayHolder";
      this.CRTotalsDisplayHolder.OverRideAuthority = "";
      this.CRTotalsDisplayHolder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.MultiLineText;
      this.CRTotalsDisplayHolder.ParentTerm = null;
      this.CRTotalsDisplayHolder.ReadOnly = true;
      this.CRTotalsDisplayHolder.Size = new System.Drawing.Size(226, 273);
      this.CRTotalsDisplayHolder.TabIndex = 7;
      this.CRTotalsDisplayHolder.TableName = "ACCESS";
      this.CRTotalsDisplayHolder.TabStop = false;
      // 
      // simpleButton2
      // 
      this.simpleButton2.BindingFieldName = "NH_TOT";
      this.redDataBinding1.SetBindingFieldName(this.simpleButton2, "NH_TOT");
      this.simpleButton2.BindingFlag = false;
      this.redDataBinding1.SetBindingFlag(this.simpleButton2, false);
      this.simpleButton2.BindingTableName = "ACCESS";
      this.redDataBinding1.SetBindingTableName(this.simpleButton2, "ACCESS");
      this.simpleButton2.Location = new System.Drawing.Point(371, 124);
      this.simpleButton2.Name = "simpleButton2";
      this.simpleButton2.Size = new System.Drawing.Size(73, 23);
      this.simpleButton2.TabIndex = 9;
      this.simpleButton2.Text = "NH Totals";
      this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
      // 
      // simpleButton1
      // 
      this.simpleButton1.BindingFieldName = "CR_TOT";
      this.redDataBinding1.SetBindingFieldName(this.simpleButton1, "CR_TOT");
      this.simpleButton1.BindingFlag = false;
      this.redDataBinding1.SetBindingFlag(this.simpleButton1, false);
      this.simpleButton1.BindingTableName = "ACCESS";
      this.redDataBinding1.SetBindingTableName(this.simpleButton1, "ACCESS");
      this.simpleButton1.Location = new System.Drawing.Point(24, 124);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new System.Drawing.Size(75, 23);
      this.simpleButton1.TabIndex = 8;
      this.simpleButton1.Text = "CR Totals";
      this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // redLabelCaption5
      // 
      this.redLabelCaption5.BindingFieldName = "ACCESS_LOC";
      this.redLabelCaption5.BindingTableName = "ACCESS";
      this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption5.Location = new System.Drawing.Point(438, 92);
      this.redLabelCaption5.Name = "redLabelCaption5";
      this.redLabelCaption5.Size = new System.Drawing.Size(121, 23);
      this.redLabelCaption5.TabIndex = 82;
      this.redLabelCaption5.Text = "Location";
      // 
      // parkDisplayHolder
      // 
      this.parkDisplayHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.parkDisplayHolder.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.parkDisplayHolder.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.parkDisplayHolder.Appearance.Options.UseBackColor = true;
      this.parkDisplayHolder.Appearance.Options.UseFont = true;
      this.parkDisplayHolder.AutoSizeControl = false;
      this.redDataBinding1.SetBindingFieldName(this.parkDisplayHolder, "ACCESS_LOC");
      this.redDataBinding1.SetBindingTableName(this.parkDisplayHolder, "ACCESS");
      this.parkDisplayHolder.CarryOver = false;
      this.parkDisplayHolder.CarryOverFromParent = false;
      this.parkDisplayHolder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
      this.parkDisplayHolder.DataDirectoryInfo = null;
      this.parkDisplayHolder.FieldMetadata = null;
      this.parkDisplayHolder.FieldName = "ACCESS_LOC";
      this.parkDisplayHolder.Lexicon = null;
      this.parkDisplayHolder.Location = new System.Drawing.Point(566, 90);
      this.parkDisplayHolder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.parkDisplayHolder.LookAndFeel.UseDefaultLookAndFeel = false;
      this.parkDisplayHolder.Name = "parkDisplayHolder";
      this.parkDisplayHolder.OverRideAuthority = "";
      this.parkDisplayHolder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.parkDisplayHolder.ParentTerm = null;
      this.parkDisplayHolder.ReadOnly = false;
      this.parkDisplayHolder.Size = new System.Drawing.Size(314, 22);
      this.parkDisplayHolder.TabIndex = 7;
      this.parkDisplayHolder.TableName = "ACCESS";
      // 
      // redControlHolder3
      // 
      this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder3.Appearance.Options.UseBackColor = true;
      this.redControlHolder3.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "AQ_STATUS");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "ACCESS");
      this.redControlHolder3.CarryOver = false;
      this.redControlHolder3.CarryOverFromParent = false;
      this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder3.DataDirectoryInfo = null;
      this.redControlHolder3.FieldMetadata = null;
      this.redControlHolder3.FieldName = "AQ_STATUS";
      this.redControlHolder3.Lexicon = null;
      this.redControlHolder3.Location = new System.Drawing.Point(566, 64);
      this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder3.Name = "redControlHolder3";
      this.redControlHolder3.OverRideAuthority = "";
      this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder3.ParentTerm = null;
      this.redControlHolder3.ReadOnly = false;
      this.redControlHolder3.Size = new System.Drawing.Size(314, 20);
      this.redControlHolder3.TabIndex = 5;
      this.redControlHolder3.TableName = "ACCESS";
      // 
      // redLabelCaption4
      // 
      this.redLabelCaption4.BindingFieldName = "AQ_STATUS";
      this.redLabelCaption4.BindingTableName = "ACCESS";
      this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption4.Location = new System.Drawing.Point(438, 64);
      this.redLabelCaption4.Name = "redLabelCaption4";
      this.redLabelCaption4.Size = new System.Drawing.Size(121, 23);
      this.redLabelCaption4.TabIndex = 6;
      this.redLabelCaption4.Text = "Catalog Status";
      // 
      // redControlHolder2
      // 
      this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder2.Appearance.Options.UseBackColor = true;
      this.redControlHolder2.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "USER_6");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "ACCESS");
      this.redControlHolder2.CarryOver = false;
      this.redControlHolder2.CarryOverFromParent = false;
      this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder2.DataDirectoryInfo = null;
      this.redControlHolder2.FieldMetadata = null;
      this.redControlHolder2.FieldName = "USER_6";
      this.redControlHolder2.Lexicon = null;
      this.redControlHolder2.Location = new System.Drawing.Point(108, 32);
      this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder2.Name = "redControlHolder2";
      this.redControlHolder2.OverRideAuthority = "";
      this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder2.ParentTerm = null;
      this.redControlHolder2.ReadOnly = false;
      this.redControlHolder2.Size = new System.Drawing.Size(185, 20);
      this.redControlHolder2.TabIndex = 2;
      this.redControlHolder2.TableName = "ACCESS";
      // 
      // redLabelCaption3
      // 
      this.redLabelCaption3.BindingFieldName = "USER_6";
      this.redLabelCaption3.BindingTableName = "ACCESS";
      this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption3.Location = new System.Drawing.Point(8, 32);
      this.redLabelCaption3.Name = "redLabelCaption3";
      this.redLabelCaption3.Size = new System.Drawing.Size(80, 23);
      this.redLabelCaption3.TabIndex = 78;
      this.redLabelCaption3.Text = "Acq Date";
      // 
      // redControlHolder1
      // 
      this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.redControlHolder1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redControlHolder1.Appearance.Options.UseBackColor = true;
      this.redControlHolder1.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "AQ_TERMS");
      this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "ACCESS");
      this.redControlHolder1.CarryOver = false;
      this.redControlHolder1.CarryOverFromParent = false;
      this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.redControlHolder1.DataDirectoryInfo = null;
      this.redControlHolder1.FieldMetadata = null;
      this.redControlHolder1.FieldName = "AQ_TERMS";
      this.redControlHolder1.Lexicon = null;
      this.redControlHolder1.Location = new System.Drawing.Point(566, 8);
      this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.redControlHolder1.Name = "redControlHolder1";
      this.redControlHolder1.OverRideAuthority = "";
      this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder1.ParentTerm = null;
      this.redControlHolder1.ReadOnly = false;
      this.redControlHolder1.Size = new System.Drawing.Size(314, 20);
      this.redControlHolder1.TabIndex = 1;
      this.redControlHolder1.TableName = "ACCESS";
      this.redControlHolder1.Leave += new System.EventHandler(this.redControlHolder1_Leave);
      // 
      // redLabelCaption1
      // 
      this.redLabelCaption1.BindingFieldName = "AQ_TERMS";
      this.redLabelCaption1.BindingTableName = "ACCESS";
      this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption1.Location = new System.Drawing.Point(438, 8);
      this.redLabelCaption1.Name = "redLabelCaption1";
      this.redLabelCaption1.Size = new System.Drawing.Size(121, 23);
      this.redLabelCaption1.TabIndex = 3;
      this.redLabelCaption1.Text = "Acq Type";
      // 
      // cRTotalsHolder
      // 
      this.cRTotalsHolder.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.cRTotalsHolder.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cRTotalsHolder.Appearance.Options.UseBackColor = true;
      this.cRTotalsHolder.Appearance.Options.UseFont = true;
      this.redDataBinding1.SetBindingFieldName(this.cRTotalsHolder, "USER_10");
      this.redDataBinding1.SetBindingTableName(this.cRTotalsHolder, "ACCESS");
      this.cRTotalsHolder.CarryOver = false;
      this.cRTotalsHolder.CarryOverFromParent = false;
      this.cRTotalsHolder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.cRTotalsHolder.DataDirectoryInfo = null;
      this.cRTotalsHolder.FieldMetadata = null;
      this.cRTotalsHolder.FieldName = "USER_10";
      this.cRTotalsHolder.Lexicon = null;
      this.cRTotalsHolder.Location = new System.Drawing.Point(108, 128);
      this.cRTotalsHolder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.cRTotalsHolder.LookAndFeel.UseDefaultLookAndFeel = false;
      this.cRTotalsHolder.Name = "cRTotalsHolder";
      this.cRTotalsHolder.OverRideAuthority = "";
      this.cRTotalsHolder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.cRTotalsHolder.ParentTerm = null;
      this.cRTotalsHolder.ReadOnly = false;
      this.cRTotalsHolder.Size = new System.Drawing.Size(72, 20);
      this.cRTotalsHolder.TabIndex = 87;
      this.cRTotalsHolder.TableName = "ACCESS";
      this.cRTotalsHolder.TabStop = false;
      // 
      // nhTotalsHolder
      // 
      this.nhTotalsHolder.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.nhTotalsHolder.Appearance.Options.UseBackColor = true;
      this.redDataBinding1.SetBindingFieldName(this.nhTotalsHolder, "USER_9");
      this.redDataBinding1.SetBindingTableName(this.nhTotalsHolder, "ACCESS");
      this.nhTotalsHolder.CarryOver = false;
      this.nhTotalsHolder.CarryOverFromParent = false;
      this.nhTotalsHolder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
      this.nhTotalsHolder.DataDirectoryInfo = null;
      this.nhTotalsHolder.FieldMetadata = null;
      this.nhTotalsHolder.FieldName = "USER_9";
      this.nhTotalsHolder.Lexicon = null;
      this.nhTotalsHolder.Location = new System.Drawing.Point(451, 128);
      this.nhTotalsHolder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.nhTotalsHolder.LookAndFeel.UseDefaultLookAndFeel = false;
      this.nhTotalsHolder.Name = "nhTotalsHolder";
      this.nhTotalsHolder.OverRideAuthority = "";
      this.nhTotalsHolder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.nhTotalsHolder.ParentTerm = null;
      this.nhTotalsHolder.ReadOnly = false;
      this.nhTotalsHolder.Size = new System.Drawing.Size(70, 20);
      this.nhTotalsHolder.TabIndex = 88;
      this.nhTotalsHolder.TableName = "ACCESS";
      this.nhTotalsHolder.TabStop = false;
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
      this.xtraTabPage2.Size = new System.Drawing.Size(914, 548);
      this.xtraTabPage2.Text = "Extended Information";
      // 
      // redLabelCaption25
      // 
      this.redLabelCaption25.BindingFieldName = "USER_5";
      this.redLabelCaption25.BindingTableName = "ACCESS";
      this.redLabelCaption25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption25.Location = new System.Drawing.Point(8, 256);
      this.redLabelCaption25.Name = "redLabelCaption25";
      this.redLabelCaption25.Size = new System.Drawing.Size(104, 17);
      this.redLabelCaption25.TabIndex = 45;
      this.redLabelCaption25.Text = "Other Archeo";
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
      this.redDataBinding1.SetBindingTableName(this.redControlHolder31, "ACCESS");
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
      this.redControlHolder31.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder31.ParentTerm = null;
      this.redControlHolder31.ReadOnly = false;
      this.redControlHolder31.Size = new System.Drawing.Size(768, 62);
      this.redControlHolder31.TabIndex = 4;
      this.redControlHolder31.TableName = "ACCESS";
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
      this.redDataBinding1.SetBindingTableName(this.redControlHolder32, "ACCESS");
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
      this.redControlHolder32.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder32.ParentTerm = null;
      this.redControlHolder32.ReadOnly = false;
      this.redControlHolder32.Size = new System.Drawing.Size(768, 62);
      this.redControlHolder32.TabIndex = 3;
      this.redControlHolder32.TableName = "ACCESS";
      // 
      // redLabelCaption26
      // 
      this.redLabelCaption26.BindingFieldName = "USER_4";
      this.redLabelCaption26.BindingTableName = "ACCESS";
      this.redLabelCaption26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption26.Location = new System.Drawing.Point(8, 192);
      this.redLabelCaption26.Name = "redLabelCaption26";
      this.redLabelCaption26.Size = new System.Drawing.Size(104, 17);
      this.redLabelCaption26.TabIndex = 44;
      this.redLabelCaption26.Text = "Permit Number";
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
      this.redDataBinding1.SetBindingTableName(this.redControlHolder33, "ACCESS");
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
      this.redControlHolder33.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder33.ParentTerm = null;
      this.redControlHolder33.ReadOnly = false;
      this.redControlHolder33.Size = new System.Drawing.Size(768, 62);
      this.redControlHolder33.TabIndex = 2;
      this.redControlHolder33.TableName = "ACCESS";
      // 
      // redLabelCaption27
      // 
      this.redLabelCaption27.BindingFieldName = "USER_3";
      this.redLabelCaption27.BindingTableName = "ACCESS";
      this.redLabelCaption27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption27.Location = new System.Drawing.Point(8, 136);
      this.redLabelCaption27.Name = "redLabelCaption27";
      this.redLabelCaption27.Size = new System.Drawing.Size(104, 17);
      this.redLabelCaption27.TabIndex = 43;
      this.redLabelCaption27.Text = "Publication";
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
      this.redDataBinding1.SetBindingTableName(this.redControlHolder34, "ACCESS");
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
      this.redControlHolder34.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder34.ParentTerm = null;
      this.redControlHolder34.ReadOnly = false;
      this.redControlHolder34.Size = new System.Drawing.Size(768, 53);
      this.redControlHolder34.TabIndex = 1;
      this.redControlHolder34.TableName = "ACCESS";
      // 
      // redLabelCaption28
      // 
      this.redLabelCaption28.BindingFieldName = "USER_2";
      this.redLabelCaption28.BindingTableName = "ACCESS";
      this.redLabelCaption28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption28.Location = new System.Drawing.Point(8, 72);
      this.redLabelCaption28.Name = "redLabelCaption28";
      this.redLabelCaption28.Size = new System.Drawing.Size(104, 17);
      this.redLabelCaption28.TabIndex = 42;
      this.redLabelCaption28.Text = "Comments";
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
      this.redDataBinding1.SetBindingTableName(this.redControlHolder35, "ACCESS");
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
      this.redControlHolder35.OverRideType = Alvavik.CommonHybrid.ERedFieldType.AnyText;
      this.redControlHolder35.ParentTerm = null;
      this.redControlHolder35.ReadOnly = false;
      this.redControlHolder35.Size = new System.Drawing.Size(768, 62);
      this.redControlHolder35.TabIndex = 0;
      this.redControlHolder35.TableName = "ACCESS";
      // 
      // redLabelCaption29
      // 
      this.redLabelCaption29.BindingFieldName = "USER_1";
      this.redLabelCaption29.BindingTableName = "ACCESS";
      this.redLabelCaption29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.redLabelCaption29.Location = new System.Drawing.Point(8, 8);
      this.redLabelCaption29.Name = "redLabelCaption29";
      this.redLabelCaption29.Size = new System.Drawing.Size(104, 17);
      this.redLabelCaption29.TabIndex = 41;
      this.redLabelCaption29.Text = "Related Acc";
      // 
      // SummaryViewAccessionsQUABEVIK
      // 
      this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Appearance.Options.UseFont = true;
      this.Controls.Add(this.xtraTabControl1);
      this.Name = "SummaryViewAccessionsQUABEVIK";
      this.Size = new System.Drawing.Size(920, 615);
      this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
      this.Controls.SetChildIndex(this.xtraTabControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      this.xtraTabPage2.ResumeLayout(false);
      this.ResumeLayout(false);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"><c> true </c> if managed resources should be disposed otherwise, <c> false </c>.</param>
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
		#region Private Fields
		private Alvavik.WinUIHybrid.Controls.AccessionNumber accessionNumber1;
		/// <summary>
		/// Set once LoadUserControl has run, so later binds only reset the accession number control
		/// instead of loading it again.
		/// </summary>
		private bool controlsLoaded;
		private DevExpress.XtraEditors.TextEdit cRTotalsMainControl;
		private DevExpress.XtraEditors.TextEdit nHTotalsMainControl;
		private DevExpress.XtraEditors.TextEdit acc1MainControl;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SummaryViewAccessionsQUABEVIK"/> class.
		/// </summary>
		public SummaryViewAccessionsQUABEVIK()
		{
		  InitializeComponent();
		}

		/// <summary>
		/// Gets or sets the main control.
		/// </summary>
		/// <value>The main control.</value>
		public DevExpress.XtraEditors.TextEdit CRTotalsMainControl
		{
			get
			{
				return cRTotalsMainControl;
			}
			set
			{
        // Assigning the same editor again returns early, so it never gets a second
        // EditValueChanged handler.
        if (cRTotalsMainControl == value) return;
        cRTotalsMainControl = value;
        if (cRTotalsMainControl != null)
        {
					cRTotalsMainControl.EditValueChanged += new EventHandler(cRTotalsMainControl_EditValueChanged);
				}
			}
		}

		/// <summary>
		/// Gets or sets the main control.
		/// </summary>
		/// <value>The main control.</value>
		public DevExpress.XtraEditors.TextEdit NHTotalsMainControl
		{
			get
			{
				return nHTotalsMainControl;
			}
			set
			{
        if (nHTotalsMainControl == value) return;
        nHTotalsMainControl = value;
        if (nHTotalsMainControl != null)
        {
					nHTotalsMainControl.EditValueChanged += new EventHandler(nHTotalsMainControl_EditValueChanged);
				}
			}
		}

		/// <summary>
		/// Gets or sets the acc1 main control.
		/// </summary>
		/// <value>The acc1 main control.</value>
		public DevExpress.XtraEditors.TextEdit Acc1MainControl
		{
			get
			{
				return acc1MainControl;
			}
			set
			{
        if (acc1MainControl == value) return;
        acc1MainControl = value;
        if (acc1MainControl != null)
        {
					acc1MainControl.EditValueChanged += new EventHandler(acc1MainControl_EditValueChanged);
				}
			}
		}

		#region Event Handlers
		/// <summary>
		/// Binds the data controls.
		/// </summary>
		public override void BindDataControls()
		{
			base.BindDataControls();
			// Loading waits for dataDirectoryInfo, so a bind before it is set skips loading and a
			// later bind tries again.
			if (dataDirectoryInfo != null && !controlsLoaded)
			{
				accessionNumber1.LoadUserControl(this.redDataBinding1, Entities.MasterEntity, dataDirectoryInfo, DataAccessMode);
				controlsLoaded = true;
			}
			if (accessionNumber1 != null)
			{
				// After the reset, the control's Access_Nbr is pushed into the master entity; any
				// exception from the cast or assignment is swallowed so binding still completes.
				accessionNumber1.ResetValues();
				try
				{
					((_access)Entities.MasterEntity).s_Access_nbr = accessionNumber1.Access_Nbr;
				}
				catch
				{
				}
			}

		}

		/// <summary>
		/// Called when [bind data controls finished].
		/// </summary>
		/// <param name="ea">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		public override void OnBindDataControlsFinished(EventArgs ea)
		{
			base.OnBindDataControlsFinished(ea);
			// Runs after the base has finished binding; the as-cast yields null for a non-TextEdit
			// editor, and a null value subscribes nothing.
			NHTotalsMainControl = nhTotalsHolder.MainControl as TextEdit;
			CRTotalsMainControl = cRTotalsHolder.MainControl as TextEdit;
			// Totals are drawn first, then the acquisition type rule clears the field collect type
			// if the type is not FIELD COLLECTN.
			UpdateTotalsDisplays();
			setVisibilityFieldCollectionType();

		}

		private void UpdateTotalsDisplays()
		{
			// With no data instance or zero rows, nothing is refreshed and the memos keep their
			// previous text.
			if (AccessionsDataInstance != null && AccessionsDataInstance.RowCount > 0)
			{
				AccessionsDataInstance.SetTotalsDisplayText(dataDirectoryInfo);

				NHTotalsDisplayHolder.MainControl.Text = AccessionsDataInstance.NHTotalsDisplayText;
				CRTotalsDisplayHolder.MainControl.Text = AccessionsDataInstance.CRTotalsDisplayText;

				// Only one trailing newline is removed: "A\r\nB\r\n" becomes "A\r\nB" on Windows,
				// and "A\r\nB" stays as it is.
				if (NHTotalsDisplayHolder.MainControl.Text.EndsWith(Environment.NewLine))
					NHTotalsDisplayHolder.MainControl.Text = NHTotalsDisplayHolder.MainControl.Text.Substring(0, NHTotalsDisplayHolder.MainControl.Text.Length - Environment.NewLine.Length);
				if (CRTotalsDisplayHolder.MainControl.Text.EndsWith(Environment.NewLine))
					CRTotalsDisplayHolder.MainControl.Text = CRTotalsDisplayHolder.MainControl.Text.Substring(0, CRTotalsDisplayHolder.MainControl.Text.Length - Environment.NewLine.Length);
			}
		}

		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			cRTotalsHolder.ControlHandler.Zoom();

		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			nhTotalsHolder.ControlHandler.Zoom();
		}

		private void nHTotalsMainControl_EditValueChanged(object sender, System.EventArgs e)
		{
			// Skips deleted or detached rows and values equal to s_User_9, so writing back the
			// value already stored does not trigger a recompute.
			if (AccessionsDataInstance.RowState() != System.Data.DataRowState.Deleted
				&& AccessionsDataInstance.RowState() != System.Data.DataRowState.Detached
				&& ((TextEdit)NHTotalsMainControl).EditValue.ToString() != ((_access)AccessionsDataInstance).s_User_9)
			{
				((_access)AccessionsDataInstance).s_User_9 = ((TextEdit)NHTotalsMainControl).EditValue.ToString();
				// Displays are rebuilt before the item total, and both use the value just stored
				// in s_User_9.
				UpdateTotalsDisplays();
				UpdateItemTotal();
			}
		}
		private void UpdateItemTotal()
		{
			// In ViewOnly mode the item total is left untouched, although the totals displays
			// above were already refreshed.
			if (DataAccessMode != EDataAccessMode.ViewOnly)
			{
				AccessionsDataInstance.UpdateItemTotal();
				if (ItemTotalHolder.MainControl != null)
				{
					((TextEdit)ItemTotalHolder.MainControl).EditValue = ((_access)AccessionsDataInstance).s_User_7;
				}
			}
		}

		/// <summary>
		/// Same flow as the NH handler, but compares and stores s_User_10.
		/// </summary>
		private void cRTotalsMainControl_EditValueChanged(object sender, System.EventArgs e)
		{
			if (AccessionsDataInstance.RowState() != System.Data.DataRowState.Deleted
				&& AccessionsDataInstance.RowState() != System.Data.DataRowState.Detached
				&& ((TextEdit)CRTotalsMainControl).EditValue.ToString() != ((_access)AccessionsDataInstance).s_User_10)
			{
				((_access)AccessionsDataInstance).s_User_10 = ((TextEdit)CRTotalsMainControl).EditValue.ToString();
				UpdateTotalsDisplays();
				UpdateItemTotal();
			}
		}

		/// <summary>
		/// Holds the acronym text read from Acc1MainControl; UpdateParkDisplay uses it for its
		/// lookup.
		/// </summary>
		[DefaultValue("")]
		[Browsable(false)]
		public string CurrnetAcronym
		{
			get
			{
				return currnetAcronym;
			}
			set
			{
				if (currnetAcronym == value) return;
				currnetAcronym = value;
			}
		}
		public string currnetAcronym = string.Empty;

		private void acc1MainControl_EditValueChanged(object sender, System.EventArgs e)
		{
			// A null edit value becomes an empty acronym, and UpdateParkDisplay clears the display
			// for it.
			if (Acc1MainControl.EditValue != null)
			{
				CurrnetAcronym = Acc1MainControl.EditValue.ToString();
			}
			else
			{
				CurrnetAcronym = string.Empty;
			}
		}

		private void UpdateParkDisplay()
		{
			// Only a four-character acronym is looked up; anything else, empty included, goes
			// straight to clearing the display.
			if (CurrnetAcronym != string.Empty && CurrnetAcronym.Length == 4)
			{
				try
				{
					ParkLookupData parkLookup = new ParkLookupData();
					if (parkLookup.LoadByParkAcronym(CurrnetAcronym))
					{
						if (parkDisplayHolder.MainControl != null)
						{
							parkDisplayHolder.MainControl.Text = parkLookup.s_Tbl_desc.Trim();
							// Adds the stacked entry at position 2 of the trimmed s_Tbl_mem as a
							// second line, only when that entry is not empty.
							string locAddress = RedString.GetStackedEntry(parkLookup.s_Tbl_mem.Trim(), 2);
							if (locAddress != string.Empty) parkDisplayHolder.MainControl.Text += System.Environment.NewLine + locAddress;
							// Returning here keeps the text just set; every other path falls
							// through to the clear below.
							return;
						}
					}
				}
				catch (Exception ex)
				{
					// The error is published and shown, then execution continues to the clear
					// below, so a failed lookup leaves the display empty.
					ExceptionManager.Publish(ex);
					QuickForms.ErrorMessage(@"Could not connect to park lookup data.  " + System.Environment.NewLine + ex.Message);
				}
			}
			if (parkDisplayHolder.MainControl != null) parkDisplayHolder.MainControl.Text = string.Empty;
		}
		#endregion

		public override void GiveFirstControlFocus()
		{
			// Selects and focuses the accession number control, so it is the first field the user
			// edits.
			accessionNumber1.Select();
			accessionNumber1.Focus();
		}

		private void setVisibilityFieldCollectionType()
		{
			// Exact, case-sensitive match; for any other type, including empty, the field collect
			// type editor is disabled and its value cleared.
			if (this.redControlHolder1.MainControl.Text != "FIELD COLLECTN")
			{
				this.redControlHolder7.MainControl.Enabled = false;
				
				// The entity writes happen only when the master entity is AccessionsData; the
				// current type text goes into s_Aq_terms and s_Title_sta is blanked, with failures
				// ignored.
				if (Entities != null && Entities.MasterEntity is AccessionsData)
				{
					try
					{
						((_access)Entities.MasterEntity).s_Aq_terms = this.redControlHolder1.MainControl.Text;
						((_access)Entities.MasterEntity).s_Title_sta = "";
					}
					catch
					{
					}
					((TextEdit)this.redControlHolder7.MainControl).EditValue = "";
				}
			}
			else
			{
				this.redControlHolder7.MainControl.Enabled = true;
			}
		}

		/// <summary>
		/// Leaving the acquisition type field applies the enable-or-clear rule at once, before
		/// saving.
		/// </summary>
		private void redControlHolder1_Leave(object sender, EventArgs e)
		{
			setVisibilityFieldCollectionType();
		}
	}
}
