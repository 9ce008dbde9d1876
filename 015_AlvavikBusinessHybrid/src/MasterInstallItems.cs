using System;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Each item is a distinct bit, so several can be combined; All is 0x7FFFFF, the OR of every
    /// bit from 0x1 through 0x400000.
    /// </summary>
    [Flags]
	public enum MasterInstallItems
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
        /// <summary>
        /// A new item above 0x400000 must also widen All, or All will not include it.
        /// </summary>
        All = 0x7FFFFF,
	}
}
