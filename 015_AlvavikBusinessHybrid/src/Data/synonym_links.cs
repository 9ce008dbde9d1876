using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Class for the ITIS synonym_links table (as kingdoms, vernaculars and the other ITIS tables).
    /// </summary>
    public class synonym_links : _synonym_links
    {
        public synonym_links()
        {
        }
    }
}
