using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Asked when a tag set is opened while a filter is active: whether the filter is cleared so the
	/// whole tag set shows, or kept so it narrows the tag set. Cancel opens nothing.
	/// Written for the gap: TagSetController opens it.
	/// </summary>
	public class FormTagSetPrompt : FormOkCancel
	{
		private RadioButton radioClear, radioKeep;

		public FormTagSetPrompt(TagSets tagSet)
		{
			this.Text = "Open Tag Set";
			this.HeaderCaption = "Open Tag Set '" + tagSet.Name + "'";
			this.HeaderSubCaption = "A filter is active.";
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			radioClear = new RadioButton();
			radioClear.Text = "Clear the filter and show the whole tag set";
			radioClear.Left = 10; radioClear.Top = 10; radioClear.Width = 450;
			radioClear.Checked = true;
			radioKeep = new RadioButton();
			radioKeep.Text = "Keep the filter and show the tag set's records that pass it";
			radioKeep.Left = 10; radioKeep.Top = 40; radioKeep.Width = 450;
			body.Controls.Add(radioClear);
			body.Controls.Add(radioKeep);
			this.Controls.Add(body);
			body.BringToFront();
		}

		public bool ClearFilter
		{
			get { return radioClear.Checked; }
		}
	}
}
