// PropertiesFactory: makes the empty persisted entity that a RedProperties editor of a given
// PropertiesTypes edits (RedProperties calls it); no file held it, so it is written from that caller
// over the business classes that implement IPropertiesEntity.
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controls
{
	public static class PropertiesFactory
	{
		/// <summary>
		/// A new entity for propertiesType, or null for a type that has no persisted entity.
		/// </summary>
		public static IPropertiesEntity CreatePropertiesEntity(PropertiesTypes propertiesType)
		{
			switch (propertiesType)
			{
				case PropertiesTypes.Defaults:
				case PropertiesTypes.DefaultValues:
					return new DefaultValues();
				case PropertiesTypes.Filter:
				case PropertiesTypes.FilterPropertyType:
					return new FiltersData();
				case PropertiesTypes.QuickEntryFormat:
					return new QuickEntryFormats();
				case PropertiesTypes.QuickReport:
					return new QuickReportsData();
				case PropertiesTypes.TagSet:
					return new TagSets();
				case PropertiesTypes.GlobalTagSet:
					return new Alvavik.BusinessHybrid.Tags.GlobalTagSets();
				case PropertiesTypes.SavedKeywords:
					return new Alvavik.BusinessHybrid.WordSearch.SavedKeywords();
				case PropertiesTypes.ViewFormat:
				case PropertiesTypes.ViewFormatEntity:
					return new Alvavik.BusinessHybrid.ViewDesigner.ViewFormatsData() as IPropertiesEntity;
				default:
					return null;
			}
		}
	}
}
