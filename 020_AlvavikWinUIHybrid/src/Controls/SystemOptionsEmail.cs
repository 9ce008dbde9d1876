// Written from its callers (FormSystemGlobalOptions): the "E-mail" options page. It edits the
// circulation e-mail sender and BCC addresses held in SystemOptions.
using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SystemOptionsEmail : DevExpress.XtraEditors.XtraUserControl
	{
		private TextBox textFrom;
		private TextBox textBcc;
		private bool loading;

		public SystemOptionsEmail()
		{
			textFrom = AddRow("Circulation e-mail from address:", 20);
			textBcc = AddRow("Circulation e-mail BCC address:", 50);
			Load += new EventHandler(SystemOptionsEmail_Load);
			textFrom.TextChanged += delegate { if (!loading && SystemOptions.Initialized) SystemOptions.Instance.EmailCirculationFromAddress = textFrom.Text; };
			textBcc.TextChanged += delegate { if (!loading && SystemOptions.Initialized) SystemOptions.Instance.EmailCirculationBCCAddress = textBcc.Text; };
		}

		private TextBox AddRow(string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(16, top + 2);
			TextBox box = new TextBox();
			box.Location = new System.Drawing.Point(260, top);
			box.Width = 300;
			Controls.Add(label);
			Controls.Add(box);
			return box;
		}

		private void SystemOptionsEmail_Load(object sender, EventArgs e)
		{
			if (Alvavik.WinUIHybrid.ApplicationFramework.DesignerCheck.InDesign() || !SystemOptions.Initialized) return;
			loading = true;
			textFrom.Text = SystemOptions.Instance.EmailCirculationFromAddress;
			textBcc.Text = SystemOptions.Instance.EmailCirculationBCCAddress;
			loading = false;
		}
	}
}
