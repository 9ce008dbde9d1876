/*
 * Grid editor for TargetFieldName that works like the originator editor but on the related table.
 * It loads that table's entity info, shows the field picker, and returns the chosen name. On
 * cancel, or when no table is set, it returns the incoming value.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class UIRelationshipRelatedEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (value == null) value = "";
            TableRelationship rship = (context.Instance as TableRelationship);
            // Despite its name, originatingTableName holds the related table's name here; it
            // selects the entity info, the connection string and the dialog title.
            string originatingTableName = rship.RelatedTableName;
            if (originatingTableName.ToLower() != "undefined" && originatingTableName != String.Empty)
            {
                //Note: what follows won't work for Tables that are related to more than one other table, but for our purposes, that shouldn't be an issue.
                Alvavik.BusinessHybrid.Entities.EntitiesInfo info = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(originatingTableName);
                info.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionStrings[originatingTableName];
                // Limits the load to at most one row before the info is passed to the picker.
                info.EntityForLoading.Query.Top = 1;
                info.EntityForLoading.Query.Load();
                FormPickReportRelatedField form = new FormPickReportRelatedField(info, "Select a field from the " + originatingTableName + " table to show on the report", value.ToString());
                if (form.ShowDialog() != DialogResult.Cancel)
                {
                    value = form.selectedField;
                }
            }
            return value;
        }

    }
}
