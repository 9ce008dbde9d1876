/*
 * Static helpers that show translated messages, confirmations, text output and option choices to
 * the user through DevExpress message boxes and the application's own forms. Each message box call
 * first passes its text through Language.TranslateMessage. It titles the box with the product name
 * from SystemOptions once that is initialized, and uses a fixed caption before then. Callers read
 * the returned DialogResult or chosen string to decide what to do next.
 */
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Language;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Forms
{
	public class QuickForms
	{

		public QuickForms()
		{
		}

		/// <summary>
		/// When asDialog is true the call blocks until the form closes; otherwise it returns at
		/// once and the form stays open alongside the caller.
		/// </summary>
		public static void ShowOutput(string outputText, bool asDialog)
		{
			outputText = Language.TranslateMessage(outputText);
			var form = new QuickOutputForm();
			form.OuputText = outputText;
			if (asDialog) {
				form.ShowDialog();
			} else {
				form.Show();
			}
		}

		public static void ShowOutput(string outputText)
		{
			outputText = Language.TranslateMessage(outputText);
			ShowOutput(outputText, false);
		}

		public static DialogResult Sure()
		{
			return Sure(Language.TranslateMessage("Are you sure?"));
		}

		public static DialogResult Sure(string message)
		{
			message = Language.TranslateMessage(message);
			return XtraMessageBox.Show(message, (Alvavik.BusinessHybrid.SystemOptions.Initialized ? Alvavik.BusinessHybrid.SystemOptions.Instance.AlvavikProductName : "Sample Archive Suite"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static DialogResult SureWithCancel(string message)
		{
			message = Language.TranslateMessage(message);
			return XtraMessageBox.Show(message, (Alvavik.BusinessHybrid.SystemOptions.Initialized ? Alvavik.BusinessHybrid.SystemOptions.Instance.AlvavikProductName : "Sample Archive Suite"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static DialogResult DangerSure()
		{
			return DangerSure(Language.TranslateMessage("Are you sure?"));
		}

		/// <summary>
		/// Offers the same Yes/No choice as Sure, but with the exclamation icon to mark a riskier
		/// action.
		/// </summary>
		public static DialogResult DangerSure(string message)
		{
			message = Language.TranslateMessage(message);
			return XtraMessageBox.Show(message,(Alvavik.BusinessHybrid.SystemOptions.Initialized ? Alvavik.BusinessHybrid.SystemOptions.Instance.AlvavikProductName : "Sample Archive Suite"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
		}

		public static DialogResult NormalMessage(string message)
		{

            // Translation here depends on SystemOptions.Instance; when it is null the message is
            // shown as passed. In training mode the text is first mapped from English into the
            // selected language, then through the normal translation.
            if (Alvavik.BusinessHybrid.SystemOptions.Instance != null)
            {
                if (Alvavik.BusinessHybrid.SystemOptions.Instance.LanguageTrainingMode)
                {
                    message = Language.TranslateMessage(message, "English", Alvavik.BusinessHybrid.SystemOptions.Instance.SelectedLanguage);
                }
                message = Language.TranslateMessage(message);
            }

            return XtraMessageBox.Show(message, (Alvavik.BusinessHybrid.SystemOptions.Initialized ? Alvavik.BusinessHybrid.SystemOptions.Instance.AlvavikProductName : "Sample Archive Suite"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static DialogResult ErrorMessage(string message)
		{
			message = Language.TranslateMessage(message);
			return XtraMessageBox.Show(message, (Alvavik.BusinessHybrid.SystemOptions.Initialized ? Alvavik.BusinessHybrid.SystemOptions.Instance.AlvavikProductName : "Sample Archive Suite"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		public static string ChooseOption(string question, string option1, string option2, string option3)
		{
			question = Language.TranslateMessage(question);
			var form = new FormChooseFromOptions(question, option1, option2, option3);
			form.ShowDialog();
			// SelectedOption is read only after the modal form has closed.
			return form.SelectedOption;
		}

		/// <summary>
		/// This overload shows the question as passed, without translating it.
		/// </summary>
		public static string ChooseOption(string question, string option1, string option2)
		{
			var form = new FormChooseFromOptions(question, option1, option2);
			form.ShowDialog();
			return form.SelectedOption;
		}

	}
}
