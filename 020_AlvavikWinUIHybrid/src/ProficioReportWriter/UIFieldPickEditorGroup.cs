/*
 * Editor for choosing a Group table field; it loads the "group" entity, limited to one row, and
 * asks FormPickReportRelatedField for the choice.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class UIFieldPickEditorGroup : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Null becomes empty so the form receives a string as its current selection.
			if (value == null) value = "";
			EntitiesInfo entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("group");

			entitiesInfo.ConnectionString = WinUIHybrid.ProficioReportWriter.FormProficioReports.dataDirectoryInfo.ConnectionStrings["group"];
			entitiesInfo.EntityForLoading.Query.Top = 1;
			entitiesInfo.EntityForLoading.Query.Load();

            var form = new FormPickReportRelatedField(entitiesInfo,
                                                        "Select a field from the Group table to show on the report",
                                                        value.ToString());
            // ShowDialog blocks until the form closes; its result is not checked, so selectedField
            // is returned as it stands.
            form.ShowDialog();
        
            value = form.selectedField;
			return value;
		}
	}
}
