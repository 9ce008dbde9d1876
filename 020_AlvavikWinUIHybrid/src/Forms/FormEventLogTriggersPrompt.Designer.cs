using System;

using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Controls;

using Alvavik.BusinessHybrid;

using Alvavik.CommonHybrid;
using Alvavik.FoxProInteroperability;



namespace Alvavik.WinUIHybrid.Forms
{
    public class FormEventLogTriggersPrompt : FormOkCancel
    {
        System.ComponentModel.IContainer components;

        private string parentTableName;
        public bool WarnOnCancel = true;
        public string SureToCancelText = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Canceling will cancel the entire save operation.  Are you sure you want to cancel?");
        protected System.Collections.ArrayList supplementalTypeControls = new System.Collections.ArrayList();

        protected RedTriggerInfo trigger;
        protected DataDirectoryInfo dataDirectoryInfo;

        private DevExpress.XtraEditors.PanelControl panelMain;

        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private string fieldName;
        private string fieldLabel;
        private DataDirectoryInfo dbfDataDirectory;
        public Alvavik.BusinessHybrid.EventLogData.Answers answers;

        public FormEventLogTriggersPrompt()
        {
            InitializeComponent();
            this.HeaderCaption = "Enter values to help track changes.";
            this.HeaderSubCaption = "Tracking changes to the field: ";
        }

        public FormEventLogTriggersPrompt(RedTriggerInfo trigger, DataDirectoryInfo dataDirectoryInfo, string parentTableName)
        {
            InitializeComponent();
            this.parentTableName = parentTableName;
            this.trigger = trigger;
            this.dataDirectoryInfo = dataDirectoryInfo;

            this.HeaderCaption = "Enter values to help track changes.";


            fieldName = this.trigger.TriggerField;
            if (parentTableName.ToLower().IndexOf("multrel") > -1)
            {
                fieldLabel = trigger.StandardSupp;
                
             }
            else
            {
                fieldLabel = dataDirectoryInfo[parentTableName].FieldData[fieldName].FieldLabel;

            }
            this.HeaderSubCaption = "Tracking changes to the field: " + fieldLabel;
            dbfDataDirectory = (DataDirectoryInfo)SystemMetadata.Instance["dbf"];

            LoadForm();
        }

        public void LoadForm()
        {
            this.setUpOneField(this.redControlHolder5, "eventlog", "eventtype");
            this.setUpOneLabel(this.redLabelCaption5, "eventlog", "eventtype");
            this.setUpOneField(this.redControlHolder4, "eventlog", "starttime");
            this.setUpOneLabel(this.redLabelCaption4, "eventlog", "starttime");
            this.setUpOneField(this.redControlHolder3, "eventlog", "request");
            this.setUpOneLabel(this.redLabelCaption3, "eventlog", "request");
           
        }
        private void setUpOneField(RedControlHolder OneField, string DataBase, string FieldName) {
            OneField.DataDirectoryInfo = dataDirectoryInfo;
            FieldMetadata fieldmetadata = dbfDataDirectory[DataBase].FieldData[FieldName].DefaultFieldMetadata;
            OneField.FieldMetadata = fieldmetadata;
        }
        private void setUpOneLabel(Alvavik.WinUIHybrid.Controls.RedLabelCaption OneLabel, string DataBase, string FieldName) {
          
            OneLabel.Text = dbfDataDirectory[DataBase].FieldData[FieldName].FieldLabel;
          }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void cancelForm()
        {
            if (!WarnOnCancel || (DialogResult.Yes == QuickForms.Sure("Canceling will cancel the entire save operation.  Are you sure you want to cancel?")))
            {
                base.cancelForm();
            }
        }

        protected override void ok()
        {
            base.ok();
            this.UpdateAnswer();
        }

