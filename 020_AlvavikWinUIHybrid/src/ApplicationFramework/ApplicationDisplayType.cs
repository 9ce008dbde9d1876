/*
 * Holds one DevExpress look-and-feel choice: a skin name, a style and an XP-theme flag, with a
 * caption for display. It saves that choice as the current identity's default under Global/Display
 * in Settings and reads it back, using a built-in skin when nothing is saved or the read fails.
 * MakeActive pushes the choice onto UserLookAndFeel.Default and records it in the static
 * ActiveStyle. A saved default takes effect only once the result of GetDefaultDisplaySetting is
 * passed to MakeActive.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
  public class ApplicationDisplayType
  {
    public string Caption;
    public string Skin;
    public DevExpress.LookAndFeel.LookAndFeelStyle Style;
    public bool WindowsXpTheme;

    public ApplicationDisplayType(string caption, string skin, LookAndFeelStyle style, bool windowsXPTheme)
    {
      Caption = caption;
      Skin = skin;
      Style = style;
      WindowsXpTheme = windowsXPTheme;
    }

    public override string ToString()
    {
      return Caption;
    }

    /// <summary>
    /// Matches either another instance or a UserLookAndFeel on skin, style and XP theme, and
    /// Caption plays no part. So ActiveStyle.Equals(UserLookAndFeel.Default) tells whether the live
    /// look-and-feel still matches; any other type gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj is DevExpress.LookAndFeel.UserLookAndFeel)
      {
        DevExpress.LookAndFeel.UserLookAndFeel u = obj as UserLookAndFeel;
        if ((u.SkinName == Skin) && (Style == u.Style) && (WindowsXpTheme == u.UseWindowsXPTheme))
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      if (obj is ApplicationDisplayType)
      {
        ApplicationDisplayType a = obj as ApplicationDisplayType;
        return (a != null) && (Skin == a.Skin) && (Style == a.Style) && (WindowsXpTheme == a.WindowsXpTheme);
      }
      else
      {
        return false;
      }
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    // call this whenever we want to make these the now defaults
    public void SaveAsDefaultDisplaySetting()
    {
      // All three values are keyed by the current identity's name. Style is stored as its enum
      // name so GetDefaultDisplaySetting can parse it back, and DefaultWindowsXpTheme is the key
      // that method checks for.
      Settings.Set(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultWindowsXpTheme", EDataTypes.BooleanType, WindowsXpTheme);
      Settings.Set(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultSkin", EDataTypes.StringType, Skin);
      Settings.Set(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultStyle", EDataTypes.StringType, Style.ToString());
    } // SaveAsDefaultDisplaySetting

    /// <summary>
    /// Persists the built-in default and returns it but does not apply it; call MakeActive on the
    /// result to change the screen.
    /// </summary>
    public static ApplicationDisplayType RestoreSystemDefault()
    {
      ApplicationDisplayType ret = SystemDefault();
      ret.SaveAsDefaultDisplaySetting();
      return ret;
    }

    // this gets the settings and only the settings so that when we do the second step of make sure winforms versiosn doesn't get messed up...
    public static ApplicationDisplayType GetDefaultDisplaySetting()
    {
      try
      {
        // Only the XP-theme key is checked for existence. If the skin or style key is then missing
        // or the style name does not parse, the exception lands in the catch and the built-in
        // default is returned.
        if (Settings.SettingExists(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultWindowsXpTheme"))
        {
          String s = Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultSkin");
          // Parsing ignores case, so "skin" and "Skin" both give LookAndFeelStyle.Skin.
          LookAndFeelStyle s2 = (LookAndFeelStyle)Enum.Parse(typeof(LookAndFeelStyle), Settings.GetString(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultStyle"), true);
          bool b1 = Settings.GetBool(RedSecurity.CurrentIdentity.Name, "Global", "Display", "DefaultWindowsXpTheme");
          // The skin name doubles as the caption, so a restored setting shows its skin name.
          return new ApplicationDisplayType(s, s, s2, b1);
        }
        else
        {
          return SystemDefault();
        }
      }
      catch (Exception E)
      {
        // Any failure is published through ExceptionManager and then treated as if no setting were
        // saved.
        ExceptionManager.Publish(E);
        return SystemDefault();
      }
    } // GetDefaultDisplaySetting

    // factory method
    public static ApplicationDisplayType SystemDefault()
    {
      // Built-in choice: the "Money Twins" skin in Skin style, with the XP theme off.
      return new ApplicationDisplayType("Money Twins", "Money Twins", LookAndFeelStyle.Skin, false);
    }

    // activates the particulars of this style...
    public void MakeActive()
    {
      MakeActive(this);
    }

    /// <summary>
    /// Sets the XP theme, skin name and style on the shared default look-and-feel, asks CommonSkins
    /// for that look-and-feel's skin, then records the choice as ActiveStyle.
    /// </summary>
    static public void MakeActive(ApplicationDisplayType displayType)
    {
      DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = displayType.WindowsXpTheme;
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = displayType.Skin;
      DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = displayType.Style;
      DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
      ActiveStyle = displayType;
    } // MakeActive

    #region static constructor
    static public bool DefaultHasBeenSet = false;
    /// <summary>
    /// Initialised from SystemDefault when the type is first used, and replaced by every call to
    /// MakeActive.
    /// </summary>
    static public ApplicationDisplayType ActiveStyle = SystemDefault();
    #endregion
  }
}
