/*
 * Metadata for a data-bound control. Its table name, field name and control type are read-only.
 * The type and authority overrides, access mode, data directory, field metadata, Lexicon and
 * ParentTerm are all settable.
 */
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
    public interface IControlInformation
    {
        string TableName { get; }
        string FieldName { get; }
        ERedFieldType OverRideType { get; set; }
        string OverRideAuthority { get; set; }
        EDataAccessMode DataAccessMode { get; set; }
        RedControlTypes ControlType { get; }
        DataDirectoryInfo DataDirectoryInfo { get; set; }
        IPseudoFieldMetadata FieldMetadata { get; set; }
        string Lexicon { get; set; }
        string ParentTerm { get; set; }
    }
}
