using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Editor of a control's Print If Formula: opens the formula modifier on the control; on OK the
	/// formula built there is returned, otherwise the incoming value.
	/// </summary>
	class PrintIfFormulaUiEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			PrintIfFormulaModifier modifier = new PrintIfFormulaModifier((IControlWithFieldPrintingRules)context.Instance);
			if (modifier.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				value = modifier.PrintIfFormula;
			}

			return value;
		}
	}
}
