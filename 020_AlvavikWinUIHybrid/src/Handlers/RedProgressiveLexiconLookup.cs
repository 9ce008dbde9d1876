// RedProgressiveLexiconLookup: the progressive lookup of lexicon fields (ERedFieldType.LexigramNoOrder),
// named by RedControlHandlerFactory, ProgressiveStackedLexiconAuthority and RedLexiconHCOLookup; no file
// held it. The lexicon narrowing (GetLexiconWhereClause on the field symbol) is done by
// RedProgressiveFileLookupBase.InitFormLocal, so it is the progressive file lookup on a lexicon field.
namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedProgressiveLexiconLookup : RedProgressiveFileLookup
    {
        public RedProgressiveLexiconLookup(IControlInformation info) : base(info)
        {
        }
    }
}
