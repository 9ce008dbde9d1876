/*
 * Edits one DEFTYPE record. The constructor points both property sub-controls at the DEFTYPE
 * table. BindDataControls runs the base binding, fills the read-only Dictionary box and then calls
 * UpdateForSecurity. UpdateForSecurity shows the Advanced tab only to users who hold advanced
 * data-directory rights, and it passes the record's lock state to the properties control. For
 * users without those rights, it either makes the whole data directory read-only when the record
 * is locked, or it locks selected field holders. RecordLocked reads the lock flag from the field
 * metadata that matches the row's database and field name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewDeftype : SummaryViewDeftypeBase
    {
        #region System generated, designer modified

        public SummaryViewDeftype()
        {
            InitializeComponent();
            // Both sub-controls get their table name here, before BindDataControls binds them.
            this.commonDefaultsDeftypeProperties1.SetBindingTable("DEFTYPE");
            this.commonDefaultsDeftypeAdvancedProperties1.SetBindingTable("DEFTYPE");
        }


        #endregion System generated, designer modified
        public override void BindDataControls()
        {
            base.BindDataControls();

            // For a data source "X" the box shows "X - DEFTYPE".
            this.textEditDictionary.EditValue = DataDirectoryInfo.GetDataSource()+" - "+EntityTableNames.DEFTYPE.ToString();
            // Security runs after binding, because RecordLocked reads the DefTypeInstance row.
            UpdateForSecurity();
        }

        public override bool RecordLocked
        {
            get
            {
                // Only a single-row instance with a non-empty Database is checked; every other
                // case counts as unlocked.
                if (DefTypeInstance != null && DefTypeInstance.RowCount == 1 && !RedString.Empty(DefTypeInstance.Database))
                {
                    try
                    {
                        // Both keys are trimmed before the lookup, so padded column values still
                        // match.
                        return DataDirectoryInfo[DefTypeInstance.Database.Trim()].FieldData[DefTypeInstance.Field_name.Trim()].RecordLocked;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the lookup is published and then falls through to
                        // return false.
                        ExceptionManager.Publish(ex);
                    }
                }
                return false;
            }
        }
        protected void UpdateForSecurity()
        {
            bool bHasRights = RedSecurity.CurrentPrincipal.HasRights(DataDirectoryInfo.Name, ESecurityRights.AdvancedDataDirectory, null);
            this.xtraTabPageAdvanced.PageVisible = bHasRights;

            // The properties control gets the lock state whether or not the user has rights.
            commonDefaultsDeftypeProperties1.UpdateForSecurity(RecordLocked);

            // Users with rights keep every field editable.
            if (bHasRights)
            {
                return;
            }


            // For a locked record, every binding of the data directory becomes read-only, so the
            // per-holder settings below are skipped.
            if (RecordLocked == true)
            {
                RedDataBinding.MakeAllReadOnly(DataDirectoryInfo.Name);
                return;
            }


            // Record Type is locked only under QuestionBuilder customization, while Field Name and
            // Field Table are always locked here; Order stays editable.
            if (Customization.Instance.CustomizationType == CustomizationType.QuestionBuilder)
            {
                redControlHolder1.ReadOnly = true;
            }

            redControlHolder11.ReadOnly = true;
            redControlHolder2.ReadOnly = true;
        }
        #region System generated, designer modified
        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A top panel 91 pixels high holds the field holders, and the tab control fills the
        /// remaining 369 pixels with the two property tabs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryViewDeftype));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOverrideLabelHelp = new DevExpress.XtraTab.XtraTabPage();
            this.commonDefaultsDeftypeProperties1 = new Alvavik.WinUIHybrid.Controls.CommonDefaultsDeftypeProperties();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.commonDefaultsDeftypeAdvancedProperties1 = new Alvavik.WinUIHybrid.Controls.CommonDefaultsDeftypeAdvancedProperties();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.textEditDictionary = new DevExpress.XtraEditors.TextEdit();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder11 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder2 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder1 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageOverrideLabelHelp.SuspendLayout();
            this.xtraTabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDictionary.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 460);
            this.saveCancelPanel1.Size = new System.Drawing.Size(672, 20);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(672, 460);
            this.panelControl1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 91);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOverrideLabelHelp;
            this.xtraTabControl1.Size = new System.Drawing.Size(672, 369);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageOverrideLabelHelp,
            this.xtraTabPageAdvanced});
            this.xtraTabControl1.Text = "Advanced";
            // 
            // xtraTabPageOverrideLabelHelp
            // 
            this.xtraTabPageOverrideLabelHelp.Controls.Add(this.commonDefaultsDeftypeProperties1);
            this.xtraTabPageOverrideLabelHelp.Name = "xtraTabPageOverrideLabelHelp";
            this.xtraTabPageOverrideLabelHelp.Size = new System.Drawing.Size(663, 339);
            this.xtraTabPageOverrideLabelHelp.Text = "Override Label/Help";
            // 
            // commonDefaultsDeftypeProperties1
            // 
            this.commonDefaultsDeftypeProperties1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((1 << 30)));
            this.commonDefaultsDeftypeProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonDefaultsDeftypeProperties1.Entities = null;
            this.commonDefaultsDeftypeProperties1.Location = new System.Drawing.Point(0, 0);
            this.commonDefaultsDeftypeProperties1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonDefaultsDeftypeProperties1.ManualBindingChildren")));
            this.commonDefaultsDeftypeProperties1.Name = "commonDefaultsDeftypeProperties1";
            this.commonDefaultsDeftypeProperties1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonDefaultsDeftypeProperties1.SearchKeywords")));
            this.commonDefaultsDeftypeProperties1.Size = new System.Drawing.Size(663, 339);
            this.commonDefaultsDeftypeProperties1.TabIndex = 0;
            this.commonDefaultsDeftypeProperties1.UserHasExpectedRights = true;
            // 
            // xtraTabPageAdvanced
            // 
            this.xtraTabPageAdvanced.Controls.Add(this.commonDefaultsDeftypeAdvancedProperties1);
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            this.xtraTabPageAdvanced.Size = new System.Drawing.Size(663, 339);
            this.xtraTabPageAdvanced.Text = "Advanced";
            // 
            // commonDefaultsDeftypeAdvancedProperties1
            // 
            this.commonDefaultsDeftypeAdvancedProperties1.DataAccessMode = ((Alvavik.CommonHybrid.EDataAccessMode)((1 << 30)));
            this.commonDefaultsDeftypeAdvancedProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonDefaultsDeftypeAdvancedProperties1.Entities = null;
            this.commonDefaultsDeftypeAdvancedProperties1.Location = new System.Drawing.Point(0, 0);
            this.commonDefaultsDeftypeAdvancedProperties1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonDefaultsDeftypeAdvancedProperties1.ManualBindingChildren")));
            this.commonDefaultsDeftypeAdvancedProperties1.Name = "commonDefaultsDeftypeAdvancedProperties1";
            this.commonDefaultsDeftypeAdvancedProperties1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonDefaultsDeftypeAdvancedProperties1.SearchKeywords")));
            this.commonDefaultsDeftypeAdvancedProperties1.Size = new System.Drawing.Size(663, 339);
            this.commonDefaultsDeftypeAdvancedProperties1.TabIndex = 0;
            this.commonDefaultsDeftypeAdvancedProperties1.UserHasExpectedRights = true;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.redLabelCaption3);
            this.panelControl2.Controls.Add(this.redControlHolder3);
            this.panelControl2.Controls.Add(this.textEditDictionary);
            this.panelControl2.Controls.Add(this.redLabelCaption4);
            this.panelControl2.Controls.Add(this.redLabelCaption11);
            this.panelControl2.Controls.Add(this.redControlHolder11);
            this.panelControl2.Controls.Add(this.redLabelCaption2);
            this.panelControl2.Controls.Add(this.redControlHolder2);
            this.panelControl2.Controls.Add(this.redLabelCaption1);
            this.panelControl2.Controls.Add(this.redControlHolder1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(672, 91);
            this.panelControl2.TabIndex = 1;
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.AutoSize = true;
            this.redLabelCaption3.BindingFieldName = "ORDER";
            this.redLabelCaption3.BindingTableName = "DEFTYPE";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(344, 58);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(40, 13);
            this.redLabelCaption3.TabIndex = 81;
            this.redLabelCaption3.Text = "Order";
            this.redLabelCaption3.Click += new System.EventHandler(this.redLabelCaption3_Click);
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "ORDER");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "DEFTYPE");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "ORDER";
            this.redControlHolder3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(424, 58);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType._undefined;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(240, 20);
            this.redControlHolder3.TabIndex = 4;
            this.redControlHolder3.TableName = "DEFTYPE";
            // 
            // textEditDictionary
            // 
            this.textEditDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditDictionary.EditValue = "Deftype";
            this.textEditDictionary.Location = new System.Drawing.Point(424, 32);
            this.textEditDictionary.Name = "textEditDictionary";
            this.textEditDictionary.Properties.ReadOnly = true;
            this.textEditDictionary.Size = new System.Drawing.Size(240, 20);
            this.textEditDictionary.TabIndex = 3;
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = null;
            this.redLabelCaption4.BindingTableName = null;
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(344, 32);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption4.TabIndex = 79;
            this.redLabelCaption4.Text = "Dictionary";
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = null;
            this.redLabelCaption11.BindingTableName = "DEFTYPE";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(344, 8);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(80, 17);
            this.redLabelCaption11.TabIndex = 74;
            this.redLabelCaption11.Text = "Field Name";
            // 
            // redControlHolder11
            // 
            this.redControlHolder11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder11.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder11, "FIELD_NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder11, "DEFTYPE");
            this.redControlHolder11.CarryOver = false;
            this.redControlHolder11.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder11.DataDirectoryInfo = null;
            this.redControlHolder11.FieldMetadata = null;
            this.redControlHolder11.FieldName = "FIELD_NAME";
            this.redControlHolder11.Lexicon = null;
            this.redControlHolder11.Location = new System.Drawing.Point(424, 8);
            this.redControlHolder11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder11.Name = "redControlHolder11";
            this.redControlHolder11.OverRideAuthority = "";
            this.redControlHolder11.OverRideType = Alvavik.CommonHybrid.ERedFieldType._undefined;
            this.redControlHolder11.ParentTerm = null;
            this.redControlHolder11.ReadOnly = false;
            this.redControlHolder11.Size = new System.Drawing.Size(240, 20);
            this.redControlHolder11.TabIndex = 1;
            this.redControlHolder11.TableName = "DEFTYPE";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = null;
            this.redLabelCaption2.BindingTableName = "DEFTYPE";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption2.TabIndex = 72;
            this.redLabelCaption2.Text = "Field Table";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "DATABASE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "DEFTYPE");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "DATABASE";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(128, 8);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType._undefined;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(200, 20);
            this.redControlHolder2.TabIndex = 0;
            this.redControlHolder2.TableName = "DEFTYPE";
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "REC_TYPE";
            this.redLabelCaption1.BindingTableName = "DEFTYPE";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption1.TabIndex = 14;
            this.redLabelCaption1.Text = "Record Type";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "REC_TYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "DEFTYPE");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "REC_TYPE";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(128, 32);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType._undefined;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(200, 20);
            this.redControlHolder1.TabIndex = 2;
            this.redControlHolder1.TableName = "DEFTYPE";
            // 
            // SummaryViewDeftype
            // 
            this.Controls.Add(this.panelControl1);
            this.Name = "SummaryViewDeftype";
            this.Size = new System.Drawing.Size(672, 480);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageOverrideLabelHelp.ResumeLayout(false);
            this.xtraTabPageAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDictionary.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Controls.CommonDefaultsDeftypeProperties commonDefaultsDeftypeProperties1;
        private PanelControl panelControl2;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolder1;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolder2;
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolder3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOverrideLabelHelp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdvanced;
        private Controls.CommonDefaultsDeftypeAdvancedProperties commonDefaultsDeftypeAdvancedProperties1;
        private TextEdit textEditDictionary;
        private System.ComponentModel.IContainer components;
        #endregion
        private RedLabelCaption redLabelCaption11;
        private RedControlHolder redControlHolder11;
        private RedLabelCaption redLabelCaption3;

        private void redLabelCaption3_Click(object sender, EventArgs e)
        {
        }

    }



}
