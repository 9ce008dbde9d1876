/*
 * Property-grid editor that lets the user pick an Item Level field for a report control by loading
 * the "biblio" entity and opening FormPickReportRelatedField modally.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;


namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class UIFieldPickEditorBiblio : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// A null value becomes empty so ToString can seed the form's current selection.
			if (value == null) value = "";
			EntitiesInfo entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("biblio");

			entitiesInfo.ConnectionString = WinUIHybrid.ProficioReportWriter.FormProficioReports.dataDirectoryInfo.ConnectionStrings["biblio"];
			// Caps the load at one row before the entity is handed to the form.
			entitiesInfo.EntityForLoading.Query.Top = 1;
			entitiesInfo.EntityForLoading.Query.Load();

			var form = new FormPickReportRelatedField(entitiesInfo,
														"Select a field from the Item Level table to show on the report",
														value.ToString());
			form.ShowDialog();

			value = form.selectedField;
			return value;
		}
	}
}
