using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a supplemental type name: picks one of the directory's supplemental types; on
	/// cancel the value comes back unchanged.
	/// </summary>
	public class UIFieldPickEditorSuppl : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (FormProficioReports.dataDirectoryInfo == null)
				return value;
			FormPickSupplementalType form = new FormPickSupplementalType();
			if (form.ShowDialog() != DialogResult.Cancel && !string.IsNullOrEmpty(form.selectedType))
				value = form.selectedType;
			return value;
		}
	}
}
