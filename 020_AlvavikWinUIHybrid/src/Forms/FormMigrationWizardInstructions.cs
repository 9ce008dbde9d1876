using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Shows the migration wizard's instructions for one step: the rows of WizardInstructions.xml
	/// (columns WizardType, Caption, Instructions) whose WizardType is the step's name.
	/// Written for the gap: the FormMigrationWizard pieces and the report writer's help open it.
	/// </summary>
	public class FormMigrationWizardInstructions : FormOkCancel
	{
		private TextBox textInstructions;

		public FormMigrationWizardInstructions(string instructionsFile, string wizardType)
			: this(instructionsFile, wizardType, "Instructions")
		{
		}

		/// <summary>
		/// title names the window. A file named without a folder is looked for beside the program.
		/// </summary>
		public FormMigrationWizardInstructions(string instructionsFile, string wizardType, string title)
		{
			if (!Path.IsPathRooted(instructionsFile))
			{
				instructionsFile = Path.Combine(Application.StartupPath, instructionsFile);
			}
			this.Text = title;
			this.HeaderCaption = wizardType;
			this.LinkOKVisible = false;
			this.CANCELButtonText = "Close";

			textInstructions = new TextBox();
			textInstructions.Multiline = true;
			textInstructions.ReadOnly = true;
			textInstructions.ScrollBars = ScrollBars.Vertical;
			textInstructions.Dock = DockStyle.Fill;
			this.Controls.Add(textInstructions);
			textInstructions.BringToFront();

			if (!File.Exists(instructionsFile))
			{
				textInstructions.Text = "No instructions were found (" + instructionsFile + ").";
				return;
			}
			DataTable dt = new DataTable("WizardInstructions");
			dt.Columns.Add("WizardType");
			dt.Columns.Add("Caption");
			dt.Columns.Add("Instructions");
			dt.ReadXml(instructionsFile);
			DataRow[] rows = dt.Select("WizardType = '" + wizardType.Replace("'", "''") + "'");
			if (rows.Length == 0)
			{
				textInstructions.Text = "No instructions were found for '" + wizardType + "'.";
				return;
			}
			this.HeaderCaption = rows[0]["Caption"].ToString();
			foreach (DataRow row in rows)
			{
				textInstructions.AppendText(row["Instructions"].ToString() + Environment.NewLine);
			}
		}
	}
}
