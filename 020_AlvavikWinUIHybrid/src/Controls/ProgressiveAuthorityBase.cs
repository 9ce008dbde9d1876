// ProgressiveAuthorityBase: written from its callers (ProgressiveAuthority, RedProgressiveFileLookupBase,
// RedLexiconHCOLookup, FormBrowseAuthorityLargeData, ArcheologySelectPopup); the class stood nowhere in the tree.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Browses the values of an authority (lookup) table: a search field narrows the list as it is
    /// typed, a double click (or Enter) sets the final value, and the add, edit, view and delete
    /// links act on the focused record through the overridable Add, Edit, View and Delete.
    /// </summary>
    public class ProgressiveAuthorityBase : PopupFormControl
    {
        protected IControlInformation info;
        protected RedStandardLookups redStandardLookups;
        /// <summary>The loaded lookup records.</summary>
        protected EntitiesInfo toFile;
        protected TextEdit AuthorityField;
        protected GridControl gridControl;
        protected GridView GridViewControl;
        /// <summary>The readable value of the focused record.</summary>
        protected string selectedValue = "";
        /// <summary>Cleared by the record actions so that closing waits for the linked record.</summary>
        protected bool AllowImmediateExit = true;

        private WhereClauseInfo[] extraClauses = new WhereClauseInfo[0];
        private LinkLabel addLink, editLink, viewLink, deleteLink;
        private FlowLayoutPanel linkPanel;

        public ProgressiveAuthorityBase()
        {
            AuthorityField = new TextEdit();
            AuthorityField.Dock = DockStyle.Top;
            AuthorityField.EditValueChanged += delegate { connectToFile(Convert.ToString(AuthorityField.EditValue)); };
            AuthorityField.KeyDown += AuthorityField_KeyDown;

            gridControl = new GridControl();
            gridControl.Dock = DockStyle.Fill;
            GridViewControl = new GridView();
            gridControl.MainView = GridViewControl;
            GridViewControl.GridControl = gridControl;
            GridViewControl.OptionsBehavior.Editable = false;
            gridControl.DoubleClick += delegate { SetFinalValueFromFocusedRow(); };

            linkPanel = new FlowLayoutPanel();
            linkPanel.Dock = DockStyle.Bottom;
            linkPanel.Height = 24;
            addLink = NewLink("Add", delegate { Add(); });
            editLink = NewLink("Edit", delegate { Edit(); });
            viewLink = NewLink("View", delegate { View(); });
            deleteLink = NewLink("Delete", delegate { Delete(); });

            Controls.Add(gridControl);
            Controls.Add(linkPanel);
            Controls.Add(AuthorityField);
        }

        private LinkLabel NewLink(string text, EventHandler click)
        {
            LinkLabel link = new LinkLabel();
            link.Text = text;
            link.AutoSize = true;
            link.LinkClicked += delegate { click(this, EventArgs.Empty); };
            linkPanel.Controls.Add(link);
            return link;
        }

        #region Link properties
        public bool AddEnabled { get { return addLink.Enabled; } set { addLink.Enabled = value; } }
        public bool AddVisible { get { return addLink.Visible; } set { addLink.Visible = value; } }
        public bool EditEnabled { get { return editLink.Enabled; } set { editLink.Enabled = value; } }
        public bool EditVisible { get { return editLink.Visible; } set { editLink.Visible = value; } }
        public bool ViewEnabled { get { return viewLink.Enabled; } set { viewLink.Enabled = value; } }
        public bool ViewVisible { get { return viewLink.Visible; } set { viewLink.Visible = value; } }
        public string ViewText { get { return viewLink.Text; } set { viewLink.Text = value; } }
        public bool DeleteEnabled { get { return deleteLink.Enabled; } set { deleteLink.Enabled = value; } }
        public bool DeleteVisible { get { return deleteLink.Visible; } set { deleteLink.Visible = value; } }
        #endregion

        /// <summary>
        /// The identity of the focused record, -1 when no row is focused.
        /// </summary>
        protected int CurrentId
        {
            get
            {
                DataRow row = GridViewControl.GetDataRow(GridViewControl.FocusedRowHandle);
                if (row == null || toFile == null || !row.Table.Columns.Contains(toFile.PrimaryKeyColumn)
                    || row[toFile.PrimaryKeyColumn] == DBNull.Value)
                    return -1;
                selectedValue = ReadableValue(row);
                return Convert.ToInt32(row[toFile.PrimaryKeyColumn]);
            }
        }

        /// <summary>
        /// A record may be deleted when one is focused and the lookup is not a lexicon.
        /// </summary>
        protected virtual bool deleteOK()
        {
            DataRow row = GridViewControl.GetDataRow(GridViewControl.FocusedRowHandle);
            if (row == null)
                return false;
            selectedValue = ReadableValue(row);
            return info == null || string.IsNullOrEmpty(info.Lexicon);
        }

        protected virtual void Add() { }
        protected virtual void Edit() { }
        protected virtual void View() { }
        protected virtual void Delete() { }

        /// <summary>
        /// Sets the action links from the user's rights; the base shows every link.
        /// </summary>
        public virtual void SetSecurity()
        {
        }

        /// <summary>
        /// Shows the authority of the field that Info describes, positioned on currentValue and
        /// narrowed by searchValue and the extra where clauses.
        /// </summary>
        public void StackedAuthoritySet(IControlInformation Info, string currentValue, string searchValue, params WhereClauseInfo[] whereClauses)
        {
            info = Info;
            extraClauses = whereClauses ?? new WhereClauseInfo[0];
            FinalValue = currentValue;
            redStandardLookups = new RedStandardLookups(info.FieldMetadata);
            toFile = redStandardLookups.LoadData(info.DataDirectoryInfo);
            SetSecurity();
            string start = string.IsNullOrEmpty(searchValue) ? (currentValue ?? "") : searchValue;
            AuthorityField.EditValue = start;
            connectToFile(start);
        }

        /// <summary>
        /// Lists the records whose readable key begins with value.
        /// </summary>
        protected void connectToFile(string value)
        {
            if (toFile == null || toFile.EntityForLoading == null || toFile.EntityForLoading.DefaultView == null)
                return;
            DataView view = toFile.EntityForLoading.DefaultView;
            string filter = "";
            string key = redStandardLookups.PrimaryKey;
            if (!string.IsNullOrEmpty(value) && view.Table.Columns.Contains(key))
                filter = "[" + key + "] LIKE '" + value.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
            foreach (WhereClauseInfo clause in extraClauses)
            {
                if (clause == null || string.IsNullOrEmpty(clause.FieldName) || !view.Table.Columns.Contains(clause.FieldName))
                    continue;
                string v = (clause.Value ?? "").Replace("'", "''");
                string term = clause.Operator == WhereParameter.Operand.Like
                    ? "[" + clause.FieldName + "] LIKE '" + v.Replace("%", "*") + "'"
                    : "[" + clause.FieldName + "] = '" + v + "'";
                filter = filter.Length == 0 ? term : filter + " AND " + term;
            }
            view.RowFilter = filter;
            gridControl.DataSource = view;
            gridControl.RefreshDataSource();
        }

        private string ReadableValue(DataRow row)
        {
            string key = redStandardLookups == null ? null : redStandardLookups.PrimaryKey;
            return key != null && row.Table.Columns.Contains(key) ? Convert.ToString(row[key]) : "";
        }

        private void SetFinalValueFromFocusedRow()
        {
            DataRow row = GridViewControl.GetDataRow(GridViewControl.FocusedRowHandle);
            if (row == null)
                return;
            FinalValue = ReadableValue(row);
            OnFinalValueSet(EventArgs.Empty);
            if (FinalValueSetBehavior == EFinalValueSetBehaviors.CloseWindow && FindForm() != null && FindForm().Modal)
                FindForm().DialogResult = DialogResult.OK;
        }

        private void AuthorityField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SetFinalValueFromFocusedRow();
        }
    }
}
