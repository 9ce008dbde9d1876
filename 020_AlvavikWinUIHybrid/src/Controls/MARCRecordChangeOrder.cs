/*
 * Loads the marcfmt rows of one record, shows them read-only in a grid ordered by seq_nbr and then
 * header, and lets the user reorder them with Move Up and Move Down links. SetMARCRecord must run
 * first, because it fills marcData and binds its DefaultView, which the link handlers and
 * SaveChanges then use. Each move swaps seq_nbr between the selected row and its neighbour, and
 * the view's sort on seq_nbr then moves the rows in the grid. Edits stay in memory until
 * SaveChanges calls marcData.Save.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.WinUIHybrid.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
#endregion

namespace Alvavik.WinUIHybrid.Controls
{
    public class MARCRecordChangeOrder : XtraUserControl
    {
        Alvavik.BusinessHybrid.MarcfmtData marcData;
        BusinessHybrid.DataDirectoryInfo dataDirectoryInfo;
        string securityScope;

        /// <summary>
        /// Set only by SetMARCRecord; marcTable is also the source of EntityTableName.
        /// </summary>
        int recordID;
        string marcTable;

        private System.Windows.Forms.LinkLabel linkLabelMoveDown;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.LinkLabel linkLabelMoveUp;
        private System.ComponentModel.Container components = null;

        #region Properties

        /// <summary>
        /// Parses marcTable without regard to case; a null marcTable or a name with no matching
        /// member is caught and yields none.
        /// </summary>
        public BusinessHybrid.EntityTableNames EntityTableName
        {
            get
            {
                try
                {
                    return (BusinessHybrid.EntityTableNames)Enum.Parse(typeof(BusinessHybrid.EntityTableNames), marcTable, true);
                }
                catch
                {
                    return BusinessHybrid.EntityTableNames.none;
                }
            }
        }

        #endregion Properties

        #region Constructor and Destructor

        public MARCRecordChangeOrder()
        {
            InitializeComponent();
        }

        #endregion Constructor and Destructor

        #region Public Methods
        public void SetMARCRecord(int RecordID, string MARCTable, BusinessHybrid.DataDirectoryInfo DataDirectoryInfo, string SecurityScope)
        {
            // A negative id hides the grid and returns before any field is assigned, so the
            // previously loaded data stays in the fields.
            if (RecordID < 0)
            {
                gridControl1.Visible = false;
                return;
            }

            securityScope = SecurityScope;

            recordID = RecordID;
            marcTable = MARCTable;
            dataDirectoryInfo = DataDirectoryInfo;

            // A new data object replaces the old one on every call, so a later SaveChanges writes
            // only this record's rows.
            marcData = new BusinessHybrid.MarcfmtData();
            marcData.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcfmt"];
            marcData.GetMarcfmtByRecordID(recordID, MARCTable);
            // The move handlers index this view by grid row, and the grid has sorting turned off,
            // so the view's order must stay the order the user sees.
            marcData.DefaultView.Sort = "seq_nbr,header";

            // marcData is already assigned here, so SaveChanges still works on an empty record.
            if (marcData.DefaultView.Count == 0)
            {
                gridControl1.Visible = false;
                return;
            }

            gridControl1.Visible = true;

            CreateMARCColumns();

            //Set MARC Grid
            gridControl1.DataSource = null;
            gridControl1.DataSource = marcData.DefaultView;
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds the Tag, Indicators and Data columns, all read-only and bound to the view's
        /// fields.
        /// </summary>
        private void CreateMARCColumns()
        {
            // MARC
            if (gridView1.Columns.Count == 3)
            {
                return;
            }

            gridView1.Columns.Clear();

            DevExpress.XtraGrid.Columns.GridColumn tag = new DevExpress.XtraGrid.Columns.GridColumn();
            tag.Name = "Tag";
            tag.FieldName = "header";
            tag.Caption = "Tag";
            tag.VisibleIndex = 0;
            tag.OptionsColumn.ReadOnly = true;
            gridView1.Columns.Add(tag);

            DevExpress.XtraGrid.Columns.GridColumn indicators = new DevExpress.XtraGrid.Columns.GridColumn();
            indicators.Name = "Indicators";
            indicators.FieldName = "indicators";
            indicators.Caption = "Indicators";
            indicators.VisibleIndex = 0;
            indicators.OptionsColumn.ReadOnly = true;
            gridView1.Columns.Add(indicators);

            DevExpress.XtraGrid.Columns.GridColumn marcFld = new DevExpress.XtraGrid.Columns.GridColumn();
            marcFld.Name = "marc_fld";
            marcFld.FieldName = "marc_fld";
            marcFld.Caption = "Data";
            marcFld.VisibleIndex = 0;
            marcFld.OptionsColumn.ReadOnly = true;
            gridView1.Columns.Add(marcFld);


            // Narrows Tag and Indicators, leaving Data the wider column.
            gridView1.Columns[0].Width = 20;
            gridView1.Columns[1].Width = 20;
        }

        #endregion Private Methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.linkLabelMoveDown = new System.Windows.Forms.LinkLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.linkLabelMoveUp = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabelMoveDown
            // 
            this.linkLabelMoveDown.AutoSize = true;
            this.linkLabelMoveDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMoveDown.Location = new System.Drawing.Point(111, 9);
            this.linkLabelMoveDown.Name = "linkLabelMoveDown";
            this.linkLabelMoveDown.Size = new System.Drawing.Size(65, 13);
            this.linkLabelMoveDown.TabIndex = 27;
            this.linkLabelMoveDown.TabStop = true;
            this.linkLabelMoveDown.Text = "Move Down";
            this.linkLabelMoveDown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMoveDown_LinkClicked);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 30);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(563, 242);
            this.gridControl1.TabIndex = 26;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // linkLabelMoveUp
            // 
            this.linkLabelMoveUp.AutoSize = true;
            this.linkLabelMoveUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMoveUp.Location = new System.Drawing.Point(18, 9);
            this.linkLabelMoveUp.Name = "linkLabelMoveUp";
            this.linkLabelMoveUp.Size = new System.Drawing.Size(51, 13);
            this.linkLabelMoveUp.TabIndex = 28;
            this.linkLabelMoveUp.TabStop = true;
            this.linkLabelMoveUp.Text = "Move Up";
            this.linkLabelMoveUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMoveUp_LinkClicked);
            // 
            // MARCRecordChangeOrder
            // 
            this.Controls.Add(this.linkLabelMoveUp);
            this.Controls.Add(this.linkLabelMoveDown);
            this.Controls.Add(this.gridControl1);
            this.Name = "MARCRecordChangeOrder";
            this.Size = new System.Drawing.Size(569, 275);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Only the first selected row is moved; row 0 has no row above it to swap with.
        /// </summary>
        private void linkLabelMoveUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                QuickForms.NormalMessage("Please select a MARC tag to move.");
                return;
            }

            int rowidx = selectedRows[0];

            // Is this the first tag Row in the marc grid
            if (rowidx == 0)
            {
                QuickForms.NormalMessage("The selected MARC tag is first.");
                return;
            }

            // Example: rows at index 0 and 1 hold seq_nbr 10 and 20 and index 1 is selected; after
            // the swap it holds 10, so the sorted view lists it first.
            SwapSequenceNumbers(marcData.DefaultView[rowidx-1], marcData.DefaultView[rowidx]);
        }

        /// <summary>
        /// Both values are read before either write, so neither is lost; the int casts throw if a
        /// seq_nbr is null. Equal seq_nbr values leave the order unchanged, and header still
        /// decides it.
        /// </summary>
        private void SwapSequenceNumbers(DataRowView dataRowView, DataRowView dataRowView_2)
        {
            int curVal = (int)dataRowView["seq_nbr"];
            int newVal = (int)dataRowView_2["seq_nbr"];

            dataRowView.BeginEdit();
            dataRowView["seq_nbr"] = newVal;
            dataRowView_2.BeginEdit();
            dataRowView_2["seq_nbr"] = curVal;
            
            dataRowView.EndEdit();
            dataRowView_2.EndEdit();
        }

        private void linkLabelMoveDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                QuickForms.NormalMessage("Please select a MARC tag to move.");
                return;
            }

            int rowidx = selectedRows[0];

            // Is this the last tag Row in the marc grid
            if (rowidx == gridView1.RowCount - 1)
            {
                QuickForms.NormalMessage("The selected MARC tag is last.");
                return;
            }

            // The selected row and the one below it are passed in view order, matching the Move Up
            // call with its indexes shifted by one.
            SwapSequenceNumbers(marcData.DefaultView[rowidx], marcData.DefaultView[rowidx + 1]);
        }

        /// <summary>
        /// Always returns true; a failed Save surfaces as an exception instead. It needs
        /// SetMARCRecord to have loaded marcData first.
        /// </summary>
        internal bool SaveChanges()
        {
            marcData.Save();

            return true;
        }
    }
}
