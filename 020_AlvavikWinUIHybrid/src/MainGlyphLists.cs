/*
 * Shares one static GlyphImageLists instance; the private constructor blocks instances.
 */
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid
{
    public class MainGlyphLists
    {
        private MainGlyphLists() { }
        public static GlyphImageLists Glyphs = new GlyphImageLists();
    }
}
