using Alvavik.BusinessHybrid;

namespace Alvavik.CommonHybrid
{
	/// <summary>
	/// The installed lexicons under their abbreviations, as the lexicon screen (020) tests
	/// SystemOptions.InstalledItems for them: NOM is Nomenclature, NMX Nomenclature 3.
	/// </summary>
	public static class RedInstalled
	{
		public const MasterInstallItems NOM = MasterInstallItems.Lexicon_NOM;
		public const MasterInstallItems NMX = MasterInstallItems.Lexicon_NM3;
	}
}
