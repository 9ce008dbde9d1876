using System;
using System.ComponentModel;
using System.Drawing.Design;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a report control's "Help" property: its "..." button shows the help text the
	/// property holds. The value itself is never changed.
	/// </summary>
	public class UIHelpInstructions : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (value != null && value.ToString().Length > 0)
			{
				QuickForms.NormalMessage(value.ToString());
			}
			return value;
		}
	}
}
