/*
 * Treats a string as empty when trimming leaves nothing, and also when trimming throws, so a null
 * value counts as empty too.
 */
using System;


namespace Alvavik.SystemFramework
{
    public class RedString
    {
        public static bool Empty(String value)
        {
            try
            {
                if (value.Trim() == string.Empty)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch {
                return true;
            }
        }
    }
}
