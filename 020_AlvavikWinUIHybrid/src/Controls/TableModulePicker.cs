// TableModulePicker: the table list of TableRecordPicker (Caption, ListBoxControl, TableModuleList,
// TableModuleInfo); no file held it, so it is written from that caller.
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// A caption over a list of table modules; the selected one is TableModuleInfo.
	/// </summary>
	public class TableModulePicker : XtraUserControl
	{
		private readonly Label labelCaption = new Label();
		private readonly ListBoxControl listBox = new ListBoxControl();
		private ArrayList tableModuleList;

		public TableModulePicker()
		{
			labelCaption.Dock = DockStyle.Top;
			labelCaption.Height = 18;
			listBox.Dock = DockStyle.Fill;
			Controls.Add(listBox);
			Controls.Add(labelCaption);
		}

		public string Caption
		{
			get { return labelCaption.Text; }
			set { labelCaption.Text = value; }
		}

		public ListBoxControl ListBoxControl
		{
			get { return listBox; }
		}

		/// <summary>The TableModuleInfo items offered; the first is selected.</summary>
		public ArrayList TableModuleList
		{
			get { return tableModuleList; }
			set
			{
				tableModuleList = value;
				listBox.Items.Clear();
				if (value == null)
					return;
				foreach (TableModuleInfo info in value)
					listBox.Items.Add(info);
				if (listBox.Items.Count > 0)
					listBox.SelectedIndex = 0;
			}
		}

		public TableModuleInfo TableModuleInfo
		{
			get { return listBox.SelectedItem as TableModuleInfo; }
			set
			{
				if (value == null)
				{
					listBox.SelectedIndex = -1;
					return;
				}
				int index = listBox.Items.IndexOf(value);
				if (index < 0)
				{
					listBox.Items.Add(value);
					index = listBox.Items.Count - 1;
				}
				listBox.SelectedIndex = index;
			}
		}
	}
}
