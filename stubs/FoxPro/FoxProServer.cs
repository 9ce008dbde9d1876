// Stand-in for the FoxPro COM servers: the shared part. A FoxPro COM server is a FoxPro class
// whose properties are VARIANTs (character properties start as "", numeric ones as 0) and whose
// methods run FoxPro code. Without FoxPro, the properties keep what is set; a method raises
// FoxProServerMissingException naming the server and method, which 003's callers catch and log.
using System;

namespace FoxPro
{
    /// <summary>
    /// Raised by a method of a FoxPro COM server stand-in: the FoxPro code it would run is not on
    /// this machine.
    /// </summary>
    public class FoxProServerMissingException : NotSupportedException
    {
        public FoxProServerMissingException(string server, string method)
            : base("The Visual FoxPro COM server '" + server + "' is not installed here (no COM, no FoxPro runtime); its method '" + method + "' cannot run.")
        {
        }
    }
}
