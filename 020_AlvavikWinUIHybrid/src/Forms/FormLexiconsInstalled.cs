using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Lexicon;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// The lexicons the program can install or upgrade (the IUpgradableLexicon types loaded), and
	/// the install: Upgrade runs UpgradeInstalledLexicons, which installs each from the server's
	/// upgrade\Lexicon folder.
	/// Written for the gap: LexiconInfo's install options link opens it.
	/// </summary>
	public class FormLexiconsInstalled : FormOkCancel
	{
		public FormLexiconsInstalled()
		{
			this.Text = "Lexicons";
			this.HeaderCaption = "Installable Lexicons";
			this.HeaderSubCaption = UpgradeInstalledLexicons.LEXICON_DATA_FOLDER;
			this.OKButtonText = "Upgrade";
			this.CANCELButtonText = "Close";
			ListBox listLexicons = new ListBox();
			listLexicons.Dock = DockStyle.Fill;
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = assembly.GetTypes(); }
				catch (System.Reflection.ReflectionTypeLoadException) { continue; }
				foreach (Type type in types)
				{
					if (!type.IsInterface && typeof(IUpgradableLexicon).IsAssignableFrom(type))
					{
						listLexicons.Items.Add(type.Name);
					}
				}
			}
			this.Controls.Add(listLexicons);
			listLexicons.BringToFront();
		}

		protected override void ok()
		{
			Cursor.Current = Cursors.WaitCursor;
			bool upgraded;
			try
			{
				upgraded = new UpgradeInstalledLexicons().Upgrade();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			QuickForms.NormalMessage(upgraded ? "The lexicons were installed." : "Some lexicons could not be installed; see the exception log.");
		}
	}
}
