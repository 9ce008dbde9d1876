using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Asks which records a transfer takes: the selected items or all visible items.
	/// </summary>
	public class TransferScope : UserControl
	{
		private RadioButton radioSelectedItems;
		private RadioButton radioAllVisibleItems;

		public TransferScope()
		{
			radioSelectedItems = new RadioButton();
			radioSelectedItems.Name = "radioSelectedItems";
			radioSelectedItems.Text = "Selected items";
			radioSelectedItems.AutoSize = true;
			radioSelectedItems.Location = new System.Drawing.Point(8, 6);
			radioSelectedItems.Checked = true;
			radioAllVisibleItems = new RadioButton();
			radioAllVisibleItems.Name = "radioAllVisibleItems";
			radioAllVisibleItems.Text = "All visible items";
			radioAllVisibleItems.AutoSize = true;
			radioAllVisibleItems.Location = new System.Drawing.Point(8, 28);
			Controls.Add(radioSelectedItems);
			Controls.Add(radioAllVisibleItems);
			Height = 52;
		}

		public SourceSelection SourceSelection
		{
			get
			{
				if (radioSelectedItems.Checked)
					return SourceSelection.SelectedItems;
				if (radioAllVisibleItems.Checked)
					return SourceSelection.AllVisibleItems;
				return SourceSelection.Undefined;
			}
			set
			{
				radioSelectedItems.Checked = value == SourceSelection.SelectedItems;
				radioAllVisibleItems.Checked = value == SourceSelection.AllVisibleItems;
			}
		}
	}
}
