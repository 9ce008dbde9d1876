/*
 * Builds the filter choices offered for a field, where each entry pairs a caption with a dOOdads
 * WhereParameter operand, optional prefix and suffix text (the "%" wildcard or the "[Blank]"
 * marker) and the number of search fields the UI shows. FilterTypeArray decides which choices fit
 * a field's SqlDbType, after adjusting that type for MULTREL fields and for numeric linked fields.
 * It then creates each entry through CreateInfo, which maps an operand with its prefix and suffix
 * to a caption. FindIndex does the reverse, finding a stored operand, prefix and suffix in such an
 * array. ToString returns the caption, so a list of entries shows readable text.
 */
using System;
using System.Linq;
using Alvavik.BusinessHybrid;
using System.Collections;
using System.Data;
using CommonTypes = Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	public class FilterTypeMappingInfo
    {
        /// <summary>
        /// Single search field entry. PrefixText and SuffixText keep their "" initializers, so
        /// FindIndex and CreateInfo treat this entry as having no wrapping text.
        /// </summary>
        public FilterTypeMappingInfo(string displayCaption, MyGeneration.dOOdads.WhereParameter.Operand Operator)
        {
            this.Operator = Operator;
            DisplayCaption = displayCaption;
            DisplayType = FilterTypeDisplayType.OneSearchField;
        }

        /// <summary>
        /// Full constructor. The prefix and suffix passed in replace the "" defaults, including
        /// when null is passed.
        /// </summary>
        public FilterTypeMappingInfo(string displayCaption, MyGeneration.dOOdads.WhereParameter.Operand Operator, FilterTypeDisplayType type, string prefix, string suffix)
        {
            this.Operator = Operator;
            DisplayCaption = displayCaption;
            PrefixText = prefix;
            SuffixText = suffix;
            DisplayType = type;
        }

        public string DisplayCaption;
        public MyGeneration.dOOdads.WhereParameter.Operand Operator;
        /// <summary>
        /// Text placed around the search value: "%" marks a LIKE wildcard side, and "[Blank]" marks
        /// a blank test that needs no typed value.
        /// </summary>
        public string PrefixText="";
        public string SuffixText="";
        public FilterTypeDisplayType DisplayType;

        public override string ToString()
        {
            return DisplayCaption;
        }

        /// <summary>
        /// Linear scan that returns the position of the first entry whose operand and stored prefix
        /// and suffix equal the given ones. Only the arguments are trimmed, not the stored values,
        /// and both must be non-null because Trim is called on them. Example: on the VarChar array,
        /// (Like, "%", "% ") trims to (Like, "%", "%") and returns 8, the "Contains (Has)" entry.
        /// When nothing matches it returns 0, the same result as a match on the first entry.
        /// </summary>
        public static int FindIndex(FilterTypeMappingInfo[] mappingInfo, MyGeneration.dOOdads.WhereParameter.Operand operand, string prefix, string suffix)
        {
            int count = 0;

            foreach (FilterTypeMappingInfo info in mappingInfo)
            {
                if (info.Operator == operand && info.PrefixText == prefix.Trim()
                                                && info.SuffixText == suffix.Trim() )
                    return count;
                count++;
            }
            return 0;
        }

        /// <summary>
        /// Shorthand with empty prefix and suffix. For Like or NotLike it gives "Matches" or
        /// "Doesn't Match", and for IsNull and the comparison operands it gives their plain
        /// entries.
        /// </summary>
        public static FilterTypeMappingInfo CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand operand)
        {
            return CreateInfo(operand, "", "");
        }
        /// <summary>
        /// The checks run in order and the first match wins. Strings are compared exactly, with no
        /// trimming and case-sensitive. Example: (Like, "%", "%") fails the first four checks and
        /// returns "Contains (Has)". Any combination not listed here returns null.
        /// </summary>
        public static FilterTypeMappingInfo CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand operand, string prefix, string suffix)
        {
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Like
                && prefix == "" && suffix == "%")
                return new FilterTypeMappingInfo("Starts With", MyGeneration.dOOdads.WhereParameter.Operand.Like, FilterTypeDisplayType.OneSearchField, "", "%");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.NotLike
                && prefix == "" && suffix == "%")
                return new FilterTypeMappingInfo("Doesn't Start With", MyGeneration.dOOdads.WhereParameter.Operand.NotLike, FilterTypeDisplayType.OneSearchField, "", "%");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Like
                && prefix == "" && suffix == "")
                return new FilterTypeMappingInfo("Matches", MyGeneration.dOOdads.WhereParameter.Operand.Like, FilterTypeDisplayType.OneSearchField, "", "");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.NotLike
                && prefix == "" && suffix == "")
                return new FilterTypeMappingInfo("Doesn't Match", MyGeneration.dOOdads.WhereParameter.Operand.NotLike, FilterTypeDisplayType.OneSearchField, "", "");
            // Equal and NotEqual use the short constructor, so they show one search field and have
            // "" prefix and suffix.
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Equal
                && prefix == "" && suffix == "")
                return new FilterTypeMappingInfo("Equal To (Same)", MyGeneration.dOOdads.WhereParameter.Operand.Equal);
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.NotEqual
                && prefix == "" && suffix == "")
                return new FilterTypeMappingInfo("Not Equal To (Different)", MyGeneration.dOOdads.WhereParameter.Operand.NotEqual);
            // Less-than-or-equal and greater-than-or-equal ignore the prefix and suffix passed in;
            // the entry built always has "" for both.
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.LessThanOrEqual)
                return new FilterTypeMappingInfo("Less Than Or Equal (Below)", MyGeneration.dOOdads.WhereParameter.Operand.LessThanOrEqual);
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual)
                return new FilterTypeMappingInfo("Greater Than or Equal (Above)", MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual);
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Like
                && prefix == "%" && suffix == "%")
                return new FilterTypeMappingInfo("Contains (Has)", MyGeneration.dOOdads.WhereParameter.Operand.Like, FilterTypeDisplayType.OneSearchField, "%", "%");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.NotLike
                && prefix == "%" && suffix == "%")
                return new FilterTypeMappingInfo("Doesn't Contain (Doesn't Have)", MyGeneration.dOOdads.WhereParameter.Operand.NotLike, FilterTypeDisplayType.OneSearchField, "%", "%");
            // Between is the only entry that asks for two search fields.
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Between
                && prefix == "" && suffix == "")
                return new FilterTypeMappingInfo("Between", MyGeneration.dOOdads.WhereParameter.Operand.Between, FilterTypeDisplayType.BetweenSearchFields, "", "");
            // The "[Blank]" entries show no search field. FilterTypeArray uses the Equal and
            // NotEqual forms for char types and the Like and NotLike forms for Text and NText, so
            // two operands share each of the captions "Is Blank" and "Is Not Blank".
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Equal
               && prefix == "[Blank]" && suffix == "")
                return new FilterTypeMappingInfo("Is Blank", MyGeneration.dOOdads.WhereParameter.Operand.Equal, FilterTypeDisplayType.NoSearchFields, "[Blank]", "");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.NotEqual
                && prefix == "[Blank]" && suffix == "")
                return new FilterTypeMappingInfo("Is Not Blank", MyGeneration.dOOdads.WhereParameter.Operand.NotEqual, FilterTypeDisplayType.NoSearchFields, "[Blank]", "");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.Like
               && prefix == "[Blank]" && suffix == "")
                return new FilterTypeMappingInfo("Is Blank", MyGeneration.dOOdads.WhereParameter.Operand.Like, FilterTypeDisplayType.NoSearchFields, "[Blank]", "");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.NotLike
                && prefix == "[Blank]" && suffix == "")
                return new FilterTypeMappingInfo("Is Not Blank", MyGeneration.dOOdads.WhereParameter.Operand.NotLike, FilterTypeDisplayType.NoSearchFields, "[Blank]", "");
            // Null tests need no value either, so they also use NoSearchFields.
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.IsNull)
                return new FilterTypeMappingInfo("Is Null", MyGeneration.dOOdads.WhereParameter.Operand.IsNull, FilterTypeDisplayType.NoSearchFields, "", "");
            if (operand == MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull)
                return new FilterTypeMappingInfo("Is Not Null", MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull, FilterTypeDisplayType.NoSearchFields, "", "");
            return null;
        }

        /// <summary>
        /// The order of the Add calls fixes each entry's index, and that index is what FindIndex
        /// later returns. Worked results: DateTime gives 7 entries (Equal, NotEqual, two range
        /// checks, Between, IsNull, IsNotNull); Int gives 5; Binary gives only Equal and NotEqual;
        /// NText gives 8 (four starts-with and match entries, two contains entries, two blank
        /// entries).
        /// </summary>
        public static FilterTypeMappingInfo[] FilterTypeArray(SqlDbType fieldType, IPseudoFieldMetadata SelectedFieldMetadata)
        {
            ArrayList list = new ArrayList();
            // The MULTREL mapping runs first, so the numeric override below can still replace its
            // result.
            fieldType = fixForMultrel(fieldType, SelectedFieldMetadata);
            // When RedFieldType is Numeric, LinkSourceReference is read, so it must then be
            // non-null. If it begins with "numeric" in any case, the field is treated as Decimal
            // and gets the comparison and Between choices but no text choices.
            if (SelectedFieldMetadata.RedFieldType == CommonTypes.ERedFieldType.Numeric
                && SelectedFieldMetadata.LinkSourceReference.ToLower().StartsWith("numeric"))
            {
                fieldType = SqlDbType.Decimal;
            }
            // Text-like types get the starts-with and match choices first, so these appear at the
            // top of the list.
            if (fieldType == SqlDbType.VarChar
                || fieldType == SqlDbType.Char
                || fieldType == SqlDbType.Text
                || fieldType == SqlDbType.NText
                || fieldType == SqlDbType.NVarChar)
            {
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Like, "", "%"));
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.NotLike, "", "%"));
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Like, "", ""));
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.NotLike, "", ""));
            }
            // Text and NText get no equality or range choices.
            if (fieldType != SqlDbType.Text && fieldType != SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Equal));
            if (fieldType != SqlDbType.Text && fieldType != SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.NotEqual));
            // Binary is also left out of range comparisons.
            if (fieldType != SqlDbType.Text && fieldType != SqlDbType.Binary && fieldType != SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.LessThanOrEqual));
            if (fieldType != SqlDbType.Text && fieldType != SqlDbType.Binary && fieldType != SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual));
            if (fieldType == SqlDbType.VarChar
                || fieldType == SqlDbType.Char
                || fieldType == SqlDbType.Text
                || fieldType == SqlDbType.NText
                || fieldType == SqlDbType.NVarChar)
            {
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Like, "%", "%"));
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.NotLike, "%", "%"));
            }
            if (fieldType != SqlDbType.Text && fieldType != SqlDbType.Binary && fieldType != SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Between, "", ""));
            // NChar is listed here but not in the wildcard groups, so NChar fields get equality,
            // range, Between and blank checks but no LIKE-based choices.
            if (fieldType == SqlDbType.NVarChar
                 || fieldType == SqlDbType.NChar
                 || fieldType == SqlDbType.VarChar
                 || fieldType == SqlDbType.Char)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Equal, "[Blank]", ""));
            if (fieldType == SqlDbType.NVarChar
                 || fieldType == SqlDbType.NChar
                 || fieldType == SqlDbType.VarChar
                 || fieldType == SqlDbType.Char)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.NotEqual, "[Blank]", ""));
            // Text and NText blank checks use Like and NotLike in place of Equal and NotEqual.
            if (fieldType == SqlDbType.Text
                || fieldType == SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.Like, "[Blank]", ""));
            if (fieldType == SqlDbType.Text
                || fieldType == SqlDbType.NText)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.NotLike, "[Blank]", ""));
            // Only DateTime fields get the IsNull and IsNotNull choices.
            if (fieldType == SqlDbType.DateTime)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.IsNull, "", ""));
            if (fieldType == SqlDbType.DateTime)
                list.Add(CreateInfo(MyGeneration.dOOdads.WhereParameter.Operand.IsNotNull, "", ""));
            return (FilterTypeMappingInfo[])list.ToArray(typeof(FilterTypeMappingInfo));
        }

        /// <summary>
        /// Applies only when TableName, upper-cased, is "MULTREL". There it maps the FieldType
        /// codes "C", "N", "D" and "M" to Char, Int, DateTime and NText. The switch is
        /// case-sensitive, so any other code, or any other table, keeps the incoming type.
        /// </summary>
        private static SqlDbType fixForMultrel(SqlDbType fieldType, IPseudoFieldMetadata SelectedFieldMetadata)
        {
            if (SelectedFieldMetadata.TableName.ToUpper() == "MULTREL")
            {
                switch (SelectedFieldMetadata.FieldType)
                {
                    case "C":
                        return SqlDbType.Char;
                    case "N":
                        return SqlDbType.Int;
                    case "D":
                        return SqlDbType.DateTime;
                    case "M":
                        return SqlDbType.NText;
                }
                return fieldType;
            }
            return fieldType;
        }
    }
}
