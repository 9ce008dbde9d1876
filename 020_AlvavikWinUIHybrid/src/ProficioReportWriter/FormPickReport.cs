/*
 * Modal dialog that lists the report names saved for one table view and returns the one the user
 * picks. The constructor queries the report records through a dOOdads Where filter, copies the
 * trimmed names into a one-column local table and binds the grid to that table's view.
 * Double-clicking a row or clicking Select stores the name, sets DialogResult to OK and closes.
 * Cancel closes with DialogResult.Cancel and leaves SelectedReportName null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter 
{
    public class FormPickReport : RedFormBase
	{
		private readonly DataTable _reportTable;
		private string _selectedReportName;

	    public FormPickReport(string tableName)
		{
			InitializeComponent();

            ProficioReportsData reports = new ProficioReportsData();
            reports.ConnectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;
            // LIKE with % on both sides matches any record whose collection styles text contains
            // the two-letter code of the current collection style.
            reports.Where.CollectionStyles.Value = "%" + CollectionStyleItem.GetTwoLetterCode(FormProficioReports.dataDirectoryInfo.CollectionStyle) + "%";
            reports.Where.CollectionStyles.Operator = WhereParameter.Operand.Like;
            // The conditions that follow are ANDed on: same customization type, same table view,
            // and a custom sub-style that is either the current one or "undefined".
            reports.Where.CustomizationType.Value = SystemOptions.Instance.CustomizationType;
            reports.Where.CustomizationType.Operator = WhereParameter.Operand.Equal;
            reports.Where.CustomizationType.Conjuction = WhereParameter.Conj.And;
            reports.Where.TableViewName.Value = tableName;
            reports.Where.TableViewName.Operator = WhereParameter.Operand.Equal;
            reports.Where.TableViewName.Conjuction = WhereParameter.Conj.And;
            reports.Where.CustomCollectionSubStyles.Value = Alvavik.SystemFramework.RedString.GetInClause(new string[] { FormProficioReports.dataDirectoryInfo.CustomCollectionSubStyle, "undefined" });
            reports.Where.CustomCollectionSubStyles.Operator = WhereParameter.Operand.In;
            reports.Where.CustomCollectionSubStyles.Conjuction = WhereParameter.Conj.And;

            // Users without global file-maintenance admin rights see only reports scoped to their
            // own user name or to "All"; admins get no scope condition.
            if (!RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.FileMaintAdmin, null))
            {
                reports.Where.ViewScope.Value =
                    Alvavik.SystemFramework.RedString.GetInClause(new string[] { RedSecurity.CurrentUser.UserName, "All" });
                reports.Where.ViewScope.Operator = WhereParameter.Operand.In;
                reports.Where.ViewScope.Conjuction = WhereParameter.Conj.And;
            }
            reports.Query.Load();
            _reportTable = new DataTable();
            _reportTable.Columns.Add("ReportName");

            for (int i = 0; i < reports.DefaultView.Count; i++)
            {
                DataRow newrow = _reportTable.NewRow();
                // Trimmed, so neither the grid nor SelectedReportName carries padding from the
                // stored value.
                newrow["ReportName"] = reports.DefaultView[i]["ReportName"].ToString().Trim();
                _reportTable.Rows.Add(newrow);
            }

		    _selectReportGrid.DataSource = _reportTable.DefaultView;
		}

		public string SelectedReportName
		{
			get { return _selectedReportName; }
		}

		private void SelectField()
		{
			int selectedReport = _selectReportView.FocusedRowHandle;
			// A negative handle means no data row has focus, for example when the list is empty,
			// so the dialog stays open.
			if(selectedReport < 0)
			{
				return;
			}

			// Maps the visible row handle back to the data source index, because grid sorting or
			// filtering can change the row order. That index fits _reportTable.DefaultView because
			// the grid is bound to that view.
			selectedReport = _selectReportView.GetDataSourceRowIndex(selectedReport);
			_selectedReportName = _reportTable.DefaultView[selectedReport]["ReportName"].ToString();

			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnSelectLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SelectField();
		}

		private void OnCancelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void OnViewDoubleClick(object sender, EventArgs e)
		{
			SelectField();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

			// The local report table is created by this form and is disposed with it.
			if(! object.ReferenceEquals(_reportTable, null))
			{
				_reportTable.Dispose();
			}

			base.Dispose(disposing);
		}

		#region "Non-Designer Controls"
		
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl _selectReportGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView _selectReportView;
		private DevExpress.XtraGrid.Columns.GridColumn _reportNameColumn;
		private System.Windows.Forms.LinkLabel _cancelLink;
		private System.Windows.Forms.LinkLabel _selectLink;
		#endregion "Non-designer controls"

		#region "InitializeComponent"
		
		/// <summary>
		/// The grid fills the top 622x401 area with one read-only Report Name column, and the two
		/// links sit below it. The view's DoubleClick and the Select link lead to SelectField, and
		/// the Cancel link closes the form.
		/// </summary>
		private void InitializeComponent()
		{
            this._selectReportGrid = new DevExpress.XtraGrid.GridControl();
            this._selectReportView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._reportNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this._cancelLink = new System.Windows.Forms.LinkLabel();
            this._selectLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this._selectReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._selectReportView)).BeginInit();
            this.SuspendLayout();
            // 
            // _selectReportGrid
            // 
            this._selectReportGrid.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this._selectReportGrid.Location = new System.Drawing.Point(0, 0);
            this._selectReportGrid.MainView = this._selectReportView;
            this._selectReportGrid.Name = "_selectReportGrid";
            this._selectReportGrid.Size = new System.Drawing.Size(622, 401);
            this._selectReportGrid.TabIndex = 4;
            this._selectReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._selectReportView});
            // 
            // _selectReportView
            // 
            this._selectReportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._reportNameColumn});
            this._selectReportView.GridControl = this._selectReportGrid;
            this._selectReportView.Name = "_selectReportView";
            this._selectReportView.OptionsBehavior.Editable = false;
            this._selectReportView.OptionsView.ShowGroupPanel = false;
            this._selectReportView.DoubleClick += new System.EventHandler(this.OnViewDoubleClick);
            // 
            // _reportNameColumn
            // 
            this._reportNameColumn.Caption = "Report Name";
            this._reportNameColumn.FieldName = "ReportName";
            this._reportNameColumn.Name = "_reportNameColumn";
            this._reportNameColumn.OptionsColumn.AllowEdit = false;
            this._reportNameColumn.Visible = true;
            this._reportNameColumn.VisibleIndex = 0;
            // 
            // _cancelLink
            // 
            this._cancelLink.AutoSize = true;
            this._cancelLink.Location = new System.Drawing.Point(254, 408);
            this._cancelLink.Name = "_cancelLink";
            this._cancelLink.Size = new System.Drawing.Size(39, 13);
            this._cancelLink.TabIndex = 5;
            this._cancelLink.TabStop = true;
            this._cancelLink.Text = "Cancel";
            this._cancelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCancelLinkClicked);
            // 
            // _selectLink
            // 
            this._selectLink.AutoSize = true;
            this._selectLink.Location = new System.Drawing.Point(198, 408);
            this._selectLink.Name = "_selectLink";
            this._selectLink.Size = new System.Drawing.Size(36, 13);
            this._selectLink.TabIndex = 6;
            this._selectLink.TabStop = true;
            this._selectLink.Text = "Select";
            this._selectLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnSelectLinkClicked);
            // 
            // FormPickReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 427);
            this.Controls.Add(this._selectLink);
            this.Controls.Add(this._cancelLink);
            this.Controls.Add(this._selectReportGrid);
            this.Name = "FormPickReport";
            this.Text = "Select a Report";
            this.Controls.SetChildIndex(this._selectReportGrid, 0);
            this.Controls.SetChildIndex(this._cancelLink, 0);
            this.Controls.SetChildIndex(this._selectLink, 0);
            ((System.ComponentModel.ISupportInitialize)(this._selectReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._selectReportView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion "InitializeComponent"
	}
}
