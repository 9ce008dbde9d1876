/*
 * Names the two data display modes: paged, or top rows only.
 */
namespace Alvavik.WinUIHybrid
{
	public enum EDataDisplayMode
	{
        UsePaging,
        JustReturnTopRows
	}
}
