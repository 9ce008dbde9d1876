using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Picks fields of the loaded entities: ListBoxPick lists the fields still available,
	/// ListBoxSelected the chosen ones, with buttons to move fields across and, when
	/// OrderRelevant, to change their order. LoadUserControl fills the lists; the Include... and
	/// Skip... flags say which fields are offered.
	/// </summary>
	public class ColumnsPicker : RedUserControlBase
	{
		private ListBox listBoxPick;
		private ListBox listBoxSelected;
		private Button buttonAdd;
		private Button buttonRemove;
		private Button buttonUp;
		private Button buttonDown;
		private Label labelPick;
		private Label labelSelected;
		private bool orderRelevant = false;
		private bool readOnly = false;

		public bool IncludeSortableHelpers = false;
		public bool IncludeCalculatedFields = false;
		public bool SkipNonSpellCheckFields = false;
		public bool IncludeImageKeyField = false;

		public event EventHandler SelectedColumnsChanged;

		public ColumnsPicker()
		{
			listBoxPick = new ListBox();
			listBoxSelected = new ListBox();
			buttonAdd = new Button();
			buttonRemove = new Button();
			buttonUp = new Button();
			buttonDown = new Button();
			labelPick = new Label();
			labelSelected = new Label();
			labelPick.AutoSize = labelSelected.AutoSize = true;

			listBoxPick.Name = "ListBoxPick";
			listBoxPick.IntegralHeight = false;
			listBoxPick.DoubleClick += delegate { AddSelected(); };
			listBoxPick.FormattingEnabled = true;
			listBoxPick.Format += delegate(object sender, ListControlConvertEventArgs e) { e.Value = GetPickText(e.ListItem); };
			listBoxSelected.Name = "ListBoxSelected";
			listBoxSelected.IntegralHeight = false;
			listBoxSelected.DoubleClick += delegate { RemoveSelected(); };
			listBoxSelected.FormattingEnabled = true;
			listBoxSelected.Format += new ListControlConvertEventHandler(listBoxSelected_Format);
			buttonAdd.Text = ">";
			buttonAdd.Click += delegate { AddSelected(); };
			buttonRemove.Text = "<";
			buttonRemove.Click += delegate { RemoveSelected(); };
			buttonUp.Text = "Up";
			buttonUp.Click += delegate { MoveSelected(-1); };
			buttonDown.Text = "Down";
			buttonDown.Click += delegate { MoveSelected(1); };
			foreach (Button button in new Button[] { buttonAdd, buttonRemove, buttonUp, buttonDown })
			{
				button.Size = new Size(48, 23);
			}
			Controls.AddRange(new Control[] { labelPick, labelSelected, listBoxPick, buttonAdd, buttonRemove, buttonUp, buttonDown, listBoxSelected });
			Size = new Size(471, 278);
			UpdateButtons();
		}

		protected ListBox ListBoxPick
		{
			get { return listBoxPick; }
		}

		protected ListBox ListBoxSelected
		{
			get { return listBoxSelected; }
		}

		/// <summary>
		/// Caption over the available fields; none when empty.
		/// </summary>
		public string PickListLabel
		{
			get { return labelPick.Text; }
			set { labelPick.Text = value; PerformLayout(); }
		}

		/// <summary>
		/// Caption over the selected fields; none when empty.
		/// </summary>
		public string SelectedLabel
		{
			get { return labelSelected.Text; }
			set { labelSelected.Text = value; PerformLayout(); }
		}

		/// <summary>
		/// When set, the Up and Down buttons order the selected fields.
		/// </summary>
		public bool OrderRelevant
		{
			get { return orderRelevant; }
			set { orderRelevant = value; UpdateButtons(); }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; UpdateButtons(); }
		}

		public FieldMetadataManager[] SelectedColumns
		{
			get
			{
				ArrayList list = new ArrayList();
				foreach (object item in listBoxSelected.Items)
				{
					if (item is FieldMetadataManager)
						list.Add(item);
				}
				return (FieldMetadataManager[])list.ToArray(typeof(FieldMetadataManager));
			}
			set
			{
				SetSelected(value);
			}
		}

		/// <summary>
		/// The selected fields as pseudo fields; null selects nothing.
		/// </summary>
		public IPseudoFieldMetadata[] SelectedPseudoFields
		{
			get
			{
				ArrayList list = new ArrayList();
				foreach (object item in listBoxSelected.Items)
				{
					if (item is IPseudoFieldMetadata)
						list.Add(item);
				}
				return (IPseudoFieldMetadata[])list.ToArray(typeof(IPseudoFieldMetadata));
			}
			set
			{
				SetSelected(value);
			}
		}

		public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			base.LoadUserControl(entities, dataDirectoryInfo);
			ReloadPickList();
		}

		/// <summary>
		/// Fills ListBoxPick with the fields of the main and sister tables that are not selected.
		/// </summary>
		protected virtual void LoadColumnsPickerList()
		{
			listBoxPick.BeginUpdate();
			listBoxPick.Items.Clear();
			foreach (string tableName in entities.MainAndSisterTableNames)
			{
				foreach (FieldMetadataManager field in dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
				{
					if (listBoxSelected.Items.Contains(field) || field.ToString().Trim() == String.Empty)
						continue;
					if (!IncludeSortableHelpers && (field.RedFieldType == ERedFieldType.Color || field.RedFieldType == ERedFieldType.Numerator || field.RedFieldType == ERedFieldType.Priority))
						continue;
					if (!IncludeCalculatedFields && !field.IsRealField)
						continue;
					if (SkipNonSpellCheckFields && !FieldMetadata.FieldCanBeSpellChecked(field.RedFieldType))
						continue;
					if (!IncludeImageKeyField && entities.ImageLinkColumn != null && entities.ImageLinkColumn.ToLower() == field.FieldName.ToLower())
						continue;
					listBoxPick.Items.Add(field);
				}
			}
			listBoxPick.EndUpdate();
		}

		protected virtual void OnSelectedColumnsChanged(EventArgs e)
		{
			if (SelectedColumnsChanged != null)
				SelectedColumnsChanged(this, e);
		}

		/// <summary>
		/// Text shown for an available field.
		/// </summary>
		protected virtual string GetPickText(object item)
		{
			return item == null ? String.Empty : item.ToString();
		}

		/// <summary>
		/// Text shown for a selected field; derived pickers add to it.
		/// </summary>
		protected virtual string GetSelectedText(object item, int index)
		{
			return GetPickText(item);
		}

		protected virtual void OnItemAdded(int index)
		{
		}

		protected virtual void OnItemRemoved(int index)
		{
		}

		protected virtual void OnItemMoved(int from, int to)
		{
		}

		/// <summary>
		/// Makes these items the selected ones, in this order.
		/// </summary>
		protected void SetSelected(IEnumerable items)
		{
			listBoxSelected.BeginUpdate();
			for (int i = listBoxSelected.Items.Count - 1; i >= 0; i--)
			{
				listBoxSelected.Items.RemoveAt(i);
				OnItemRemoved(i);
			}
			if (items != null)
			{
				foreach (object item in items)
				{
					if (item != null)
					{
						listBoxSelected.Items.Add(item);
						OnItemAdded(listBoxSelected.Items.Count - 1);
					}
				}
			}
			listBoxSelected.EndUpdate();
			ReloadPickList();
		}

		private void ReloadPickList()
		{
			if (entities != null && dataDirectoryInfo != null)
			{
				LoadColumnsPickerList();
			}
		}

		private void AddSelected()
		{
			if (readOnly || listBoxPick.SelectedItem == null)
				return;
			object item = listBoxPick.SelectedItem;
			int pickIndex = listBoxPick.SelectedIndex;
			listBoxPick.Items.RemoveAt(pickIndex);
			listBoxSelected.Items.Add(item);
			OnItemAdded(listBoxSelected.Items.Count - 1);
			if (listBoxPick.Items.Count > 0)
				listBoxPick.SelectedIndex = Math.Min(pickIndex, listBoxPick.Items.Count - 1);
			OnSelectedColumnsChanged(EventArgs.Empty);
		}

		private void RemoveSelected()
		{
			if (readOnly || listBoxSelected.SelectedItem == null)
				return;
			int index = listBoxSelected.SelectedIndex;
			listBoxSelected.Items.RemoveAt(index);
			OnItemRemoved(index);
			ReloadPickList();
			OnSelectedColumnsChanged(EventArgs.Empty);
		}

		private void MoveSelected(int step)
		{
			int index = listBoxSelected.SelectedIndex;
			int target = index + step;
			if (readOnly || index < 0 || target < 0 || target >= listBoxSelected.Items.Count)
				return;
			object item = listBoxSelected.Items[index];
			listBoxSelected.Items.RemoveAt(index);
			listBoxSelected.Items.Insert(target, item);
			OnItemMoved(index, target);
			listBoxSelected.SelectedIndex = target;
			OnSelectedColumnsChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Shows the selected field's text again (setting the item makes the list format it anew).
		/// </summary>
		protected void RefreshSelectedText(int index)
		{
			listBoxSelected.Items[index] = listBoxSelected.Items[index];
		}

		private void listBoxSelected_Format(object sender, ListControlConvertEventArgs e)
		{
			e.Value = GetSelectedText(e.ListItem, listBoxSelected.Items.IndexOf(e.ListItem));
		}

		private void UpdateButtons()
		{
			buttonAdd.Enabled = buttonRemove.Enabled = !readOnly;
			buttonUp.Visible = buttonDown.Visible = orderRelevant;
			buttonUp.Enabled = buttonDown.Enabled = !readOnly;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int buttonWidth = buttonAdd.Width + 8;
			int listWidth = Math.Max(0, (ClientSize.Width - buttonWidth) / 2);
			int top = (labelPick.Text.Length > 0 || labelSelected.Text.Length > 0) ? labelPick.PreferredHeight + 2 : 0;
			labelPick.Location = new Point(0, 0);
			labelSelected.Location = new Point(listWidth + buttonWidth, 0);
			listBoxPick.SetBounds(0, top, listWidth, Math.Max(0, ClientSize.Height - top));
			listBoxSelected.SetBounds(listWidth + buttonWidth, top, listWidth, Math.Max(0, ClientSize.Height - top));
			int x = listWidth + 4;
			int y = Math.Max(0, ClientSize.Height / 2 - 60);
			foreach (Button button in new Button[] { buttonAdd, buttonRemove, buttonUp, buttonDown })
			{
				button.Location = new Point(x, y);
				y += button.Height + 6;
			}
		}

	}
}
