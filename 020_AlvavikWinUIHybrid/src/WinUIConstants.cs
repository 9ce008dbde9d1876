namespace Alvavik.WinUIHybrid
{
	/// <summary>
	/// <para>A class containing common constants used by the WinUI code.</para>
	/// </summary>
	public class WinUIConstants
	{
		/// <summary>
		/// <para>The subdirectory under <see cref="SystemFramework.SystemInfo.ApplicationDataDirectory"/> that stores XtraGrid settings.</para>
		/// </summary>
		public const string DevExpressSettingsDirectory = "DevExpressSettings";
	}
}
