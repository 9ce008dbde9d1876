namespace Alvavik.WinUIHybrid.Controls
{
    partial class AdvancedFilter
    {
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage tabCriteria;
        private DevExpress.XtraTab.XtraTabPage tabColumns;
        private DevExpress.XtraTab.XtraTabPage tabOrder;
        private Alvavik.WinUIControls.IconLinkLabel linkLabel1;
        private Alvavik.WinUIControls.IconLinkLabel linkLabel2;
        private Alvavik.WinUIControls.IconLinkLabel linkLabel3;
        private AdvancedFilterCriteria advancedFilterCriteria1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel linkCopyColumns;
        private DevExpress.XtraEditors.RadioGroup radioGroupView;
        private DevExpress.XtraEditors.RadioGroup radioGroupOrder;
        private DevExpress.XtraTab.XtraTabPage tabProperties;
        private Alvavik.WinUIControls.IconLinkLabel linkCreateNewFilter;
        private ColumnsPicker columnsPicker1;
        private SortColumnPicker sortColumnPicker1;
        private PersistedFilterProperties persistedFilterProperties1;
        private System.Windows.Forms.Panel panel6;
        private LimitRecordsReturned limitRecordsReturned;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private LargeDataSortsPicker largeDataSortsPicker1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedFilter));
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabCriteria = new DevExpress.XtraTab.XtraTabPage();
            this.advancedFilterCriteria1 = new AdvancedFilterCriteria();
            this.panel6 = new System.Windows.Forms.Panel();
            this.limitRecordsReturned = new LimitRecordsReturned();
            this.tabProperties = new DevExpress.XtraTab.XtraTabPage();
            this.persistedFilterProperties1 = new PersistedFilterProperties();
            this.tabColumns = new DevExpress.XtraTab.XtraTabPage();
            this.columnsPicker1 = new ColumnsPicker();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupView = new DevExpress.XtraEditors.RadioGroup();
            this.tabOrder = new DevExpress.XtraTab.XtraTabPage();
            this.sortColumnPicker1 = new SortColumnPicker();
            this.largeDataSortsPicker1 = new LargeDataSortsPicker();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupOrder = new DevExpress.XtraEditors.RadioGroup();
            this.linkCopyColumns = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkCreateNewFilter = new Alvavik.WinUIControls.IconLinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.linkLabel3 = new Alvavik.WinUIControls.IconLinkLabel();
            this.linkLabel2 = new Alvavik.WinUIControls.IconLinkLabel();
            this.linkLabel1 = new Alvavik.WinUIControls.IconLinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabCriteria.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.tabColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupView.Properties)).BeginInit();
            this.tabOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOrder.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabCriteria;
            this.tabControl1.Size = new System.Drawing.Size(562, 372);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCriteria,
            this.tabProperties,
            this.tabColumns,
            this.tabOrder});
            // 
            // tabCriteria
            // 
            this.tabCriteria.Controls.Add(this.advancedFilterCriteria1);
            this.tabCriteria.Controls.Add(this.panel6);
            this.tabCriteria.Name = "tabCriteria";
            this.tabCriteria.Size = new System.Drawing.Size(553, 342);
            this.tabCriteria.Text = "Filter Criteria";
            // 
            // advancedFilterCriteria1
            // 
            this.advancedFilterCriteria1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedFilterCriteria1.Location = new System.Drawing.Point(0, 28);
            this.advancedFilterCriteria1.Name = "advancedFilterCriteria1";
            this.advancedFilterCriteria1.ReadOnly = false;
            this.advancedFilterCriteria1.Size = new System.Drawing.Size(553, 314);
            this.advancedFilterCriteria1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.limitRecordsReturned);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(553, 28);
            this.panel6.TabIndex = 1;
            // 
            // limitRecordsReturned
            // 
            this.limitRecordsReturned.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitRecordsReturned.Appearance.Options.UseFont = true;
            this.limitRecordsReturned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limitRecordsReturned.IncludeAll = true;
            this.limitRecordsReturned.Location = new System.Drawing.Point(0, 0);
            this.limitRecordsReturned.Name = "limitRecordsReturned";
            this.limitRecordsReturned.Size = new System.Drawing.Size(553, 28);
            this.limitRecordsReturned.TabIndex = 2;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.persistedFilterProperties1);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Size = new System.Drawing.Size(553, 341);
            this.tabProperties.Text = "Filter Properties";
            // 
            // persistedFilterProperties1
            // 
            this.persistedFilterProperties1.ActivityStatus = Alvavik.WinUIHybrid.Controllers.ActivityStatus.Undefined;
            this.persistedFilterProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.persistedFilterProperties1.FilterData = null;
            this.persistedFilterProperties1.Location = new System.Drawing.Point(0, 0);
            this.persistedFilterProperties1.Name = "persistedFilterProperties1";
            this.persistedFilterProperties1.PropertiesEntity = null;
            this.persistedFilterProperties1.Size = new System.Drawing.Size(553, 341);
            this.persistedFilterProperties1.TabIndex = 0;
            // 
            // tabColumns
            // 
            this.tabColumns.Controls.Add(this.columnsPicker1);
            this.tabColumns.Controls.Add(this.panelControl1);
            this.tabColumns.Name = "tabColumns";
            this.tabColumns.Size = new System.Drawing.Size(553, 341);
            this.tabColumns.Text = "View Columns";
            // 
            // columnsPicker1
            // 
            this.columnsPicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnsPicker1.Appearance.Options.UseFont = true;
            this.columnsPicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsPicker1.Location = new System.Drawing.Point(0, 34);
            this.columnsPicker1.Name = "columnsPicker1";
            this.columnsPicker1.OrderRelevant = true;
            this.columnsPicker1.ReadOnly = false;
            this.columnsPicker1.SelectedColumns = new Alvavik.BusinessHybrid.FieldMetadataManager[0];
            this.columnsPicker1.SelectedPseudoFields = null;
            this.columnsPicker1.Size = new System.Drawing.Size(553, 307);
            this.columnsPicker1.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.radioGroupView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(553, 34);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // radioGroupView
            // 
            this.radioGroupView.Location = new System.Drawing.Point(3, 3);
            this.radioGroupView.Name = "radioGroupView";
            this.radioGroupView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Don't change my list view"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Use selected columns in list view")});
            this.radioGroupView.Size = new System.Drawing.Size(547, 27);
            this.radioGroupView.TabIndex = 0;
            this.radioGroupView.EditValueChanged += new System.EventHandler(this.radioGroupView_EditValueChanged);
            // 
            // tabOrder
            // 
            this.tabOrder.Controls.Add(this.sortColumnPicker1);
            this.tabOrder.Controls.Add(this.largeDataSortsPicker1);
            this.tabOrder.Controls.Add(this.panelControl2);
            this.tabOrder.Name = "tabOrder";
            this.tabOrder.Size = new System.Drawing.Size(553, 341);
            this.tabOrder.Text = "Order Results By";
            // 
            // sortColumnPicker1
            // 
            this.sortColumnPicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortColumnPicker1.Appearance.Options.UseFont = true;
            this.sortColumnPicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortColumnPicker1.Location = new System.Drawing.Point(0, 37);
            this.sortColumnPicker1.Name = "sortColumnPicker1";
            this.sortColumnPicker1.ReadOnly = false;
            this.sortColumnPicker1.SelectedColumns = new Alvavik.BusinessHybrid.FieldMetadataManager[0];
            this.sortColumnPicker1.Size = new System.Drawing.Size(553, 260);
            this.sortColumnPicker1.TabIndex = 3;
            // 
            // largeDataSortsPicker1
            // 
            this.largeDataSortsPicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.largeDataSortsPicker1.Appearance.Options.UseFont = true;
            this.largeDataSortsPicker1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.largeDataSortsPicker1.IndexName = "";
            this.largeDataSortsPicker1.Location = new System.Drawing.Point(0, 297);
            this.largeDataSortsPicker1.Name = "largeDataSortsPicker1";
            this.largeDataSortsPicker1.Size = new System.Drawing.Size(553, 44);
            this.largeDataSortsPicker1.TabIndex = 5;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.radioGroupOrder);
            this.panelControl2.Controls.Add(this.linkCopyColumns);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(553, 37);
            this.panelControl2.TabIndex = 4;
            this.panelControl2.Text = "panelControl2";
            // 
            // radioGroupOrder
            // 
            this.radioGroupOrder.Location = new System.Drawing.Point(5, 5);
            this.radioGroupOrder.Name = "radioGroupOrder";
            this.radioGroupOrder.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Use View Columns"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Specify Columns to Sort By")});
            this.radioGroupOrder.Size = new System.Drawing.Size(326, 27);
            this.radioGroupOrder.TabIndex = 1;
            this.radioGroupOrder.EditValueChanged += new System.EventHandler(this.radioGroupOrder_EditValueChanged);
            // 
            // linkCopyColumns
            // 
            this.linkCopyColumns.AutoSize = true;
            this.linkCopyColumns.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCopyColumns.Location = new System.Drawing.Point(346, 11);
            this.linkCopyColumns.Name = "linkCopyColumns";
            this.linkCopyColumns.Size = new System.Drawing.Size(100, 13);
            this.linkCopyColumns.TabIndex = 0;
            this.linkCopyColumns.TabStop = true;
            this.linkCopyColumns.Text = "Copy View Columns";
            this.linkCopyColumns.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCopyColumns_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.linkCreateNewFilter);
            this.panel1.Controls.Add(this.linkLabel3);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(562, 30);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // linkCreateNewFilter
            // 
            this.linkCreateNewFilter.AutoSize = true;
            this.linkCreateNewFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCreateNewFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkCreateNewFilter.ImageIndex = 3;
            this.linkCreateNewFilter.ImageList = this.imageList1;
            this.linkCreateNewFilter.LinkArea = new System.Windows.Forms.LinkArea(5, 22);
            this.linkCreateNewFilter.Location = new System.Drawing.Point(164, 7);
            this.linkCreateNewFilter.Name = "linkCreateNewFilter";
            this.linkCreateNewFilter.Size = new System.Drawing.Size(108, 18);
            this.linkCreateNewFilter.TabIndex = 3;
            this.linkCreateNewFilter.TabStop = true;
            this.linkCreateNewFilter.Text = "     Create New Filter";
            this.linkCreateNewFilter.UseCompatibleTextRendering = true;
            this.linkCreateNewFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCreateNewFilter_LinkClicked);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel3.ImageIndex = 1;
            this.linkLabel3.ImageList = this.imageList1;
            this.linkLabel3.LinkArea = new System.Windows.Forms.LinkArea(5, 19);
            this.linkLabel3.Location = new System.Drawing.Point(393, 7);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(90, 18);
            this.linkLabel3.TabIndex = 2;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "     Save Filter As";
            this.linkLabel3.UseCompatibleTextRendering = true;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel2.ImageIndex = 1;
            this.linkLabel2.ImageList = this.imageList1;
            this.linkLabel2.LinkArea = new System.Windows.Forms.LinkArea(5, 16);
            this.linkLabel2.Location = new System.Drawing.Point(295, 7);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(74, 18);
            this.linkLabel2.TabIndex = 1;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "     Save Filter";
            this.linkLabel2.UseCompatibleTextRendering = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.ImageIndex = 0;
            this.linkLabel1.ImageList = this.imageList1;
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(5, 28);
            this.linkLabel1.Location = new System.Drawing.Point(7, 7);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(135, 18);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "     Open an Existing Filter";
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(562, 372);
            this.panel2.TabIndex = 2;
            // 
            // AdvancedFilter
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "AdvancedFilter";
            this.Size = new System.Drawing.Size(562, 402);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabCriteria.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.tabColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupView.Properties)).EndInit();
            this.tabOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOrder.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
