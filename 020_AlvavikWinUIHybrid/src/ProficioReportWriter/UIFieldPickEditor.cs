using System;
using System.ComponentModel;
using System.Drawing.Design;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a report control's field name: picks a field of the report's own table (the
	/// entities FormProficioReports designs the report on). The variants pick from the biblio,
	/// file unit, group, series or a related table.
	/// </summary>
	public class UIFieldPickEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (value == null) value = "";
			EntitiesInfo entitiesInfo = FormProficioReports.entities;
			if (entitiesInfo == null)
				return value;

			var form = new FormPickReportRelatedField(entitiesInfo,
														"Select a field to show on the report",
														value.ToString());
			form.ShowDialog();
			return form.selectedField;
		}
	}
}
