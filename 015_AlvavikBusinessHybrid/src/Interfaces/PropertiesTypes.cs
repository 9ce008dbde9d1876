namespace Alvavik.BusinessHybrid.Interfaces
{
	public enum PropertiesTypes
	{
		Undefined,
		Defaults,
		Filter,
		QuickEntryFormat,
		QuickReport,
		TagSet,
		GlobalTagSet,
		ViewFormat,
        SavedKeywords
	}
}
