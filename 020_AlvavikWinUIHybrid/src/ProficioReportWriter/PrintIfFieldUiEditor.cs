/*
 * Property-grid editor for a control's print-if field list. It opens a PrintIfFieldSelector for
 * the control being edited and returns the selected fields on OK, or the value unchanged
 * otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    class PrintIfFieldUiEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // context.Instance must implement IControlWithFieldPrintingRules, or the cast throws.
            PrintIfFieldSelector selector = new PrintIfFieldSelector((IControlWithFieldPrintingRules)context.Instance);
            if (selector.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                value = selector.SelectedFields;
            }

            return value;
        }
    }
}
