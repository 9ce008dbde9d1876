// Written from its caller (FormAdvancedViewDesigner): the editor of a module table's view formats
// (ViewFormatsData rows). Tab 0 holds the chooser of the saved formats, the name, description and
// scope; tab 1 the layout (tabs, tab names, rows, columns). The form drives new/open/save/save
// as/delete; NameChanged and DataChanged report unsaved edits.
using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.ViewDesigner;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraTab;

namespace Alvavik.WinUIHybrid.Controls
{
	public class AdvancedViewDesigner : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>True while a format (new or opened) is in the editor.</summary>
		public bool formatLoaded;

		public event EventHandler ViewFormatNameChanged;

		private XtraTabControl tabControl;
		private ComboBox comboFormats;
		private TextBox textName;
		private TextBox textDescription;
		private ComboBox comboScope;
		private NumericUpDown numericTabs;
		private TextBox textTabNames;
		private NumericUpDown numericRows;
		private NumericUpDown numericColumns;

		private DataDirectoryInfo dataDirectoryInfo;
		private TableModuleInfo tableModuleInfo;
		private ViewFormatsData viewFormat;
		private bool nameChanged;
		private bool dataChanged;
		private bool readOnly;
		private bool loading;

		public AdvancedViewDesigner()
		{
			tabControl = new XtraTabControl();
			tabControl.Dock = DockStyle.Fill;
			XtraTabPage pageFormat = new XtraTabPage();
			pageFormat.Text = "View Format";
			XtraTabPage pageLayout = new XtraTabPage();
			pageLayout.Text = "Layout";
			tabControl.TabPages.AddRange(new XtraTabPage[] { pageFormat, pageLayout });
			Controls.Add(tabControl);

			comboFormats = new ComboBox();
			comboFormats.DropDownStyle = ComboBoxStyle.DropDownList;
			comboFormats.SelectedIndexChanged += new EventHandler(comboFormats_SelectedIndexChanged);
			AddRow(pageFormat, "Saved formats:", comboFormats, 12);
			textName = new TextBox();
			AddRow(pageFormat, "Name:", textName, 42);
			textDescription = new TextBox();
			textDescription.Multiline = true;
			textDescription.Height = 60;
			AddRow(pageFormat, "Description:", textDescription, 72);
			comboScope = new ComboBox();
			comboScope.DropDownStyle = ComboBoxStyle.DropDownList;
			comboScope.Items.AddRange(new object[] { RecordSetViewScope.UserOnly, RecordSetViewScope.All });
			AddRow(pageFormat, "Visible to:", comboScope, 142);

			numericTabs = NewNumber(1, 50);
			AddRow(pageLayout, "Number of tabs:", numericTabs, 12);
			textTabNames = new TextBox();
			AddRow(pageLayout, "Tab names:", textTabNames, 42);
			numericRows = NewNumber(1, 500);
			AddRow(pageLayout, "Number of rows:", numericRows, 72);
			numericColumns = NewNumber(1, 50);
			AddRow(pageLayout, "Number of columns:", numericColumns, 102);

			textName.TextChanged += delegate
			{
				if (loading) return;
				nameChanged = true;
				dataChanged = true;
				if (ViewFormatNameChanged != null) ViewFormatNameChanged(this, EventArgs.Empty);
			};
			EventHandler changed = delegate { if (!loading) dataChanged = true; };
			textDescription.TextChanged += changed;
			comboScope.SelectedIndexChanged += changed;
			numericTabs.ValueChanged += changed;
			textTabNames.TextChanged += changed;
			numericRows.ValueChanged += changed;
			numericColumns.ValueChanged += changed;
			UpdateEnabled();
		}

		private static NumericUpDown NewNumber(int minimum, int maximum)
		{
			NumericUpDown box = new NumericUpDown();
			box.Minimum = minimum;
			box.Maximum = maximum;
			return box;
		}

		private static void AddRow(Control page, string caption, Control editor, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(10, top + 3);
			editor.Location = new System.Drawing.Point(150, top);
			editor.Width = 300;
			page.Controls.Add(label);
			page.Controls.Add(editor);
		}

		public XtraTabControl TabControl { get { return tabControl; } }
		public bool NameChanged { get { return nameChanged; } }
		public bool DataChanged { get { return dataChanged; } }

		public bool ViewFormatIsValid
		{
			get { return formatLoaded && textName.Text.Trim().Length > 0 && numericTabs.Value >= 1; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; UpdateEnabled(); }
		}

		public RecordSetViewScope ViewScope
		{
			get { return comboScope.SelectedItem is RecordSetViewScope ? (RecordSetViewScope)comboScope.SelectedItem : RecordSetViewScope.UserOnly; }
			set
			{
				int index = comboScope.Items.IndexOf(value);
				if (index < 0) index = comboScope.Items.Add(value);
				comboScope.SelectedIndex = index;
			}
		}

		private void UpdateEnabled()
		{
			bool editable = formatLoaded && !readOnly;
			foreach (Control c in new Control[] { textName, textDescription, comboScope, numericTabs, textTabNames, numericRows, numericColumns })
				c.Enabled = editable;
		}

		private string ModuleName { get { return tableModuleInfo.ModuleName.ToString(); } }
		private string TableName { get { return tableModuleInfo.MasterEntityTableName; } }

		private ViewFormatsData NewEntity()
		{
			ViewFormatsData data = new ViewFormatsData();
			data.ConnectionString = dataDirectoryInfo.ConnectionStrings["ViewFormats"];
			return data;
		}

