using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a sub report's Report Name: picks one of the stored reports of the control's
	/// related table (or of the report's own table).
	/// </summary>
	public class UIReportPickEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			string tableName = FormProficioReports.tableViewName;
			IControlProvidingRelatedTable related = context == null ? null : context.Instance as IControlProvidingRelatedTable;
			if (related != null && !string.IsNullOrEmpty(related.RelatedTableName) && related.RelatedTableName.ToLower() != "undefined")
				tableName = related.RelatedTableName;

			FormPickReport form = new FormPickReport(tableName);
			if (form.ShowDialog() != DialogResult.Cancel && !string.IsNullOrEmpty(form.SelectedReportName))
				value = form.SelectedReportName;
			return value;
		}
	}
}
