using System;
using System.Collections;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Picks the sort fields of a list, in order, each with its direction: a field is added
	/// ascending and the Asc/Desc button switches the selected one. ColumnDirections pairs with
	/// SelectedColumns by position.
	/// </summary>
	public class SortColumnPicker : ColumnsPicker
	{
		private ArrayList directions = new ArrayList();
		private System.Windows.Forms.Button buttonDirection;

		public SortColumnPicker()
		{
			OrderRelevant = true;
			buttonDirection = new System.Windows.Forms.Button();
			buttonDirection.Text = "Asc/Desc";
			buttonDirection.Size = new System.Drawing.Size(64, 23);
			buttonDirection.Dock = System.Windows.Forms.DockStyle.Bottom;
			buttonDirection.Click += delegate { ToggleDirection(); };
			Controls.Add(buttonDirection);
		}

		public WhereParameter.Dir[] ColumnDirections
		{
			get { return (WhereParameter.Dir[])directions.ToArray(typeof(WhereParameter.Dir)); }
		}

		/// <summary>
		/// Selects the columns with their directions; a column without a direction sorts ascending.
		/// </summary>
		public void SetColumnsAndDirections(FieldMetadataManager[] columns, IList columnDirections)
		{
			SelectedColumns = columns;
			for (int i = 0; i < directions.Count; i++)
			{
				if (columnDirections != null && i < columnDirections.Count && columnDirections[i] is WhereParameter.Dir)
				{
					directions[i] = columnDirections[i];
					RefreshSelectedText(i);
				}
			}
		}

		protected override string GetSelectedText(object item, int index)
		{
			string text = base.GetSelectedText(item, index);
			if (index >= 0 && index < directions.Count && (WhereParameter.Dir)directions[index] == WhereParameter.Dir.DESC)
				text += " (descending)";
			return text;
		}

		protected override void OnItemAdded(int index)
		{
			directions.Insert(Math.Min(index, directions.Count), WhereParameter.Dir.ASC);
		}

		protected override void OnItemRemoved(int index)
		{
			if (index < directions.Count)
				directions.RemoveAt(index);
		}

		protected override void OnItemMoved(int from, int to)
		{
			object direction = directions[from];
			directions.RemoveAt(from);
			directions.Insert(to, direction);
		}

		private void ToggleDirection()
		{
			int index = ListBoxSelected.SelectedIndex;
			if (ReadOnly || index < 0 || index >= directions.Count)
				return;
			directions[index] = (WhereParameter.Dir)directions[index] == WhereParameter.Dir.ASC ? WhereParameter.Dir.DESC : WhereParameter.Dir.ASC;
			RefreshSelectedText(index);
			OnSelectedColumnsChanged(EventArgs.Empty);
		}
	}
}
