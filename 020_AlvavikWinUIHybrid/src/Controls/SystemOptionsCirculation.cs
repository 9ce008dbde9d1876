// Written from its callers (FormSystemGlobalOptions): the "Circulation" options page. It edits
// the circulation switches and due-date days held in SystemOptions.
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SystemOptionsCirculation : DevExpress.XtraEditors.XtraUserControl
	{
		private CheckBox checkEnabled;
		private CheckBox checkShowItemType;
		private NumericUpDown numericLibraryDays;
		private NumericUpDown numericArchivesDays;
		private bool loading;

		public SystemOptionsCirculation()
		{
			checkEnabled = AddCheck("Circulation enabled", 20);
			checkShowItemType = AddCheck("Show item type", 45);
			numericLibraryDays = AddDays("Due date days (library):", 75);
			numericArchivesDays = AddDays("Due date days (archives):", 105);
			Load += new EventHandler(SystemOptionsCirculation_Load);
			checkEnabled.CheckedChanged += delegate { if (!loading && SystemOptions.Initialized) SystemOptions.Instance.CirculationEnabled = checkEnabled.Checked; };
			checkShowItemType.CheckedChanged += delegate { if (!loading && SystemOptions.Initialized) SystemOptions.Instance.CirculationShowItemType = checkShowItemType.Checked; };
			numericLibraryDays.ValueChanged += delegate { if (!loading && SystemOptions.Initialized) SystemOptions.Instance.DueDateDaysLibrary = (int)numericLibraryDays.Value; };
			numericArchivesDays.ValueChanged += delegate { if (!loading && SystemOptions.Initialized) SystemOptions.Instance.DueDateDaysArchives = (int)numericArchivesDays.Value; };
		}

		private CheckBox AddCheck(string caption, int top)
		{
			CheckBox box = new CheckBox();
			box.Text = caption;
			box.AutoSize = true;
			box.Location = new System.Drawing.Point(16, top);
			Controls.Add(box);
			return box;
		}

		private NumericUpDown AddDays(string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(16, top + 2);
			NumericUpDown box = new NumericUpDown();
			box.Minimum = 0;
			box.Maximum = 3650;
			box.Location = new System.Drawing.Point(220, top);
			Controls.Add(label);
			Controls.Add(box);
			return box;
		}

		private static decimal Clamp(NumericUpDown box, int value)
		{
			return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
		}

		private void SystemOptionsCirculation_Load(object sender, EventArgs e)
		{
			if (Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign() || !SystemOptions.Initialized) return;
			loading = true;
			checkEnabled.Checked = SystemOptions.Instance.CirculationEnabled;
			checkShowItemType.Checked = SystemOptions.Instance.CirculationShowItemType;
			numericLibraryDays.Value = Clamp(numericLibraryDays, SystemOptions.Instance.DueDateDaysLibrary);
			numericArchivesDays.Value = Clamp(numericArchivesDays, SystemOptions.Instance.DueDateDaysArchives);
			loading = false;
		}
	}
}
