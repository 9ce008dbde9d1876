// Written for the option pages of FormSystemGlobalOptions that no file held (ImagingOptions,
// ClientIDOptions, ArchivalSettings, AuditTrailOption, WorkstationOptionsControl): one row per
// SystemOptions value, filled on Load and written back into SystemOptions.Instance on every
// edit; the form saves or reverts SystemOptions as a whole.
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SystemOptionsPageBase : DevExpress.XtraEditors.XtraUserControl
	{
		private int nextTop = 16;
		private bool loading;
		private EventHandler loaders;

		public SystemOptionsPageBase()
		{
			Load += new EventHandler(SystemOptionsPageBase_Load);
		}

		private static bool Live
		{
			get { return !Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign() && SystemOptions.Initialized; }
		}

		private void SystemOptionsPageBase_Load(object sender, EventArgs e)
		{
			if (!Live || loaders == null) return;
			loading = true;
			try { loaders(this, EventArgs.Empty); }
			finally { loading = false; }
		}

		private Label AddLabel(string caption)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(16, nextTop + 3);
			Controls.Add(label);
			return label;
		}

		private void Place(Control editor, bool besideLabel)
		{
			editor.Location = new System.Drawing.Point(besideLabel ? 300 : 16, nextTop);
			Controls.Add(editor);
			nextTop += 30;
		}

		protected void AddCheck(string caption, Func<SystemOptions, bool> get, Action<SystemOptions, bool> set)
		{
			CheckBox box = new CheckBox();
			box.Text = caption;
			box.AutoSize = true;
			Place(box, false);
			loaders += delegate { box.Checked = get(SystemOptions.Instance); };
			box.CheckedChanged += delegate { if (!loading && Live) set(SystemOptions.Instance, box.Checked); };
		}

		protected void AddNumber(string caption, int minimum, int maximum, Func<SystemOptions, int> get, Action<SystemOptions, int> set)
		{
			AddLabel(caption);
			NumericUpDown box = new NumericUpDown();
			box.Minimum = minimum;
			box.Maximum = maximum;
			Place(box, true);
			loaders += delegate { box.Value = Math.Max(minimum, Math.Min(maximum, get(SystemOptions.Instance))); };
			box.ValueChanged += delegate { if (!loading && Live) set(SystemOptions.Instance, (int)box.Value); };
		}

		protected void AddText(string caption, Func<SystemOptions, string> get, Action<SystemOptions, string> set)
		{
			AddLabel(caption);
			TextBox box = new TextBox();
			box.Width = 300;
			Place(box, true);
			loaders += delegate { box.Text = get(SystemOptions.Instance); };
			box.TextChanged += delegate { if (!loading && Live) set(SystemOptions.Instance, box.Text); };
		}

		protected void AddChoice(string caption, string[] choices, Func<SystemOptions, string> get, Action<SystemOptions, string> set)
		{
			AddLabel(caption);
			ComboBox box = new ComboBox();
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			box.Width = 200;
			box.Items.AddRange(choices);
			Place(box, true);
			loaders += delegate
			{
				string value = get(SystemOptions.Instance);
				box.SelectedIndex = -1;
				for (int i = 0; i < choices.Length; i++)
					if (string.Equals(choices[i], value, StringComparison.OrdinalIgnoreCase))
						box.SelectedIndex = i;
			};
			box.SelectedIndexChanged += delegate { if (!loading && Live && box.SelectedIndex >= 0) set(SystemOptions.Instance, choices[box.SelectedIndex]); };
		}
	}
}
