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
    SetIsEmpty = 0x00100000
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
        ViewForm = 0x20000000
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
