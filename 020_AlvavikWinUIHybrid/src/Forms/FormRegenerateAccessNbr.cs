/*
 * Lists the collection directories whose accession-number handling is catalog number, tripartite
 * or equivalent, lets the user tick some of them, and on OK rebuilds each object record's
 * accession number from its catalog number. MyInitialize fills a DataTable that backs the grid.
 * ok() asks for confirmation, then passes each ticked directory to UpdateObjectsTable, which loads
 * the objects table, rewrites mismatched accession numbers and saves. The counters
 * updatedDirectories and updatedRecords are shared fields: ok() resets them, UpdateObjectsTable
 * increments them, and ok() reports them at the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormRegenerateAccessNbr : FormOkCancel
    {
        /// <summary>
        /// Rows of this table back the grid. The user edits only Select; Caption is shown;
        /// DirectoryName is hidden and is used in ok() to look the directory up again.
        /// </summary>
        private DataTable RegenerateDirectories;
        private int updatedDirectories;
        private int updatedRecords;
        private IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn2;
        private StatusBar statusBar1;
        
        public FormRegenerateAccessNbr()
        {
            InitializeComponent();
            MyInitialize();
        }

        private void MyInitialize()
        {
            RegenerateDirectories = new DataTable();
            // Select is typed bool and every row starts as false, so the (bool) cast in ok() never
            // meets DBNull.
            RegenerateDirectories.Columns.Add("Select", typeof(bool));
            RegenerateDirectories.Columns.Add("DirectoryName");
            RegenerateDirectories.Columns.Add("Caption");

            DatabaseMetadata dm = new DatabaseMetadata();
            dm.ConnectionString = ConnectionStringTools.DbfConnectionString;
            // Each loaded row's Name value is treated as a directory name and resolved through
            // SystemMetadata below.
            dm.LoadByCategory("Collections");

            string directoryName;
            DataDirectoryInfo dataDirectoryInfo;
            foreach (DataRow row in dm.DefaultView.Table.Rows)
            {
                directoryName = row["Name"].ToString();
                dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
                // Directories using any other accession handling are never offered.
                if (IsTripartiteEquivalentCatalogNumber(dataDirectoryInfo))
                {
                    DataRow newRow = RegenerateDirectories.DefaultView.Table.NewRow();
                    newRow["Select"] = false;
                    newRow["DirectoryName"] = dataDirectoryInfo.Name;
                    newRow["Caption"] = dataDirectoryInfo.Caption;
                    RegenerateDirectories.DefaultView.Table.Rows.Add(newRow);
                }
            }
            gridControl1.DataSource = RegenerateDirectories.DefaultView;
        }

        /// <summary>
        /// The handling value is lowercased before the comparison, so "Tripartite" and "TRIPARTITE"
        /// both match. Any other value returns false.
        /// </summary>
        private bool IsTripartiteEquivalentCatalogNumber(DataDirectoryInfo dataDirectoryInfo)
        {
            string accessionHandling = "";
            bool isRelated = false;
            SystemOptions.GetAccessionNumberHandlingInfo(dataDirectoryInfo, out accessionHandling, out isRelated);
            if (accessionHandling.ToLower() == "catalognumber" || accessionHandling.ToLower() == "tripartite" || accessionHandling.ToLower() == "equivalent")
            {
                return true;
            }

            return false;
        }

        protected override void ok()
        {
            // Any answer other than Yes returns at once; no data changes and the form stays open.
            if (QuickForms.Sure("This process will recreate all of the Accession numbers on the catalog screen for the selected directrories based on what data is entered in the Catalog/Object # field and which relationship rule is saved on the previous screen (Tripartite or Equivalent).  This will completely replace the data in the Accesion # field in all Catalog records where the Accession # mismatched.  It is RECOMENDED that you do a directory backup before making this change as a precaution.  Do you want to proceed and recreate all of the accession numbers on the catalog screen for the selected directories?") != DialogResult.Yes)
            {
                return;
            }

            //loop through tables and recalculate the accession number from the catalognumber using the current accession number settings.
            updatedDirectories = 0;
            // Both counters are reset on each run, so the message covers only the directories
            // processed in this run.
            updatedRecords = 0;
            DataDirectoryInfo dataDirectoryInfo;
            string accessionHandling;
            bool isRelated;
            foreach (DataRow row in RegenerateDirectories.DefaultView.Table.Rows)
            {
                if ((bool)row["Select"] == true)
                {
                    dataDirectoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(row["DirectoryName"].ToString());
                    accessionHandling = "";
                    isRelated = false;
                    // The handling mode is read again here rather than reused from MyInitialize,
                    // so the current saved setting is applied.
                    SystemOptions.GetAccessionNumberHandlingInfo(dataDirectoryInfo, out accessionHandling, out isRelated);
                    UpdateObjectsTable(dataDirectoryInfo, accessionHandling);
                }
            }
            QuickForms.NormalMessage("Completed.  Updated " + updatedRecords.ToString() + " records in " + updatedDirectories.ToString() + " directories.");
            statusBar1.Text = "Completed.  Updated " + updatedRecords.ToString() + " in " + updatedDirectories.ToString() + " directories.";
            base.ok();
        }

        /// <summary>
        /// The directory counter goes up before any record is checked, so a directory with no
        /// mismatches still counts as updated.
        /// </summary>
        protected void UpdateObjectsTable(DataDirectoryInfo dataDirectoryInfo, string accessCalcMethod)
        {
            updatedDirectories++;
            //open the directory
            ObjectsEntities object_entities = new ObjectsEntities();
            object_entities.ConnectionString = dataDirectoryInfo.ConnectionStrings["objects"];
            // All object records in the directory are loaded and walked in memory; changes are
            // kept in the rows until Save.
            object_entities.MasterEntity.Query.Load();

            int timeout = 0;
            // The status bar is refreshed every 100 rows. For example, with 250 records it shows
            // 0, then 100, then 200; no refresh happens for the last 50, and ok() later replaces
            // the text.
            int timeoutitems = 100;
            int i = 0;
            int j = 0;
            string accessionnumber = "";
            string catalognumber = "";

            statusBar1.Text = "Updating directory: " + dataDirectoryInfo.Caption + " Record: " + i.ToString() + " Out of: " + object_entities.MasterEntity.DefaultView.Count.ToString() + " Updated: " + j.ToString() + " records.";
            foreach (DataRow row in object_entities.MasterEntity.DefaultView.Table.Rows)
            {
                catalognumber = row["cat_nbr"].ToString();
                accessionnumber = AccessionNumberControl.CalculateAccessNumber(catalognumber, accessCalcMethod);
                // Both sides are trimmed before the comparison, so values that differ only by
                // leading or trailing spaces count as equal and are left unchanged.
                if (row["access_nbr"].ToString().Trim() != accessionnumber.Trim())
                {
                    row["access_nbr"] = accessionnumber;
                    j++;
                    updatedRecords++;
                }

                i++;
                timeout++;
                if (timeout == timeoutitems)
                {
                    statusBar1.Text = "Updating directory: " + dataDirectoryInfo.Caption + " Record: " + i.ToString() + " Out of: " + object_entities.MasterEntity.DefaultView.Count.ToString() + " Updated: " + j.ToString() + " records.";
                    timeout = 0;
                }
            }
            // Save runs only when at least one row changed, so untouched directories are never
            // written. The current identity is cast to GenericIdentity to supply the user name.
            if (j > 0)
            {
                object_entities.Save(dataDirectoryInfo, true, ((GenericIdentity)RedSecurity.CurrentIdentity).Name);
            }
        }

        /// <summary>
        /// Disposes the designer container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout binds a check-box column to Select and a read-only Directory column
        /// to Caption. The status bar sits above the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gridColumn2 = new GridColumn();
            this.statusBar1 = new StatusBar();
            ((ISupportInitialize)(this.panel2)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Location = new Point(0, 562);
            this.panel2.Size = new Size(778, 28);
            // 
            // panel1
            // 
            this.panel1.Size = new Size(778, 62);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridControl1.Location = new Point(0, 63);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new Size(594, 457);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Select";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Select";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 72;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Directory";
            this.gridColumn2.FieldName = "Caption";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 307;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new Point(0, 540);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new Size(778, 22);
            this.statusBar1.TabIndex = 18;
            // 
            // FormRegenerateAccessNbr
            // 
            this.Appearance.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new Size(778, 590);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.gridControl1);
            this.HeaderCaption = "Regenerate Accession numbers on Catalog screen";
            this.HeaderSubCaption = "This process will recreate all of the Accession numbers on the catalog screen for the selected directrories based on what data is entered in the Catalog/Object # field and which relationship rule is saved on the previous screen (Tripartite or Equivalent).";
            this.LinkOKVisible = true;
            this.MinimumSize = new Size(631, 219);
            this.Name = "FormRegenerateAccessNbr";
            this.OKButtonText = "Update";
            this.Text = "Activate Features";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.statusBar1, 0);
            ((ISupportInitialize)(this.panel2)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
