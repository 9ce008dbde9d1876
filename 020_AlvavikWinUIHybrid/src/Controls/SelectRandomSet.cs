// Written from its caller (FormRandomTagSet in FormSelectRecordSetsWizard.cs): the wizard page
// asking how large a random set to draw, either as a number of records or as a percentage of
// them; the wizard checks that exactly one of the two is filled in.
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SelectRandomSet : DevExpress.XtraEditors.XtraUserControl
	{
		private NumericUpDown numberOfRecords;
		private NumericUpDown percentageOfRecords;

		public SelectRandomSet()
		{
			numberOfRecords = AddRow("Number of records:", 1000000000, 20);
			percentageOfRecords = AddRow("Or percentage of records:", 100, 56);
		}

		private NumericUpDown AddRow(string caption, int maximum, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(16, top + 3);
			NumericUpDown box = new NumericUpDown();
			box.Minimum = 0;
			box.Maximum = maximum;
			box.Location = new System.Drawing.Point(200, top);
			Controls.Add(label);
			Controls.Add(box);
			return box;
		}

		[Browsable(false)]
		public NumericUpDown NumberOfRecords
		{
			get { return numberOfRecords; }
		}

		[Browsable(false)]
		public NumericUpDown PercentageOfRecords
		{
			get { return percentageOfRecords; }
		}
	}
}
