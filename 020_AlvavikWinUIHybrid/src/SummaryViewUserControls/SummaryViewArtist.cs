/*
 * Builds an editing form for one ARTIST record, split across two tab pages, with a change-info bar
 * docked at the bottom. Each field has a caption and a control holder, both tied to the same
 * column name. Once the base class has bound the data controls, the inner editors for the birth
 * year, death year and dates fields are picked up through properties. Those properties attach
 * event handlers to the editors. When the dates field is validated while a record is being created
 * or replaced, and the field is empty, it is filled in from the two year fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AMS.Profile;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewArtist : SummaryViewArtistBase
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
		private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
		/// <summary>
		/// Holders whose inner editors are looked up after binding; the dates field is derived from
		/// the two year holders.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder holderProductiveYears;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder holderDeathYear;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder holderBirthYear;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
		/// <summary>
		/// Backing fields for the properties below; assign through the properties so the event
		/// handlers get attached.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit textEditBirthYear;
		private DevExpress.XtraEditors.TextEdit textEditDeathYear;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder holderDates;
		private DevExpress.XtraEditors.TextEdit textDates;
		
		#region -- Component designer-generated code -

		/// <summary>
		/// Every holder names its ARTIST column twice, as FieldName and through redDataBinding1, so
		/// both names must be changed together. The SetChildIndex calls leave the tab control at
		/// index 0, ahead of the bottom-docked bar, so the tab control fills whatever space the bar
		/// leaves.
		/// </summary>
		private void InitializeComponent()
		{
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption10 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder10 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption9 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder9 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption8 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder8 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption7 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.holderDates = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption6 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.holderProductiveYears = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.holderDeathYear = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.holderBirthYear = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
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
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(2, 402);
			this.saveCancelPanel1.Name = "saveCancelPanel1";
			this.saveCancelPanel1.Size = new System.Drawing.Size(596, 20);
			this.saveCancelPanel1.TabIndex = 1;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(596, 377);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							this.xtraTabPage1,
																							this.xtraTabPage2});
			this.xtraTabControl1.Text = "xtraTabControl1";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.AutoScroll = true;
			this.xtraTabPage1.Controls.Add(this.redLabelCaption11);
			this.xtraTabPage1.Controls.Add(this.redControlHolder11);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption10);
			this.xtraTabPage1.Controls.Add(this.redControlHolder10);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption9);
			this.xtraTabPage1.Controls.Add(this.redControlHolder9);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption8);
			this.xtraTabPage1.Controls.Add(this.redControlHolder8);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption7);
			this.xtraTabPage1.Controls.Add(this.holderDates);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption6);
			this.xtraTabPage1.Controls.Add(this.holderProductiveYears);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption5);
			this.xtraTabPage1.Controls.Add(this.holderDeathYear);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption4);
			this.xtraTabPage1.Controls.Add(this.holderBirthYear);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption3);
			this.xtraTabPage1.Controls.Add(this.redControlHolder3);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption2);
			this.xtraTabPage1.Controls.Add(this.redControlHolder2);
			this.xtraTabPage1.Controls.Add(this.redLabelCaption1);
			this.xtraTabPage1.Controls.Add(this.redControlHolder1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(587, 347);
			this.xtraTabPage1.Text = "Main Information";
			// 
			// redLabelCaption11
			// 
			this.redLabelCaption11.BindingFieldName = "HEADINGS";
			this.redLabelCaption11.BindingTableName = "ARTIST";
			this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption11.Location = new System.Drawing.Point(8, 280);
			this.redLabelCaption11.Name = "redLabelCaption11";
			this.redLabelCaption11.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption11.TabIndex = 24;
			this.redLabelCaption11.Text = "Headings";
			// 
			// redControlHolder11
			// 
			this.redControlHolder11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "HEADINGS");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "ARTIST");
			this.redControlHolder11.CarryOver = false;
			this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder11.DataDirectoryInfo = null;
			this.redControlHolder11.FieldMetadata = null;
			this.redControlHolder11.FieldName = "HEADINGS";
			this.redControlHolder11.Lexicon = null;
			this.redControlHolder11.Location = new System.Drawing.Point(128, 280);
			this.redControlHolder11.Name = "redControlHolder11";
			this.redControlHolder11.OverRideAuthority = "";
			this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder11.ParentTerm = null;
			this.redControlHolder11.ReadOnly = false;
			this.redControlHolder11.Size = new System.Drawing.Size(448, 64);
			this.redControlHolder11.TabIndex = 23;
			this.redControlHolder11.TableName = "ARTIST";
			// 
			// redLabelCaption10
			// 
			this.redLabelCaption10.BindingFieldName = "ACCOMPL";
			this.redLabelCaption10.BindingTableName = "ARTIST";
			this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption10.Location = new System.Drawing.Point(8, 216);
			this.redLabelCaption10.Name = "redLabelCaption10";
			this.redLabelCaption10.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption10.TabIndex = 22;
			this.redLabelCaption10.Text = "Accomplish.";
			// 
			// redControlHolder10
			// 
			this.redControlHolder10.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder10, "ACCOMPL");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder10, "ARTIST");
			this.redControlHolder10.CarryOver = false;
			this.redControlHolder10.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder10.DataDirectoryInfo = null;
			this.redControlHolder10.FieldMetadata = null;
			this.redControlHolder10.FieldName = "ACCOMPL";
			this.redControlHolder10.Lexicon = null;
			this.redControlHolder10.Location = new System.Drawing.Point(128, 216);
			this.redControlHolder10.Name = "redControlHolder10";
			this.redControlHolder10.OverRideAuthority = "";
			this.redControlHolder10.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder10.ParentTerm = null;
			this.redControlHolder10.ReadOnly = false;
			this.redControlHolder10.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder10.TabIndex = 21;
			this.redControlHolder10.TableName = "ARTIST";
			// 
			// redLabelCaption9
			// 
			this.redLabelCaption9.BindingFieldName = "NOTES";
			this.redLabelCaption9.BindingTableName = "ARTIST";
			this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption9.Location = new System.Drawing.Point(8, 152);
			this.redLabelCaption9.Name = "redLabelCaption9";
			this.redLabelCaption9.Size = new System.Drawing.Size(112, 16);
			this.redLabelCaption9.TabIndex = 20;
			this.redLabelCaption9.Text = "Notes";
			// 
			// redControlHolder9
			// 
			this.redControlHolder9.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder9, "NOTES");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder9, "ARTIST");
			this.redControlHolder9.CarryOver = false;
			this.redControlHolder9.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder9.DataDirectoryInfo = null;
			this.redControlHolder9.FieldMetadata = null;
			this.redControlHolder9.FieldName = "NOTES";
			this.redControlHolder9.Lexicon = null;
			this.redControlHolder9.Location = new System.Drawing.Point(128, 152);
			this.redControlHolder9.Name = "redControlHolder9";
			this.redControlHolder9.OverRideAuthority = "";
			this.redControlHolder9.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder9.ParentTerm = null;
			this.redControlHolder9.ReadOnly = false;
			this.redControlHolder9.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder9.TabIndex = 19;
			this.redControlHolder9.TableName = "ARTIST";
			// 
			// redLabelCaption8
			// 
			this.redLabelCaption8.BindingFieldName = "NATION";
			this.redLabelCaption8.BindingTableName = "ARTIST";
			this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption8.Location = new System.Drawing.Point(304, 128);
			this.redLabelCaption8.Name = "redLabelCaption8";
			this.redLabelCaption8.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption8.TabIndex = 18;
			this.redLabelCaption8.Text = "Nation";
			// 
			// redControlHolder8
			// 
			this.redControlHolder8.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder8, "NATION");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder8, "ARTIST");
			this.redControlHolder8.CarryOver = false;
			this.redControlHolder8.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder8.DataDirectoryInfo = null;
			this.redControlHolder8.FieldMetadata = null;
			this.redControlHolder8.FieldName = "NATION";
			this.redControlHolder8.Lexicon = null;
			this.redControlHolder8.Location = new System.Drawing.Point(424, 128);
			this.redControlHolder8.Name = "redControlHolder8";
			this.redControlHolder8.OverRideAuthority = "";
			this.redControlHolder8.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder8.ParentTerm = null;
			this.redControlHolder8.ReadOnly = false;
			this.redControlHolder8.Size = new System.Drawing.Size(152, 20);
			this.redControlHolder8.TabIndex = 17;
			this.redControlHolder8.TableName = "ARTIST";
			// 
			// redLabelCaption7
			// 
			this.redLabelCaption7.BindingFieldName = "DATES";
			this.redLabelCaption7.BindingTableName = "ARTIST";
			this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption7.Location = new System.Drawing.Point(8, 128);
			this.redLabelCaption7.Name = "redLabelCaption7";
			this.redLabelCaption7.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption7.TabIndex = 16;
			this.redLabelCaption7.Text = "Dates";
			// 
			// holderDates
			// 
			this.redDataBinding1.SetBindingFieldName(this.holderDates, "DATES");
			this.redDataBinding1.SetBindingTableName(this.holderDates, "ARTIST");
			this.holderDates.CarryOver = false;
			this.holderDates.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.holderDates.DataDirectoryInfo = null;
			this.holderDates.FieldMetadata = null;
			this.holderDates.FieldName = "DATES";
			this.holderDates.Lexicon = null;
			this.holderDates.Location = new System.Drawing.Point(128, 128);
			this.holderDates.Name = "holderDates";
			this.holderDates.OverRideAuthority = "";
			this.holderDates.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.holderDates.ParentTerm = null;
			this.holderDates.ReadOnly = false;
			this.holderDates.Size = new System.Drawing.Size(168, 20);
			this.holderDates.TabIndex = 15;
			this.holderDates.TableName = "ARTIST";
			// 
			// redLabelCaption6
			// 
			this.redLabelCaption6.BindingFieldName = "PROD_YEARS";
			this.redLabelCaption6.BindingTableName = "ARTIST";
			this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption6.Location = new System.Drawing.Point(216, 104);
			this.redLabelCaption6.Name = "redLabelCaption6";
			this.redLabelCaption6.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption6.TabIndex = 14;
			this.redLabelCaption6.Text = "Productive Years";
			// 
			// holderProductiveYears
			// 
			this.redDataBinding1.SetBindingFieldName(this.holderProductiveYears, "PROD_YEARS");
			this.redDataBinding1.SetBindingTableName(this.holderProductiveYears, "ARTIST");
			this.holderProductiveYears.CarryOver = false;
			this.holderProductiveYears.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.holderProductiveYears.DataDirectoryInfo = null;
			this.holderProductiveYears.FieldMetadata = null;
			this.holderProductiveYears.FieldName = "PROD_YEARS";
			this.holderProductiveYears.Lexicon = null;
			this.holderProductiveYears.Location = new System.Drawing.Point(331, 104);
			this.holderProductiveYears.Name = "holderProductiveYears";
			this.holderProductiveYears.OverRideAuthority = "";
			this.holderProductiveYears.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.holderProductiveYears.ParentTerm = null;
			this.holderProductiveYears.ReadOnly = false;
			this.holderProductiveYears.Size = new System.Drawing.Size(160, 20);
			this.holderProductiveYears.TabIndex = 13;
			this.holderProductiveYears.TableName = "ARTIST";
			// 
			// redLabelCaption5
			// 
			this.redLabelCaption5.BindingFieldName = "DEATH_YEAR";
			this.redLabelCaption5.BindingTableName = "ARTIST";
			this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption5.Location = new System.Drawing.Point(8, 104);
			this.redLabelCaption5.Name = "redLabelCaption5";
			this.redLabelCaption5.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption5.TabIndex = 12;
			this.redLabelCaption5.Text = "Death Year";
			// 
			// holderDeathYear
			// 
			this.redDataBinding1.SetBindingFieldName(this.holderDeathYear, "DEATH_YEAR");
			this.redDataBinding1.SetBindingTableName(this.holderDeathYear, "ARTIST");
			this.holderDeathYear.CarryOver = false;
			this.holderDeathYear.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.holderDeathYear.DataDirectoryInfo = null;
			this.holderDeathYear.FieldMetadata = null;
			this.holderDeathYear.FieldName = "DEATH_YEAR";
			this.holderDeathYear.Lexicon = null;
			this.holderDeathYear.Location = new System.Drawing.Point(128, 104);
			this.holderDeathYear.Name = "holderDeathYear";
			this.holderDeathYear.OverRideAuthority = "";
			this.holderDeathYear.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.holderDeathYear.ParentTerm = null;
			this.holderDeathYear.ReadOnly = false;
			this.holderDeathYear.Size = new System.Drawing.Size(80, 20);
			this.holderDeathYear.TabIndex = 11;
			this.holderDeathYear.TableName = "ARTIST";
			// 
			// redLabelCaption4
			// 
			this.redLabelCaption4.BindingFieldName = "BIRTH_YEAR";
			this.redLabelCaption4.BindingTableName = "ARTIST";
			this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption4.Location = new System.Drawing.Point(8, 80);
			this.redLabelCaption4.Name = "redLabelCaption4";
			this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption4.TabIndex = 10;
			this.redLabelCaption4.Text = "Birth Year";
			// 
			// holderBirthYear
			// 
			this.redDataBinding1.SetBindingFieldName(this.holderBirthYear, "BIRTH_YEAR");
			this.redDataBinding1.SetBindingTableName(this.holderBirthYear, "ARTIST");
			this.holderBirthYear.CarryOver = false;
			this.holderBirthYear.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.holderBirthYear.DataDirectoryInfo = null;
			this.holderBirthYear.FieldMetadata = null;
			this.holderBirthYear.FieldName = "BIRTH_YEAR";
			this.holderBirthYear.Lexicon = null;
			this.holderBirthYear.Location = new System.Drawing.Point(128, 80);
			this.holderBirthYear.Name = "holderBirthYear";
			this.holderBirthYear.OverRideAuthority = "";
			this.holderBirthYear.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.holderBirthYear.ParentTerm = null;
			this.holderBirthYear.ReadOnly = false;
			this.holderBirthYear.Size = new System.Drawing.Size(80, 20);
			this.holderBirthYear.TabIndex = 9;
			this.holderBirthYear.TableName = "ARTIST";
			// 
			// redLabelCaption3
			// 
			this.redLabelCaption3.BindingFieldName = "TYPE";
			this.redLabelCaption3.BindingTableName = "ARTIST";
			this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption3.Location = new System.Drawing.Point(8, 56);
			this.redLabelCaption3.Name = "redLabelCaption3";
			this.redLabelCaption3.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption3.TabIndex = 8;
			this.redLabelCaption3.Text = "Type";
			// 
			// redControlHolder3
			// 
			this.redControlHolder3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "TYPE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "ARTIST");
			this.redControlHolder3.CarryOver = false;
			this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder3.DataDirectoryInfo = null;
			this.redControlHolder3.FieldMetadata = null;
			this.redControlHolder3.FieldName = "TYPE";
			this.redControlHolder3.Lexicon = null;
			this.redControlHolder3.Location = new System.Drawing.Point(128, 56);
			this.redControlHolder3.Name = "redControlHolder3";
			this.redControlHolder3.OverRideAuthority = "";
			this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder3.ParentTerm = null;
			this.redControlHolder3.ReadOnly = false;
			this.redControlHolder3.Size = new System.Drawing.Size(448, 20);
			this.redControlHolder3.TabIndex = 7;
			this.redControlHolder3.TableName = "ARTIST";
			// 
			// redLabelCaption2
			// 
			this.redLabelCaption2.BindingFieldName = "TITLE";
			this.redLabelCaption2.BindingTableName = "ARTIST";
			this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption2.Location = new System.Drawing.Point(8, 32);
			this.redLabelCaption2.Name = "redLabelCaption2";
			this.redLabelCaption2.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption2.TabIndex = 6;
			this.redLabelCaption2.Text = "Title";
			// 
			// redControlHolder2
			// 
			this.redControlHolder2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "TITLE");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "ARTIST");
			this.redControlHolder2.CarryOver = false;
			this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder2.DataDirectoryInfo = null;
			this.redControlHolder2.FieldMetadata = null;
			this.redControlHolder2.FieldName = "TITLE";
			this.redControlHolder2.Lexicon = null;
			this.redControlHolder2.Location = new System.Drawing.Point(128, 32);
			this.redControlHolder2.Name = "redControlHolder2";
			this.redControlHolder2.OverRideAuthority = "";
			this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder2.ParentTerm = null;
			this.redControlHolder2.ReadOnly = false;
			this.redControlHolder2.Size = new System.Drawing.Size(448, 20);
			this.redControlHolder2.TabIndex = 5;
			this.redControlHolder2.TableName = "ARTIST";
			// 
			// redLabelCaption1
			// 
			this.redLabelCaption1.BindingFieldName = "AUTHOR_NAM";
			this.redLabelCaption1.BindingTableName = "ARTIST";
			this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption1.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption1.Name = "redLabelCaption1";
			this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption1.TabIndex = 4;
			this.redLabelCaption1.Text = "Name";
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "AUTHOR_NAM");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "ARTIST");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "AUTHOR_NAM";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(128, 8);
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(448, 20);
			this.redControlHolder1.TabIndex = 3;
			this.redControlHolder1.TableName = "ARTIST";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.AutoScroll = true;
			this.xtraTabPage2.Controls.Add(this.redLabelCaption19);
			this.xtraTabPage2.Controls.Add(this.redControlHolder18);
			this.xtraTabPage2.Controls.Add(this.redControlHolder17);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption17);
			this.xtraTabPage2.Controls.Add(this.redControlHolder16);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption16);
			this.xtraTabPage2.Controls.Add(this.redControlHolder15);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption15);
			this.xtraTabPage2.Controls.Add(this.redControlHolder14);
			this.xtraTabPage2.Controls.Add(this.redLabelCaption14);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(587, 347);
			this.xtraTabPage2.Text = "Extended Information";
			// 
			// redLabelCaption19
			// 
			this.redLabelCaption19.BindingFieldName = "USER_5";
			this.redLabelCaption19.BindingTableName = "ARTIST";
			this.redLabelCaption19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption19.Location = new System.Drawing.Point(8, 264);
			this.redLabelCaption19.Name = "redLabelCaption19";
			this.redLabelCaption19.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption19.TabIndex = 35;
			this.redLabelCaption19.Text = "User 2";
			// 
			// redControlHolder18
			// 
			this.redControlHolder18.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redControlHolder18.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder18, "USER_5");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder18, "ARTIST");
			this.redControlHolder18.CarryOver = false;
			this.redControlHolder18.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder18.DataDirectoryInfo = null;
			this.redControlHolder18.FieldMetadata = null;
			this.redControlHolder18.FieldName = "USER_5";
			this.redControlHolder18.Lexicon = null;
			this.redControlHolder18.Location = new System.Drawing.Point(128, 264);
			this.redControlHolder18.Name = "redControlHolder18";
			this.redControlHolder18.OverRideAuthority = "";
			this.redControlHolder18.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder18.ParentTerm = null;
			this.redControlHolder18.ReadOnly = false;
			this.redControlHolder18.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder18.TabIndex = 30;
			this.redControlHolder18.TableName = "ARTIST";
			// 
			// redControlHolder17
			// 
			this.redControlHolder17.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redControlHolder17.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder17, "USER_4");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder17, "ARTIST");
			this.redControlHolder17.CarryOver = false;
			this.redControlHolder17.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder17.DataDirectoryInfo = null;
			this.redControlHolder17.FieldMetadata = null;
			this.redControlHolder17.FieldName = "USER_4";
			this.redControlHolder17.Lexicon = null;
			this.redControlHolder17.Location = new System.Drawing.Point(128, 200);
			this.redControlHolder17.Name = "redControlHolder17";
			this.redControlHolder17.OverRideAuthority = "";
			this.redControlHolder17.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder17.ParentTerm = null;
			this.redControlHolder17.ReadOnly = false;
			this.redControlHolder17.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder17.TabIndex = 29;
			this.redControlHolder17.TableName = "ARTIST";
			// 
			// redLabelCaption17
			// 
			this.redLabelCaption17.BindingFieldName = "USER_4";
			this.redLabelCaption17.BindingTableName = "ARTIST";
			this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption17.Location = new System.Drawing.Point(8, 200);
			this.redLabelCaption17.Name = "redLabelCaption17";
			this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption17.TabIndex = 34;
			this.redLabelCaption17.Text = "User 1";
			// 
			// redControlHolder16
			// 
			this.redControlHolder16.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redControlHolder16.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder16, "USER_3");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder16, "ARTIST");
			this.redControlHolder16.CarryOver = false;
			this.redControlHolder16.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder16.DataDirectoryInfo = null;
			this.redControlHolder16.FieldMetadata = null;
			this.redControlHolder16.FieldName = "USER_3";
			this.redControlHolder16.Lexicon = null;
			this.redControlHolder16.Location = new System.Drawing.Point(128, 136);
			this.redControlHolder16.Name = "redControlHolder16";
			this.redControlHolder16.OverRideAuthority = "";
			this.redControlHolder16.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder16.ParentTerm = null;
			this.redControlHolder16.ReadOnly = false;
			this.redControlHolder16.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder16.TabIndex = 28;
			this.redControlHolder16.TableName = "ARTIST";
			// 
			// redLabelCaption16
			// 
			this.redLabelCaption16.BindingFieldName = "USER_3";
			this.redLabelCaption16.BindingTableName = "ARTIST";
			this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption16.Location = new System.Drawing.Point(8, 136);
			this.redLabelCaption16.Name = "redLabelCaption16";
			this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption16.TabIndex = 33;
			this.redLabelCaption16.Text = "Comments";
			// 
			// redControlHolder15
			// 
			this.redControlHolder15.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redControlHolder15.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder15, "USER_2");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder15, "ARTIST");
			this.redControlHolder15.CarryOver = false;
			this.redControlHolder15.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder15.DataDirectoryInfo = null;
			this.redControlHolder15.FieldMetadata = null;
			this.redControlHolder15.FieldName = "USER_2";
			this.redControlHolder15.Lexicon = null;
			this.redControlHolder15.Location = new System.Drawing.Point(128, 72);
			this.redControlHolder15.Name = "redControlHolder15";
			this.redControlHolder15.OverRideAuthority = "";
			this.redControlHolder15.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder15.ParentTerm = null;
			this.redControlHolder15.ReadOnly = false;
			this.redControlHolder15.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder15.TabIndex = 27;
			this.redControlHolder15.TableName = "ARTIST";
			// 
			// redLabelCaption15
			// 
			this.redLabelCaption15.BindingFieldName = "USER_2";
			this.redLabelCaption15.BindingTableName = "ARTIST";
			this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption15.Location = new System.Drawing.Point(8, 72);
			this.redLabelCaption15.Name = "redLabelCaption15";
			this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption15.TabIndex = 32;
			this.redLabelCaption15.Text = "Loc./Layout";
			// 
			// redControlHolder14
			// 
			this.redControlHolder14.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.redControlHolder14.AutoSizeControl = false;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder14, "USER_1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder14, "ARTIST");
			this.redControlHolder14.CarryOver = false;
			this.redControlHolder14.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
			this.redControlHolder14.DataDirectoryInfo = null;
			this.redControlHolder14.FieldMetadata = null;
			this.redControlHolder14.FieldName = "USER_1";
			this.redControlHolder14.Lexicon = null;
			this.redControlHolder14.Location = new System.Drawing.Point(128, 8);
			this.redControlHolder14.Name = "redControlHolder14";
			this.redControlHolder14.OverRideAuthority = "";
			this.redControlHolder14.OverRideType = Alvavik.CommonHybrid.ERedFieldType.None;
			this.redControlHolder14.ParentTerm = null;
			this.redControlHolder14.ReadOnly = false;
			this.redControlHolder14.Size = new System.Drawing.Size(448, 60);
			this.redControlHolder14.TabIndex = 26;
			this.redControlHolder14.TableName = "ARTIST";
			// 
			// redLabelCaption14
			// 
			this.redLabelCaption14.BindingFieldName = "USER_1";
			this.redLabelCaption14.BindingTableName = "ARTIST";
			this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.redLabelCaption14.Location = new System.Drawing.Point(8, 8);
			this.redLabelCaption14.Name = "redLabelCaption14";
			this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
			this.redLabelCaption14.TabIndex = 31;
			this.redLabelCaption14.Text = "Maintenance";
			// 
			// tableUpdateInformation1
			// 
			this.tableUpdateInformation1.AddedBy = "";
			this.tableUpdateInformation1.AddedOn = "";
			this.tableUpdateInformation1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tableUpdateInformation1.Appearance.Options.UseBackColor = true;
			this.tableUpdateInformation1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableUpdateInformation1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.tableUpdateInformation1.Location = new System.Drawing.Point(2, 379);
			this.tableUpdateInformation1.Name = "tableUpdateInformation1";
			this.tableUpdateInformation1.Size = new System.Drawing.Size(596, 23);
			this.tableUpdateInformation1.TabIndex = 33;
			this.tableUpdateInformation1.TableName = "ARTIST";
			this.tableUpdateInformation1.UpdatedBy = "";
			this.tableUpdateInformation1.UpdatedOn = "";
			// 
			// SummaryViewArtist
			// 
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.tableUpdateInformation1);
			this.DockPadding.All = 2;
			this.Name = "SummaryViewArtist";
			this.Size = new System.Drawing.Size(600, 424);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.tableUpdateInformation1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region -- Methods --------------------------------

		public override void OnBindDataControlsFinished(EventArgs ea)
		{
			// The base runs first, then the holders' inner editors are read once binding is
			// finished.
			base.OnBindDataControlsFinished(ea);

			// The as cast yields null when a MainControl is not a TextEdit, and the property then
			// stores null.
			TextDates				= this.holderDates.MainControl as TextEdit;
			TextEditDeathYear		= this.holderDeathYear.MainControl as TextEdit;
			TextEditBirthYear		= this.holderBirthYear.MainControl as TextEdit;

		}

		#endregion

		#region -- Properties -----------------------------

		public DevExpress.XtraEditors.TextEdit TextEditBirthYear 
		{
			get {return textEditBirthYear;}
			set
			{
				// Reassigning the same editor returns here, so its handler is not subscribed a
				// second time.
				if(textEditBirthYear == value)return;
				
				textEditBirthYear = value;
				
				// A null value is stored without subscribing anything.
				if(textEditBirthYear != null)
				{
					textEditBirthYear.EditValueChanged += new System.EventHandler(this.textEditBirthYear_EditValueChanged);
				}
			}
		}

		public DevExpress.XtraEditors.TextEdit TextEditDeathYear
		{
			get {return textEditDeathYear;}
			set
			{
				if(textEditDeathYear == value)return;
				
				textEditDeathYear = value;
				
				if(textEditDeathYear != null)
				{
					textEditDeathYear.EditValueChanged += new System.EventHandler(this.textEditDeathYear_EditValueChanged);
				}
			}
		}

		public DevExpress.XtraEditors.TextEdit TextDates
		{
			get {return textDates;}
			set
			{
				if(textDates == value)return;
				
				textDates = value;
				
				if(textDates != null)
				{
					// Validating fires when focus leaves the dates editor, and that is when the
					// derived value is filled in.
					textDates.Validating += new CancelEventHandler(this.textDates_Validating);
				}
			}
		}

		#endregion

		
		private void textEditDeathYear_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textEditBirthYear_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textDates_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SetProductiveYears();
		}


		private void SetProductiveYears()
		{
			// Derivation runs only in these three modes.
			if(this.DataAccessMode == EDataAccessMode.InsertMode || 
					DataAccessMode == EDataAccessMode.AddNewMasterMode || 
					DataAccessMode == EDataAccessMode.ReplaceAll)
			{
				// Text already in the dates field is never overwritten.
				if(this.TextDates.Text.Trim() == string.Empty)
				{
					// Both years blank leaves the dates field empty.
					if(this.TextEditBirthYear.Text.Trim() != "" || this.TextEditDeathYear.Text.Trim() != "")
					{
						// For example, a birth year of "1850" and a death year of "1921" give
						// "1850-1921". A birth year of "1850" with a blank death year gives
						// "1850-".
						this.TextDates.EditValue = this.TextEditBirthYear.Text.Trim() + "-" + this.TextEditDeathYear.Text.Trim();
					}
				}
			}
		}

		/// <summary>
		/// InitializeComponent sets up saveCancelPanel1 and redDataBinding1, which are inherited,
		/// so the base constructor runs before it.
		/// </summary>
		public SummaryViewArtist() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
