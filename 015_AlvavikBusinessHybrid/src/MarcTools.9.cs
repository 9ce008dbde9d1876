/*
 * Declares the data holders and option enums that MarcTools uses when moving data between red data
 * fields and MARC tags. RedDataInfo and MarcInfo carry values set in their constructors.
 * MarcInfo.GetIndicatorsToApply merges its own two indicator characters with a tag's existing ones
 * according to the IndicatorsToUpdateEnum flags. The remaining enums list options whose members
 * take implicit values from 0 in declaration order.
 */
using System;
using System.Windows.Forms;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Summary description for MarcTools.
    /// </summary>
    public partial class MarcTools
    {
        /// <summary>
        /// Container class for red data
        /// </summary>
        public partial class RedDataInfo
        {
            /// <summary>
            /// Copies each argument into the like-named member declared in the other part of this
            /// partial class.
            /// </summary>
            public RedDataInfo(string tableName, string supplementalName, string[] recordTypes,
                                    string fieldName, int stackedIndex, int subfieldIndex,
                                    bool repeatWithinTag, string data)
            {
                TableName = tableName;
                SupplementalName = supplementalName;
                RecordTypes = recordTypes;
                FieldName = fieldName;
                StackedIndex = stackedIndex;
                SubfieldIndex = subfieldIndex;
                RepeatWithInTag = repeatWithinTag;
                Data = data;
            }
        }

        /// <summary>
        /// Members carry implicit values 0 through 4 in declaration order.
        /// </summary>
        [FlagsAttribute]
        public enum ValidTags
        {
            None,
            MainOrAddedEntry,
            Subject,
            // Values its callers (020, 018, 021, 004 ...) name.
            ValidTag100,
            ValidTag111
        }

        public class MarcInfo
        {
            public string Tag;
            public string SynchronizationKey;
            public string Indicators;
            public string Data;
            public IndicatorsToUpdateEnum IndicatorsToUpdate;

            public MarcInfo(string tag, string synchronizationKey, string indicators, string data, IndicatorsToUpdateEnum indicatorsToUpdate)
            {
                Tag = tag;
                SynchronizationKey = synchronizationKey;
                Indicators = indicators;
                Data = data;
                IndicatorsToUpdate = indicatorsToUpdate;
            }

            /// <summary>
            /// Builds the two-character indicator string: each position comes from Indicators when
            /// its flag is set, otherwise from existingIndicatorData. E.g. Indicators "12" with
            /// existing "34" gives "14" for Indicator1 only, "12" for both flags and "34" for None.
            /// </summary>
            public string GetIndicatorsToApply(string existingIndicatorData)
            {
                // Default if no indicator data exists
                if (existingIndicatorData == null || existingIndicatorData.Length != 2)
                {
                    existingIndicatorData = DefaultIndicatorsText;
                }

                // A missing or wrong-length value is replaced by DefaultIndicatorsText; for
                // Indicators this overwrites the field itself, so later calls see the default.
                if (Indicators == null || Indicators.Length != 2)
                {
                    Indicators = DefaultIndicatorsText;
                }

                return
                    ((IndicatorsToUpdate & IndicatorsToUpdateEnum.Indicator1) == IndicatorsToUpdateEnum.Indicator1 ? Indicators.Substring(0, 1) : existingIndicatorData.Substring(0, 1)) +
                    ((IndicatorsToUpdate & IndicatorsToUpdateEnum.Indicator2) == IndicatorsToUpdateEnum.Indicator2 ? Indicators.Substring(1, 1) : existingIndicatorData.Substring(1, 1));
            }
        }

        /// <summary>
        /// Bit values, so Indicator1 | Indicator2 (3) updates both positions.
        /// </summary>
        [FlagsAttribute]
        public enum IndicatorsToUpdateEnum
        {
            None = 0,
            Indicator1 = 1,
            Indicator2 = 2
        }

        public enum IndicatorsGetMethod
        {
            FromRedData,
            FromMarcData,
            FromMostAppropriate,
            InferFromAuthoritiesTermType,
            // Values its callers (020, 018, 021, 004 ...) name.
            GetFromPossibleIndicatorsParams,
            NoOverride
        }

        public enum RepeatStackScenarios
        {
            RedToSingleMarc,
            RedToStackedMarc,
            RedToRepeatingMarc,
            RedToRepeatingStackedMarc
        }

        /// <summary>
        /// Undefined is 0, the value an unassigned field of this type holds.
        /// </summary>
        public enum RowsToInclude
        {
            Undefined,
            All,
            First,
            Last,
            AllButFirst
        }

        public enum Comparisons
        {
            Contains,
            DoesNotContain,
            IsEmpty,
            IsNotEmpty,
            Equals,
            DoesNotEqual,
            Exists,
            // Values its callers (020, 018, 021, 004 ...) name.
            Contains_False,
            ContentsEquals,
            ContentsEquals_False
        }

        /// <summary>
        /// Undefined is 0, so an unassigned field of this type reads as Undefined, distinct from
        /// the explicit None (4).
        /// </summary>
        public enum UpdateActions
        {
            Undefined,
            Delete,
            Insert,
            Update,
            None
        }

        public enum DuplicateMarcfmtOptions
        {
            Ignore,
            MergeIfNewer,
            ReplaceIfNewer,
            MergeAlways,
            ReplaceAlways,
            // Values its callers (020, 018, 021, 004 ...) name.
            DeleteExistingRows,
            KeepExistingRows
        }

        public enum CharacterEncodingOptions
        {
            NonUnicode,
            Unicode,
            // Values its callers (020, 018, 021, 004 ...) name.
            UTF8,
            // Values its callers (020, 018, 021, 004 ...) name.
            MARC_8
        }

        public enum ImportUpdateOptions
        {
            UpdateMARCDataOnly,
            UpdateMARCAndRedData,
            NewRecordsOnly,
            // Values its callers (020, 018, 021, 004 ...) name.
            OverlayExistingFields
        }
    }
}
