/*
 * Names the two glyph image sizes, small and large.
 */
namespace Alvavik.WinUIHybrid
{
	public enum GlyphImageSize
	{
		Small,
		Large
	}
}
