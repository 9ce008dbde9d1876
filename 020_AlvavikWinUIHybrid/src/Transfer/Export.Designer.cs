namespace Alvavik.WinUIHybrid.Transfer
{
    partial class Export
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
            this._cancelLinkLabel = new System.Windows.Forms.LinkLabel();
            this._gridControl = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._dataColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._dataColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._startTransferLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(685, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // _cancelLinkLabel
            // 
            this._cancelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelLinkLabel.AutoSize = true;
            this._cancelLinkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cancelLinkLabel.Location = new System.Drawing.Point(637, 378);
            this._cancelLinkLabel.Name = "_cancelLinkLabel";
            this._cancelLinkLabel.Size = new System.Drawing.Size(39, 13);
            this._cancelLinkLabel.TabIndex = 5;
            this._cancelLinkLabel.TabStop = true;
            this._cancelLinkLabel.Text = "Cancel";
            this._cancelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelClicked);
            // 
            // _gridControl
            // 
            this._gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gridControl.Location = new System.Drawing.Point(8, 52);
            this._gridControl.MainView = this._gridView;
            this._gridControl.Name = "_gridControl";
            this._gridControl.Size = new System.Drawing.Size(662, 323);
            this._gridControl.TabIndex = 6;
            this._gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._dataColumn2,
            this._dataColumn1,
            this._idColumn});
            this._gridView.GridControl = this._gridControl;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.MultiSelect = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            this._gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._dataColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _dataColumn2
            // 
            this._dataColumn2.Caption = "data2";
            this._dataColumn2.FieldName = "data2";
            this._dataColumn2.Name = "_dataColumn2";
            this._dataColumn2.OptionsColumn.AllowEdit = false;
            this._dataColumn2.Visible = true;
            this._dataColumn2.VisibleIndex = 1;
            // 
            // _dataColumn1
            // 
            this._dataColumn1.Caption = "data1";
            this._dataColumn1.FieldName = "data1";
            this._dataColumn1.Name = "_dataColumn1";
            this._dataColumn1.OptionsColumn.AllowEdit = false;
            this._dataColumn1.Visible = true;
            this._dataColumn1.VisibleIndex = 0;
            // 
            // _idColumn
            // 
            this._idColumn.Caption = "Id";
            this._idColumn.FieldName = "id";
            this._idColumn.Name = "_idColumn";
            this._idColumn.OptionsColumn.AllowEdit = false;
            // 
            // _startTransferLinkLabel
            // 
            this._startTransferLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._startTransferLinkLabel.AutoSize = true;
            this._startTransferLinkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._startTransferLinkLabel.Location = new System.Drawing.Point(523, 378);
            this._startTransferLinkLabel.Name = "_startTransferLinkLabel";
            this._startTransferLinkLabel.Size = new System.Drawing.Size(75, 13);
            this._startTransferLinkLabel.TabIndex = 7;
            this._startTransferLinkLabel.TabStop = true;
            this._startTransferLinkLabel.Text = "Start Transfer";
            this._startTransferLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnStartTransferClicked);
            // 
            // Export
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(685, 398);
            this.Controls.Add(this._startTransferLinkLabel);
            this.Controls.Add(this._gridControl);
            this.Controls.Add(this._cancelLinkLabel);
            this.Name = "Export";
            this.Text = "title";
            this.Controls.SetChildIndex(this._cancelLinkLabel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this._gridControl, 0);
            this.Controls.SetChildIndex(this._startTransferLinkLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel _cancelLinkLabel;
        private DevExpress.XtraGrid.GridControl _gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn _dataColumn2;
        private System.Windows.Forms.LinkLabel _startTransferLinkLabel;
        private DevExpress.XtraGrid.Columns.GridColumn _idColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _dataColumn1;
    }
}
