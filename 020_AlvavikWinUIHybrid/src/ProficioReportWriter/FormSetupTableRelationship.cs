using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Edits the field pairings that connect a related table to the table before it: a list of
	/// TableRelationship entries, each edited in a property grid. The form works on copies; on OK
	/// Relationships holds the edited list.
	/// </summary>
	public class FormSetupTableRelationship : Alvavik.WinUIHybrid.Forms.RedFormBase
	{
		private readonly string _originatingTableName;
		private readonly string _relatedTableName;
		private readonly List<TableRelationship> _relationships = new List<TableRelationship>();
		private ListBox _list;
		private PropertyGrid _grid;

		public FormSetupTableRelationship(TableRelationship[] relationships, string originatingTableName, string relatedTableName)
		{
			_originatingTableName = originatingTableName;
			_relatedTableName = relatedTableName;
			if (relationships != null)
			{
				foreach (TableRelationship relationship in relationships)
					_relationships.Add((TableRelationship)relationship.Clone());
			}
			InitializeComponent();
			RefreshList(0);
		}

		public TableRelationship[] Relationships
		{
			get { return _relationships.ToArray(); }
		}

		private void InitializeComponent()
		{
			_list = new ListBox { Location = new Point(12, 12), Size = new Size(200, 300) };
			_grid = new PropertyGrid { Location = new Point(220, 12), Size = new Size(360, 300), ToolbarVisible = false };
			Button add = new Button { Text = "Add", Location = new Point(12, 320) };
			Button remove = new Button { Text = "Remove", Location = new Point(93, 320) };
			Button ok = new Button { Text = "OK", Location = new Point(424, 320), DialogResult = DialogResult.OK };
			Button cancel = new Button { Text = "Cancel", Location = new Point(505, 320), DialogResult = DialogResult.Cancel };
			_list.SelectedIndexChanged += delegate { _grid.SelectedObject = _list.SelectedItem == null ? null : _relationships[_list.SelectedIndex]; };
			_grid.PropertyValueChanged += delegate { RefreshList(_list.SelectedIndex); };
			add.Click += delegate
			{
				_relationships.Add(new TableRelationship(_originatingTableName, _relatedTableName));
				RefreshList(_relationships.Count - 1);
			};
			remove.Click += delegate
			{
				if (_list.SelectedIndex < 0) return;
				_relationships.RemoveAt(_list.SelectedIndex);
				RefreshList(_list.SelectedIndex - 1);
			};
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(592, 355);
			Controls.AddRange(new Control[] { _list, _grid, add, remove, ok, cancel });
			StartPosition = FormStartPosition.CenterParent;
			Text = "Relationships between " + _originatingTableName + " and " + _relatedTableName;
		}

		private void RefreshList(int selectIndex)
		{
			_list.Items.Clear();
			foreach (TableRelationship relationship in _relationships)
				_list.Items.Add(string.Format("{0} = {1}", relationship.RelatorFieldName, relationship.TargetFieldName));
			if (_list.Items.Count > 0)
				_list.SelectedIndex = Math.Max(0, Math.Min(selectIndex, _list.Items.Count - 1));
			else
				_grid.SelectedObject = null;
		}
	}
}
