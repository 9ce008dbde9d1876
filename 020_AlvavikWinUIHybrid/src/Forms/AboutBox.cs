using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Written for the gap: the Help menu's About box. Shows the product name and the program's
	/// version; OK closes it.
	/// </summary>
	public class AboutBox : Form
	{
		public AboutBox()
		{
			string productName = SystemOptions.Initialized ? SystemOptions.Instance.AlvavikProductName : Application.ProductName;
			this.Text = "About " + productName;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Size = new System.Drawing.Size(360, 160);

			Label labelAbout = new Label();
			labelAbout.Dock = DockStyle.Fill;
			labelAbout.Padding = new Padding(12);
			labelAbout.Text = productName + Environment.NewLine + "Version " + Application.ProductVersion;
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Dock = DockStyle.Bottom;
			buttonOK.DialogResult = DialogResult.OK;
			this.AcceptButton = buttonOK;
			this.Controls.AddRange(new Control[] { labelAbout, buttonOK });
		}
	}
}
