namespace Alvavik.WinUIHybrid.UpgradeTools
{
	/// <summary>
	/// How a repeating formatted memo separates its entries when it carries several supplemental
	/// rows (the Visual images memo): entries are split at " " + Supplementals_delimiter, the same
	/// " ||" that separates the rows of any repeating formatted memo.
	/// </summary>
	public static class RepeatingFormattedMemoVisuals
	{
		public const string Supplementals_delimiter = "||";
	}
}
