/*
 * Shows a DataTable in a read-only DevExpress grid under a bold caption, with links at the bottom
 * to print-preview the grid, export it to Excel or close the form. The table and caption passed to
 * the constructor go straight into the grid and label. The print link and the export path both
 * read from gridControl1, so whatever the grid currently shows is what gets printed or written.
 * Export first asks for a file name in a save dialog, then DoExport picks a DevExpress exporter by
 * type.
 */
namespace Alvavik.WinUIHybrid.Forms
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraExport;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Export;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;

    using Alvavik.WinUIHybrid.ApplicationFramework;

    public class FormGlobalCountResults : SimpleHeaderForm
    {
        private IContainer components;
        #region Declarations
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private LinkLabel linkLabelClose;
        private LinkLabel linkLabelPrint;
        private GridControl gridControl1;
        private GridView gridView1;
        private LinkLabel linkLabelExport;
        private Label label1;
        #endregion Declarations

        #region Constructor
        public FormGlobalCountResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has to run first because it creates gridControl1 and label1. The
        /// designer caption "Record counts" is then replaced by tableCaption.
        /// </summary>
        public FormGlobalCountResults(DataTable table, string tableCaption)
        {
            InitializeComponent();

            this.gridControl1.DataSource = table;
            this.label1.Text = tableCaption;
        }

        #endregion Constructor

        #region Designer generated code

        protected override void Dispose(
            bool disposing)
        {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.panelControl2 = new PanelControl();
            this.linkLabelExport = new LinkLabel();
            this.linkLabelClose = new LinkLabel();
            this.linkLabelPrint = new LinkLabel();
            this.label1 = new Label();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new Size(690, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new Font(
                "Microsoft Sans Serif",
                9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(690, 488);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor =
                AnchorStyles.Top | AnchorStyles.Bottom
                | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new Point(6, 81);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(678, 373);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(
                new BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.linkLabelExport);
            this.panelControl2.Controls.Add(this.linkLabelClose);
            this.panelControl2.Controls.Add(this.linkLabelPrint);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0, 460);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(690, 28);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Text = "panelControl2";
            // 
            // linkLabelExport
            // 
            this.linkLabelExport.Anchor =
                AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabelExport.AutoSize = true;
            this.linkLabelExport.Font = new Font("Tahoma", 8.25F);
            this.linkLabelExport.Location = new Point(445, 7);
            this.linkLabelExport.Name = "linkLabelExport";
            this.linkLabelExport.Size = new Size(93, 13);
            this.linkLabelExport.TabIndex = 2;
            this.linkLabelExport.TabStop = true;
            this.linkLabelExport.Text = "Export to Excel";
            this.linkLabelExport.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(
                    this.linkLabelExport_LinkClicked);
            // 
            // linkLabelClose
            // 
            this.linkLabelClose.Anchor =
                AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabelClose.AutoSize = true;
            this.linkLabelClose.Font = new Font("Tahoma", 8.25F);
            this.linkLabelClose.Location = new Point(639, 7);
            this.linkLabelClose.Name = "linkLabelClose";
            this.linkLabelClose.Size = new Size(39, 13);
            this.linkLabelClose.TabIndex = 1;
            this.linkLabelClose.TabStop = true;
            this.linkLabelClose.Text = "Close";
            this.linkLabelClose.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(
                    this.linkLabelClose_LinkClicked);
            // 
            // linkLabelPrint
            // 
            this.linkLabelPrint.Anchor =
                AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabelPrint.AutoSize = true;
            this.linkLabelPrint.Font = new Font("Tahoma", 8.25F);
            this.linkLabelPrint.Location = new Point(575, 7);
            this.linkLabelPrint.Name = "linkLabelPrint";
            this.linkLabelPrint.Size = new Size(33, 13);
            this.linkLabelPrint.TabIndex = 0;
            this.linkLabelPrint.TabStop = true;
            this.linkLabelPrint.Text = "Print";
            this.linkLabelPrint.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(
                    this.linkLabelPrint_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font(
                "Verdana",
                9F,
                FontStyle.Bold);
            this.label1.Location = new Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Record counts";
            // 
            // FormGlobalCountResults
            // 
            this.Appearance.Font = new Font("Verdana", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new Size(690, 488);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.HeaderCaption = "View Results";
            this.Name = "FormGlobalCountResults";
            this.Text = "Global Record Count Results";
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event response functions
        private void linkLabelPrint_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // The grid is wrapped for printing and shown in a preview window owned by this form,
            // which uses a fresh default look and feel.
            ComponentPrinter cp =
                new ComponentPrinter((IPrintable)this.gridControl1);
            cp.ShowPreview(this, new DefaultLookAndFeel().LookAndFeel);
        }

        private void linkLabelClose_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        private void linkLabelExport_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Only the Xls type is offered. The extension and filter come from BaseModule, so the
            // suggested name is "GlobalCount." plus that extension. If the dialog is cancelled,
            // nothing is exported.
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.DefaultExt =
                BaseModule.GetExportDefaultExtenstions(ExportType.Xls);
            fileDlg.Filter =
                BaseModule.GetExportFilters(ExportType.Xls);

            fileDlg.FileName = "GlobalCount." + fileDlg.DefaultExt;
            fileDlg.RestoreDirectory = true;
            if (DialogResult.OK == fileDlg.ShowDialog()) {
                this.DoExport(ExportType.Xls, fileDlg.FileName);
            }
        }
        #endregion Event response functions

        /// <summary>
        /// Html, Xml, Xls and Txt each build a provider for AFileName and export through the grid's
        /// default view. Pdf goes through ComponentPrinter and returns early. Any other ExportType
        /// leaves exportProvider null, so no file is written.
        /// </summary>
        protected void DoExport(
            ExportType exportType,
            string AFileName)
        {
            IExportProvider exportProvider = null;

            switch (exportType) {
                case ExportType.Html:
                    exportProvider = new ExportHtmlProvider(AFileName);
                    break;
                case ExportType.Xml:
                    exportProvider = new ExportXmlProvider(AFileName);
                    break;
                case ExportType.Xls:
                    exportProvider = new ExportXlsProvider(AFileName);
                    break;
                case ExportType.Txt:
                    exportProvider = new ExportTxtProvider(AFileName);
                    break;
                case ExportType.Pdf:
                    ComponentPrinter comPrinter =
                        new ComponentPrinter(
                            (IPrintable)this.gridControl1);
                    comPrinter.Export(
                        DevExpress.XtraPrinting.ExportTarget.Pdf,
                        AFileName);
                    return;
            }
            if (exportProvider != null) {
                BaseExportLink link =
                    this.gridControl1.DefaultView.
                        CreateExportLink(
                            exportProvider);

                // If the view gives no export link, the export quietly does nothing.
                if (link != null) {
                    link.ExportTo(true);
                }
            }
        }
    }
}
