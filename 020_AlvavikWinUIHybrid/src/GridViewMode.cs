/*
 * Names the grid view modes: Custom, FilterView, CdxDescView and Default.
 */
namespace Alvavik.WinUIHybrid
{
	public enum GridViewMode
	{
        Custom,
        FilterView,
        CdxDescView,
		Default
	}
}
