/*
 * Finds the DevExpress editor that has focus inside a Windows Forms user control and asks it to
 * validate its value. GetActiveBaseEdit checks the active control, then that control's parent, and
 * descends into nested user controls when neither is an editor; ValidateCurrentField treats "no
 * editor found" as valid.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controllers;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;


namespace Alvavik.WinUIHybrid.Controllers
{
	public class DevExpressHelperCode
	{
		public static DevExpress.XtraEditors.BaseEdit GetActiveBaseEdit(System.Windows.Forms.UserControl container)
		{
			BaseEdit theBaseEdit = null;
			if(container.ActiveControl != null && container.ActiveControl is DevExpress.XtraEditors.BaseEdit)
				theBaseEdit = (DevExpress.XtraEditors.BaseEdit)container.ActiveControl;

			// The parent check runs second, so when both the active control and its parent are
			// editors, the parent is the one returned.
			if(container.ActiveControl != null && container.ActiveControl.Parent != null && container.ActiveControl.Parent is DevExpress.XtraEditors.BaseEdit)
				theBaseEdit = (DevExpress.XtraEditors.BaseEdit)container.ActiveControl.Parent;

			// Recursion happens only when nothing was found at this level, and it stops at the
			// first active control that is not a user control.
			if(theBaseEdit == null && container.ActiveControl is System.Windows.Forms.UserControl)
				return GetActiveBaseEdit((System.Windows.Forms.UserControl)container.ActiveControl);

			return theBaseEdit;
		}
		
		public static bool ValidateCurrentField(System.Windows.Forms.UserControl container)
		{
			BaseEdit theBaseEdit = GetActiveBaseEdit(container);
			// With no focused editor there is nothing to check, so the field counts as valid.
			return theBaseEdit == null ? true : theBaseEdit.DoValidate();
		}
	}
}
