/*
 * Editor that picks a Series table field: it loads the "series" entity with the connection string
 * keyed "series" and returns the field chosen in a modal FormPickReportRelatedField.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class UIFieldPickEditorSeries : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// A null starting value is replaced with an empty string before being passed on.
			if (value == null) value = "";
			EntitiesInfo entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("series");

			entitiesInfo.ConnectionString = WinUIHybrid.ProficioReportWriter.FormProficioReports.dataDirectoryInfo.ConnectionStrings["series"];
			entitiesInfo.EntityForLoading.Query.Top = 1;
			// Load runs with Top set to 1, so at most one row is read.
			entitiesInfo.EntityForLoading.Query.Load();

			var form = new FormPickReportRelatedField(entitiesInfo,
														"Select a field from the Series table to show on the report",
														value.ToString());
			form.ShowDialog();

			value = form.selectedField;
			return value;
		}
	}
}
