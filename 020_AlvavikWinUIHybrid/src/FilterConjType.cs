/*
 * Names how filter conditions combine: match all, match any, or specify.
 */
namespace Alvavik.WinUIHybrid
{
	public enum FilterConjType
	{
        MatchAll,
        MatchAny,
        Specify
	}
}
