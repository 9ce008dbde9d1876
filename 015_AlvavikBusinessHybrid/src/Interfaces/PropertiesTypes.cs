/*
 * Property kinds by position; Undefined is 0.
 */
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
        SavedKeywords,
        // Values its callers (020, 018, 021, 004 ...) name.
        AssignSecurity,
        DatedEvent,
        DefaultValues,
        EntityListGroup,
        FilterPropertyType,
        Master,
        NoPropertyType,
        None,
        NotAssigned,
        RecordSet,
        ReportLists,
        Standard,
        ViewFormatEntity
	}
}
