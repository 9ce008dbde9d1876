// ZoomedMemoControl: the zoom popup of memo fields (RedMemoEditHandler); no file held it, so it is written
// from that caller after FormattedMemoPopupControl's save / save-and-close / cancel behaviour.
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// A large text box for a memo field under a heading; Save keeps the window open, Save and Close
	/// and Cancel close it.
	/// </summary>
	public class ZoomedMemoControl : PopupFormControl
	{
		private readonly Label labelHeading = new Label();
		private readonly TextBox textMemo = new TextBox();
		private readonly LinkLabel linkSave = new LinkLabel();
		private readonly LinkLabel linkSaveAndClose = new LinkLabel();
		private readonly LinkLabel linkCancel = new LinkLabel();
		private string startValue = "";

		public ZoomedMemoControl()
		{
			labelHeading.Dock = DockStyle.Top;
			labelHeading.Height = 20;
			labelHeading.Font = new Font(Font, FontStyle.Bold);
			textMemo.Multiline = true;
			textMemo.ScrollBars = ScrollBars.Vertical;
			textMemo.AcceptsReturn = true;
			textMemo.Dock = DockStyle.Fill;
			FlowLayoutPanel links = new FlowLayoutPanel();
			links.Dock = DockStyle.Bottom;
			links.Height = 24;
			linkSave.Text = "Save";
			linkSaveAndClose.Text = "Save and Close";
			linkCancel.Text = "Cancel";
			foreach (LinkLabel link in new LinkLabel[] { linkSave, linkSaveAndClose, linkCancel })
			{
				link.AutoSize = true;
				links.Controls.Add(link);
			}
			linkSave.LinkClicked += delegate { SetFinal(textMemo.Text, EFinalValueSetBehaviors.LeaveWindowOpen); };
			linkSaveAndClose.LinkClicked += delegate { SetFinal(textMemo.Text, EFinalValueSetBehaviors.CloseWindow); };
			linkCancel.LinkClicked += delegate { textMemo.Text = startValue; SetFinal(startValue, EFinalValueSetBehaviors.CloseWindow); };
			Controls.Add(textMemo);
			Controls.Add(links);
			Controls.Add(labelHeading);
			Size = new Size(480, 320);
		}

		public string HeadingInformation
		{
			get { return labelHeading.Text; }
			set { labelHeading.Text = value; }
		}

		/// <summary>The value the popup opens with; Cancel returns to it.</summary>
		public string StartValue
		{
			get { return startValue; }
			set
			{
				startValue = value ?? "";
				FinalValue = startValue;
				textMemo.Text = startValue;
			}
		}

		private void SetFinal(string value, EFinalValueSetBehaviors behavior)
		{
			FinalValueSetBehavior = behavior;
			FinalValue = value;
			startValue = value;
			OnFinalValueSet(EventArgs.Empty);
		}

		public override void EnableUpdates()
		{
			textMemo.ReadOnly = false;
			linkSave.Enabled = linkSaveAndClose.Enabled = true;
		}

		public override void DisableUpdates()
		{
			textMemo.ReadOnly = true;
			linkSave.Enabled = linkSaveAndClose.Enabled = false;
		}

		public override void GiveFirstControlFocus()
		{
			textMemo.Focus();
		}

		public override void CloseUp()
		{
			base.CloseUp();
			if (AllowEdits && textMemo.Text != startValue
				&& QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
				SetFinal(textMemo.Text, EFinalValueSetBehaviors.CloseWindow);
		}
	}
}
