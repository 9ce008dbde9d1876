using System;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Asks what the full view shows: the current record or all listed records, with pictures,
	/// with supplementals, and with blank fields. OK gives DialogResult.OK.
	/// Written for the gap: TableModuleBase.DoFullView opens it.
	/// </summary>
	public class FormFullViewOptions : FormOkCancel
	{
		private RadioButton radioCurrent, radioAll;
		private CheckBox checkPictures, checkSupplementals, checkBlank;

		public FormFullViewOptions()
		{
			this.Text = "Full View";
			this.HeaderCaption = "Full View";
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			radioCurrent = AddRadio(body, "Current record", 10);
			radioCurrent.Checked = true;
			radioAll = AddRadio(body, "All listed records", 35);
			checkPictures = AddCheck(body, "Show pictures", 70, true);
			checkSupplementals = AddCheck(body, "Show supplementals", 95, true);
			checkBlank = AddCheck(body, "Show blank fields", 120, false);
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static RadioButton AddRadio(Panel body, string text, int top)
		{
			RadioButton radio = new RadioButton();
			radio.Text = text;
			radio.Left = 10; radio.Top = top; radio.Width = 250;
			body.Controls.Add(radio);
			return radio;
		}

		private static CheckBox AddCheck(Panel body, string text, int top, bool check)
		{
			CheckBox box = new CheckBox();
			box.Text = text;
			box.Left = 10; box.Top = top; box.Width = 250;
			box.Checked = check;
			body.Controls.Add(box);
			return box;
		}

		public bool UseAllVisibleRecords { get { return radioAll.Checked; } }
		public bool ShowPictures { get { return checkPictures.Checked; } }
		public bool ShowSupplementals { get { return checkSupplementals.Checked; } }
		public bool ShowBlank { get { return checkBlank.Checked; } }

		protected override void ok()
		{
			this.DialogResult = DialogResult.OK;
			base.ok();
		}
	}
}
