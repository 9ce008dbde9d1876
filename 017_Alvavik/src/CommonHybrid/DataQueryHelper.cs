/*
 * Maps a database type to the wildcard its LIKE patterns use.
 */
using Alvavik.BusinessHybrid;

namespace Alvavik.CommonHybrid
{
    public class DataQueryHelper
    {
        public static string GetWildCardCharacter(DatabaseType type)
        {
            switch (type)
            {
                case DatabaseType.Access:
                    return "*";
                // None, Oracle, VisualFoxPro and every SQLServer alias land here.
                default: // also SQL Server
                    return "%";
            }
        }
    }
}
