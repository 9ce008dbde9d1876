namespace Alvavik.WinUIHybrid.Controls
{
    partial class DefaultValuesPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed;
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageProperties = new DevExpress.XtraTab.XtraTabPage();
            this.defaultValuesProperties1 = new Alvavik.WinUIHybrid.Controls.DefaultValuesProperties();
            this.tabPageEntries = new DevExpress.XtraTab.XtraTabPage();
            this.tabControl1.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageProperties);
            this.tabControl1.Controls.Add(this.tabPageEntries);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPageIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(632, 544);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageProperties,
            this.tabPageEntries});
            // 
            // tabPageProperties
            // 
            this.tabPageProperties.Controls.Add(this.defaultValuesProperties1);
            this.tabPageProperties.Location = new System.Drawing.Point(4, 22);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Size = new System.Drawing.Size(624, 518);
            this.tabPageProperties.TabIndex = 0;
            this.tabPageProperties.Text = "Defaults Properties";
            // 
            // defaultValuesProperties1
            // 
            this.defaultValuesProperties1.DefaultValues = null;
            this.defaultValuesProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultValuesProperties1.Location = new System.Drawing.Point(0, 0);
            this.defaultValuesProperties1.MasterAlreadyExists = false;
            this.defaultValuesProperties1.Name = "defaultValuesProperties1";
            this.defaultValuesProperties1.Size = new System.Drawing.Size(624, 518);
            this.defaultValuesProperties1.TabIndex = 0;
            // 
            // tabPageEntries
            // 
            this.tabPageEntries.Location = new System.Drawing.Point(4, 22);
            this.tabPageEntries.Name = "tabPageEntries";
            this.tabPageEntries.Size = new System.Drawing.Size(624, 518);
            this.tabPageEntries.TabIndex = 1;
            this.tabPageEntries.Text = "Default Data";
            // 
            // DefaultValuesPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "DefaultValuesPanel";
            this.Size = new System.Drawing.Size(632, 544);
            this.tabControl1.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageProperties;
        private DevExpress.XtraTab.XtraTabPage tabPageEntries;
        private DefaultValuesProperties defaultValuesProperties1;

    }
}
