/*
 * Describes one field of a record type for forms and reports: where it lives, how it is labelled,
 * ordered, typed and masked, what it links to, which modes allow editing, and how it nests with
 * subfields.
 */
using System.Collections;
using System.Data;
using DevExpress.XtraEditors.Mask;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    public interface IPseudoFieldMetadata
    {
        string FieldKey { get; }
        bool IsRedirect { get; }
        string TableName { get; }
        string FieldName { get; set; }
        string FieldLabel { get; set; }
        string SkipFor { get; set; }
        /// <summary>
        /// FieldOrder is a decimal, so a field can sit between two others, e.g. 1.5 between 1 and
        /// 2.
        /// </summary>
        decimal FieldOrder { get; set; }
        string FieldType { get; set; }
        ERedFieldType RedFieldType { get; set; }
        string RecordType { get; }
        /// <summary>
        /// Subfields is an untyped ArrayList, so each element must be cast when read.
        /// </summary>
        ArrayList Subfields { get; }
        IPseudoFieldMetadata ParentField { get; }
        string NodeLabel { get; }
        int DefaultNumLines { get; }
        int SubfieldIndex { get; set; }
        int RowIndex { get; set; }
        int DisplayLength { get; set; }
        string ReportLabel { get; set; }
        SqlDbType DatabaseFieldType { get; set; }
        EFieldType FieldDataType { get; }

        EntityTableNames LinkEntityTable { get; }
        string LinkSourceReference { get; }
        string LinkLookupKey { get; }
        string[] LinkDisplayFields { get; }

        /// <summary>
        /// HasRights tests a single access mode; ReadOnlyModes and EnabledModes give the modes for
        /// read-only and enabled display.
        /// </summary>
        EDataAccessMode ReadOnlyModes { get; }
        EDataAccessMode EnabledModes { get; }

        bool HasRights(EDataAccessMode dataAccessMode);

        string AuthorityTableKeyToUse { get; }
        string AuthorityTableOverride { get; }

        bool RecordLocked { get; }
        bool IsRealField { get; }

        StandardSupps StandardSupplemental { get; set; }
        string FieldSymbol { get; }
        string LexTermDisplay { get; }
        MaskVersions MaskVersion { get; }
        RenlaTroExpressMaskTypes MaskType { get; }
        string FieldMask { get; }
        string LookUpFilter { get; set; }

        EntityTableNames HelperTableName { get; set; }

        string WordType { get; }
    }
}