		public void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.tableModuleInfo = tableModuleInfo;
		}

		/// <summary>Clears the editor: no format is loaded.</summary>
		public void EmptyViewFormat(DataDirectoryInfo dataDirectoryInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			viewFormat = null;
			formatLoaded = false;
			ShowFormat();
		}

		/// <summary>Starts a new, unsaved format owned by the current user.</summary>
		public void CreateNewViewFormat()
		{
			viewFormat = NewEntity();
			viewFormat.AddNew();
			viewFormat.ModuleName = ModuleName;
			viewFormat.TableName = TableName;
			viewFormat.Creator = RedSecurity.CurrentIdentity.Name;
			viewFormat.ViewScope = RecordSetViewScope.UserOnly.ToString();
			viewFormat.DateCreated = DateTime.Now;
			viewFormat.ViewName = string.Empty;
			viewFormat.NumberOfTabs = 1;
			viewFormat.NumberOfRows = 1;
			viewFormat.NumberOfColumns = 1;
			formatLoaded = true;
			ShowFormat();
		}

		/// <summary>Lists the formats the user may open; choosing one in the list loads it.</summary>
		public void LoadViewFormat(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, EntitiesInfo entities)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.tableModuleInfo = tableModuleInfo;
			ViewFormatsData all = NewEntity();
			all.LoadAllScopeFormats(ModuleName, TableName, RedSecurity.CurrentIdentity.Name);
			loading = true;
			comboFormats.DataSource = null;
			comboFormats.DisplayMember = ViewFormatsData.ColumnNames.ViewName;
			comboFormats.ValueMember = ViewFormatsData.ColumnNames.Id;
			comboFormats.DataSource = all.DefaultView;
			comboFormats.SelectedIndex = -1;
			loading = false;
			tabControl.SelectedTabPageIndex = 0;
			comboFormats.Focus();
			if (comboFormats.Items.Count > 0)
				comboFormats.DroppedDown = true;
		}

		private void comboFormats_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataRowView row = comboFormats.SelectedItem as DataRowView;
			if (loading || row == null) return;
			viewFormat = NewEntity();
			formatLoaded = viewFormat.LoadById(Convert.ToInt32(row[ViewFormatsData.ColumnNames.Id]));
			if (!formatLoaded) viewFormat = null;
			ShowFormat();
		}

		private void ShowFormat()
		{
			loading = true;
			textName.Text = viewFormat == null ? string.Empty : viewFormat.ViewName;
			textDescription.Text = viewFormat == null || viewFormat.IsColumnNull(ViewFormatsData.ColumnNames.Description) ? string.Empty : viewFormat.Description;
			RecordSetViewScope scope = RecordSetViewScope.UserOnly;
			if (viewFormat != null && Enum.IsDefined(typeof(RecordSetViewScope), viewFormat.ViewScope ?? string.Empty))
				scope = (RecordSetViewScope)Enum.Parse(typeof(RecordSetViewScope), viewFormat.ViewScope);
			ViewScope = scope;
			numericTabs.Value = viewFormat == null ? 1 : Clamp(numericTabs, viewFormat.NumberOfTabs);
			textTabNames.Text = viewFormat == null || viewFormat.IsColumnNull(ViewFormatsData.ColumnNames.TabNames) ? string.Empty : viewFormat.TabNames;
			numericRows.Value = viewFormat == null ? 1 : Clamp(numericRows, viewFormat.NumberOfRows);
			numericColumns.Value = viewFormat == null ? 1 : Clamp(numericColumns, viewFormat.NumberOfColumns);
			loading = false;
			nameChanged = false;
			dataChanged = false;
			UpdateEnabled();
			if (ViewFormatNameChanged != null) ViewFormatNameChanged(this, EventArgs.Empty);
		}

		private static decimal Clamp(NumericUpDown box, int value)
		{
			return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
		}

		/// <summary>Copies the editor's values into the loaded format.</summary>
		public void SetViewFormatProperties()
		{
			if (viewFormat == null) return;
			viewFormat.ViewName = textName.Text.Trim();
			viewFormat.Description = textDescription.Text;
			viewFormat.ViewScope = ViewScope.ToString();
			viewFormat.NumberOfTabs = (int)numericTabs.Value;
			viewFormat.TabNames = textTabNames.Text;
			viewFormat.NumberOfRows = (int)numericRows.Value;
			viewFormat.NumberOfColumns = (int)numericColumns.Value;
			viewFormat.DateModified = DateTime.Now;
			viewFormat.Modifier = RedSecurity.CurrentIdentity.Name;
		}

		public bool SaveViewFormat()
		{
			if (readOnly || !ViewFormatIsValid) return false;
			SetViewFormatProperties();
			viewFormat.Save();
			nameChanged = false;
			dataChanged = false;
			return true;
		}

		/// <summary>Saves the editor's values as a new format owned by the current user.</summary>
		public void SaveViewFormatAs()
		{
			if (readOnly || !ViewFormatIsValid) return;
			CreateCopy();
			SaveViewFormat();
		}

		private void CreateCopy()
		{
			ViewFormatsData copy = NewEntity();
			copy.AddNew();
			copy.ModuleName = ModuleName;
			copy.TableName = TableName;
			copy.Creator = RedSecurity.CurrentIdentity.Name;
			copy.DateCreated = DateTime.Now;
			viewFormat = copy;
		}

		public bool DeleteViewFormat()
		{
			if (readOnly || viewFormat == null || !formatLoaded) return false;
			if (QuickForms.Sure("Are you sure you want to delete the view format [" + viewFormat.ViewName + "]?") != DialogResult.Yes)
				return false;
			viewFormat.MarkAsDeleted();
			viewFormat.Save();
			return true;
		}
	}
}
