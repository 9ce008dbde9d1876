namespace Alvavik.WinUIHybrid.CustomClientActions
{
	/// <summary>
	/// Lexicon class numbers the custom actions scope term lookups with. ALL (0) scopes none: the
	/// lexicon lookups (LexiconData.LoadTerm, getParentID, LoadChildEntries) filter by class only
	/// for a positive class number.
	/// </summary>
	public enum eLexiconClassName
	{
		ALL = 0
	}
}
