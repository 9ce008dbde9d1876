using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Chooses how the program looks: the system default (the "Money Twins" skin) or one of the
	/// look-and-feel styles, with or without the Windows XP theme. OK makes the choice active and
	/// stores it as the user's default display setting.
	/// Written for the gap: the main menu's screen options and FormLexicon open it.
	/// </summary>
	public class FormSetDisplaySettings : FormOkCancel
	{
		private ListBox listDisplayTypes;
		private CheckBox checkWindowsXpTheme;

		public FormSetDisplaySettings()
		{
			this.Text = "Display Settings";
			this.HeaderCaption = "Display Settings";
			listDisplayTypes = new ListBox();
			listDisplayTypes.Dock = DockStyle.Fill;
			ApplicationDisplayType systemDefault = ApplicationDisplayType.SystemDefault();
			systemDefault.Caption = "System default (" + systemDefault.Skin + ")";
			listDisplayTypes.Items.Add(systemDefault);
			foreach (LookAndFeelStyle style in Enum.GetValues(typeof(LookAndFeelStyle)))
			{
				if (style != LookAndFeelStyle.Skin)
				{
					listDisplayTypes.Items.Add(new ApplicationDisplayType(style.ToString(), "", style, false));
				}
			}
			ApplicationDisplayType current = ApplicationDisplayType.GetDefaultDisplaySetting();
			listDisplayTypes.SelectedIndex = 0;
			for (int i = 0; i < listDisplayTypes.Items.Count; i++)
			{
				ApplicationDisplayType item = (ApplicationDisplayType) listDisplayTypes.Items[i];
				if (item.Skin == current.Skin && item.Style == current.Style)
				{
					listDisplayTypes.SelectedIndex = i;
				}
			}
			checkWindowsXpTheme = new CheckBox();
			checkWindowsXpTheme.Text = "Use the Windows XP theme";
			checkWindowsXpTheme.Dock = DockStyle.Bottom;
			checkWindowsXpTheme.Checked = current.WindowsXpTheme;
			this.Controls.Add(listDisplayTypes);
			this.Controls.Add(checkWindowsXpTheme);
			listDisplayTypes.BringToFront();
		}

		protected override void ok()
		{
			ApplicationDisplayType chosen = (ApplicationDisplayType) listDisplayTypes.SelectedItem;
			ApplicationDisplayType setting = new ApplicationDisplayType(chosen.Caption, chosen.Skin, chosen.Style, checkWindowsXpTheme.Checked);
			ApplicationDisplayType.MakeActive(setting);
			setting.SaveAsDefaultDisplaySetting();
			base.ok();
		}
	}
}
