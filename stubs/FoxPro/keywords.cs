// Stand-in for the FoxPro COM server keywords (see FoxProServer.cs): saved keyword and filter
// lookups.
using FoxPro;

namespace keywords
{
    public interface keywords
    {
        object nthreadid { get; set; }
        object getsavedfilters();
        object getsavedkeywords();
    }

    public class keywordsClass : keywords
    {
        public object nthreadid { get; set; } = 0;

        public object getsavedfilters()
        {
            throw new FoxProServerMissingException("keywords.keywords", "getsavedfilters");
        }

        public object getsavedkeywords()
        {
            throw new FoxProServerMissingException("keywords.keywords", "getsavedkeywords");
        }
    }
}
