/*
 * Wraps the keywords COM server out of process and exposes its saved-filter and saved-keyword
 * methods through Invoke.
 */
using keywords;

namespace Alvavik.FoxProInteroperability
{
    public class ComCallKeywordsExeWrapper : ComBaseExeWrapper
    {
        /// <summary>
        /// Specialized derived FoxPro object returned from COM call
        /// </summary>
        public keywords.keywords ComObject
        {
            get { return (keywords.keywords)comObject; }
        }

        public override System.Type ComObjectType
        {
            get
            {
                return typeof(keywords.keywords);
            }
        }

        /// <summary>
        /// Only creates keywordsClass; InitializeComObject is not called, so this wrapper leaves
        /// CUSERNAME unset.
        /// </summary>
        public ComCallKeywordsExeWrapper()
        {
            comObject = new keywordsClass();
        }

        /// <summary>
        /// The method names are lowercase, and Invoke matches them ignoring case.
        /// </summary>
        public object CallGetSavedFilters()
        {
            return Invoke("getsavedfilters", new object[0]);
        }

        public object CallGetSavedKeywords()
        {
            return Invoke("getsavedkeywords", new object[0]);
        }
    }
}
