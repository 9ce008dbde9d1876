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
        None = Undefined, // the name the business layer gives an unset type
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
        SubFieldDataDisplay,
        // Names the business layer uses (015/016); appended so the values above keep their numbers.
        ACCESSION, AccessLookster, AccessioningNbr, AccountingPeriod, ArtifactLookster, ArtifactNbr, ArtistHuman, ArtistLookster, Barcode, Bullet,
        CHILD_OBJECTS, CONSERVATION, CROSSMEND, CatNbr, CheckBox, Checkbox, CheckboxField, CheckboxMulti, ComboBox, ComboBoxWithTextOcFormEntry,
        ComboHierarchy, ComboHierarchyMulti, ComboSmart, CompleteRecord, ConsNbr, ConservLookster, ContactLookster, ContextName, DEACCESSION, DateTime,
        DateTimeType, DateType, DeacLookster, DeacNbr, EXHIBITION, ExhibitID, ExhibitLookster, File, FlexDate, Formatted,
        FormattedCode, GENERIC_A, GENERIC_B, Gen2Fld, GenA, GenB, GenFld, GenlALookster, GenlBLookster, IntField,
        Keyword, LOAN_IN, LOAN_OUT, LexiconLookster, LinkField, Lnbr, LoanInNbr, LoanOutNbr, LoancombolinkClosedlookster, LoancombolinkOpenlookster,
        LookUpListRedirect, LookupControl, LookupControlVersatile, MAINTENANCE, MaintNbr, MaintenanceLookster, MaskedTextEditArchaeological, MaskedTextEditWordNumberDate, MasterContextName, MemoRedirect,
        MemoWithButtons, MstrCxtLookster, MultipleChoice, NetClass, NetClassLookster, NetTermABCombobox, NetTermABCombomulti, NetTermLookster, Ob,
        Overflow, PatronLastNameLookster, PatronLookster, PayeeLastName, PayeeNbr, Pipe, PossiblyRepeatableFormatted, RESTRICTION, Radio, RadioButtonGroup,
        ResNbr, RestrictLookster, Scientific, ScientificListComNam, ScientificListGeo, ScientificListSci, Site, SiteLookster, SiteName, SmallIntType,
        Stacked, SubTable, Subfield, TableControl, Text, TextFormatted, TextMultipleLine, TextSingleLine, TypeField, VerbatimRedirect,
        VersatileLookup, WordDecodingCode, redDate, redExhbtBtn, redNumeric, stEnum, stLookup,
        // Names the user interface uses (020).
        AccessionAreaXFiles, Alpha, AlphaNumeric, AlphaUpperCase, Alphanumeric, AnyText, ArcheologyRecordLookup, ArchivesRecordLookup, ArtifactArchaeologyInformation, Authority,
        AuthorityMulti, AuthorityQuery, BLOB, BarCode, BinderValidListControl, BinderValidListField, Boolean, Bracket, Branch, Button,
        ButtonData, C, CHAR, CalcNoLookup, CalcNumeric, CameraImageCollection, Carov, Casual, CategorizedControlBlock, ChainedJump,
        Char, Charact, Character, Code, Color, ComboEntities, ComboSelectFieldType, ComboSelectMaskType, ComboStacked, Common,
        ConstantValue, ContentsArea, ContentsAreaXFiles, ContentsTypeDescriptionArea, Core, Country, CustomField, D, DT, DataImageSelection,
        Date, DatePicker, DateRangeSelection, Day, Deadln, Decimal, Decode, Default, Document, Dollar,
        DynamicLookUpEdit, EditLookup, EditLookupMulti, EmailedPassword, EncryptedField, Field, FieldButtonData, FileLinkCollection, FlexDateField, ForeignKey,
        FreeFormText, FreeText, Generic, HTML, HierarchicalArchaeology, I1, I2, I4, I5, I8,
        INSTR, Image, ImageCollection, Integer, Invalid, InvalidRedField, Jurisdiction, JurisdictionCountry, JurisdictionFamilyLaw, KeyFieldArea,
        KeyFieldAreaNoDashes, KeyFieldAreaNoLabel, KeyFieldAreaNoLabelNoDashes, KeyFieldAreaNoLabelReverseLookup, KeyFieldAreaReverseLookup, LandmarkCoordinatesSelection, LargeInteger, Lexigram, LexigramNoOrder, LexigramNoOrderHCO,
        LinkEntityData, LinkEntityRelationship, ListBoxCombo, ListEntities, Location, LocationControlAreaWithColumnValidation, Logical, Lookup, LookupCombo, LookupMulti,
        LookupMultiKeyValue, LookupMultiStacked, LookupNewPPLog, LookupNoPopup, LookupNoPopupDescriptionOnly, LookupTable, LowerPassword, M, Memo2, MemoFormatted,
        MemoUpperCase, Month, Mult, MultiCascadeCheckbox, MultiLineText, MultiStatusImage, NA, NONE, NORMAL, Normal,
        NotOverRide, NotSet, Nullable, Number, Numerator, ObjectCascadeCheckbox, ObjectSelection, Other, Password, PickListLookup,
        PickListOptional, PickListStacked, PlaceDescriptionArea, PossibleYesNo, PossibleYesNoNA, PowerOfAttString, Priority, Q, RcFlag, Read,
        Real, RealTerse, RecordDescriptionArea, RecordsDescriptionAreaNoLabel, RedField, RedMetadataReference, RedProgressiveFileLookup, RedText, Regular, Remote,
        RemoteInProgressOnly, RepeatingFieldButtonData, RepeatingMemo, SA, Scalar, ScopeAndContentDescriptionArea, SecondsTime, SelectFileAlternateTable, SelectMultipleControlTypes, SetCascadeCheckbox,
        ShortTableDescriptionArea, Signature, SimpleLookup, SingleLineText, Species, StackedLexigram, StackedLexigramNoOrder, StackedRedProgressiveFileLookup, StackedStatus, StackedTable,
        Standard, StandardField, Status, String, Substatus, Subtable, T, TEXT, TableDescriptionArea, TableDescriptionAreaXFiles,
        TeffFlag, TerminologySet, TimeDisk, TitleDescriptionArea, TrueFalse, UnSpecified, Unknown, Untabular, Unused, UpperAlphaUnderbarNumeric,
        UseAuthorFileLookup, UseAuthorityBehaviorField, UserDefined, Year, YesNo, YesNoBlank, _Empty, _undefined, describedFieldType_Unspecified, distFIELDTYPE_SYSTEM,
        eRedTEXT, ecd, ftAlphaNumeric, none, redInisibutePAC, user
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
    NoPrompt			= 0x00000010,
    UseIfRequested		= 0x00000020,
    None = Undefined,
    AllowIgnore = 0x00000040,
    AskAnswerAutomatic = 0x00000080,
    AskAnswerAutomaticOverridable = 0x00000100,
    AskAnswerKeepOriginal = 0x00000200,
    AskAnswerManual = 0x00000400,
    CheckAllowCancel = 0x00000800,
    ChooseAutomatic = 0x00001000,
    ChooseKeepOriginal = 0x00002000,
    ChooseManual = 0x00004000,
    ConfirmIfNullOriginalValue = 0x00008000,
    EditControl = 0x00010000,
    EnteredValue = 0x00020000,
    Hidden = 0x00040000,
    Normal = 0x00080000,
    SetIsEmpty = 0x00100000,
    PopulateOnNew = 0x00200000,
    PopulateDuringSweep = 0x00400000,
    SubmoduleToModuleSync = 0x00800000
  };

    /// <summary>
    /// Undefined uses a high bit outside All, so it never matches a test against All.
    /// </summary>
    [Flags]
    public enum EDataAccessMode : long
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
        All = 0x000001DF,				// View|Add|Modify|Defaults|Delete|ModifyAll|QuickEntry|Copy
        // Modes the business layer names (015/016), each on a bit of its own.
        ANotaDataAccessMode = 0x00000020,
        AuthorityBuild = 0x00000200,
        Bofl = 0x00000400,
        Browse = 0x00000800,
        Cataloging = 0x00001000,
        ClassicAdmin = 0x00002000,
        ComplexQuery = 0x00004000,
        Data_Entry = 0x00008000,
        DirectLookup = 0x00010000,
        Full = 0x00020000,
        FullEdit = 0x00040000,
        Lookup = 0x00080000,
        ModifyData = 0x00100000,
        Modify_All = 0x00200000,
        MunchModify = 0x00400000,
        Query = 0x00800000,
        QuickFile = 0x01000000,
        ReadOnly = 0x02000000,
        RedReport = 0x04000000,
        SuperEdit = 0x08000000,
        Update = 0x10000000,
        ViewForm = 0x20000000,
        // Modes its callers (020, 021, 004 ...) name. None is the empty set. Bits 31-54 go one to a mode; the
        // modes past those take combinations of bits 55-62, which no other mode uses (none of them is a bit of
        // All or of a single-bit mode), so the enum is a long and a mode of that kind tests only by equality.
        None = 0,
        AUTO = 0x80000000,
        AddFromItemList = 0x100000000,
        AddNewMasterMode = 0x200000000,
        AddOnlyWithDepth = 0x400000000,
        AddSession = 0x800000000,
        AddSimple = 0x1000000000,
        AddToTableQueue = 0x2000000000,
        AddWithCopy = 0x4000000000,
        AddWithDepth = 0x8000000000,
        AddWithoutCopy = 0x10000000000,
        AppendTabular = 0x20000000000,
        Archive = 0x40000000000,
        ArchiveContributor = 0x80000000000,
        ArchiveContributor_NoShow = 0x100000000000,
        Archived = 0x200000000000,
        Batch = 0x400000000000,
        BatchEditingMode = 0x800000000000,
        BrowseAddMode = 0x1000000000000,
        BrowseUpdateMode = 0x2000000000000,
        BulkAdd = 0x4000000000000,
        CanModify = 0x8000000000000,
        CanView = 0x10000000000000,
        CanViewAndCanGenerateReports = 0x20000000000000,
        Cancel = 0x40000000000000,
        Cancelling = 0x180000000000000,
        CannotModify = 0x280000000000000,
        CannotViewOrModify = 0x300000000000000,
        ChildRecords = 0x380000000000000,
        Clear = 0x480000000000000,
        ClonedRecord = 0x500000000000000,
        ComponentArtSql = 0x580000000000000,
        CopyToAdd = 0x600000000000000,
        CreateEditOrDelete = 0x680000000000000,
        DBSERVERINTEROP_NODELETE_CMREPORT = 0x700000000000000,
        DBSERVER_CMREPORT = 0x780000000000000,
        DBSERVER_NODELETE_CMREPORT = 0x880000000000000,
        Default = 0x900000000000000,
        DeleteByIndividualApproval = 0x980000000000000,
        DisableAddWithDepth = 0xA00000000000000,
        Display = 0xA80000000000000,
        DoSearchAdd = 0xB00000000000000,
        DropDown = 0xB80000000000000,
        EditReview = 0xC00000000000000,
        EditTableQueue = 0xC80000000000000,
        Edit_AllowDeletes = 0xD00000000000000,
        Elements = 0xD80000000000000,
        Enabled = 0xE00000000000000,
        EscExitsAppend = 0xE80000000000000,
        ExcludeValue1 = 0xF00000000000000,
        External = 0xF80000000000000,
        Find = 0x1080000000000000,
        Finder = 0x1100000000000000,
        Finished = 0x1180000000000000,
        Foreign = 0x1200000000000000,
        FormLevel = 0x1280000000000000,
        GlobalAdd = 0x1300000000000000,
        HasAccessAndLoansInImages = 0x1380000000000000,
        Inactive = 0x1400000000000000,
        IncludeAll = 0x1480000000000000,
        InformationViewing = 0x1500000000000000,
        InsertSupplemental = 0x1580000000000000,
        Learn = 0x1600000000000000,
        Load = 0x1680000000000000,
        LoadOrDelete = 0x1700000000000000,
        Loading = 0x1780000000000000,
        Manual = 0x1800000000000000,
        Marc = 0x1880000000000000,
        Memo = 0x1900000000000000,
        MenuSelect = 0x1980000000000000,
        ModificationAccess = 0x1A00000000000000,
        ModifyAfterAdd = 0x1A80000000000000,
        NOCHECK = 0x1B00000000000000,
        NewAccess = 0x1B80000000000000,
        NewOrChangeEntities = 0x1C00000000000000,
        NoControlUpdates = 0x1C80000000000000,
        NoData = 0x1D00000000000000,
        Normal = 0x1D80000000000000,
        Numerical = 0x1E00000000000000,
        Online = 0x1E80000000000000,
        OpenSingleRecord = 0x1F00000000000000,
        PartialShadow = 0x1F80000000000000,
        PickOneMode = 0x2080000000000000,
        PickSomeMode = 0x2100000000000000,
        PrepareModify = 0x2180000000000000,
        Prepared = 0x2200000000000000,
        Preview = 0x2280000000000000,
        Print = 0x2300000000000000,
        QueryAllPartsFromTabPage = 0x2380000000000000,
        QueryContinuousPartialsFromTabPage = 0x2400000000000000,
        RWIncremental = 0x2480000000000000,
        RWSpecial = 0x2500000000000000,
        RWSpecial2 = 0x2580000000000000,
        Read = 0x2600000000000000,
        ReadOnlyButNoAccess = 0x2680000000000000,
        ReadOnlyEdit = 0x2700000000000000,
        ReadOnlyNoComments = 0x2780000000000000,
        ReadWrite = 0x2800000000000000,
        RecordEditing = 0x2880000000000000,
        RecordProcessing = 0x2900000000000000,
        RecordUnlocked = 0x2980000000000000,
        Replace = 0x2A00000000000000,
        ReplaceAll = 0x2A80000000000000,
        ReportsMode = 0x2B00000000000000,
        RequestReadOnly = 0x2B80000000000000,
        Search = 0x2C00000000000000,
        SearchGlobal = 0x2C80000000000000,
        SearchLocal = 0x2D00000000000000,
        SearchOnly = 0x2D80000000000000,
        SearchReadOnly = 0x2E00000000000000,
        SearchReadOnlyList = 0x2E80000000000000,
        SearchSingle = 0x2F00000000000000,
        SelectMode = 0x2F80000000000000,
        Shadow = 0x3000000000000000,
        ShowHelpCreator = 0x3080000000000000,
        ShowHelpExtENT = 0x3100000000000000,
        Simple = 0x3180000000000000,
        SingleRecordSearch = 0x3200000000000000,
        SingleUser = 0x3280000000000000,
        Singleton = 0x3300000000000000,
        Spawn = 0x3380000000000000,
        SqlReinsert = 0x3400000000000000,
        SqlServerInsert = 0x3480000000000000,
        SqlServerReinsert = 0x3500000000000000,
        Static = 0x3580000000000000,
        System = 0x3600000000000000,
        Transfer = 0x3680000000000000,
        Trigger = 0x3700000000000000,
        Unbound = 0x3780000000000000,
        UpdateAlternate = 0x3800000000000000,
        UpdateTabular = 0x3880000000000000,
        Utility = 0x3900000000000000,
        ViewNewRecord = 0x3980000000000000,
        ViewRecordFromSupplementalList = 0x3A00000000000000,
        Viewable = 0x3A80000000000000,
        ViewingAndCreatingNewViews = 0x3B00000000000000,
        Web = 0x3B80000000000000,
        Win32Application = 0x3C00000000000000,
        Write = 0x3C80000000000000,
        admDataField = 0x3D00000000000000,
        dataAccessHardEdit = 0x3D80000000000000,
        dataAccessModeLoaded = 0x3E00000000000000,
        dmScrollingSpecific = 0x3E80000000000000,
        eLive = 0x3F00000000000000,
        Insert = 0x3F80000000000000,
        // The same modes under the names other callers use.
        ADD = Add,
        APPENDING = Add,
        AddMode = Add,
        AddNew = Add,
        Append = Add,
        BrowseViewMode = Browse,
        Change = Modify,
        Clone = Copy,
        CopyRecord = Copy,
        Create = Add,
        DefaultValues = Defaults,
        Deleting = Delete,
        Duplicate = Copy,
        EDIT = Modify,
        Edit = Modify,
        EditMode = Modify,
        GlobalSearch = SearchGlobal,
        InsertMode = Add,
        ModifyAllData = ModifyAll,
        New = Add,
        NewMode = Add,
        NewRecord = Add,
        NotSet = Undefined,
        Nothing = None,
        PrintPreview = Preview,
        QBE = Query,
        READ_ONLY = ReadOnly,
        ReadOnlyRecord = ReadOnly,
        RecordView = View,
        Remove = Delete,
        Unknown = Undefined,
        UpdateRecord = Update,
        ViewOnly = View,
        dataAccessTypeAdd = Add,
        dataAccessTypeChange = Modify,
        dataAccessTypeView = View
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
        DeaccessionDate, QUABEVIKLoansOut, QUABEVIKLoansOutNotFutureNeed, QUABEVIKLoansOutNotFutureNeedAndNotUsable, QUABEVIKLoansOutNotUsable,
        Insert, NotNull, Required,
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
		EventLogEntry,
		EventLog, Operator, Supplemental, SupplementalCatNotesStart, Value, HandledExternally, Push, Special, TableLinkOnly
  }
}
