/*
 * Checks whether any autosave records exist whose Creator equals the current user's name, and acts
 * on the answer. AreThereAnyRecords returns it, ViewRecords shows an alert form holding the loaded
 * records, and UpdateMenuAndToolbar sets the enabled state of the "Autosave" action on the main
 * form from it.
 */
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{
	public class Autosave
	{
		public static bool AreThereAnyRecords()
		{
			Alvavik.BusinessHybrid.AutosaveRecords ar = new Alvavik.BusinessHybrid.AutosaveRecords();
			ar.Where.Creator.Value = Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser.UserName;
            ar.Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			// Load runs the query with the Creator equality filter, and RowCount then gives the
			// number of matching rows.
			ar.Query.Load();
			if (ar.RowCount > 0)
			{
				return true;
			}
			return false;
		}

		public static void ViewRecords()
		{
			Alvavik.BusinessHybrid.AutosaveRecords ar = new Alvavik.BusinessHybrid.AutosaveRecords();
			ar.Where.Creator.Value = Alvavik.BusinessHybrid.Security.RedSecurity.CurrentUser.UserName;
            ar.Where.Creator.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			ar.Query.Load();

			if (ar.RowCount > 0)
			{
				// The alert form is given the already loaded records object.
				Forms.FormAutosaveAlert faa = new Alvavik.WinUIHybrid.Forms.FormAutosaveAlert(ar);
				faa.Show();
			}
		}

		public static void UpdateMenuAndToolbar()
		{
            System.Windows.Forms.FormCollection openForms = System.Windows.Forms.Application.OpenForms;
			Alvavik.WinUIHybrid.MainForm mainForm = null;
            Alvavik.WinUIHybrid.ApplicationFramework.RedActions actions = null;
            for (int i = 0; i < openForms.Count; i++)
            {
                try
                {
                    // For an open form that is not a MainForm, the cast throws and the empty catch
                    // skips that form.
                    mainForm = (Alvavik.WinUIHybrid.MainForm)openForms[i];
                    actions = mainForm.CurrentModuleInfo.Module.RedActions;
                }
                catch { }
                // The loop stops at the first form whose module yields actions, so mainForm and
                // actions always come from the same form.
                if (actions != null)
                {
                    break;
                }
            }

            // If no form matched or the "Autosave" action is missing, nothing is changed.
            if (actions != null && actions["Autosave", mainForm.CurrentModuleInfo.Module.ModuleActivator] != null)
            {
                // Each call runs a new records query.
                actions["Autosave", mainForm.CurrentModuleInfo.Module.ModuleActivator].Enabled = AreThereAnyRecords();
            }
		}
	}
}
