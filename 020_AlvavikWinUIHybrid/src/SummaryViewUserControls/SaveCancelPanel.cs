using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The row of Save / Save and Close / Save and Add Another / Cancel links at the foot of a
	/// summary view. The table module (TableModuleBase) hooks each link's LinkClicked to its save
	/// and cancel actions; the panel itself only shows the links.
	/// </summary>
	public class SaveCancelPanel : XtraUserControl
	{
		private LinkLabel linkLabelSave;
		private LinkLabel linkLabelSaveAndClose;
		private LinkLabel linkLabelSaveandAddAnother;
		private LinkLabel linkLabelCancel;
		private FlowLayoutPanel flowLayoutPanel1;
		private bool saveandAddAnotherVisible = true;

		public SaveCancelPanel()
		{
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.linkLabelSave = NewLink("linkLabelSave", "Save");
			this.linkLabelSaveAndClose = NewLink("linkLabelSaveAndClose", "Save and Close");
			this.linkLabelSaveandAddAnother = NewLink("linkLabelSaveandAddAnother", "Save and Add Another");
			this.linkLabelCancel = NewLink("linkLabelCancel", "Cancel");
			this.SuspendLayout();
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel1.WrapContents = false;
			this.flowLayoutPanel1.BackColor = Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.linkLabelCancel);
			this.flowLayoutPanel1.Controls.Add(this.linkLabelSaveandAddAnother);
			this.flowLayoutPanel1.Controls.Add(this.linkLabelSaveAndClose);
			this.flowLayoutPanel1.Controls.Add(this.linkLabelSave);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "SaveCancelPanel";
			this.Size = new Size(420, 20);
			this.ResumeLayout(false);
		}

		private static LinkLabel NewLink(string name, string text)
		{
			LinkLabel link = new LinkLabel();
			link.Name = name;
			link.Text = text;
			link.AutoSize = true;
			return link;
		}

		public LinkLabel LinkLabelSave { get { return linkLabelSave; } }
		public LinkLabel LinkLabelSaveAndClose { get { return linkLabelSaveAndClose; } }
		public LinkLabel LinkLabelSaveandAddAnother { get { return linkLabelSaveandAddAnother; } }
		public LinkLabel LinkLabelCancel { get { return linkLabelCancel; } }

		/// <summary>Shows or hides the Save and Add Another link (hidden where a record can't be added next).</summary>
		public bool SaveandAddAnotherVisible
		{
			get { return saveandAddAnotherVisible; }
			set { saveandAddAnotherVisible = value; linkLabelSaveandAddAnother.Visible = value; }
		}
	}
}
