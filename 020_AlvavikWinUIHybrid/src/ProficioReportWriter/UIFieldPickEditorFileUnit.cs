/*
 * Lets the property grid pick a File Unit field: EditValue builds the "fileunit" entity with its
 * connection string from FormProficioReports.dataDirectoryInfo, loads it, and shows
 * FormPickReportRelatedField as a modal dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class UIFieldPickEditorFileUnit : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Treat null as empty so value.ToString() passes the current field name to the form.
            if (value == null) value = "";
            EntitiesInfo entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo("fileunit");

            entitiesInfo.ConnectionString = WinUIHybrid.ProficioReportWriter.FormProficioReports.dataDirectoryInfo.ConnectionStrings["fileunit"];
            // Query.Top = 1 keeps the load to a single row.
            entitiesInfo.EntityForLoading.Query.Top = 1;
            entitiesInfo.EntityForLoading.Query.Load();

            var form = new FormPickReportRelatedField(entitiesInfo,
                                                        "Select a field from the File Unit table to show on the report",
                                                        value.ToString());
            form.ShowDialog();

            // Whatever selectedField holds after the dialog closes becomes the property value, no
            // matter how the dialog was closed.
            value = form.selectedField;
            return value;
        }

    }
}
