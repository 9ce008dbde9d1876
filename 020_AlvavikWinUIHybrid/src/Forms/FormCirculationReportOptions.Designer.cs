#pragma warning disable 1591

namespace Alvavik.WinUIHybrid.Forms
{
    partial class FormCirculationReportOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.linkLabelPerformAction = new System.Windows.Forms.LinkLabel();
            this.linkLabelClose = new System.Windows.Forms.LinkLabel();
            this.redControlHolderPatron = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControlPatrons = new DevExpress.XtraEditors.PanelControl();
            this.checkEditOverdueOnly = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupPatronsToInclude = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPatronReports = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlDates = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupDates = new DevExpress.XtraEditors.RadioGroup();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlItems = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupItemsToInclude = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupItemReport = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPatrons)).BeginInit();
            this.panelControlPatrons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverdueOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPatronsToInclude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPatronReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDates)).BeginInit();
            this.panelControlDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlItems)).BeginInit();
            this.panelControlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupItemsToInclude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupItemReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(704, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.linkLabelPerformAction);
            this.panelControl1.Controls.Add(this.linkLabelClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 350);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(704, 22);
            this.panelControl1.TabIndex = 6;
            // 
            // linkLabelPerformAction
            // 
            this.linkLabelPerformAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelPerformAction.AutoSize = true;
            this.linkLabelPerformAction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelPerformAction.Location = new System.Drawing.Point(518, 3);
            this.linkLabelPerformAction.Name = "linkLabelPerformAction";
            this.linkLabelPerformAction.Size = new System.Drawing.Size(78, 13);
            this.linkLabelPerformAction.TabIndex = 4;
            this.linkLabelPerformAction.TabStop = true;
            this.linkLabelPerformAction.Text = "Perform Action";
            this.linkLabelPerformAction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPerformAction_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelClose.Location = new System.Drawing.Point(653, 3);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new System.Drawing.Size(39, 13);
            this.linkLabelClose.TabIndex = 5;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Cancel";
            this.linkLabelClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClose_LinkClicked);
            // 
            // redControlHolderPatron
            // 
            this.redControlHolderPatron.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderPatron.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redControlHolderPatron.Appearance.Options.UseBackColor = true;
            this.redControlHolderPatron.Appearance.Options.UseFont = true;
            this.redControlHolderPatron.CarryOver = false;
            this.redControlHolderPatron.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderPatron.DataDirectoryInfo = null;
            this.redControlHolderPatron.FieldMetadata = null;
            this.redControlHolderPatron.FieldName = "PATRON_LOOKUP";
            this.redControlHolderPatron.Lexicon = null;
            this.redControlHolderPatron.Location = new System.Drawing.Point(258, 17);
            this.redControlHolderPatron.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderPatron.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderPatron.Name = "redControlHolderPatron";
            this.redControlHolderPatron.OverRideAuthority = "";
            this.redControlHolderPatron.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderPatron.ParentTerm = null;
            this.redControlHolderPatron.ReadOnly = false;
            this.redControlHolderPatron.Size = new System.Drawing.Size(153, 20);
            this.redControlHolderPatron.TabIndex = 10;
            this.redControlHolderPatron.TableName = "SYSTEM";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(212, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Patron";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(417, 18);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(276, 73);
            this.memoEdit1.TabIndex = 12;
            this.memoEdit1.TabStop = false;
            // 
            // panelControlPatrons
            // 
            this.panelControlPatrons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPatrons.Controls.Add(this.checkEditOverdueOnly);
            this.panelControlPatrons.Controls.Add(this.radioGroupPatronsToInclude);
            this.panelControlPatrons.Controls.Add(this.radioGroupPatronReports);
            this.panelControlPatrons.Controls.Add(this.labelControl1);
            this.panelControlPatrons.Controls.Add(this.memoEdit1);
            this.panelControlPatrons.Controls.Add(this.redControlHolderPatron);
            this.panelControlPatrons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlPatrons.Location = new System.Drawing.Point(0, 197);
            this.panelControlPatrons.Name = "panelControlPatrons";
            this.panelControlPatrons.Size = new System.Drawing.Size(704, 150);
            this.panelControlPatrons.TabIndex = 27;
            // 
            // checkEditOverdueOnly
            // 
            this.checkEditOverdueOnly.Location = new System.Drawing.Point(223, 117);
            this.checkEditOverdueOnly.Name = "checkEditOverdueOnly";
            this.checkEditOverdueOnly.Properties.Caption = "Only include patrons with overdue items";
            this.checkEditOverdueOnly.Size = new System.Drawing.Size(469, 18);
            this.checkEditOverdueOnly.TabIndex = 15;
            // 
            // radioGroupPatronsToInclude
            // 
            this.radioGroupPatronsToInclude.Location = new System.Drawing.Point(12, 102);
            this.radioGroupPatronsToInclude.Name = "radioGroupPatronsToInclude";
            this.radioGroupPatronsToInclude.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Include selected patrons only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Include all patrons")});
            this.radioGroupPatronsToInclude.Size = new System.Drawing.Size(195, 42);
            this.radioGroupPatronsToInclude.TabIndex = 14;
            this.radioGroupPatronsToInclude.SelectedIndexChanged += new System.EventHandler(this.radioGroupPatronsToInclude_SelectedIndexChanged);
            // 
            // radioGroupPatronReports
            // 
            this.radioGroupPatronReports.Location = new System.Drawing.Point(12, 6);
            this.radioGroupPatronReports.Name = "radioGroupPatronReports";
            this.radioGroupPatronReports.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Patron Circulation Activity Report"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Patron Circulation Status Report"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overdue Items Memo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Available Reserved Items Memo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "General Activity Report")});
            this.radioGroupPatronReports.Size = new System.Drawing.Size(195, 90);
            this.radioGroupPatronReports.TabIndex = 13;
            this.radioGroupPatronReports.SelectedIndexChanged += new System.EventHandler(this.radioGroupPatronReports_SelectedIndexChanged);
            // 
            // panelControlDates
            // 
            this.panelControlDates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDates.Controls.Add(this.dateEdit2);
            this.panelControlDates.Controls.Add(this.labelControl2);
            this.panelControlDates.Controls.Add(this.radioGroupDates);
            this.panelControlDates.Controls.Add(this.dateEdit1);
            this.panelControlDates.Controls.Add(this.labelControl3);
            this.panelControlDates.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlDates.Location = new System.Drawing.Point(0, 347);
            this.panelControlDates.Name = "panelControlDates";
            this.panelControlDates.Size = new System.Drawing.Size(704, 57);
            this.panelControlDates.TabIndex = 28;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(489, 6);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(100, 20);
            this.dateEdit2.TabIndex = 28;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(454, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "and";
            // 
            // radioGroupDates
            // 
            this.radioGroupDates.Location = new System.Drawing.Point(12, 6);
            this.radioGroupDates.Name = "radioGroupDates";
            this.radioGroupDates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Specify a date range"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Include all dates")});
            this.radioGroupDates.Size = new System.Drawing.Size(195, 42);
            this.radioGroupDates.TabIndex = 26;
            this.radioGroupDates.SelectedIndexChanged += new System.EventHandler(this.radioGroupDates_SelectedIndexChanged);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(348, 6);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 25;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(213, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(129, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Include dates between";
            // 
            // panelControlItems
            // 
            this.panelControlItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlItems.Controls.Add(this.radioGroupItemsToInclude);
            this.panelControlItems.Controls.Add(this.radioGroupItemReport);
            this.panelControlItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlItems.Location = new System.Drawing.Point(0, 47);
            this.panelControlItems.Name = "panelControlItems";
            this.panelControlItems.Size = new System.Drawing.Size(704, 150);
            this.panelControlItems.TabIndex = 29;
            // 
            // radioGroupItemsToInclude
            // 
            this.radioGroupItemsToInclude.Location = new System.Drawing.Point(12, 102);
            this.radioGroupItemsToInclude.Name = "radioGroupItemsToInclude";
            this.radioGroupItemsToInclude.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Include selected items only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Include all items")});
            this.radioGroupItemsToInclude.Size = new System.Drawing.Size(195, 42);
            this.radioGroupItemsToInclude.TabIndex = 14;
            // 
            // radioGroupItemReport
            // 
            this.radioGroupItemReport.Location = new System.Drawing.Point(12, 6);
            this.radioGroupItemReport.Name = "radioGroupItemReport";
            this.radioGroupItemReport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Item Circulation Activity Report"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Item Circulation Status Report"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Overdue Items Memo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Available Reserved Items Memo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "General Activity Report")});
            this.radioGroupItemReport.Size = new System.Drawing.Size(195, 90);
            this.radioGroupItemReport.TabIndex = 13;
            this.radioGroupItemReport.SelectedIndexChanged += new System.EventHandler(this.radioGroupItemReport_SelectedIndexChanged);
            // 
            // FormCirculationReportOptions
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(704, 372);
            this.Controls.Add(this.panelControlDates);
            this.Controls.Add(this.panelControlPatrons);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlItems);
            this.HeaderCaption = "Changes with circulation action";
            this.MinimumSize = new System.Drawing.Size(712, 300);
            this.Name = "FormCirculationReportOptions";
            this.Text = "Circulation Action";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControlItems, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlPatrons, 0);
            this.Controls.SetChildIndex(this.panelControlDates, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPatrons)).EndInit();
            this.panelControlPatrons.ResumeLayout(false);
            this.panelControlPatrons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverdueOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPatronsToInclude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPatronReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDates)).EndInit();
            this.panelControlDates.ResumeLayout(false);
            this.panelControlDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlItems)).EndInit();
            this.panelControlItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupItemsToInclude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupItemReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.LinkLabel linkLabelPerformAction;
        private System.Windows.Forms.LinkLabel linkLabelClose;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderPatron;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.PanelControl panelControlPatrons;
        private DevExpress.XtraEditors.RadioGroup radioGroupPatronReports;
        private DevExpress.XtraEditors.PanelControl panelControlDates;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroupDates;
        private DevExpress.XtraEditors.RadioGroup radioGroupPatronsToInclude;
        private DevExpress.XtraEditors.PanelControl panelControlItems;
        private DevExpress.XtraEditors.RadioGroup radioGroupItemsToInclude;
        private DevExpress.XtraEditors.RadioGroup radioGroupItemReport;
        private DevExpress.XtraEditors.CheckEdit checkEditOverdueOnly;
    }
}

#pragma warning restore 1591
