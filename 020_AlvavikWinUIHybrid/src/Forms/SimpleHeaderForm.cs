using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Dialog with a white header band (panel1, docked at the top) that shows HeaderCaption in
	/// bold and HeaderSubCaption under it. defaultStyleController carries the dialog's editor
	/// styles for the designer code of the derived forms.
	/// </summary>
	public class SimpleHeaderForm : RedFormBase
	{
		protected DevExpress.XtraEditors.PanelControl panel1;
		protected DevExpress.XtraEditors.StyleController defaultStyleController;
		protected ErrorProvider errorProvider;
		private Label labelHeaderCaption;
		private Label labelHeaderSubCaption;
		private System.ComponentModel.IContainer headerComponents;

		public SimpleHeaderForm()
		{
			headerComponents = new System.ComponentModel.Container();
			defaultStyleController = new DevExpress.XtraEditors.StyleController(headerComponents);
			errorProvider = new ErrorProvider(headerComponents);
			errorProvider.ContainerControl = this;
			panel1 = new DevExpress.XtraEditors.PanelControl();
			labelHeaderCaption = new Label();
			labelHeaderSubCaption = new Label();

			labelHeaderCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
			labelHeaderCaption.Location = new Point(8, 6);
			labelHeaderCaption.Size = new Size(600, 18);
			labelHeaderCaption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			labelHeaderCaption.BackColor = Color.Transparent;
			labelHeaderSubCaption.Font = new Font("Tahoma", 8.25F);
			labelHeaderSubCaption.Location = new Point(20, 25);
			labelHeaderSubCaption.Size = new Size(588, 18);
			labelHeaderSubCaption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			labelHeaderSubCaption.BackColor = Color.Transparent;

			panel1.Name = "panel1";
			panel1.Dock = DockStyle.Top;
			panel1.Size = new Size(623, 47);
			panel1.BackColor = Color.White;
			panel1.Controls.Add(labelHeaderCaption);
			panel1.Controls.Add(labelHeaderSubCaption);
			Controls.Add(panel1);
		}

		public string HeaderCaption
		{
			get { return labelHeaderCaption.Text; }
			set { labelHeaderCaption.Text = value; }
		}

		public string HeaderSubCaption
		{
			get { return labelHeaderSubCaption.Text; }
			set { labelHeaderSubCaption.Text = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && headerComponents != null)
			{
				headerComponents.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
