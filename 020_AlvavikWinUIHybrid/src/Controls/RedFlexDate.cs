// RedFlexDate: the popup editor of flexible (historical) date fields, created by RedFlexibleDateHandler;
// no file held it, so it is written from that caller (FlexDateSet) on the business FlexDate parser.
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Edits a flexible date ("circa 1888", "1850-1900", "19th century" ...): shows how FlexDate reads
	/// the text as it is typed, and sets the final value on OK when FlexDate.DateEditChecks accepts it.
	/// </summary>
	public class RedFlexDate : PopupFormControl
	{
		private readonly TextBox textDate = new TextBox();
		private readonly Label labelParsed = new Label();
		private readonly LinkLabel linkOk = new LinkLabel();
		private readonly LinkLabel linkCancel = new LinkLabel();
		private string startValue = "";
		private IControlInformation info;

		public RedFlexDate()
		{
			textDate.Dock = DockStyle.Top;
			textDate.TextChanged += delegate { ShowParsed(); };
			textDate.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Accept(); };
			labelParsed.Dock = DockStyle.Top;
			labelParsed.Height = 40;
			FlowLayoutPanel links = new FlowLayoutPanel();
			links.Dock = DockStyle.Bottom;
			links.Height = 24;
			linkOk.Text = "OK";
			linkCancel.Text = "Cancel";
			linkOk.AutoSize = linkCancel.AutoSize = true;
			linkOk.LinkClicked += delegate { Accept(); };
			linkCancel.LinkClicked += delegate { SetFinal(startValue); };
			links.Controls.Add(linkOk);
			links.Controls.Add(linkCancel);
			Controls.Add(links);
			Controls.Add(labelParsed);
			Controls.Add(textDate);
		}

		/// <summary>Starts editing currentValue of the field info describes.</summary>
		public void FlexDateSet(IControlInformation Info, string currentValue, bool readOnly)
		{
			info = Info;
			startValue = currentValue ?? "";
			FinalValue = startValue;
			textDate.Text = startValue;
			AllowEdits = !readOnly;
			if (readOnly) DisableUpdates(); else EnableUpdates();
			ShowParsed();
		}

		private void ShowParsed()
		{
			string text = textDate.Text.Trim();
			if (text.Length == 0)
			{
				labelParsed.Text = "";
				return;
			}
			FlexDate flexDate = new FlexDate();
			flexDate.ParseFlex(text);
			string begin = flexDate.BeginningModifier + " " + flexDate.BeginningYear + " " + flexDate.BeginningEra;
			string end = flexDate.EndingYear == 0 ? "" : " to " + flexDate.EndingModifier + " " + flexDate.EndingYear + " " + flexDate.EndingEra;
			labelParsed.Text = (FlexDate.DateEditChecks(text) ? "" : "Not a valid date: ") + (begin + end).Trim();
		}

		private void Accept()
		{
			string text = textDate.Text.Trim();
			if (text.Length > 0 && !FlexDate.DateEditChecks(text))
			{
				QuickForms.NormalMessage("[" + text + "] is not a valid flexible date.");
				return;
			}
			SetFinal(text);
		}

		private void SetFinal(string value)
		{
			FinalValueSetBehavior = EFinalValueSetBehaviors.CloseWindow;
			FinalValue = value;
			OnFinalValueSet(EventArgs.Empty);
		}

		public override void EnableUpdates()
		{
			textDate.ReadOnly = false;
			linkOk.Enabled = true;
		}

		public override void DisableUpdates()
		{
			textDate.ReadOnly = true;
			linkOk.Enabled = false;
		}

		public override void GiveFirstControlFocus()
		{
			textDate.Focus();
		}
	}
}
