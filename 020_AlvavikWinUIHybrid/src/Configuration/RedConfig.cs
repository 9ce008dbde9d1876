/*
 * Declares an empty configuration class whose only constructor does nothing.
 */
#region Using Directives


using MyGeneration.dOOdads;

using System.Configuration;

#endregion

namespace Alvavik.WinUIHybrid.Configuration
{
	public class RedConfig
	{
    public RedConfig()
    {
    }
	}
}
