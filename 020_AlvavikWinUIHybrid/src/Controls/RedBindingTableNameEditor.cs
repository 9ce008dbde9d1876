/*
 * A design-time property editor that opens a modal form to choose a binding table name. The form
 * is built from the current value and the descriptor context.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Alvavik.WinUIHybrid.Controls
{
	public class RedBindingTableNameEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context,
										 IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)
				   provider.GetService(typeof(IWindowsFormsEditorService));

            RedBindingTableNameEditForm frm = new RedBindingTableNameEditForm(value, context);
			
			edSvc.ShowDialog(frm);
			// The dialog result is not checked; whatever the form's BindingTableName holds after
			// closing becomes the new value.
			return frm.BindingTableName;
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}

}
