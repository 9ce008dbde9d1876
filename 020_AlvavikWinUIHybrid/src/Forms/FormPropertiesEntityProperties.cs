using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Edits the properties every saved item (an IPropertiesEntity: a filter, default values ...)
	/// has: its name, description and who may use it (the user alone or everyone). OK writes them to
	/// the item; the caller saves it.
	/// </summary>
	public class FormPropertiesEntityProperties : FormOkCancel
	{
		protected IPropertiesEntity item;
		private TextBox textName, textDescription;
		private RadioButton radioUserOnly, radioShared;

		public FormPropertiesEntityProperties()
		{
		}

		public FormPropertiesEntityProperties(IPropertiesEntity item)
		{
			this.item = item;
			this.Text = item.PropertyTypeLabel + " Properties";
			this.HeaderCaption = item.PropertyTypeLabel + " Properties";

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			textName = AddText(body, "Name", 10, item.Name);
			textDescription = AddText(body, "Description", 40, item.Description);
			textDescription.Multiline = true;
			textDescription.Height = 80;
			radioUserOnly = new RadioButton();
			radioUserOnly.Text = "Only me";
			radioUserOnly.Left = 125; radioUserOnly.Top = 130; radioUserOnly.Width = 120;
			radioShared = new RadioButton();
			radioShared.Text = "Everyone";
			radioShared.Left = 250; radioShared.Top = 130; radioShared.Width = 120;
			radioShared.Checked = item.ViewScope == RecordSetViewScope.SharedOnly.ToString();
			radioUserOnly.Checked = !radioShared.Checked;
			body.Controls.Add(radioUserOnly);
			body.Controls.Add(radioShared);
			this.Controls.Add(body);
			body.BringToFront();
		}

		private static TextBox AddText(Panel body, string caption, int top, string value)
		{
			Label label = new Label();
			label.Text = caption;
			label.Left = 10; label.Top = top + 3; label.Width = 110;
			TextBox text = new TextBox();
			text.Left = 125; text.Top = top; text.Width = 450;
			text.Text = value;
			body.Controls.Add(label);
			body.Controls.Add(text);
			return text;
		}

		protected override bool ValidateForm()
		{
			if (textName.Text.Trim().Length == 0)
			{
				ValidateMessage = "Please enter a name.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (ValidateForm())
			{
				item.Name = textName.Text.Trim();
				item.Description = textDescription.Text;
				item.ViewScope = (radioShared.Checked ? RecordSetViewScope.SharedOnly : RecordSetViewScope.UserOnly).ToString();
				item.DateModified = DateTime.Now;
			}
			base.ok();
		}
	}

	/// <summary>
	/// The properties of a filter. Written for the gap: FilterController opens it before it saves the filter.
	/// </summary>
	public class FormFilterProperties : FormPropertiesEntityProperties
	{
		public FormFilterProperties(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, Filter filter)
			: base(filter.FilterData)
		{
		}
	}

	/// <summary>
	/// The properties of a set of default values. Written for the gap: DefaultValuesController opens it.
	/// </summary>
	public class FormDefaultValuesProperties : FormPropertiesEntityProperties
	{
		public FormDefaultValuesProperties(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, DefaultValues defaultValues,
			DefaultValues masterDefaultValues, int activeId)
			: base(defaultValues)
		{
		}
	}
}
