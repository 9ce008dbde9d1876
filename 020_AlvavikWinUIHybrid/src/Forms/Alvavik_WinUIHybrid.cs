/*
 * Two dialog classes are defined here. FormOkCancel adds a bottom bar with a status label and
 * OK/Cancel link labels to SimpleHeaderForm. OK closes the form only when ValidateForm passes;
 * otherwise it shows ValidateMessage. FormFilterPrompt builds on this to host a FilterPrompt
 * control. When the form closes through OK, its Closing handler rewrites the loaded filter's where
 * clauses from that control. Pressing Enter on the form or inside the control follows the same OK
 * path.
 */
namespace Alvavik.WinUIHybrid.Forms
{
    public class FormOkCancel : SimpleHeaderForm
    {
        private System.ComponentModel.Container components;
        public DevExpress.XtraEditors.PanelControl panel2;
        private System.Windows.Forms.LinkLabel linkCancel;
        private System.Windows.Forms.LinkLabel linkOK;
        private System.Windows.Forms.Label statusline;
        public string StatusLineText
        {
            get { return statusline.Text; }
            set { statusline.Text = value; }
        }
        public bool LinkOKVisible
        {
            get { return linkOK.Visible; }
            set { linkOK.Visible = value; }
        }
        public string OKButtonText
        {
            get { return linkOK.Text; }
            set
            {
                linkOK.Text = value;
                // Assigning text also moves the link from its designer x of 546 to 520. This
                // leaves 26 more pixels for longer text before the Cancel link at x 574.
                linkOK.Location = new System.Drawing.Point(520, 6);
            }
        }
        public string CANCELButtonText
        {
            get { return linkCancel.Text; }
            set { linkCancel.Text = value; }
        }
        public bool IsCancelled() { return cancel; }
        /// <summary>
        /// Starts true, so closing through any route other than ok(), such as the window close box,
        /// counts as cancelled.
        /// </summary>
        protected bool cancel = true;
        /// <summary>
        /// ok() shows this text when validation fails, so an override of ValidateForm can set it to
        /// explain the failure.
        /// </summary>
        protected string ValidateMessage = "";
        public FormOkCancel() { InitializeComponent(); }
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent()
        {
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.statusline = new System.Windows.Forms.Label();
            this.linkCancel = new System.Windows.Forms.LinkLabel();
            this.linkOK = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Size = new System.Drawing.Size(623, 47);
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel2.Controls.Add(this.statusline);
            this.panel2.Controls.Add(this.linkCancel);
            this.panel2.Controls.Add(this.linkOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 305);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(623, 28);
            this.panel2.TabIndex = 3;
            this.statusline.Location = new System.Drawing.Point(7, 6);
            this.statusline.Name = "statusline";
            this.statusline.Size = new System.Drawing.Size(180, 16);
            this.statusline.TabIndex = 2;
            this.linkCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.linkCancel.AutoSize = true;
            this.linkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCancel.Location = new System.Drawing.Point(574, 6);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new System.Drawing.Size(42, 16);
            this.linkCancel.TabIndex = 1;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "Cancel";
            this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.linkOK.AutoSize = true;
            this.linkOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkOK.Location = new System.Drawing.Point(546, 6);
            this.linkOK.Name = "linkOK";
            this.linkOK.Size = new System.Drawing.Size(20, 16);
            this.linkOK.TabIndex = 0;
            this.linkOK.TabStop = true;
            this.linkOK.Text = "OK";
            this.linkOK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(623, 333);
            this.Controls.Add(this.panel2);
            this.Name = "FormOkCancel";
            this.Text = "FormOkCancel";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private void simpleButton1_Click(object sender, System.EventArgs e) { ok(); }
        /// <summary>
        /// cancel is cleared before Close so that Closing handlers, such as
        /// FormFilterPrompt_Closing, see the form as accepted. On failure the form stays open.
        /// </summary>
        protected virtual void ok() { if (ValidateForm()) { cancel = false; this.Close(); } else { QuickForms.NormalMessage(ValidateMessage); } }
        protected virtual void cancelForm() { cancel = true; this.Close(); }
        /// <summary>
        /// By default every input is accepted, so OK always closes.
        /// </summary>
        protected virtual bool ValidateForm() { return true; }
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { ok(); }
        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { cancelForm(); }
    }
}
namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Callers read UseTag, UseFilterColumns and IsCancelled after the dialog closes; the filter
    /// passed to LoadForm has then been updated in place.
    /// </summary>
    public class FormFilterPrompt : FormOkCancel
    {
        protected Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
        protected Alvavik.BusinessHybrid.Entities.EntitiesInfo entities;
        protected Alvavik.BusinessHybrid.Filter filter;
        private System.Windows.Forms.Panel panelTagUsage;
        private DevExpress.XtraEditors.RadioGroup radioGroupTagUsage;
        private System.Windows.Forms.Panel panelColumnsUsage;
        private DevExpress.XtraEditors.RadioGroup radioGroupColumnsUsage;
        private Alvavik.WinUIHybrid.Controls.FilterPrompt filterPrompt1;
        private System.ComponentModel.IContainer components;
        public string FilterPromptTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
        /// <summary>
        /// True only when index 0, "Keep active tag set", is selected.
        /// </summary>
        public bool UseTag { get { return (radioGroupTagUsage.SelectedIndex == 0); } }
        /// <summary>
        /// True only when index 0, "Use filter list view", is selected.
        /// </summary>
        public bool UseFilterColumns { get { return (radioGroupColumnsUsage.SelectedIndex == 0); } }
        /// <summary>
        /// This constructor leaves filter unset, so LoadForm must be called before the form can
        /// close through OK, because SetFilterProperties uses filter.
        /// </summary>
        public FormFilterPrompt()
        {
            InitializeComponent();
            InitRightClickMenus();
        }
        private void InitRightClickMenus()
        {
            this.BarManager.SetPopupContextMenu(radioGroupTagUsage, PopupMenuRightClick);
            this.BarManager.SetPopupContextMenu(radioGroupColumnsUsage, PopupMenuRightClick);
        }
        public FormFilterPrompt(Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, Alvavik.BusinessHybrid.Filter filter)
        {
            InitializeComponent();
            this.BarManager.SetPopupContextMenu(radioGroupTagUsage, PopupMenuRightClick);
            this.LoadForm(entities, dataDirectoryInfo, filter);
            // The header and title are replaced only when the filter carries a name that
            // RedString.Empty does not treat as empty. Otherwise the designer captions stay.
            if (filter != null && filter.FilterData != null && !Alvavik.SystemFramework.RedString.Empty(filter.FilterData.FilterName))
            {
                this.HeaderCaption = filter.FilterData.FilterName;
                this.HeaderSubCaption = filter.FilterData.FilterDescription;
                this.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Filter Prompt") + " - " + filter.FilterData.FilterName;
            }
        }
        /// <summary>
        /// Both option panels are hidden here, so the two radio groups keep whatever selection they
        /// already had. Each call also subscribes the Enter handler to the control again.
        /// </summary>
        public void LoadForm(Alvavik.BusinessHybrid.Entities.EntitiesInfo entities, Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo, Alvavik.BusinessHybrid.Filter filter)
        {
            this.entities = entities;
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.filter = filter;
            this.panelColumnsUsage.Visible = false;
            this.panelTagUsage.Visible = false;
            filterPrompt1.LoadUserControl(this.entities, this.dataDirectoryInfo, filter);
            filterPrompt1.KeyDownInControl += new System.Windows.Forms.KeyEventHandler(filterPrompt1_KeyDownInControl);
        }
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent()
        {
            this.panelTagUsage = new System.Windows.Forms.Panel();
            this.radioGroupTagUsage = new DevExpress.XtraEditors.RadioGroup();
            this.panelColumnsUsage = new System.Windows.Forms.Panel();
            this.radioGroupColumnsUsage = new DevExpress.XtraEditors.RadioGroup();
            this.filterPrompt1 = new Alvavik.WinUIHybrid.Controls.FilterPrompt();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            this.panelTagUsage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTagUsage.Properties)).BeginInit();
            this.panelColumnsUsage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupColumnsUsage.Properties)).BeginInit();
            this.SuspendLayout();
            this.panel1.Size = new System.Drawing.Size(520, 56);
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            this.panelTagUsage.Controls.Add(this.radioGroupTagUsage);
            this.panelTagUsage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTagUsage.Location = new System.Drawing.Point(0, 56);
            this.panelTagUsage.Name = "panelTagUsage";
            this.panelTagUsage.Size = new System.Drawing.Size(520, 41);
            this.panelTagUsage.TabIndex = 4;
            this.radioGroupTagUsage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioGroupTagUsage.Location = new System.Drawing.Point(8, 8);
            this.radioGroupTagUsage.Name = "radioGroupTagUsage";
            this.radioGroupTagUsage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.radioGroupTagUsage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Keep active tag set"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Clear active tag set")});
            this.radioGroupTagUsage.Size = new System.Drawing.Size(504, 27);
            this.radioGroupTagUsage.TabIndex = 0;
            this.panelColumnsUsage.Controls.Add(this.radioGroupColumnsUsage);
            this.panelColumnsUsage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColumnsUsage.Location = new System.Drawing.Point(0, 97);
            this.panelColumnsUsage.Name = "panelColumnsUsage";
            this.panelColumnsUsage.Size = new System.Drawing.Size(520, 41);
            this.panelColumnsUsage.TabIndex = 5;
            this.radioGroupColumnsUsage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioGroupColumnsUsage.Location = new System.Drawing.Point(8, 8);
            this.radioGroupColumnsUsage.Name = "radioGroupColumnsUsage";
            this.radioGroupColumnsUsage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.radioGroupColumnsUsage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Use filter list view"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Don't change my list view")});
            this.radioGroupColumnsUsage.Size = new System.Drawing.Size(504, 27);
            this.radioGroupColumnsUsage.TabIndex = 0;
            this.filterPrompt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPrompt1.Location = new System.Drawing.Point(0, 138);
            this.filterPrompt1.Name = "filterPrompt1";
            this.filterPrompt1.Size = new System.Drawing.Size(520, 175);
            this.filterPrompt1.TabIndex = 0;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(520, 341);
            this.Controls.Add(this.filterPrompt1);
            this.Controls.Add(this.panelColumnsUsage);
            this.Controls.Add(this.panelTagUsage);
            this.HeaderCaption = "Specify how to apply this filter.";
            this.LinkOKVisible = true;
            this.Name = "FormFilterPrompt";
            this.Text = "Filter Prompt";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFilterPrompt_KeyDown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormFilterPrompt_Closing);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelTagUsage, 0);
            this.Controls.SetChildIndex(this.panelColumnsUsage, 0);
            this.Controls.SetChildIndex(this.filterPrompt1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            this.panelTagUsage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTagUsage.Properties)).EndInit();
            this.panelColumnsUsage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupColumnsUsage.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// This runs on every close but copies clauses only after ok() has cleared the cancel flag.
        /// </summary>
        private void FormFilterPrompt_Closing(object sender, System.ComponentModel.CancelEventArgs e) { if (!base.IsCancelled()) { this.SetFilterProperties(); } }
        protected void SetFilterProperties()
        {
            // The filter is reset first so the control's clauses replace the old ones rather than
            // add to them.
            filter.ResetWhereClause();
            foreach (Alvavik.BusinessHybrid.WhereClauseInfo item in filterPrompt1.WhereClauses)
            {
                filter.AddWhereClause(item);
            }
        }
        private void FormFilterPrompt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { if (e.KeyCode == System.Windows.Forms.Keys.Return) { this.ok(); } }
        /// <summary>
        /// Enter inside the embedded control is passed up so it confirms the dialog just like the
        /// OK link.
        /// </summary>
        private void filterPrompt1_KeyDownInControl(object sender, System.Windows.Forms.KeyEventArgs e) { if (e.KeyCode == System.Windows.Forms.Keys.Return) { this.ok(); } }
    }
}
