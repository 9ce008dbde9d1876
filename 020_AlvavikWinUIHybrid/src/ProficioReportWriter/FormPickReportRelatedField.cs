using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Modal picker of a field of a table: lists the columns of the entity's loaded table and
	/// returns the pick as "Table:column" in selectedField (empty when nothing was picked).
	/// </summary>
	public class FormPickReportRelatedField : Alvavik.WinUIHybrid.Forms.RedFormBase
	{
		public string selectedField = "";

		private readonly string _tableName;
		private ListBox _fieldList;
		private Label _prompt;
		private Button _ok;
		private Button _cancel;

		public FormPickReportRelatedField(EntitiesInfo entitiesInfo, string prompt, string currentSelection)
			: this(entitiesInfo == null ? "" : entitiesInfo.MasterEntityTableName, GetColumns(entitiesInfo), prompt, currentSelection)
		{
		}

		protected FormPickReportRelatedField(string tableName, System.Collections.IEnumerable columns, string prompt, string currentSelection)
		{
			_tableName = tableName;
			InitializeComponent();
			_prompt.Text = prompt;
			if (columns != null)
			{
				foreach (DataColumn column in columns)
					_fieldList.Items.Add(column.ColumnName);
			}
			// The current choice may carry the "Table:" prefix and a ";Local"/";Related" suffix.
			string current = (currentSelection ?? "").Split(';')[0];
			current = current.Substring(current.IndexOf(":") + 1);
			int index = _fieldList.FindStringExact(current);
			if (index >= 0)
				_fieldList.SelectedIndex = index;
		}

		private static DataColumnCollection GetColumns(EntitiesInfo entitiesInfo)
		{
			if (entitiesInfo == null || entitiesInfo.EntityForLoading == null || entitiesInfo.EntityForLoading.DefaultView == null)
				return null;
			return entitiesInfo.EntityForLoading.DefaultView.Table.Columns;
		}

		private void InitializeComponent()
		{
			_prompt = new Label();
			_fieldList = new ListBox();
			_ok = new Button();
			_cancel = new Button();
			SuspendLayout();
			_prompt.Location = new Point(12, 9);
			_prompt.Size = new Size(360, 20);
			_fieldList.Location = new Point(12, 32);
			_fieldList.Size = new Size(360, 300);
			_fieldList.Sorted = true;
			_fieldList.DoubleClick += delegate { Pick(); };
			_ok.Text = "OK";
			_ok.Location = new Point(216, 340);
			_ok.Click += delegate { Pick(); };
			_cancel.Text = "Cancel";
			_cancel.Location = new Point(297, 340);
			_cancel.DialogResult = DialogResult.Cancel;
			AcceptButton = _ok;
			CancelButton = _cancel;
			ClientSize = new Size(384, 375);
			Controls.AddRange(new Control[] { _prompt, _fieldList, _ok, _cancel });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Pick a Field";
			ResumeLayout(false);
		}

		private void Pick()
		{
			if (_fieldList.SelectedItem == null)
				return;
			selectedField = _tableName + ":" + _fieldList.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}
	}

	/// <summary>
	/// Modal picker of a field of the report's own table (or of the table named), returning
	/// "Table:column" in selectedField.
	/// </summary>
	public class FormPickReportField : FormPickReportRelatedField
	{
		public FormPickReportField(string prompt, string tableName, string currentSelection)
			: base(string.IsNullOrEmpty(tableName) ? FormProficioReports.tableViewName : tableName, GetReportColumns(tableName), prompt, currentSelection)
		{
		}

		private static DataColumnCollection GetReportColumns(string tableName)
		{
			DataSet dataSet = FormProficioReports.dataSet;
			if (dataSet == null || dataSet.Tables.Count == 0)
				return null;
			if (!string.IsNullOrEmpty(tableName) && dataSet.Tables.Contains(tableName))
				return dataSet.Tables[tableName].Columns;
			return dataSet.Tables[0].Columns;
		}
	}

	/// <summary>
	/// Asks whether the field to pick is one of the report's own table or of the related table.
	/// </summary>
	public class FieldTypeSelector : Alvavik.WinUIHybrid.Forms.RedFormBase
	{
		private FieldSelectionOptions _selectedField = FieldSelectionOptions.Local;
		private RadioButton _local;
		private RadioButton _related;
		private Button _ok;

		public FieldTypeSelector()
		{
			_local = new RadioButton { Text = "A field of the report's table", Location = new Point(12, 12), Size = new Size(260, 20), Checked = true };
			_related = new RadioButton { Text = "A field of the related table", Location = new Point(12, 36), Size = new Size(260, 20) };
			_ok = new Button { Text = "OK", Location = new Point(197, 66), DialogResult = DialogResult.OK };
			_ok.Click += delegate { _selectedField = _related.Checked ? FieldSelectionOptions.Related : FieldSelectionOptions.Local; };
			AcceptButton = _ok;
			ClientSize = new Size(284, 101);
			Controls.AddRange(new Control[] { _local, _related, _ok });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Field Type";
		}

		public FieldSelectionOptions SelectedField
		{
			get { return _selectedField; }
		}
	}
}
