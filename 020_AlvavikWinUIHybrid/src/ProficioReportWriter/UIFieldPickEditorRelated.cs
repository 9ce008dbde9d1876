/*
 * Field picker whose table comes from the edited control: when the control implements
 * IControlProvidingRelatedTable, its RelatedTableName selects the entity and the connection
 * string, and the chosen field is returned.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class UIFieldPickEditorRelated : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (value == null) value = "";

			// Any other instance, or a table name that is empty or "undefined" in any casing,
			// leaves value unchanged, or empty if it was null.
			if (context.Instance is IControlProvidingRelatedTable)
			{
				IControlProvidingRelatedTable iProvidingControl = (IControlProvidingRelatedTable)(context.Instance);
				string tableName = iProvidingControl.RelatedTableName;
				if (tableName.ToLower() != "undefined" && tableName != string.Empty)
				{
					EntitiesInfo entitiesInfo = Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(tableName);

					entitiesInfo.ConnectionString = WinUIHybrid.ProficioReportWriter.FormProficioReports.dataDirectoryInfo.ConnectionStrings[tableName];
					entitiesInfo.EntityForLoading.Query.Top = 1;
					entitiesInfo.EntityForLoading.Query.Load();

					var form = new FormPickReportRelatedField(entitiesInfo,
																"Select a field from the " + tableName + " table to show on the report",
																value.ToString());
					form.ShowDialog();
					// The control is notified before the assignment, and only when the picked
					// field differs from the previous one.
					if ((string)value != form.selectedField)
						iProvidingControl.RaiseRelatedTableNameChangedEvent();
					value = form.selectedField;
				}
			}
			return value;
		}
	}
}