        private void UpdateAnswer()
        {
            answers = new Alvavik.BusinessHybrid.EventLogData.Answers();
            answers.EventDate = System.DateTime.Now;
            try
            {
                answers.EventDate = Convert.ToDateTime(this.redControlHolder4.ControlHandler.ControlHandled.Text);

            }
            catch { }
            answers.EventType = this.redControlHolder5.ControlHandler.ControlHandled.Text;
            answers.Request = this.redControlHolder3.ControlHandler.ControlHandled.Text;

            answers.Function = fieldName + ";" + fieldLabel;
            answers.TriggerField = trigger.TriggerField;
            answers.TriggerTable = trigger.TriggerTable;
        }

        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.redControlHolder5 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder3 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolder4 = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new System.Drawing.Point(0, 475);
            this.panel2.Size = new System.Drawing.Size(708, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(708, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMain.Controls.Add(this.redControlHolder4);
            this.panelMain.Controls.Add(this.redLabelCaption4);
            this.panelMain.Controls.Add(this.redControlHolder3);
            this.panelMain.Controls.Add(this.redLabelCaption3);
            this.panelMain.Controls.Add(this.redControlHolder5);
            this.panelMain.Controls.Add(this.redLabelCaption5);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 47);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(708, 428);
            this.panelMain.TabIndex = 4;
            // 
            // redControlHolder5
            // 
            this.redControlHolder5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder5.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder5.Appearance.Options.UseBackColor = true;
            this.redControlHolder5.Appearance.Options.UseFont = true;
            this.redControlHolder5.CarryOver = false;
            this.redControlHolder5.CarryOverFromParent = false;
            this.redControlHolder5.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder5.DataDirectoryInfo = null;
            this.redControlHolder5.FieldMetadata = null;
            this.redControlHolder5.FieldName = "EventType";
            this.redControlHolder5.Lexicon = null;
            this.redControlHolder5.Location = new System.Drawing.Point(117, 41);
            this.redControlHolder5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder5.Name = "redControlHolder5";
            this.redControlHolder5.OverRideAuthority = "";
            this.redControlHolder5.OverRideType = Alvavik.CommonHybrid.ERedFieldType.distFIELDTYPE_SYSTEM;
            this.redControlHolder5.ParentTerm = null;
            this.redControlHolder5.ReadOnly = false;
            this.redControlHolder5.Size = new System.Drawing.Size(535, 20);
            this.redControlHolder5.TabIndex = 204;
            this.redControlHolder5.TableName = "EVENTLOG";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "EventType";
            this.redLabelCaption5.BindingTableName = "EventLog";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(5, 41);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption5.TabIndex = 205;
            this.redLabelCaption5.Text = "Event Type";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redControlHolder3.Appearance.Options.UseFont = true;
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "Request";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(117, 115);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.distFIELDTYPE_SYSTEM;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(535, 202);
            this.redControlHolder3.TabIndex = 210;
            this.redControlHolder3.TableName = "EventLog";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "Request";
            this.redLabelCaption3.BindingTableName = "EventLog";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(5, 115);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption3.TabIndex = 211;
            this.redLabelCaption3.Text = "Request";
            // 
            // redControlHolder4
            // 
            this.redControlHolder4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolder4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder4.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolder4.Appearance.Options.UseBackColor = true;
            this.redControlHolder4.Appearance.Options.UseFont = true;
            this.redControlHolder4.CarryOver = false;
            this.redControlHolder4.CarryOverFromParent = false;
            this.redControlHolder4.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder4.DataDirectoryInfo = null;
            this.redControlHolder4.FieldMetadata = null;
            this.redControlHolder4.FieldName = "EventDate";
            this.redControlHolder4.Lexicon = null;
            this.redControlHolder4.Location = new System.Drawing.Point(117, 77);
            this.redControlHolder4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder4.Name = "redControlHolder4";
            this.redControlHolder4.OverRideAuthority = "";
            this.redControlHolder4.OverRideType = Alvavik.CommonHybrid.ERedFieldType.distFIELDTYPE_SYSTEM;
            this.redControlHolder4.ParentTerm = null;
            this.redControlHolder4.ReadOnly = false;
            this.redControlHolder4.Size = new System.Drawing.Size(154, 20);
            this.redControlHolder4.TabIndex = 212;
            this.redControlHolder4.TableName = "EventLog";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = "EventDate";
            this.redLabelCaption4.BindingTableName = "EventLog";
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(5, 77);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(104, 23);
            this.redLabelCaption4.TabIndex = 213;
            this.redLabelCaption4.Text = "Event Date";
            // 
            // FormEventLogTriggersPrompt
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(708, 503);
            this.Controls.Add(this.panelMain);
            this.HeaderCaption = "Enter/verify values to help track changes.";
            this.LinkOKVisible = true;
            this.Name = "FormEventLogTriggersPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Track Changes";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
