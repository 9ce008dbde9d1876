/*
 * A modal picker that lists supplemental types in a grid and returns the user's choice through
 * public fields. The constructor builds a two-column DataTable from
 * FormProficioReports.dataDirectoryInfo, adding an extra "All Supplementals" row with number -1,
 * and binds the grid to the table's view sorted by name. Double-clicking a row or clicking Select
 * copies the focused row's name and number and closes with OK. Cancel sets "" and -1 and closes
 * with Cancel. Callers read selectedType and selectedTypeNumber after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class FormPickSupplementalType : Alvavik.WinUIHybrid.Forms.RedFormBase
    {
        public FormPickSupplementalType()
        {
            InitializeComponent();
            // Must be created after InitializeComponent, because the end of this constructor binds
            // it to the grid that call creates.
            typeList = new DataTable();
            typeList.Columns.Add("TypeName", typeof(String));
            typeList.Columns.Add("TypeNumber", typeof(int));
            DataRow typeRow;

            // DefaultView.Table is typeList itself, so these rows go straight into the bound
            // table.
            typeRow = typeList.DefaultView.Table.NewRow();
            typeRow["TypeName"] = "All Supplementals";
            typeRow["TypeNumber"] = -1;
            typeList.DefaultView.Table.Rows.Add(typeRow);

            // Requires FormProficioReports.dataDirectoryInfo and its Supplementals to be loaded
            // before this form is built. Otherwise there is nothing to enumerate.
            foreach (Alvavik.BusinessHybrid.SupplementalType item in FormProficioReports.dataDirectoryInfo.Supplementals.Types.Values)
            {
                typeRow = typeList.DefaultView.Table.NewRow();
                typeRow["TypeName"] = item.TypeName;
                typeRow["TypeNumber"] = item.TypeNumber;
                typeList.DefaultView.Table.Rows.Add(typeRow);
            }
            // Sorting is applied to the view, and the grid is bound to that view. Row indices in
            // selectField therefore refer to name order, not insertion order.
            typeList.DefaultView.Sort = "TypeName";
            this.gridControl1.DataSource = typeList.DefaultView;
        }

        public string selectedType;
        public int selectedTypeNumber;
        public DataTable typeList;

        

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            selectField();
        }

        private void selectField()
        {
            // Negative handles are not data rows. In that case nothing is chosen and the dialog
            // stays open.
            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle < 0) return;
            // Converts the grid's visual handle into an index into its data source, the sorted
            // DefaultView, which is what the next two lines index.
            rowHandle = this.gridView1.GetDataSourceRowIndex(rowHandle);
            selectedType = typeList.DefaultView[rowHandle]["TypeName"].ToString();
            selectedTypeNumber = (int)typeList.DefaultView[rowHandle]["TypeNumber"];
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectField();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // -1 is also the number of the "All Supplementals" row, so callers must check
            // DialogResult to tell a cancel from that choice.
            this.selectedType = "";
            this.selectedTypeNumber = -1;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #region Designer Code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(320, 401);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Supplemental Types";
            this.gridColumn1.FieldName = "TypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(254, 408);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(39, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Cancel";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(198, 408);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(36, 13);
            this.linkLabel2.TabIndex = 6;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Select";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // FormPickSupplementalType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 427);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.gridControl1);
            this.Name = "FormPickSupplementalType";
            this.Text = "Select a Supplemental Type";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this.linkLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
