using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Written for the gap: the design-time dialog RedBindingFieldNameEditor opens. It shows the
	/// tables of the design directory, starting at the control's BindingTableName, and the fields
	/// of the picked table. OK takes the picked table and field; Cancel (Canceled true) keeps the
	/// values it was given.
	/// </summary>
	public class RedBindingFieldNameEditForm : Form
	{
		private readonly ComboBox comboBoxTables = new ComboBox();
		private readonly ListBox listBoxFields = new ListBox();
		private readonly DataDirectoryInfo design;
		private string bindingTableName;
		private string bindingFieldName;
		private bool canceled = true;

		public RedBindingFieldNameEditForm(object value, Control control, ITypeDescriptorContext context)
		{
			bindingFieldName = value as string;
			PropertyDescriptor tableProperty = control == null ? null : TypeDescriptor.GetProperties(control)["BindingTableName"];
			bindingTableName = tableProperty == null ? null : tableProperty.GetValue(control) as string;

			this.Text = "Binding Field Name";
			this.Size = new System.Drawing.Size(300, 450);
			comboBoxTables.Dock = DockStyle.Top;
			comboBoxTables.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxTables.SelectedIndexChanged += new EventHandler(comboBoxTables_SelectedIndexChanged);
			listBoxFields.Dock = DockStyle.Fill;
			listBoxFields.DoubleClick += new EventHandler(buttonOK_Click);
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.Dock = DockStyle.Bottom;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Button buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.Dock = DockStyle.Bottom;
			buttonCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = buttonCancel;
			this.Controls.AddRange(new Control[] { listBoxFields, comboBoxTables, buttonOK, buttonCancel });

			design = SystemMetadata.Instance == null ? null : SystemMetadata.Instance[ModulesRegistration.DesignDirectoryName];
			if (design != null)
				comboBoxTables.Items.AddRange(design.TableNames);
			if (bindingTableName != null)
				comboBoxTables.SelectedItem = bindingTableName;
			if (bindingFieldName != null)
				listBoxFields.SelectedItem = bindingFieldName;
		}

		public string BindingTableName
		{
			get { return bindingTableName; }
		}

		public string BindingFieldName
		{
			get { return bindingFieldName; }
		}

		public bool Canceled
		{
			get { return canceled; }
		}

		private void comboBoxTables_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBoxFields.Items.Clear();
			if (design == null || comboBoxTables.SelectedItem == null)
				return;
			TableMetadata table = design[comboBoxTables.SelectedItem.ToString()];
			if (table == null || table.FieldData == null)
				return;
			foreach (FieldMetadataManager fmm in table.FieldData.FieldMetadataManagerSortedList.Values)
				listBoxFields.Items.Add(fmm.FieldName);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (comboBoxTables.SelectedItem != null && listBoxFields.SelectedItem != null)
			{
				bindingTableName = comboBoxTables.SelectedItem.ToString();
				bindingFieldName = listBoxFields.SelectedItem.ToString();
				canceled = false;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
