using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
	/// <summary>
	/// Property grid editor of a label's Expression: opens the Expression Builder on the label and,
	/// on OK, returns the expression built there; otherwise the value comes back unchanged.
	/// </summary>
	public class ExpressionUiEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			LabelWithExpressionBuilder label = context == null ? null : context.Instance as LabelWithExpressionBuilder;
			if (label == null)
				return value;

			using (ExpressionBuilder builder = new ExpressionBuilder(label))
			{
				if (builder.ShowDialog() == DialogResult.OK)
					value = builder.Expression;
			}
			return value;
		}
	}
}
