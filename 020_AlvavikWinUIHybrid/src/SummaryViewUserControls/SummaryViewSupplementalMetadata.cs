/*
 * A summary-view user control that edits one LIBTYP record on three tabs, with every caption and
 * editor tied to a LIBTYP column through redDataBinding1. After the designer layout is built, the
 * constructor wires two popup editors whose text is a comma-separated list kept in step with a
 * PopupContainerEditorPanel. One panel offers a fixed set of codes and the other offers the names
 * read from CustomCollectionSubStyles. It also chains three handlers so the formatted memo panel
 * appears only while the description text is non-blank. CreateEntities supplies the entity set,
 * and OnLoad later assigns the master entity's connection string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;
using AMS.Profile;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewSupplementalMetadata : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _typeNumberValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _typeNumberCaption;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _shortNameCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _shortNameValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _typeNameCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _typeNameValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _collectionStylesCaption;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _customizationTypeCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _customizationTypeValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _wordTypeCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _wordTypeValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _customSubStylesCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _copyValue;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _reclassifyValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _editsAllowedCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _editsAllowedValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _standardCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _standardValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _commandCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _commandValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _skipForCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _skipForValue;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _helpCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _helpValue;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _process1Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _process1Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _valid1Caption;
		/// <summary>
		/// Bound to cat_vld1 and placed beside the "Valid 1" caption in the middle column of the
		/// Field Labels tab.
		/// </summary>
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _catalog1Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _catalog1Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _processN2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _processN2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _validN2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _validN2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _number2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _number2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _processN1Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _processN1Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _validN1Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _validN1Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _number1Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _number1Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _process3Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _process3Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _valid3Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _valid3Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _catalog3Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _catalog3Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _process2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _process2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _valid2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _valid2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _catalog2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _catalog2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _formattedMemoCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _formattedMemoValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _descriptionCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _descriptionValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _patronCaption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _patronValue;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _date2Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _date2Value;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption _date1Caption;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder _date1Value;
		/// <summary>
		/// Holds the formatted memo caption and value. OnDescriptionTextChanged shows or hides it
		/// from the description text.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl _formattedMemoPanel;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.PanelControl panelControl9;
		private DevExpress.XtraEditors.PanelControl panelControl8;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.PopupContainerEdit _collectionStylesPopup;
		private DevExpress.XtraEditors.PopupContainerEdit _customSubStylesPopup;
		/// <summary>
		/// These panels are built in the constructor rather than the designer. Each sits inside a
		/// PopupContainerControl attached to the matching PopupContainerEdit.
		/// </summary>
		private PopupContainerEditorPanel _collectionStylePopup;
		private PopupContainerEditorPanel _customSubStylePopup;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class runs its own cleanup whether or not disposing is true.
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
			this._collectionStylesPopup = new DevExpress.XtraEditors.PopupContainerEdit();
			this._editsAllowedCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._editsAllowedValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._standardCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._standardValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._commandCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._commandValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._skipForCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._skipForValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._copyValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._reclassifyValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._wordTypeCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._wordTypeValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._customSubStylesCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._collectionStylesCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._customizationTypeCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._customizationTypeValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._shortNameCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._shortNameValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._typeNameCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._typeNameValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._typeNumberCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._typeNumberValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this._formattedMemoPanel = new DevExpress.XtraEditors.PanelControl();
			this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
			this._formattedMemoValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this._formattedMemoCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
			this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._validN1Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._valid3Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._validN2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._valid2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
			this._catalog1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._number1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._validN1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._catalog1Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._number1Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._number2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._descriptionCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._valid3Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._valid1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._number2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._descriptionValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._catalog3Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._patronCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._validN2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._patronValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._catalog3Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._catalog2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._date1Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._date2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._valid2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._catalog2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._date1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._date2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
			this._process1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._processN1Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._process3Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._processN1Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._process3Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._processN2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._process2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._process1Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._processN2Caption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this._process2Value = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this._helpValue = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
			this._helpCaption = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this._customSubStylesPopup = new DevExpress.XtraEditors.PopupContainerEdit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._collectionStylesPopup.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._formattedMemoPanel)).BeginInit();
			this._formattedMemoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
			this.panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
			this.panelControl9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
			this.panelControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
			this.panelControl7.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._customSubStylesPopup.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// saveCancelPanel1
			// 
			this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.saveCancelPanel1.Appearance.Options.UseFont = true;
			this.saveCancelPanel1.Location = new System.Drawing.Point(0, 375);
			this.saveCancelPanel1.Size = new System.Drawing.Size(738, 20);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(738, 375);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							 this.xtraTabPage1,
																							 this.xtraTabPage2,
																							 this.xtraTabPage3});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this._customSubStylesPopup);
			this.xtraTabPage1.Controls.Add(this._collectionStylesPopup);
			this.xtraTabPage1.Controls.Add(this._editsAllowedCaption);
			this.xtraTabPage1.Controls.Add(this._editsAllowedValue);
			this.xtraTabPage1.Controls.Add(this._standardCaption);
			this.xtraTabPage1.Controls.Add(this._standardValue);
			this.xtraTabPage1.Controls.Add(this._commandCaption);
			this.xtraTabPage1.Controls.Add(this._commandValue);
			this.xtraTabPage1.Controls.Add(this._skipForCaption);
			this.xtraTabPage1.Controls.Add(this._skipForValue);
			this.xtraTabPage1.Controls.Add(this._copyValue);
			this.xtraTabPage1.Controls.Add(this._reclassifyValue);
			this.xtraTabPage1.Controls.Add(this._wordTypeCaption);
			this.xtraTabPage1.Controls.Add(this._wordTypeValue);
			this.xtraTabPage1.Controls.Add(this._customSubStylesCaption);
			this.xtraTabPage1.Controls.Add(this._collectionStylesCaption);
			this.xtraTabPage1.Controls.Add(this._customizationTypeCaption);
			this.xtraTabPage1.Controls.Add(this._customizationTypeValue);
			this.xtraTabPage1.Controls.Add(this._shortNameCaption);
			this.xtraTabPage1.Controls.Add(this._shortNameValue);
			this.xtraTabPage1.Controls.Add(this._typeNameCaption);
			this.xtraTabPage1.Controls.Add(this._typeNameValue);
			this.xtraTabPage1.Controls.Add(this._typeNumberCaption);
			this.xtraTabPage1.Controls.Add(this._typeNumberValue);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(731, 346);
			this.xtraTabPage1.Text = "General Information";
			// 
			// _collectionStylesPopup
			// 
			this.redDataBinding1.SetBindingFieldName(this._collectionStylesPopup, "COLLECTIONSTYLES");
			this.redDataBinding1.SetBindingTableName(this._collectionStylesPopup, "LIBTYP");
			this._collectionStylesPopup.Location = new System.Drawing.Point(193, 64);
			this._collectionStylesPopup.Name = "_collectionStylesPopup";
			this._collectionStylesPopup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this._collectionStylesPopup.Size = new System.Drawing.Size(213, 20);
			this._collectionStylesPopup.TabIndex = 32;
			// 
			// _editsAllowedCaption
			// 
			this._editsAllowedCaption.BindingFieldName = "editsAllowed";
			this._editsAllowedCaption.BindingTableName = "LIBTYP";
			this._editsAllowedCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._editsAllowedCaption.Location = new System.Drawing.Point(16, 256);
			this._editsAllowedCaption.Name = "_editsAllowedCaption";
			this._editsAllowedCaption.Size = new System.Drawing.Size(88, 17);
			this._editsAllowedCaption.TabIndex = 29;
			this._editsAllowedCaption.Text = "Edits Allowed";
			// 
			// _editsAllowedValue
			// 
			this._editsAllowedValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._editsAllowedValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._editsAllowedValue, "editsAllowed");
			this.redDataBinding1.SetBindingTableName(this._editsAllowedValue, "LIBTYP");
			this._editsAllowedValue.CarryOver = false;
			this._editsAllowedValue.CarryOverFromParent = false;
			this._editsAllowedValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._editsAllowedValue.DataDirectoryInfo = null;
			this._editsAllowedValue.FieldMetadata = null;
			this._editsAllowedValue.FieldName = "editsAllowed";
			this._editsAllowedValue.Lexicon = null;
			this._editsAllowedValue.Location = new System.Drawing.Point(110, 256);
			this._editsAllowedValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._editsAllowedValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._editsAllowedValue.Name = "_editsAllowedValue";
			this._editsAllowedValue.OverRideAuthority = "";
			this._editsAllowedValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._editsAllowedValue.ParentTerm = null;
			this._editsAllowedValue.ReadOnly = false;
			this._editsAllowedValue.Size = new System.Drawing.Size(185, 20);
			this._editsAllowedValue.TabIndex = 28;
			this._editsAllowedValue.TableName = "LIBTYP";
			// 
			// _standardCaption
			// 
			this._standardCaption.BindingFieldName = "snStandard";
			this._standardCaption.BindingTableName = "LIBTYP";
			this._standardCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._standardCaption.Location = new System.Drawing.Point(16, 232);
			this._standardCaption.Name = "_standardCaption";
			this._standardCaption.Size = new System.Drawing.Size(88, 17);
			this._standardCaption.TabIndex = 27;
			this._standardCaption.Text = "Standard";
			// 
			// _standardValue
			// 
			this._standardValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._standardValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._standardValue, "snStandard");
			this.redDataBinding1.SetBindingTableName(this._standardValue, "LIBTYP");
			this._standardValue.CarryOver = false;
			this._standardValue.CarryOverFromParent = false;
			this._standardValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._standardValue.DataDirectoryInfo = null;
			this._standardValue.FieldMetadata = null;
			this._standardValue.FieldName = "snStandard";
			this._standardValue.Lexicon = null;
			this._standardValue.Location = new System.Drawing.Point(110, 232);
			this._standardValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._standardValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._standardValue.Name = "_standardValue";
			this._standardValue.OverRideAuthority = "";
			this._standardValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._standardValue.ParentTerm = null;
			this._standardValue.ReadOnly = false;
			this._standardValue.Size = new System.Drawing.Size(185, 20);
			this._standardValue.TabIndex = 26;
			this._standardValue.TableName = "LIBTYP";
			// 
			// _commandCaption
			// 
			this._commandCaption.BindingFieldName = "COMMAND";
			this._commandCaption.BindingTableName = "LIBTYP";
			this._commandCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._commandCaption.Location = new System.Drawing.Point(16, 208);
			this._commandCaption.Name = "_commandCaption";
			this._commandCaption.Size = new System.Drawing.Size(88, 17);
			this._commandCaption.TabIndex = 25;
			this._commandCaption.Text = "Command";
			// 
			// _commandValue
			// 
			this._commandValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._commandValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._commandValue, "COMMAND");
			this.redDataBinding1.SetBindingTableName(this._commandValue, "LIBTYP");
			this._commandValue.CarryOver = false;
			this._commandValue.CarryOverFromParent = false;
			this._commandValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._commandValue.DataDirectoryInfo = null;
			this._commandValue.FieldMetadata = null;
			this._commandValue.FieldName = "COMMAND";
			this._commandValue.Lexicon = null;
			this._commandValue.Location = new System.Drawing.Point(110, 208);
			this._commandValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._commandValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._commandValue.Name = "_commandValue";
			this._commandValue.OverRideAuthority = "";
			this._commandValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._commandValue.ParentTerm = null;
			this._commandValue.ReadOnly = false;
			this._commandValue.Size = new System.Drawing.Size(185, 20);
			this._commandValue.TabIndex = 24;
			this._commandValue.TableName = "LIBTYP";
			// 
			// _skipForCaption
			// 
			this._skipForCaption.BindingFieldName = "TYPE_SKIP";
			this._skipForCaption.BindingTableName = "LIBTYP";
			this._skipForCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._skipForCaption.Location = new System.Drawing.Point(16, 184);
			this._skipForCaption.Name = "_skipForCaption";
			this._skipForCaption.Size = new System.Drawing.Size(88, 17);
			this._skipForCaption.TabIndex = 23;
			this._skipForCaption.Text = "Skip For";
			// 
			// _skipForValue
			// 
			this._skipForValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._skipForValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._skipForValue, "TYPE_SKIP");
			this.redDataBinding1.SetBindingTableName(this._skipForValue, "LIBTYP");
			this._skipForValue.CarryOver = false;
			this._skipForValue.CarryOverFromParent = false;
			this._skipForValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._skipForValue.DataDirectoryInfo = null;
			this._skipForValue.FieldMetadata = null;
			this._skipForValue.FieldName = "TYPE_SKIP";
			this._skipForValue.Lexicon = null;
			this._skipForValue.Location = new System.Drawing.Point(110, 184);
			this._skipForValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._skipForValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._skipForValue.Name = "_skipForValue";
			this._skipForValue.OverRideAuthority = "";
			this._skipForValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._skipForValue.ParentTerm = null;
			this._skipForValue.ReadOnly = false;
			this._skipForValue.Size = new System.Drawing.Size(185, 20);
			this._skipForValue.TabIndex = 22;
			this._skipForValue.TableName = "LIBTYP";
			// 
			// _copyValue
			// 
			this._copyValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._copyValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._copyValue, "CPY_MULT");
			this.redDataBinding1.SetBindingTableName(this._copyValue, "LIBTYP");
			this._copyValue.CarryOver = false;
			this._copyValue.CarryOverFromParent = false;
			this._copyValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._copyValue.DataDirectoryInfo = null;
			this._copyValue.FieldMetadata = null;
			this._copyValue.FieldName = "CPY_MULT";
			this._copyValue.Lexicon = null;
			this._copyValue.Location = new System.Drawing.Point(16, 160);
			this._copyValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._copyValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._copyValue.Name = "_copyValue";
			this._copyValue.OverRideAuthority = "";
			this._copyValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._copyValue.ParentTerm = null;
			this._copyValue.ReadOnly = false;
			this._copyValue.Size = new System.Drawing.Size(85, 20);
			this._copyValue.TabIndex = 21;
			this._copyValue.TableName = "LIBTYP";
			// 
			// _reclassifyValue
			// 
			this._reclassifyValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._reclassifyValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._reclassifyValue, "RECLASS_WD");
			this.redDataBinding1.SetBindingTableName(this._reclassifyValue, "LIBTYP");
			this._reclassifyValue.CarryOver = false;
			this._reclassifyValue.CarryOverFromParent = false;
			this._reclassifyValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._reclassifyValue.DataDirectoryInfo = null;
			this._reclassifyValue.FieldMetadata = null;
			this._reclassifyValue.FieldName = "RECLASS_WD";
			this._reclassifyValue.Lexicon = null;
			this._reclassifyValue.Location = new System.Drawing.Point(16, 136);
			this._reclassifyValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._reclassifyValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._reclassifyValue.Name = "_reclassifyValue";
			this._reclassifyValue.OverRideAuthority = "";
			this._reclassifyValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._reclassifyValue.ParentTerm = null;
			this._reclassifyValue.ReadOnly = false;
			this._reclassifyValue.Size = new System.Drawing.Size(85, 20);
			this._reclassifyValue.TabIndex = 19;
			this._reclassifyValue.TableName = "LIBTYP";
			// 
			// _wordTypeCaption
			// 
			this._wordTypeCaption.BindingFieldName = "WORD_TYPE";
			this._wordTypeCaption.BindingTableName = "LIBTYP";
			this._wordTypeCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._wordTypeCaption.Location = new System.Drawing.Point(16, 112);
			this._wordTypeCaption.Name = "_wordTypeCaption";
			this._wordTypeCaption.Size = new System.Drawing.Size(88, 17);
			this._wordTypeCaption.TabIndex = 18;
			this._wordTypeCaption.Text = "Word Type";
			// 
			// _wordTypeValue
			// 
			this._wordTypeValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._wordTypeValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._wordTypeValue, "WORD_TYPE");
			this.redDataBinding1.SetBindingTableName(this._wordTypeValue, "LIBTYP");
			this._wordTypeValue.CarryOver = false;
			this._wordTypeValue.CarryOverFromParent = false;
			this._wordTypeValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._wordTypeValue.DataDirectoryInfo = null;
			this._wordTypeValue.FieldMetadata = null;
			this._wordTypeValue.FieldName = "WORD_TYPE";
			this._wordTypeValue.Lexicon = null;
			this._wordTypeValue.Location = new System.Drawing.Point(110, 112);
			this._wordTypeValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._wordTypeValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._wordTypeValue.Name = "_wordTypeValue";
			this._wordTypeValue.OverRideAuthority = "";
			this._wordTypeValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._wordTypeValue.ParentTerm = null;
			this._wordTypeValue.ReadOnly = false;
			this._wordTypeValue.Size = new System.Drawing.Size(49, 20);
			this._wordTypeValue.TabIndex = 17;
			this._wordTypeValue.TableName = "LIBTYP";
			// 
			// _customSubStylesCaption
			// 
			this._customSubStylesCaption.BindingFieldName = "CustomCollectionSubStyles";
			this._customSubStylesCaption.BindingTableName = "LIBTYP";
			this._customSubStylesCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._customSubStylesCaption.Location = new System.Drawing.Point(16, 88);
			this._customSubStylesCaption.Name = "_customSubStylesCaption";
			this._customSubStylesCaption.Size = new System.Drawing.Size(171, 20);
			this._customSubStylesCaption.TabIndex = 16;
			this._customSubStylesCaption.Text = "Custom Sub-Styles";
			// 
			// _collectionStylesCaption
			// 
			this._collectionStylesCaption.BindingFieldName = "COLLECTIONSTYLES";
			this._collectionStylesCaption.BindingTableName = "LIBTYP";
			this._collectionStylesCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._collectionStylesCaption.Location = new System.Drawing.Point(16, 64);
			this._collectionStylesCaption.Name = "_collectionStylesCaption";
			this._collectionStylesCaption.Size = new System.Drawing.Size(171, 20);
			this._collectionStylesCaption.TabIndex = 14;
			this._collectionStylesCaption.Text = "Collection Styles";
			// 
			// _customizationTypeCaption
			// 
			this._customizationTypeCaption.BindingFieldName = "CUSTOMIZATIONTYPE";
			this._customizationTypeCaption.BindingTableName = "LIBTYP";
			this._customizationTypeCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._customizationTypeCaption.Location = new System.Drawing.Point(16, 40);
			this._customizationTypeCaption.Name = "_customizationTypeCaption";
			this._customizationTypeCaption.Size = new System.Drawing.Size(171, 20);
			this._customizationTypeCaption.TabIndex = 12;
			this._customizationTypeCaption.Text = "Customization Type";
			// 
			// _customizationTypeValue
			// 
			this._customizationTypeValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._customizationTypeValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._customizationTypeValue, "CUSTOMIZATIONTYPE");
			this.redDataBinding1.SetBindingTableName(this._customizationTypeValue, "LIBTYP");
			this._customizationTypeValue.CarryOver = false;
			this._customizationTypeValue.CarryOverFromParent = false;
			this._customizationTypeValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._customizationTypeValue.DataDirectoryInfo = null;
			this._customizationTypeValue.FieldMetadata = null;
			this._customizationTypeValue.FieldName = "CUSTOMIZATIONTYPE";
			this._customizationTypeValue.Lexicon = null;
			this._customizationTypeValue.Location = new System.Drawing.Point(193, 40);
			this._customizationTypeValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._customizationTypeValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._customizationTypeValue.Name = "_customizationTypeValue";
			this._customizationTypeValue.OverRideAuthority = "";
			this._customizationTypeValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._customizationTypeValue.ParentTerm = null;
			this._customizationTypeValue.ReadOnly = false;
			this._customizationTypeValue.Size = new System.Drawing.Size(213, 20);
			this._customizationTypeValue.TabIndex = 11;
			this._customizationTypeValue.TableName = "LIBTYP";
			// 
			// _shortNameCaption
			// 
			this._shortNameCaption.BindingFieldName = "SHORT_NAME";
			this._shortNameCaption.BindingTableName = "LIBTYP";
			this._shortNameCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._shortNameCaption.Location = new System.Drawing.Point(412, 16);
			this._shortNameCaption.Name = "_shortNameCaption";
			this._shortNameCaption.Size = new System.Drawing.Size(88, 17);
			this._shortNameCaption.TabIndex = 10;
			this._shortNameCaption.Text = "Short Name";
			// 
			// _shortNameValue
			// 
			this._shortNameValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._shortNameValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._shortNameValue, "SHORT_NAME");
			this.redDataBinding1.SetBindingTableName(this._shortNameValue, "LIBTYP");
			this._shortNameValue.CarryOver = false;
			this._shortNameValue.CarryOverFromParent = false;
			this._shortNameValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._shortNameValue.DataDirectoryInfo = null;
			this._shortNameValue.FieldMetadata = null;
			this._shortNameValue.FieldName = "SHORT_NAME";
			this._shortNameValue.Lexicon = null;
			this._shortNameValue.Location = new System.Drawing.Point(509, 16);
			this._shortNameValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._shortNameValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._shortNameValue.Name = "_shortNameValue";
			this._shortNameValue.OverRideAuthority = "";
			this._shortNameValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._shortNameValue.ParentTerm = null;
			this._shortNameValue.ReadOnly = false;
			this._shortNameValue.Size = new System.Drawing.Size(90, 20);
			this._shortNameValue.TabIndex = 9;
			this._shortNameValue.TableName = "LIBTYP";
			// 
			// _typeNameCaption
			// 
			this._typeNameCaption.BindingFieldName = "TYPE_NAME";
			this._typeNameCaption.BindingTableName = "LIBTYP";
			this._typeNameCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._typeNameCaption.Location = new System.Drawing.Point(190, 16);
			this._typeNameCaption.Name = "_typeNameCaption";
			this._typeNameCaption.Size = new System.Drawing.Size(77, 17);
			this._typeNameCaption.TabIndex = 8;
			this._typeNameCaption.Text = "Type Name";
			// 
			// _typeNameValue
			// 
			this._typeNameValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._typeNameValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._typeNameValue, "TYPE_NAME");
			this.redDataBinding1.SetBindingTableName(this._typeNameValue, "LIBTYP");
			this._typeNameValue.CarryOver = false;
			this._typeNameValue.CarryOverFromParent = false;
			this._typeNameValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._typeNameValue.DataDirectoryInfo = null;
			this._typeNameValue.FieldMetadata = null;
			this._typeNameValue.FieldName = "TYPE_NAME";
			this._typeNameValue.Lexicon = null;
			this._typeNameValue.Location = new System.Drawing.Point(273, 16);
			this._typeNameValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._typeNameValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._typeNameValue.Name = "_typeNameValue";
			this._typeNameValue.OverRideAuthority = "";
			this._typeNameValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._typeNameValue.ParentTerm = null;
			this._typeNameValue.ReadOnly = false;
			this._typeNameValue.Size = new System.Drawing.Size(133, 20);
			this._typeNameValue.TabIndex = 7;
			this._typeNameValue.TableName = "LIBTYP";
			// 
			// _typeNumberCaption
			// 
			this._typeNumberCaption.BindingFieldName = "TYPE_NBR";
			this._typeNumberCaption.BindingTableName = "LIBTYP";
			this._typeNumberCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._typeNumberCaption.Location = new System.Drawing.Point(16, 16);
			this._typeNumberCaption.Name = "_typeNumberCaption";
			this._typeNumberCaption.Size = new System.Drawing.Size(88, 17);
			this._typeNumberCaption.TabIndex = 6;
			this._typeNumberCaption.Text = "Number";
			// 
			// _typeNumberValue
			// 
			this._typeNumberValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._typeNumberValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._typeNumberValue, "TYPE_NBR");
			this.redDataBinding1.SetBindingTableName(this._typeNumberValue, "LIBTYP");
			this._typeNumberValue.CarryOver = false;
			this._typeNumberValue.CarryOverFromParent = false;
			this._typeNumberValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._typeNumberValue.DataDirectoryInfo = null;
			this._typeNumberValue.FieldMetadata = null;
			this._typeNumberValue.FieldName = "TYPE_NBR";
			this._typeNumberValue.Lexicon = null;
			this._typeNumberValue.Location = new System.Drawing.Point(110, 16);
			this._typeNumberValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._typeNumberValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._typeNumberValue.Name = "_typeNumberValue";
			this._typeNumberValue.OverRideAuthority = "";
			this._typeNumberValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._typeNumberValue.ParentTerm = null;
			this._typeNumberValue.ReadOnly = false;
			this._typeNumberValue.Size = new System.Drawing.Size(49, 20);
			this._typeNumberValue.TabIndex = 1;
			this._typeNumberValue.TableName = "LIBTYP";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this._formattedMemoPanel);
			this.xtraTabPage2.Controls.Add(this.panelControl3);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(731, 346);
			this.xtraTabPage2.Text = "Field Labels";
			// 
			// _formattedMemoPanel
			// 
			this._formattedMemoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this._formattedMemoPanel.Controls.Add(this.panelControl6);
			this._formattedMemoPanel.Controls.Add(this.panelControl5);
			this._formattedMemoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._formattedMemoPanel.Location = new System.Drawing.Point(0, 234);
			this._formattedMemoPanel.Margin = new System.Windows.Forms.Padding(0);
			this._formattedMemoPanel.Name = "_formattedMemoPanel";
			this._formattedMemoPanel.Size = new System.Drawing.Size(731, 112);
			this._formattedMemoPanel.TabIndex = 65;
			// 
			// panelControl6
			// 
			this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl6.Controls.Add(this._formattedMemoValue);
			this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl6.Location = new System.Drawing.Point(123, 0);
			this.panelControl6.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl6.Name = "panelControl6";
			this.panelControl6.Size = new System.Drawing.Size(608, 112);
			this.panelControl6.TabIndex = 65;
			// 
			// _formattedMemoValue
			// 
			this._formattedMemoValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._formattedMemoValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._formattedMemoValue, "fmt_memo");
			this.redDataBinding1.SetBindingTableName(this._formattedMemoValue, "LIBTYP");
			this._formattedMemoValue.CarryOver = false;
			this._formattedMemoValue.CarryOverFromParent = false;
			this._formattedMemoValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._formattedMemoValue.DataDirectoryInfo = null;
			this._formattedMemoValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this._formattedMemoValue.FieldMetadata = null;
			this._formattedMemoValue.FieldName = "fmt_memo";
			this._formattedMemoValue.Lexicon = null;
			this._formattedMemoValue.Location = new System.Drawing.Point(0, 0);
			this._formattedMemoValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._formattedMemoValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._formattedMemoValue.Name = "_formattedMemoValue";
			this._formattedMemoValue.OverRideAuthority = "";
			this._formattedMemoValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._formattedMemoValue.ParentTerm = null;
			this._formattedMemoValue.ReadOnly = false;
			this._formattedMemoValue.Size = new System.Drawing.Size(608, 20);
			this._formattedMemoValue.TabIndex = 62;
			this._formattedMemoValue.TableName = "LIBTYP";
			// 
			// panelControl5
			// 
			this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl5.Controls.Add(this._formattedMemoCaption);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl5.Location = new System.Drawing.Point(0, 0);
			this.panelControl5.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(123, 112);
			this.panelControl5.TabIndex = 64;
			// 
			// _formattedMemoCaption
			// 
			this._formattedMemoCaption.BindingFieldName = "fmt_memo";
			this._formattedMemoCaption.BindingTableName = "LIBTYP";
			this._formattedMemoCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._formattedMemoCaption.Location = new System.Drawing.Point(16, 2);
			this._formattedMemoCaption.Name = "_formattedMemoCaption";
			this._formattedMemoCaption.Size = new System.Drawing.Size(106, 17);
			this._formattedMemoCaption.TabIndex = 63;
			this._formattedMemoCaption.Text = "Formatted Memo";
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.panelControl9);
			this.panelControl3.Controls.Add(this.panelControl8);
			this.panelControl3.Controls.Add(this.panelControl7);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl3.Location = new System.Drawing.Point(0, 0);
			this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(731, 234);
			this.panelControl3.TabIndex = 64;
			// 
			// panelControl9
			// 
			this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl9.Controls.Add(this.redControlHolder1);
			this.panelControl9.Controls.Add(this._validN1Value);
			this.panelControl9.Controls.Add(this._valid3Value);
			this.panelControl9.Controls.Add(this._validN2Value);
            this.panelControl9.Controls.Add(this._valid2Value);
			this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl9.Location = new System.Drawing.Point(283, 0);
			this.panelControl9.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl9.Name = "panelControl9";
			this.panelControl9.Size = new System.Drawing.Size(258, 234);
			this.panelControl9.TabIndex = 64;
			// 
			// redControlHolder1
			// 
			this.redControlHolder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.redControlHolder1.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "cat_vld1");
			this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "LIBTYP");
			this.redControlHolder1.CarryOver = false;
			this.redControlHolder1.CarryOverFromParent = false;
			this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this.redControlHolder1.DataDirectoryInfo = null;
			this.redControlHolder1.FieldMetadata = null;
			this.redControlHolder1.FieldName = "cat_vld1";
			this.redControlHolder1.Lexicon = null;
			this.redControlHolder1.Location = new System.Drawing.Point(3, 16);
			this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.redControlHolder1.Name = "redControlHolder1";
			this.redControlHolder1.OverRideAuthority = "";
			this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this.redControlHolder1.ParentTerm = null;
			this.redControlHolder1.ReadOnly = false;
			this.redControlHolder1.Size = new System.Drawing.Size(249, 20);
			this.redControlHolder1.TabIndex = 26;
			this.redControlHolder1.TableName = "LIBTYP";
			// 
			// _validN1Value
			// 
			this._validN1Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._validN1Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._validN1Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._validN1Value, "num_vld1");
			this.redDataBinding1.SetBindingTableName(this._validN1Value, "LIBTYP");
			this._validN1Value.CarryOver = false;
			this._validN1Value.CarryOverFromParent = false;
			this._validN1Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._validN1Value.DataDirectoryInfo = null;
			this._validN1Value.FieldMetadata = null;
			this._validN1Value.FieldName = "num_vld1";
			this._validN1Value.Lexicon = null;
			this._validN1Value.Location = new System.Drawing.Point(3, 88);
			this._validN1Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._validN1Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._validN1Value.Name = "_validN1Value";
			this._validN1Value.OverRideAuthority = "";
			this._validN1Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._validN1Value.ParentTerm = null;
			this._validN1Value.ReadOnly = false;
			this._validN1Value.Size = new System.Drawing.Size(249, 20);
			this._validN1Value.TabIndex = 44;
			this._validN1Value.TableName = "LIBTYP";
			// 
			// _valid3Value
			// 
			this._valid3Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._valid3Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._valid3Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._valid3Value, "cat_vld3");
			this.redDataBinding1.SetBindingTableName(this._valid3Value, "LIBTYP");
			this._valid3Value.CarryOver = false;
			this._valid3Value.CarryOverFromParent = false;
			this._valid3Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._valid3Value.DataDirectoryInfo = null;
			this._valid3Value.FieldMetadata = null;
			this._valid3Value.FieldName = "cat_vld3";
			this._valid3Value.Lexicon = null;
			this._valid3Value.Location = new System.Drawing.Point(3, 64);
			this._valid3Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._valid3Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._valid3Value.Name = "_valid3Value";
			this._valid3Value.OverRideAuthority = "";
			this._valid3Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._valid3Value.ParentTerm = null;
			this._valid3Value.ReadOnly = false;
			this._valid3Value.Size = new System.Drawing.Size(249, 20);
			this._valid3Value.TabIndex = 38;
			this._valid3Value.TableName = "LIBTYP";
			// 
			// _validN2Value
			// 
			this._validN2Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._validN2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._validN2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._validN2Value, "num_vld2");
			this.redDataBinding1.SetBindingTableName(this._validN2Value, "LIBTYP");
			this._validN2Value.CarryOver = false;
			this._validN2Value.CarryOverFromParent = false;
			this._validN2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._validN2Value.DataDirectoryInfo = null;
			this._validN2Value.FieldMetadata = null;
			this._validN2Value.FieldName = "num_vld2";
			this._validN2Value.Lexicon = null;
			this._validN2Value.Location = new System.Drawing.Point(3, 112);
			this._validN2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._validN2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._validN2Value.Name = "_validN2Value";
			this._validN2Value.OverRideAuthority = "";
			this._validN2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._validN2Value.ParentTerm = null;
			this._validN2Value.ReadOnly = false;
			this._validN2Value.Size = new System.Drawing.Size(249, 20);
			this._validN2Value.TabIndex = 50;
			this._validN2Value.TableName = "LIBTYP";
			// 
			// _valid2Value
			// 
			this._valid2Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._valid2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._valid2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._valid2Value, "cat_vld2");
			this.redDataBinding1.SetBindingTableName(this._valid2Value, "LIBTYP");
			this._valid2Value.CarryOver = false;
			this._valid2Value.CarryOverFromParent = false;
			this._valid2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._valid2Value.DataDirectoryInfo = null;
			this._valid2Value.FieldMetadata = null;
			this._valid2Value.FieldName = "cat_vld2";
			this._valid2Value.Lexicon = null;
			this._valid2Value.Location = new System.Drawing.Point(3, 40);
			this._valid2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._valid2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._valid2Value.Name = "_valid2Value";
			this._valid2Value.OverRideAuthority = "";
			this._valid2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._valid2Value.ParentTerm = null;
			this._valid2Value.ReadOnly = false;
			this._valid2Value.Size = new System.Drawing.Size(249, 20);
			this._valid2Value.TabIndex = 32;
			this._valid2Value.TableName = "LIBTYP";
			// 
			// panelControl8
			// 
			this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl8.Controls.Add(this._catalog1Caption);
			this.panelControl8.Controls.Add(this._number1Caption);
			this.panelControl8.Controls.Add(this._validN1Caption);
			this.panelControl8.Controls.Add(this._catalog1Value);
			this.panelControl8.Controls.Add(this._number1Value);
			this.panelControl8.Controls.Add(this._number2Value);
			this.panelControl8.Controls.Add(this._descriptionCaption);
			this.panelControl8.Controls.Add(this._valid3Caption);
			this.panelControl8.Controls.Add(this._valid1Caption);
			this.panelControl8.Controls.Add(this._number2Caption);
			this.panelControl8.Controls.Add(this._descriptionValue);
			this.panelControl8.Controls.Add(this._catalog3Caption);
			this.panelControl8.Controls.Add(this._patronCaption);
			this.panelControl8.Controls.Add(this._validN2Caption);
			this.panelControl8.Controls.Add(this._patronValue);
			this.panelControl8.Controls.Add(this._catalog3Value);
			this.panelControl8.Controls.Add(this._catalog2Value);
			this.panelControl8.Controls.Add(this._date1Value);
			this.panelControl8.Controls.Add(this._date2Caption);
			this.panelControl8.Controls.Add(this._valid2Caption);
			this.panelControl8.Controls.Add(this._catalog2Caption);
			this.panelControl8.Controls.Add(this._date1Caption);
			this.panelControl8.Controls.Add(this._date2Value);
			this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl8.Location = new System.Drawing.Point(0, 0);
			this.panelControl8.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl8.Name = "panelControl8";
			this.panelControl8.Size = new System.Drawing.Size(283, 234);
			this.panelControl8.TabIndex = 63;
			// 
			// _catalog1Caption
			// 
			this._catalog1Caption.BindingFieldName = "ncat_fld1";
			this._catalog1Caption.BindingTableName = "LIBTYP";
			this._catalog1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._catalog1Caption.Location = new System.Drawing.Point(16, 16);
			this._catalog1Caption.Name = "_catalog1Caption";
			this._catalog1Caption.Size = new System.Drawing.Size(72, 17);
			this._catalog1Caption.TabIndex = 25;
			this._catalog1Caption.Text = "Catalog 1";
			// 
			// _number1Caption
			// 
			this._number1Caption.BindingFieldName = "nnum_fld1";
			this._number1Caption.BindingTableName = "LIBTYP";
			this._number1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._number1Caption.Location = new System.Drawing.Point(16, 88);
			this._number1Caption.Name = "_number1Caption";
			this._number1Caption.Size = new System.Drawing.Size(72, 17);
			this._number1Caption.TabIndex = 43;
			this._number1Caption.Text = "Number 1";
			// 
			// _validN1Caption
			// 
			this._validN1Caption.BindingFieldName = "num_vld1";
			this._validN1Caption.BindingTableName = "LIBTYP";
			this._validN1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._validN1Caption.Location = new System.Drawing.Point(223, 88);
			this._validN1Caption.Name = "_validN1Caption";
			this._validN1Caption.Size = new System.Drawing.Size(54, 17);
			this._validN1Caption.TabIndex = 45;
			this._validN1Caption.Text = "Valid N1";
			// 
			// _catalog1Value
			// 
			this._catalog1Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._catalog1Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._catalog1Value, "ncat_fld1");
			this.redDataBinding1.SetBindingTableName(this._catalog1Value, "LIBTYP");
			this._catalog1Value.CarryOver = false;
			this._catalog1Value.CarryOverFromParent = false;
			this._catalog1Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._catalog1Value.DataDirectoryInfo = null;
			this._catalog1Value.FieldMetadata = null;
			this._catalog1Value.FieldName = "ncat_fld1";
			this._catalog1Value.Lexicon = null;
			this._catalog1Value.Location = new System.Drawing.Point(93, 16);
			this._catalog1Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._catalog1Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._catalog1Value.Name = "_catalog1Value";
			this._catalog1Value.OverRideAuthority = "";
			this._catalog1Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._catalog1Value.ParentTerm = null;
			this._catalog1Value.ReadOnly = false;
			this._catalog1Value.Size = new System.Drawing.Size(126, 20);
			this._catalog1Value.TabIndex = 24;
			this._catalog1Value.TableName = "LIBTYP";
			// 
			// _number1Value
			// 
			this._number1Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._number1Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._number1Value, "nnum_fld1");
			this.redDataBinding1.SetBindingTableName(this._number1Value, "LIBTYP");
			this._number1Value.CarryOver = false;
			this._number1Value.CarryOverFromParent = false;
			this._number1Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._number1Value.DataDirectoryInfo = null;
			this._number1Value.FieldMetadata = null;
			this._number1Value.FieldName = "nnum_fld1";
			this._number1Value.Lexicon = null;
			this._number1Value.Location = new System.Drawing.Point(93, 88);
			this._number1Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._number1Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._number1Value.Name = "_number1Value";
			this._number1Value.OverRideAuthority = "";
			this._number1Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._number1Value.ParentTerm = null;
			this._number1Value.ReadOnly = false;
			this._number1Value.Size = new System.Drawing.Size(126, 20);
			this._number1Value.TabIndex = 42;
			this._number1Value.TableName = "LIBTYP";
			// 
			// _number2Value
			// 
			this._number2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._number2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._number2Value, "nnum_fld2");
			this.redDataBinding1.SetBindingTableName(this._number2Value, "LIBTYP");
			this._number2Value.CarryOver = false;
			this._number2Value.CarryOverFromParent = false;
			this._number2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._number2Value.DataDirectoryInfo = null;
			this._number2Value.FieldMetadata = null;
			this._number2Value.FieldName = "nnum_fld2";
			this._number2Value.Lexicon = null;
			this._number2Value.Location = new System.Drawing.Point(93, 112);
			this._number2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._number2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._number2Value.Name = "_number2Value";
			this._number2Value.OverRideAuthority = "";
			this._number2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._number2Value.ParentTerm = null;
			this._number2Value.ReadOnly = false;
			this._number2Value.Size = new System.Drawing.Size(126, 20);
			this._number2Value.TabIndex = 48;
			this._number2Value.TableName = "LIBTYP";
			// 
			// _descriptionCaption
			// 
			this._descriptionCaption.BindingFieldName = "nmult_desc";
			this._descriptionCaption.BindingTableName = "LIBTYP";
			this._descriptionCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._descriptionCaption.Location = new System.Drawing.Point(16, 208);
			this._descriptionCaption.Name = "_descriptionCaption";
			this._descriptionCaption.Size = new System.Drawing.Size(72, 17);
			this._descriptionCaption.TabIndex = 61;
			this._descriptionCaption.Text = "Description";
			// 
			// _valid3Caption
			// 
			this._valid3Caption.BindingFieldName = "cat_vld3";
			this._valid3Caption.BindingTableName = "LIBTYP";
			this._valid3Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._valid3Caption.Location = new System.Drawing.Point(223, 64);
			this._valid3Caption.Name = "_valid3Caption";
			this._valid3Caption.Size = new System.Drawing.Size(54, 17);
			this._valid3Caption.TabIndex = 39;
			this._valid3Caption.Text = "Valid 3";
			// 
			// _valid1Caption
			// 
			this._valid1Caption.BindingFieldName = "cat_vld1";
			this._valid1Caption.BindingTableName = "LIBTYP";
			this._valid1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._valid1Caption.Location = new System.Drawing.Point(223, 16);
			this._valid1Caption.Name = "_valid1Caption";
			this._valid1Caption.Size = new System.Drawing.Size(54, 17);
			this._valid1Caption.TabIndex = 27;
			this._valid1Caption.Text = "Valid 1";
			// 
			// _number2Caption
			// 
			this._number2Caption.BindingFieldName = "nnum_fld2";
			this._number2Caption.BindingTableName = "LIBTYP";
			this._number2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._number2Caption.Location = new System.Drawing.Point(16, 112);
			this._number2Caption.Name = "_number2Caption";
			this._number2Caption.Size = new System.Drawing.Size(72, 17);
			this._number2Caption.TabIndex = 49;
			this._number2Caption.Text = "Number 2";
			// 
			// _descriptionValue
			// 
			this._descriptionValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._descriptionValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._descriptionValue, "nmult_desc");
			this.redDataBinding1.SetBindingTableName(this._descriptionValue, "LIBTYP");
			this._descriptionValue.CarryOver = false;
			this._descriptionValue.CarryOverFromParent = false;
			this._descriptionValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._descriptionValue.DataDirectoryInfo = null;
			this._descriptionValue.FieldMetadata = null;
			this._descriptionValue.FieldName = "nmult_desc";
			this._descriptionValue.Lexicon = null;
			this._descriptionValue.Location = new System.Drawing.Point(93, 208);
			this._descriptionValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._descriptionValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._descriptionValue.Name = "_descriptionValue";
			this._descriptionValue.OverRideAuthority = "";
			this._descriptionValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._descriptionValue.ParentTerm = null;
			this._descriptionValue.ReadOnly = false;
			this._descriptionValue.Size = new System.Drawing.Size(126, 20);
			this._descriptionValue.TabIndex = 60;
			this._descriptionValue.TableName = "LIBTYP";
			// 
			// _catalog3Caption
			// 
			this._catalog3Caption.BindingFieldName = "ncat_fld3";
			this._catalog3Caption.BindingTableName = "LIBTYP";
			this._catalog3Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._catalog3Caption.Location = new System.Drawing.Point(16, 64);
			this._catalog3Caption.Name = "_catalog3Caption";
			this._catalog3Caption.Size = new System.Drawing.Size(72, 17);
			this._catalog3Caption.TabIndex = 37;
			this._catalog3Caption.Text = "Catalog 3";
			// 
			// _patronCaption
			// 
			this._patronCaption.BindingFieldName = "npat_fld1";
			this._patronCaption.BindingTableName = "LIBTYP";
			this._patronCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._patronCaption.Location = new System.Drawing.Point(16, 184);
			this._patronCaption.Name = "_patronCaption";
			this._patronCaption.Size = new System.Drawing.Size(72, 17);
			this._patronCaption.TabIndex = 59;
			this._patronCaption.Text = "Patron";
			// 
			// _validN2Caption
			// 
			this._validN2Caption.BindingFieldName = "num_vld2";
			this._validN2Caption.BindingTableName = "LIBTYP";
			this._validN2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._validN2Caption.Location = new System.Drawing.Point(223, 112);
			this._validN2Caption.Name = "_validN2Caption";
			this._validN2Caption.Size = new System.Drawing.Size(54, 17);
			this._validN2Caption.TabIndex = 51;
			this._validN2Caption.Text = "Valid N2";
			// 
			// _patronValue
			// 
			this._patronValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._patronValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._patronValue, "npat_fld1");
			this.redDataBinding1.SetBindingTableName(this._patronValue, "LIBTYP");
			this._patronValue.CarryOver = false;
			this._patronValue.CarryOverFromParent = false;
			this._patronValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._patronValue.DataDirectoryInfo = null;
			this._patronValue.FieldMetadata = null;
			this._patronValue.FieldName = "npat_fld1";
			this._patronValue.Lexicon = null;
			this._patronValue.Location = new System.Drawing.Point(93, 184);
			this._patronValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._patronValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._patronValue.Name = "_patronValue";
			this._patronValue.OverRideAuthority = "";
			this._patronValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._patronValue.ParentTerm = null;
			this._patronValue.ReadOnly = false;
			this._patronValue.Size = new System.Drawing.Size(126, 20);
			this._patronValue.TabIndex = 58;
			this._patronValue.TableName = "LIBTYP";
			// 
			// _catalog3Value
			// 
			this._catalog3Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._catalog3Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._catalog3Value, "ncat_fld3");
			this.redDataBinding1.SetBindingTableName(this._catalog3Value, "LIBTYP");
			this._catalog3Value.CarryOver = false;
			this._catalog3Value.CarryOverFromParent = false;
			this._catalog3Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._catalog3Value.DataDirectoryInfo = null;
			this._catalog3Value.FieldMetadata = null;
			this._catalog3Value.FieldName = "ncat_fld3";
			this._catalog3Value.Lexicon = null;
			this._catalog3Value.Location = new System.Drawing.Point(93, 64);
			this._catalog3Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._catalog3Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._catalog3Value.Name = "_catalog3Value";
			this._catalog3Value.OverRideAuthority = "";
			this._catalog3Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._catalog3Value.ParentTerm = null;
			this._catalog3Value.ReadOnly = false;
			this._catalog3Value.Size = new System.Drawing.Size(126, 20);
			this._catalog3Value.TabIndex = 36;
			this._catalog3Value.TableName = "LIBTYP";
			// 
			// _catalog2Value
			// 
			this._catalog2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._catalog2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._catalog2Value, "ncat_fld2");
			this.redDataBinding1.SetBindingTableName(this._catalog2Value, "LIBTYP");
			this._catalog2Value.CarryOver = false;
			this._catalog2Value.CarryOverFromParent = false;
			this._catalog2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._catalog2Value.DataDirectoryInfo = null;
			this._catalog2Value.FieldMetadata = null;
			this._catalog2Value.FieldName = "ncat_fld2";
			this._catalog2Value.Lexicon = null;
			this._catalog2Value.Location = new System.Drawing.Point(93, 40);
			this._catalog2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._catalog2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._catalog2Value.Name = "_catalog2Value";
			this._catalog2Value.OverRideAuthority = "";
			this._catalog2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._catalog2Value.ParentTerm = null;
			this._catalog2Value.ReadOnly = false;
			this._catalog2Value.Size = new System.Drawing.Size(126, 20);
			this._catalog2Value.TabIndex = 30;
			this._catalog2Value.TableName = "LIBTYP";
			// 
			// _date1Value
			// 
			this._date1Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._date1Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._date1Value, "ndte_fld1");
			this.redDataBinding1.SetBindingTableName(this._date1Value, "LIBTYP");
			this._date1Value.CarryOver = false;
			this._date1Value.CarryOverFromParent = false;
			this._date1Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._date1Value.DataDirectoryInfo = null;
			this._date1Value.FieldMetadata = null;
			this._date1Value.FieldName = "ndte_fld1";
			this._date1Value.Lexicon = null;
			this._date1Value.Location = new System.Drawing.Point(93, 136);
			this._date1Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._date1Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._date1Value.Name = "_date1Value";
			this._date1Value.OverRideAuthority = "";
			this._date1Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._date1Value.ParentTerm = null;
			this._date1Value.ReadOnly = false;
			this._date1Value.Size = new System.Drawing.Size(126, 20);
			this._date1Value.TabIndex = 54;
			this._date1Value.TableName = "LIBTYP";
			// 
			// _date2Caption
			// 
			this._date2Caption.BindingFieldName = "ndte_fld2";
			this._date2Caption.BindingTableName = "LIBTYP";
			this._date2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._date2Caption.Location = new System.Drawing.Point(16, 160);
			this._date2Caption.Name = "_date2Caption";
			this._date2Caption.Size = new System.Drawing.Size(72, 17);
			this._date2Caption.TabIndex = 57;
			this._date2Caption.Text = "Date 2";
			// 
			// _valid2Caption
			// 
			this._valid2Caption.BindingFieldName = "cat_vld2";
			this._valid2Caption.BindingTableName = "LIBTYP";
			this._valid2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._valid2Caption.Location = new System.Drawing.Point(223, 40);
			this._valid2Caption.Name = "_valid2Caption";
			this._valid2Caption.Size = new System.Drawing.Size(54, 17);
			this._valid2Caption.TabIndex = 33;
			this._valid2Caption.Text = "Valid 2";
			// 
			// _catalog2Caption
			// 
			this._catalog2Caption.BindingFieldName = "ncat_fld2";
			this._catalog2Caption.BindingTableName = "LIBTYP";
			this._catalog2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._catalog2Caption.Location = new System.Drawing.Point(16, 40);
			this._catalog2Caption.Name = "_catalog2Caption";
			this._catalog2Caption.Size = new System.Drawing.Size(72, 17);
			this._catalog2Caption.TabIndex = 31;
			this._catalog2Caption.Text = "Catalog 2";
			// 
			// _date1Caption
			// 
			this._date1Caption.BindingFieldName = "ndte_fld1";
			this._date1Caption.BindingTableName = "LIBTYP";
			this._date1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._date1Caption.Location = new System.Drawing.Point(16, 136);
			this._date1Caption.Name = "_date1Caption";
			this._date1Caption.Size = new System.Drawing.Size(72, 17);
			this._date1Caption.TabIndex = 55;
			this._date1Caption.Text = "Date 1";
			// 
			// _date2Value
			// 
			this._date2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._date2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._date2Value, "ndte_fld2");
			this.redDataBinding1.SetBindingTableName(this._date2Value, "LIBTYP");
			this._date2Value.CarryOver = false;
			this._date2Value.CarryOverFromParent = false;
			this._date2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._date2Value.DataDirectoryInfo = null;
			this._date2Value.FieldMetadata = null;
			this._date2Value.FieldName = "ndte_fld2";
			this._date2Value.Lexicon = null;
			this._date2Value.Location = new System.Drawing.Point(93, 160);
			this._date2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._date2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._date2Value.Name = "_date2Value";
			this._date2Value.OverRideAuthority = "";
			this._date2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._date2Value.ParentTerm = null;
			this._date2Value.ReadOnly = false;
			this._date2Value.Size = new System.Drawing.Size(126, 20);
			this._date2Value.TabIndex = 56;
			this._date2Value.TableName = "LIBTYP";
			// 
			// panelControl7
			// 
			this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl7.Controls.Add(this._process1Caption);
			this.panelControl7.Controls.Add(this._processN1Value);
			this.panelControl7.Controls.Add(this._process3Caption);
			this.panelControl7.Controls.Add(this._processN1Caption);
			this.panelControl7.Controls.Add(this._process3Value);
			this.panelControl7.Controls.Add(this._processN2Value);
			this.panelControl7.Controls.Add(this._process2Caption);
			this.panelControl7.Controls.Add(this._process1Value);
			this.panelControl7.Controls.Add(this._processN2Caption);
			this.panelControl7.Controls.Add(this._process2Value);
			this.panelControl7.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl7.Location = new System.Drawing.Point(541, 0);
			this.panelControl7.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl7.Name = "panelControl7";
			this.panelControl7.Size = new System.Drawing.Size(190, 234);
			this.panelControl7.TabIndex = 62;
			// 
			// _process1Caption
			// 
			this._process1Caption.BindingFieldName = "cat_proc1";
			this._process1Caption.BindingTableName = "LIBTYP";
			this._process1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._process1Caption.Location = new System.Drawing.Point(1, 16);
			this._process1Caption.Name = "_process1Caption";
			this._process1Caption.Size = new System.Drawing.Size(76, 17);
			this._process1Caption.TabIndex = 29;
			this._process1Caption.Text = "Process 1";
			// 
			// _processN1Value
			// 
			this._processN1Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._processN1Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._processN1Value, "num_proc1");
			this.redDataBinding1.SetBindingTableName(this._processN1Value, "LIBTYP");
			this._processN1Value.CarryOver = false;
			this._processN1Value.CarryOverFromParent = false;
			this._processN1Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._processN1Value.DataDirectoryInfo = null;
			this._processN1Value.FieldMetadata = null;
			this._processN1Value.FieldName = "num_proc1";
			this._processN1Value.Lexicon = null;
			this._processN1Value.Location = new System.Drawing.Point(83, 88);
			this._processN1Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._processN1Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._processN1Value.Name = "_processN1Value";
			this._processN1Value.OverRideAuthority = "";
			this._processN1Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._processN1Value.ParentTerm = null;
			this._processN1Value.ReadOnly = false;
			this._processN1Value.Size = new System.Drawing.Size(105, 20);
			this._processN1Value.TabIndex = 46;
			this._processN1Value.TableName = "LIBTYP";
			// 
			// _process3Caption
			// 
			this._process3Caption.BindingFieldName = "cat_proc3";
			this._process3Caption.BindingTableName = "LIBTYP";
			this._process3Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._process3Caption.Location = new System.Drawing.Point(1, 64);
			this._process3Caption.Name = "_process3Caption";
			this._process3Caption.Size = new System.Drawing.Size(76, 17);
			this._process3Caption.TabIndex = 41;
			this._process3Caption.Text = "Process 3";
			// 
			// _processN1Caption
			// 
			this._processN1Caption.BindingFieldName = "num_proc1";
			this._processN1Caption.BindingTableName = "LIBTYP";
			this._processN1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._processN1Caption.Location = new System.Drawing.Point(1, 88);
			this._processN1Caption.Name = "_processN1Caption";
			this._processN1Caption.Size = new System.Drawing.Size(76, 17);
			this._processN1Caption.TabIndex = 47;
			this._processN1Caption.Text = "Process N1";
			// 
			// _process3Value
			// 
			this._process3Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._process3Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._process3Value, "cat_proc3");
			this.redDataBinding1.SetBindingTableName(this._process3Value, "LIBTYP");
			this._process3Value.CarryOver = false;
			this._process3Value.CarryOverFromParent = false;
			this._process3Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._process3Value.DataDirectoryInfo = null;
			this._process3Value.FieldMetadata = null;
			this._process3Value.FieldName = "cat_proc3";
			this._process3Value.Lexicon = null;
			this._process3Value.Location = new System.Drawing.Point(83, 64);
			this._process3Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._process3Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._process3Value.Name = "_process3Value";
			this._process3Value.OverRideAuthority = "";
			this._process3Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._process3Value.ParentTerm = null;
			this._process3Value.ReadOnly = false;
			this._process3Value.Size = new System.Drawing.Size(105, 20);
			this._process3Value.TabIndex = 40;
			this._process3Value.TableName = "LIBTYP";
			// 
			// _processN2Value
			// 
			this._processN2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._processN2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._processN2Value, "num_proc2");
			this.redDataBinding1.SetBindingTableName(this._processN2Value, "LIBTYP");
			this._processN2Value.CarryOver = false;
			this._processN2Value.CarryOverFromParent = false;
			this._processN2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._processN2Value.DataDirectoryInfo = null;
			this._processN2Value.FieldMetadata = null;
			this._processN2Value.FieldName = "num_proc2";
			this._processN2Value.Lexicon = null;
			this._processN2Value.Location = new System.Drawing.Point(83, 112);
			this._processN2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._processN2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._processN2Value.Name = "_processN2Value";
			this._processN2Value.OverRideAuthority = "";
			this._processN2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._processN2Value.ParentTerm = null;
			this._processN2Value.ReadOnly = false;
			this._processN2Value.Size = new System.Drawing.Size(105, 20);
			this._processN2Value.TabIndex = 52;
			this._processN2Value.TableName = "LIBTYP";
			// 
			// _process2Caption
			// 
			this._process2Caption.BindingFieldName = "cat_proc2";
			this._process2Caption.BindingTableName = "LIBTYP";
			this._process2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._process2Caption.Location = new System.Drawing.Point(1, 40);
			this._process2Caption.Name = "_process2Caption";
			this._process2Caption.Size = new System.Drawing.Size(76, 17);
			this._process2Caption.TabIndex = 35;
			this._process2Caption.Text = "Process 2";
			// 
			// _process1Value
			// 
			this._process1Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._process1Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._process1Value, "cat_proc1");
			this.redDataBinding1.SetBindingTableName(this._process1Value, "LIBTYP");
			this._process1Value.CarryOver = false;
			this._process1Value.CarryOverFromParent = false;
			this._process1Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._process1Value.DataDirectoryInfo = null;
			this._process1Value.FieldMetadata = null;
			this._process1Value.FieldName = "cat_proc1";
			this._process1Value.Lexicon = null;
			this._process1Value.Location = new System.Drawing.Point(83, 16);
			this._process1Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._process1Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._process1Value.Name = "_process1Value";
			this._process1Value.OverRideAuthority = "";
			this._process1Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._process1Value.ParentTerm = null;
			this._process1Value.ReadOnly = false;
			this._process1Value.Size = new System.Drawing.Size(105, 20);
			this._process1Value.TabIndex = 28;
			this._process1Value.TableName = "LIBTYP";
			// 
			// _processN2Caption
			// 
			this._processN2Caption.BindingFieldName = "num_proc2";
			this._processN2Caption.BindingTableName = "LIBTYP";
			this._processN2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._processN2Caption.Location = new System.Drawing.Point(1, 112);
			this._processN2Caption.Name = "_processN2Caption";
			this._processN2Caption.Size = new System.Drawing.Size(76, 17);
			this._processN2Caption.TabIndex = 53;
			this._processN2Caption.Text = "Process N2";
			// 
			// _process2Value
			// 
			this._process2Value.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._process2Value.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._process2Value, "cat_proc2");
			this.redDataBinding1.SetBindingTableName(this._process2Value, "LIBTYP");
			this._process2Value.CarryOver = false;
			this._process2Value.CarryOverFromParent = false;
			this._process2Value.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._process2Value.DataDirectoryInfo = null;
			this._process2Value.FieldMetadata = null;
			this._process2Value.FieldName = "cat_proc2";
			this._process2Value.Lexicon = null;
			this._process2Value.Location = new System.Drawing.Point(83, 40);
			this._process2Value.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._process2Value.LookAndFeel.UseDefaultLookAndFeel = false;
			this._process2Value.Name = "_process2Value";
			this._process2Value.OverRideAuthority = "";
			this._process2Value.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._process2Value.ParentTerm = null;
			this._process2Value.ReadOnly = false;
			this._process2Value.Size = new System.Drawing.Size(105, 20);
			this._process2Value.TabIndex = 34;
			this._process2Value.TableName = "LIBTYP";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this._helpValue);
			this.xtraTabPage3.Controls.Add(this._helpCaption);
			this.xtraTabPage3.Controls.Add(this.panelControl1);
			this.xtraTabPage3.Controls.Add(this.panelControl2);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(731, 346);
			this.xtraTabPage3.Text = "Field Help";
			// 
			// _helpValue
			// 
			this._helpValue.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._helpValue.Appearance.Options.UseBackColor = true;
			this.redDataBinding1.SetBindingFieldName(this._helpValue, "user_help");
			this.redDataBinding1.SetBindingTableName(this._helpValue, "LIBTYP");
			this._helpValue.CarryOver = false;
			this._helpValue.CarryOverFromParent = false;
			this._helpValue.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
			this._helpValue.DataDirectoryInfo = null;
			this._helpValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this._helpValue.FieldMetadata = null;
			this._helpValue.FieldName = "user_help";
			this._helpValue.Lexicon = null;
			this._helpValue.Location = new System.Drawing.Point(108, 16);
			this._helpValue.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this._helpValue.LookAndFeel.UseDefaultLookAndFeel = false;
			this._helpValue.Name = "_helpValue";
			this._helpValue.OverRideAuthority = "";
			this._helpValue.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Char;
			this._helpValue.ParentTerm = null;
			this._helpValue.ReadOnly = false;
			this._helpValue.Size = new System.Drawing.Size(507, 20);
			this._helpValue.TabIndex = 13;
			this._helpValue.TableName = "LIBTYP";
			// 
			// _helpCaption
			// 
			this._helpCaption.BindingFieldName = "USER_HELP";
			this._helpCaption.BindingTableName = "LIBTYP";
			this._helpCaption.Dock = System.Windows.Forms.DockStyle.Left;
			this._helpCaption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._helpCaption.Location = new System.Drawing.Point(16, 16);
			this._helpCaption.Name = "_helpCaption";
			this._helpCaption.Size = new System.Drawing.Size(92, 330);
			this._helpCaption.TabIndex = 14;
			this._helpCaption.Text = "Field Help";
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl1.Location = new System.Drawing.Point(0, 16);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(16, 330);
			this.panelControl1.TabIndex = 15;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(615, 16);
			this.panelControl2.TabIndex = 16;
			// 
			// _customSubStylesPopup
			// 
			this.redDataBinding1.SetBindingFieldName(this._customSubStylesPopup, "CustomCollectionSubStyles");
			this.redDataBinding1.SetBindingTableName(this._customSubStylesPopup, "LIBTYP");
			this._customSubStylesPopup.Location = new System.Drawing.Point(193, 88);
			this._customSubStylesPopup.Name = "_customSubStylesPopup";
			this._customSubStylesPopup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this._customSubStylesPopup.Size = new System.Drawing.Size(213, 20);
			this._customSubStylesPopup.TabIndex = 33;
			// 
			// SummaryViewSupplementalMetadata
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "SummaryViewSupplementalMetadata";
			this.Size = new System.Drawing.Size(738, 395);
			this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._collectionStylesPopup.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._formattedMemoPanel)).EndInit();
			this._formattedMemoPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
			this.panelControl9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
			this.panelControl8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
			this.panelControl7.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._customSubStylesPopup.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public SummaryViewSupplementalMetadata()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Subscribing first and then calling the handler once covers both cases. A
			// ControlHandler already present now is hooked at once, and any later replacement is
			// hooked when the event fires.
			_descriptionValue.ControlHandlerChanged += new EventHandler(OnControlHandlerChanged);
			OnControlHandlerChanged(this, EventArgs.Empty);

			// The selectable codes are fixed here, so adding a style means editing this array.
			_collectionStylePopup = new PopupContainerEditorPanel(new string[]{"CR", "RT", "AC", "NH", "AR", "IT", "LB", "AE"}, true, false);
			_collectionStylePopup.Dock = DockStyle.Fill;
			PopupContainerControl popupControl1 = new PopupContainerControl();
			popupControl1.Controls.Add(_collectionStylePopup);
			// Opening the drop-down of the collection styles box shows popupControl1 with the
			// panel filling it.
			_collectionStylesPopup.Properties.PopupControl = popupControl1;
			// EditValueChanged pushes the box text into the panel's selection. QueryResultValue
			// pulls the panel's state back as the box's value when the popup returns a result.
			_collectionStylesPopup.EditValueChanged += new EventHandler(OnCollectionStylesValueChanged);
			_collectionStylesPopup.QueryResultValue += new QueryResultValueEventHandler(OnCollectionStylesQueryResultValue);


			// Sub-style names come from the rows loaded here at construction time. Rows added
			// later do not appear until a new control is built.
			CustomCollectionSubStyles customCollectionSubStyles = new CustomCollectionSubStyles();
			customCollectionSubStyles.LoadAll();
			List<string> subStyleNames = new List<string>();
			// After LoadAll the first row is already current, so it is added before MoveNext
			// advances. An empty table skips both steps and gives the panel an empty list.
			// Duplicate names are kept as they are.
			if (customCollectionSubStyles.RowCount > 0)
			{
				subStyleNames.Add(customCollectionSubStyles.s_Name);
				while (customCollectionSubStyles.MoveNext())
				{
					subStyleNames.Add(customCollectionSubStyles.s_Name);
				}
			}
			// Unlike the collection styles panel, this one passes true as its third argument.
			_customSubStylePopup = new PopupContainerEditorPanel(subStyleNames.ToArray(), true, true);
			_customSubStylePopup.Dock = DockStyle.Fill;
			PopupContainerControl popupControl2 = new PopupContainerControl();
			popupControl2.Controls.Add(_customSubStylePopup);
			_customSubStylesPopup.Properties.PopupControl = popupControl2;
			_customSubStylesPopup.EditValueChanged += new EventHandler(OnCustomSubStylesValueChanged);
			_customSubStylesPopup.QueryResultValue += new QueryResultValueEventHandler(OnCustomSubStylesQueryResultValue);
		}

		private void OnCollectionStylesQueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			// The panel's string form becomes the edit value, which then raises EditValueChanged
			// and re-syncs the panel from the new text.
			e.Value = _collectionStylePopup.ToString();
		}

		private void OnCollectionStylesValueChanged(object sender, EventArgs e)
		{
			// Split does no trimming. "CR,AC" gives ["CR","AC"], but "CR, AC" gives "CR" and "
			// AC". Empty text gives a single empty string.
			_collectionStylePopup.SetCurrentSelection(_collectionStylesPopup.Text.Split(new char[] { ',' }));
		}

		private void OnCustomSubStylesQueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			// This works the same way as the collection styles handler, but for the sub-style
			// panel.
			e.Value = _customSubStylePopup.ToString();
		}

		private void OnCustomSubStylesValueChanged(object sender, EventArgs e)
		{
			// The comma splitting here behaves like the collection styles version, spaces and
			// empty text included.
			_customSubStylePopup.SetCurrentSelection(_customSubStylesPopup.Text.Split(new char[] { ',' }));
		}

		protected override EntitiesInfo CreateEntities()
		{
			// The base class calls this factory to get its entity set, and Entities.MasterEntity
			// below comes from it.
			return new SupplementalMetadataEntities();
		}

		protected override void OnLoad(EventArgs e)
		{
			// The base load runs before the connection string is set.
			base.OnLoad(e);

			// Without a DataDirectoryInfo the master entity's connection string is left unchanged.
			if (DataDirectoryInfo != null)
			{
				// The connection string is looked up under the master entity's MappingName.
				Entities.MasterEntity.ConnectionString = DataDirectoryInfo.ConnectionStrings[ Entities.MasterEntity.MappingName];
			}
		}

		/// <summary>
		/// ControlHandler may still be null, as during construction. In that case nothing is hooked
		/// until ControlHandlerChanged fires again.
		/// </summary>
		private void OnControlHandlerChanged(object sender, EventArgs e)
		{
			if (!ReferenceEquals( _descriptionValue.ControlHandler, null))
			{
				// Each non-null handler gets a subscription and an immediate call, so an inner
				// control that already exists is handled right away.
				_descriptionValue.ControlHandler.ControlHandledChanged += new EventHandler(OnControlHandledChanged);
				OnControlHandledChanged(this, EventArgs.Empty);
			}
		}

		private void OnControlHandledChanged(object sender, EventArgs e)
		{
			// The same subscribe-then-call pattern is applied one level down, to the inner
			// control's TextChanged.
			if (!ReferenceEquals(_descriptionValue.ControlHandler.ControlHandled, null))
			{
				_descriptionValue.ControlHandler.ControlHandled.TextChanged += new EventHandler(OnDescriptionTextChanged);
				// Calling the handler directly sets the memo panel's visibility from the text that
				// is already there.
				OnDescriptionTextChanged(this, EventArgs.Empty);
			}
		}

		private void OnDescriptionTextChanged(object sender, EventArgs e)
		{
			// When there is no inner control, there is no description to test, so the memo panel
			// is hidden.
			if (ReferenceEquals(_descriptionValue.ControlHandler.ControlHandled, null))
			{
				_formattedMemoPanel.Visible = false;
			}
			else
			{
				// Trim makes whitespace-only text count as empty. "   " hides the panel, while " x
				// " shows it.
				_formattedMemoPanel.Visible = !string.IsNullOrEmpty(_descriptionValue.ControlHandler.ControlHandled.Text.Trim());
			}
		}


	}
}
