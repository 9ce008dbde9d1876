using System;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;

namespace Alvavik.CommonHybrid
{
    /// <summary>
    /// Members after Undefined take implicit sequential values, so insert new members only at the
    /// end to keep existing numbers stable.
    /// </summary>
    public enum ERedFieldType
    {        
        Undefined = 0,
        StandardText,
        Memo,
        FormattedMemo,
        RepeatingFormattedMemo,
        AuthorityTable,
        StackedAuthorityTable,
        StackedFileLookup,
        LockedStackedAuthorityTable,
        LockedAuthorityTable,
        PatronIdAuthorityTable,
        PatronNameAuthorityTable,
        ArtistNameAuthorityTable,
        FlexibleDate,
        SortableHelper,
        PrimaryKey,
        ExhibitAuthorityTable,
        LoansOutAuthorityTable,
        LoansInAuthorityTable,
        MasterContextAuthorityTable,
        ContextAuthorityTable,
        SiteAuthorityTable,
        CustomAuthorityTableScalable,
        CustomAuthorityTable,
        CustomAuthorityTableOptional,
        CustomAuthorityTableLocked,
        Numeric,
        StandardDate,
        ProgressiveAuthorityTable,
        ProgressiveStackedAuthorityTable,
        LexiconLookup,
        LexiconLookupNoOrder,
        LexiconSubLookup,
        YesNoComboBox,
        YesNoBlankComboBox,
        EntityTableComboBox,
        RedFieldTypeComboBox,
        MaskTypeComboBox,
        LexiconClassLookup,
        LexiconLookupSingle,
        LexiconHCOLookup,
        DataAccessModes,
        TrueFalseComboBox,
        DeaccessionsAuthorityTable,
        RestrictionsAuthorityTable,
        MaintenanceAuthorityTable,
        ConservationAuthorityTable,
        TrueFalseCheckbox,
        RedStackedFileLookup,
        /// <summary>
        /// This tells the CNavigationConfigMgr ctor to append the Summary Screen's toolbar to Navigation toolbar because the Summary Screen config file in TitleGrids/SummaryScreen/file_name.cfg has forced RedFormControl.FForceStacked to true.
        /// </summary>
        ForceStacked, // 2/19/2010 This enum is now obsolete. See notes in CNavigationConfigMgr
        NumericNoButton,
        ProjectFileAuthorityTable,
        ArchivesLookup,
        ArcheologyLookup,
        GenaAuthorityTable,
        GenbAuthorityTable,
        AccessAuthorityTable,
        SortableFlexDateHelper,
        SortableRelSourceHelper,
        ArtifactAuthorityTable,
        FilterableLookupData,
        SimpleFlexDateHelper,
        VersatileLookupData,
        VersatileLookupDataReadOnce,
        NextNumberAutomator,
        AuthorityTableDisplayTblDescOnly,
        ObjectsLookup,
        SubFieldDataDisplay
    }
    /// <summary>
    /// Flags enum: values are single bits, so modes combine with bitwise OR, and Undefined (zero)
    /// means no mode is set.
    /// </summary>
    [Flags]
    public enum PromptMode
  {
    Undefined			= 0x00000000,
    Automatic			= 0x00000001,
    Manual				= 0x00000002,
    KeepOriginal		= 0x00000004,
    AllowCancel			= 0x00000008,
    NoPrompt			= 0x00000010
  };

    /// <summary>
    /// Undefined uses a high bit outside All, so it never matches a test against All.
    /// </summary>
    [Flags]
    public enum EDataAccessMode
    {
        Undefined = 0x40000000,
        View = 0x00000001,				// 1 << 0
        Add = 0x00000002,				// 1 << 1
        Modify = 0x00000004,			// 1 << 2
        Defaults = 0x00000008,			// 1 << 3
        Delete = 0x00000010,			// 1 << 4
        /// <summary>
        /// Bit 1 &lt;&lt; 5 (0x20) is not used by any mode.
        /// </summary>
        ModifyAll = 0x00000040,			// 1 << 6
        QuickEntry = 0x00000080,		// 1 << 7
        Copy = 0x00000100,				// 1 << 8
        // Note when adding a new mode, change "All" below to aggregate all the modes including the new one
        All = 0x000001DF				// View|Add|Modify|Defaults|Delete|ModifyAll|QuickEntry|Copy
    }
    /// <summary>
    /// Values are implicit and sequential, so append new conditions at the end to keep stored
    /// numbers valid.
    /// </summary>
    public enum TriggerCondition
    {
        Undefined,
        // catch all for old default-active data transfer specs
        Default,
        SubmoduleIsCurrent,
        // requires a hooked-in SubmoduleSelector instance for the source module
        SubmoduleIsNotCurrent,
        // requires a hooked-in SubmoduleSelector instance for the source module
        OnSupplementalEdit,
        // 2006-11-22 this is relevant for
        //  a-la-carte data transfer trigger subclasses that support data transfer, like
        //  those that enable taxonomy sync or taxonomy checking of deaccessions
        DeaccessionApproved,
        DeaccessionDisapproved,
        ScientificName,
        // 3-16-2010 see documentation in CDataTransferSpecBase for details.
        AddOnly,
    };

    /// <summary>
  /// Descriptions - 01/24/07
  ///   This datatype describes the type of a CDataTriggerBase descended class that's on the trigger
  ///   list for a module.
  /// </summary>
  public enum TriggerType
  {
    /// <summary>
    /// Values are implicit and sequential, so reordering members changes their numbers.
    /// </summary>
    Undefined,
    // trigger is on the module, and transfers module data to supplemental data
    ModuleToSupplemental,
    // trigger is part of a submodule, and transfers submodule data to supplemental data
    SubmoduleToSupplemental,
    // trigger is on the supplemental, and transfers supplemental data to module data
    SupplementalToModule,
    // trigger is on the patron module, and transfers patron data to module data
    PatronToModule,
    // trigger is on the module to prompt for operator input; this is all but equivalent to a supplemental trigger,
    //	however, since this trigger may be used by backup restoration tasks in places where supplemental data is not
    //	available, as well as in the supplemental script when the destination module itself can't provide a sufficient
    //	user UI validation environment, etc.
    InternalPrompt,
		// trigger is on one module, and transfers module data to module data
		ModuleToModuleTransfer,
		// trigger is on one module, and generates an event log entry event code for a module
		EventLogEntry
  }
}
