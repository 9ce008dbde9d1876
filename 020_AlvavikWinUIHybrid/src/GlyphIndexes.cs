// GlyphIndexes, EImageMap and EIcons: image indexes named by ViewSupplementals, UserSecurityView and
// RedAuthorityTableHandlerStacked; no file held them. They point into the shared glyph lists (MainImageList).
namespace Alvavik.WinUIHybrid
{
    /// <summary>Glyphs of list items.</summary>
    public enum GlyphIndexes
    {
        Bullet_Button_ColoredSmall = (int)MainImageList.SelectionCriteria,
        Bullet_Button_ColoredBold = (int)MainImageList.SelectionCriteria
    }

    /// <summary>Images of the security scope list.</summary>
    public enum EImageMap
    {
        SecurityScope = (int)MainImageList.UserSecurity,
        SecurityScopeProtected = (int)MainImageList.Lock
    }

    /// <summary>Button glyphs of the lookup editors.</summary>
    public enum EIcons
    {
        Bindings = (int)MainImageList.FieldType_Old_StackedAuthorityTable
    }
}
