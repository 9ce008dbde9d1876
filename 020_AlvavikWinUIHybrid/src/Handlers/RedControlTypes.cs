using System.Collections.Generic;

namespace Alvavik.WinUIHybrid.Handlers
{
    /// <summary>
    /// Editor control types for a field. Members are named by position, so add new ones at the end
    /// if values are stored.
    /// </summary>
    public enum RedControlTypes
    {
        /// <summary>
        /// Numeric Calculator Control
        /// </summary>
        NumericCalculator,
        /// <summary>
        /// Authoritative List Lookup Control
        /// </summary>
        LookUpSimple,
        /// <summary>
        /// Combo Box
        /// </summary>
        ComboBox,
        /// <summary>
        /// Text Box
        /// </summary>
        TextBox,
        /// <summary>
        /// Memo Box
        /// </summary>
        MemoEdit,
        /// <summary>
        /// Authority Control
        /// </summary>
        LookUpStacked,
        /// <summary>
        /// Untargeted and Locked Authority Control
        /// </summary>
        LookUpLocked,
        /// <summary>
        /// Formatted Text Control with Link Potential
        /// </summary>
        FormattedMemo,
        /// <summary>
        /// Special Rich-Text control that allow a leaf data group to to appear for both manual and virtual tables.
        /// </summary>
        RepeatingFormatted,
        /// <summary>
        /// Artist Lookup Control
        /// </summary>
        LookupArtist,
        /// <summary>
        /// RedPerson Lookup Control
        /// </summary>
        LookupLexicon,
        /// <summary>
        /// RedPerson Lookup Control with No Order
        /// </summary>
        LookupLexiconNoOrder,
        /// <summary>
        /// Patron Lookup Control
        /// </summary>
        LookupPatron,
        /// <summary>
        /// Patron Lookup Control with Name
        /// </summary>
        LookupPatronName,
        /// <summary>
        /// Flex Date Control
        /// </summary>
        FlexDate,
        /// <summary>
        /// Standard Date Control
        /// </summary>
        StandardDate,
        /// <summary>
        /// Sub-Lexicon Lookup Control
        /// </summary>
        LookupSubLexicon,
        /// <summary>
        /// File Lookup Control
        /// </summary>
        RedProgressiveFileLookup,
        /// <summary>
        /// A flags picker based on the enumflags authority
        /// </summary>
        EnumFlagsPicker,
        /// <summary>
        /// A yes or no flag that maps to Y or N in the database.
        /// </summary>
        CheckEdit,
        /// <summary>
        /// Calculator without a number editor button.
        /// </summary>
        CalcNoButton,
        /// <summary>
        /// Allows lookup of Archives records.
        /// </summary>
        ArchivesRecordLookup,
        /// <summary>
        /// Allows lookup of Archeology records.
        /// </summary>
        ArcheologyRecordLookup
    }
}
