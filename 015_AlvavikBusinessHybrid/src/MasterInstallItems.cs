using System;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Each item is a distinct bit, so several can be combined; All is the OR of every item's bit.
    /// The items past 0x40000000 need more than 32 bits, so the enum is a long.
    /// </summary>
    [Flags]
	public enum MasterInstallItems : long
	{
        None = 0x0,
        Collections = 0x1,
        Archaeology = 0x2,
        Archives = 0x4,
        Slides = 0x8,
        Custom = 0x10,
        CollectionStyle_Art = 0x20,
        CollectionStyle_CulturalResources = 0x40,
        CollectionStyle_NaturalHistory = 0x80,
        CollectionStyle_Accessories = 0x100,
        CollectionStyle_Archives = 0x200,
        CollectionStyle_ItemLevelArchives = 0x400,
        CollectionStyle_Library = 0x800,
        CollectionStyle_Archeology = 0x1000,
        CollectionStyle_Slides = 0x2000,
        CollectionStyle_Common = 0x4000,
        CollectionStyle_Custom = 0x8000,
        Lexicon_AAT = 0x10000,
        Lexicon_NOM = 0x20000,
        Lexicon_HCO = 0x40000,
        Proficio_RFI = 0x80000,
        Is_Elements = 0x100000,
        Lexicon_NM3 = 0x200000,
        Is_Enterprise = 0x400000,
        // Items its callers (018, 020) name, each on a bit of its own. 0x800000 and 0x1000000 stay free:
        // the web site (021) keeps its own flags there, outside All.
        BaseSystem = 0x2000000,
        ConservationMonitoring = 0x4000000,
        Maintenance_Full = 0x8000000,
        MasterUpdate = 0x10000000,
        Near_East = 0x20000000,
        Northeast = 0x40000000,
        Northwest = 0x80000000,
        Option_Appraisal = 0x100000000,
        Option_Cataloging = 0x200000000,
        Option_Conservation = 0x400000000,
        Option_Donors = 0x800000000,
        Option_MAB = 0x1000000000,
        Option_Maintenance = 0x2000000000,
        Standard_Conservation = 0x4000000000,
        Standard_Full = 0x8000000000,
        Standard_Limited = 0x10000000000,
        // Items the web site's masters (021) test; like 021's own flags they are outside All, and
        // no product key sets them.
        SimpleManagement = 0x20000000000,
        WordUpdater = 0x40000000000,
        // The same items under the names other callers use.
        Undefined = None,
        Enterprise = Is_Enterprise,
        ElementsVersion = Is_Elements,
        Option_Collections = Collections,
        Option_Archives = Archives,
        /// <summary>
        /// A new item above 0x10000000000 must also widen All, or All will not include it.
        /// </summary>
        All = 0x1FFFE7FFFFF,
	}
}
