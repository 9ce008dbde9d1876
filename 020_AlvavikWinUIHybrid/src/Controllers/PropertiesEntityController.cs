/*
 * Stores two per-user, per-form display choices in Settings: the show-summary check box and the
 * scope radio group index. Both are kept under the current identity's name, the form name and the
 * "Global" section. RestoreFormSettings reads them back and SaveFormSettings writes them, using
 * the same key constants and matching Bool/Int types so the two calls stay paired.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
	public class PropertiesEntityController
	{
		public const string ShowSummaryText = "ShowSummary";
		public const string ScopeIndexText = "ScopeIndex";

		public static void RestoreFormSettings(string formName, CheckEdit checkEditShowSummary, RadioGroup radioGroupScope)
		{ 			
			checkEditShowSummary.Checked = Settings.GetBool(RedSecurity.CurrentIdentity.Name, formName,"Global", PropertiesEntityController.ShowSummaryText);
			int scopeIndex = Settings.GetInt(RedSecurity.CurrentIdentity.Name, formName,"Global", PropertiesEntityController.ScopeIndexText);
			// An index of -1 is not applied, so the radio group keeps whatever selection it
			// already had; saving while nothing is selected stores -1 and is therefore not
			// restored.
			if(scopeIndex != -1)
				radioGroupScope.SelectedIndex = scopeIndex;
		}
		public static void SaveFormSettings(string formName, CheckEdit checkEditShowSummary, RadioGroup radioGroupScope)
		{ 
			// The data type tags must match the GetBool and GetInt calls in RestoreFormSettings,
			// or the values will not read back.
			Settings.Set(RedSecurity.CurrentIdentity.Name, formName, 
				"Global", PropertiesEntityController.ShowSummaryText, EDataTypes.Bool, checkEditShowSummary.Checked);
			Settings.Set(RedSecurity.CurrentIdentity.Name, formName, 
				"Global", PropertiesEntityController.ScopeIndexText, EDataTypes.Int, radioGroupScope.SelectedIndex);
		}
	}
}
