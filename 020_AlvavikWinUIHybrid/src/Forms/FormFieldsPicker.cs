using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Picks fields of a table: the table's fields (its field metadata) on the left, the chosen
	/// ones on the right, moved across with the links; OrderRelevant lets the chosen ones be moved
	/// up and down. SkipNonSpellCheckFields leaves out fields that hold no free text (only text and
	/// memo fields are offered). SelectedPseudoFields is the choice, in order (null when none).
	/// Written for the gap: SpellCheck opens it to choose the fields to check.
	/// </summary>
	public class FormFieldsPicker : FormOkCancel
	{
		public bool IncludeSortableHelpers;
		public bool IncludeSubFieldDisplayFields;
		public bool SkipNonSpellCheckFields;
		public bool OrderRelevant = true;

		private ListBox listPick, listSelected;
		private Label labelPick, labelSelected;
		private bool readOnly;

		public FormFieldsPicker()
		{
			this.Text = "Choose Fields";
			this.HeaderCaption = "Choose Fields";
			this.ClientSize = new System.Drawing.Size(623, 420);

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			labelPick = NewLabel(body, "Pick list", 10);
			labelSelected = NewLabel(body, "Selected", 340);
			listPick = NewList(body, 10);
			listSelected = NewList(body, 340);
			AddLink(body, ">", 280, 80, delegate { Move(listPick, listSelected); });
			AddLink(body, "<", 280, 110, delegate { Move(listSelected, listPick); });
			AddLink(body, "Up", 280, 160, delegate { Shift(-1); });
			AddLink(body, "Down", 280, 190, delegate { Shift(1); });
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static Label NewLabel(Panel body, string text, int left)
		{
			Label label = new Label();
			label.Text = text;
			label.Left = left; label.Top = 5; label.Width = 260;
			body.Controls.Add(label);
			return label;
		}

		private static ListBox NewList(Panel body, int left)
		{
			ListBox list = new ListBox();
			list.Left = left; list.Top = 25; list.Width = 260; list.Height = 300;
			list.DisplayMember = "FieldLabel";
			body.Controls.Add(list);
			return list;
		}

		private static void AddLink(Panel body, string text, int left, int top, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.Left = left; link.Top = top; link.Width = 50;
			link.LinkClicked += handler;
			body.Controls.Add(link);
		}

		public string PickListCaption
		{
			get { return labelPick.Text; }
			set { labelPick.Text = value; }
		}

		public string SelecedListCaption
		{
			get { return labelSelected.Text; }
			set { labelSelected.Text = value; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; this.LinkOKVisible = !value; }
		}

		/// <summary>Fills the pick list with the fields of the entities' master table.</summary>
		public void LoadUserControls(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
		{
			listPick.Items.Clear();
			TableFieldMetadata fields = dataDirectoryInfo[entities.MasterEntity.MappingName].FieldData;
			foreach (FieldMetadataManager field in fields.FieldMetadataManagerSortedList.Values)
			{
				if (SkipNonSpellCheckFields && !IsTextField(field))
				{
					continue;
				}
				listPick.Items.Add(field);
			}
		}

		private static bool IsTextField(IPseudoFieldMetadata field)
		{
			System.Data.SqlDbType type = field.DatabaseFieldType;
			return type == System.Data.SqlDbType.VarChar || type == System.Data.SqlDbType.NVarChar
				|| type == System.Data.SqlDbType.Char || type == System.Data.SqlDbType.NChar
				|| type == System.Data.SqlDbType.Text || type == System.Data.SqlDbType.NText;
		}

		public IPseudoFieldMetadata[] SelectedPseudoFields
		{
			get
			{
				if (listSelected.Items.Count == 0)
				{
					return null;
				}
				IPseudoFieldMetadata[] fields = new IPseudoFieldMetadata[listSelected.Items.Count];
				listSelected.Items.CopyTo(fields, 0);
				return fields;
			}
			set
			{
				listSelected.Items.Clear();
				if (value == null) return;
				foreach (IPseudoFieldMetadata field in value)
				{
					listSelected.Items.Add(field);
					for (int i = listPick.Items.Count - 1; i >= 0; i--)
					{
						if (((IPseudoFieldMetadata) listPick.Items[i]).FieldKey == field.FieldKey)
						{
							listPick.Items.RemoveAt(i);
						}
					}
				}
			}
		}

		private void Move(ListBox from, ListBox to)
		{
			if (readOnly || from.SelectedItem == null) return;
			object item = from.SelectedItem;
			from.Items.Remove(item);
			to.Items.Add(item);
		}

		private void Shift(int step)
		{
			int index = listSelected.SelectedIndex;
			if (readOnly || !OrderRelevant || index < 0 || index + step < 0 || index + step >= listSelected.Items.Count) return;
			object item = listSelected.Items[index];
			listSelected.Items.RemoveAt(index);
			listSelected.Items.Insert(index + step, item);
			listSelected.SelectedIndex = index + step;
		}
	}
}
