using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Written for the gap: the design-time dialog RedBindingTableNameEditor opens. It lists the
	/// tables of the design directory; OK takes the picked one, Cancel keeps the value it was
	/// given.
	/// </summary>
	public class RedBindingTableNameEditForm : Form
	{
		private readonly ListBox listBoxTables = new ListBox();
		private string bindingTableName;

		public RedBindingTableNameEditForm(object value, ITypeDescriptorContext context)
		{
			bindingTableName = value as string;
			this.Text = "Binding Table Name";
			this.Size = new System.Drawing.Size(300, 400);
			listBoxTables.Dock = DockStyle.Fill;
			listBoxTables.DoubleClick += new EventHandler(buttonOK_Click);
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Dock = DockStyle.Bottom;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Button buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.Dock = DockStyle.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = buttonCancel;
			this.Controls.AddRange(new Control[] { listBoxTables, buttonOK, buttonCancel });

			DataDirectoryInfo design = SystemMetadata.Instance == null ? null : SystemMetadata.Instance[ModulesRegistration.DesignDirectoryName];
			if (design != null)
				listBoxTables.Items.AddRange(design.TableNames);
			if (bindingTableName != null)
				listBoxTables.SelectedItem = bindingTableName;
		}

		public string BindingTableName
		{
			get { return bindingTableName; }
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (listBoxTables.SelectedItem != null)
				bindingTableName = listBoxTables.SelectedItem.ToString();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
