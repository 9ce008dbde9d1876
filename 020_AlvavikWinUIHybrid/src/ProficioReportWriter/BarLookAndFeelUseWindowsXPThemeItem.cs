/*
 * A bar item for the Windows XP theme: UpdateState shows it pressed while the XP style is active
 * and enables it only when themes are enabled, and ApplyChanges switches the look and feel to the
 * XP theme.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.WXPaint;
using DevExpress.XtraBars;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class BarLookAndFeelUseWindowsXPThemeItem : BarLookAndFeelItem
	{
		public BarLookAndFeelUseWindowsXPThemeItem( BarManager manager, bool privateItem ) : base(manager, privateItem)
		{
			
		}
   
		public override void UpdateState( UserLookAndFeel lookAndFeel )
		{
			Down = ( lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.WindowsXP );
			Enabled = Painter.ThemesEnabled;
		}

		public override void ApplyChanges( UserLookAndFeel lookAndFeel )
		{
			lookAndFeel.UseWindowsXPTheme = true ;
		}
	}
}
