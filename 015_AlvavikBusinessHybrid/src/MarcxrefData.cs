/*
 * Extends the generated marcxref entity with mapping helpers. Query methods clear earlier where
 * conditions and then load rows by table, field prefix, order or tag. Properties parse the current
 * row's text columns into enums, field parts, order numbers and a repeat or stack scenario. It
 * also implements the calculated-field interface, exposing ExecuteFor as a virtual field built
 * from the Condition and Icond columns.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using static Alvavik.BusinessHybrid.MarcTools;

namespace Alvavik.BusinessHybrid
{
	public class MarcxrefData:_marcxref, Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport
	{

        public const string CalculatedField_ExecuteFor = "ExecuteFor";
        public const string SpecialRepeatingAndStackedCode = "RR";

        /// <summary>
        /// Lazily filled map, shared by all instances, from lower-case calculated field names to
        /// their declared spelling.
        /// </summary>
        private static System.Collections.Hashtable ht;

        /// <summary>
        /// Only the first character counts: "False", "f" and "Foo" are all constant false, while
        /// null or empty never is.
        /// </summary>
        public static bool ConditionIsConstantFalse(string condition)
        {
            return (condition != null && condition.Length > 0 && condition.Substring(0,1).ToUpper() == "F");
        }

        public static bool ConditionIsConstantTrue(string condition)
        {
            return (condition != null && condition.Length > 0 && condition.Substring(0, 1).ToUpper() == "T");
        }

        #region ICalculatedFieldSupport Members

        /// <summary>
        /// Maps any capitalization of a known name to its declared spelling, so "executefor" gives
        /// "ExecuteFor"; an unknown name gives null because the Hashtable has no entry for it.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if ( ht == null )
            {
                ht = new System.Collections.Hashtable();
                ht[CalculatedField_ExecuteFor.ToLower()] = CalculatedField_ExecuteFor;
            }
            return (string) ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        // use virtual field instead of ordinary IsEmpty fields so toolbox UI would display it
        public string ExecuteFor
        {
            get
            {
                // Each direction reads its condition: empty means it always runs, text starting
                // with F means it is off, anything else means it runs with that condition.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (RedString.Empty(s_Condition))
                    sb.Append("Red-to-MARC");
                else if (!ConditionIsConstantFalse(s_Condition.Trim()))
                    sb.Append("Red-to-MARC with condition");
                if (RedString.Empty(s_Icond))
                {
                    if (sb.ToString().Length > 0)
                        sb.Append(" and ");
                    sb.Append("MARC-to-Red");
                }
                else if (!ConditionIsConstantFalse(s_Icond.Trim()))
                {
                    if (sb.ToString().Length > 0)
                        sb.Append(" and ");
                        sb.Append("MARC-to-Red with condition");
                }
                // When both conditions are constant false nothing was appended, so NOT USED is
                // shown. For example, an empty Condition with Icond "F" gives "Red-to-MARC".
                if ( sb.ToString().Length == 0 )
                    sb.Append("NOT USED");

                return sb.ToString();
            }
            set
            {
                // allows us to use this field as a virtual field in the toolbox UI
            }
        }

        // recommendation: use tableName constant or DataTable.services.xml::DataTable.@name
        public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            return null; // to mean use system lookup logic to return value
        }

        // recommendation: use tableName constant or DataTable.services.xml::DataTable.@name
        public StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            // No dependencies are declared for calculated fields, so an empty collection is
            // returned rather than null.
            return new StringCollection();
        }
        #endregion

        public RowsToInclude WhichStackedEntriesEnum
        {
            get
            {
                RowsToInclude rsInclude = RowsToInclude.Undefined;
                try
                {
                    // The parse ignores case; an empty, unknown or unparsable value leaves
                    // Undefined instead of throwing.
                    rsInclude = (RowsToInclude)Enum.Parse(typeof(RowsToInclude), this.s_WhichStackedEntries, true);
                }
                catch
                { }

                return rsInclude;
            }
        }

        public bool SpecialRepeatingAndStacked
        {
            // Compares the sortable subfield with the RR code ignoring case, so "rr" also matches.
            get { return this.s_SortableSubfield.ToUpper() == SpecialRepeatingAndStackedCode.ToUpper(); }
        }

        public RepeatStackScenarios RepeatStackScenario
        {
            get
            {
                // The order of tests matters: an unstacked row maps to single MARC whatever
                // RepeatWithinTag holds. A stacked row that repeats within the tag maps to
                // repeating-stacked only with the RR code, and to stacked otherwise. Any other
                // stacked row maps to repeating MARC.
                if (!Stacked)
                    return RepeatStackScenarios.RedToSingleMarc;
                if ( this.RepeatWithinTag )
                {
                    if (SpecialRepeatingAndStacked)
                        return RepeatStackScenarios.RedToRepeatingStackedMarc;
                    else
                        return RepeatStackScenarios.RedToStackedMarc; 
                }
                return RepeatStackScenarios.RedToRepeatingMarc;
                    
            }
        }
        public StandardSupps SupplementalNameEnum
        {
            get
            {
                StandardSupps ss = StandardSupps.Undefined;
                try
                {
                    // Same case-insensitive parse as WhichStackedEntriesEnum, falling back to
                    // Undefined.
                    ss = (StandardSupps)Enum.Parse(typeof(StandardSupps), this.s_SupplementalName, true);
                }
                catch
                { }

                return ss;
            }
        }

        public string FieldTable
        {
            get
            {
                // Returns the text before the first dot, so "items.title,2" gives "items"; with no
                // dot the result is an empty string.
                int i = this.s_Field.IndexOf(".");
                if (i == -1)
                    return string.Empty;

                return s_Field.Substring(0, i);
            }
        }

        public string FieldField
        {
            get
            {
                int i = this.s_Field.IndexOf(".");
                int j = this.s_Field.IndexOf(",");
                if (j == -1)
                    j = s_Field.Trim().Length;
                // Takes the text between the first dot and the first comma, or up to the trimmed
                // length when there is no comma: "items.title,2" gives "title", and with no dot i
                // is -1 so the text starts at index 0.
                return this.s_Field.Substring(i + 1, j - i - 1);
            }
        }

        public int FieldSubtagIndex
        {
            get
            {
                // The number after the comma is read one-based and returned zero-based, so ",2"
                // gives 1; no comma or a non-numeric suffix gives -1.
                int i = this.s_Field.IndexOf(",");
                if (i == -1)
                    return -1;
                try
                {
                    string subTagIndex = s_Field.Substring(i + 1).Trim();
                    return Convert.ToInt32(subTagIndex) - 1;
                }
                catch
                {
                }
                return -1;
            }
        }

        public int OrderBase
        {
            get
            {
                // Keeps only the integer part of the decimal Order, so 3.75 gives 3, and gives -1
                // when the column is null.
                int order = -1;
                if ( !IsColumnNull("order") )
                    order = Convert.ToInt32(Decimal.Truncate(this.Order));
                return order;
            }
        }

        public int PartnerOrderBase
        {
            get
            {
                // Same truncation for PartnerOrder, with -1 for a null column.
                int order = -1;
                if (!IsColumnNull("PartnerOrder"))
                    order = Convert.ToInt32(Decimal.Truncate(this.PartnerOrder));
                return order;
            }
        }

		public MarcxrefData()
		{
		}

        public void GetMarcxrefByTable(string tableName)
        {
            // Clearing earlier conditions lets one instance serve different lookups without
            // filters piling up.
            this.Where.WhereClauseReset();
            this.Where.Database.Value = tableName;
            this.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.Load();
        }

        public void GetMarcxrefByFieldName(string fieldName, string tableName)
		{
			this.Where.WhereClauseReset();

			this.Where.Database.Value = tableName;
			this.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			// The trimmed name followed by % makes a LIKE prefix match, so any Field value that
			// begins with the name is loaded.
			this.Where.Field.Value = fieldName.Trim() + "%";
			this.Where.Field.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
			this.Where.Field.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;


			Query.Load();
		}

		public bool GetMarcxrefByOrder(string tableName, decimal order)
		{
			this.Where.WhereClauseReset();

			this.Where.Database.Value = tableName;
			this.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Where.Order.Value = order;
			this.Where.Order.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			// Returns the bool from Query.Load, so callers can test whether a row with that exact
			// order was loaded.
			return Query.Load();;
		}

		public bool GetMarcxrefByTag(string tableName, string tag)
		{
			this.Where.WhereClauseReset();

			this.Where.Database.Value = tableName;
			this.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			this.Where.Tag.Value = tag;
			this.Where.Tag.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

			return Query.Load();;
		}

		private string[] GetValidMarcTags(string tableName, string fieldName)
		{
			// Runs parameterized SQL on this instance; grouping by tag returns each distinct tag
			// once among rows whose table matches and whose field starts with fieldName. A null
			// table name is sent as an empty string.
			string sql = "select [tag] from [marcxref] where [database] = @tableName" +
				" and [field] like @fieldPattern group by [tag]";
			ListDictionary parameters = new ListDictionary();
			parameters.Add("@tableName", tableName == null ? string.Empty : tableName);
			parameters.Add("@fieldPattern", fieldName + "%");
			bool hasData = LoadFromSql(sql, parameters, System.Data.CommandType.Text);
			// With no rows the result is a one-element array holding an empty string rather than
			// an empty array, so callers always get at least one entry.
			if (!hasData)
				return new string[]{""};
			
			// Copies the tag column of each loaded row, in the order the query returned them.
			string[] tags = new string[this.DataTable.Rows.Count];
			for (int i=0; i < this.DataTable.Rows.Count; i++)
			{
				tags[i] = (string) DataTable.Rows[i][0];
			}
			return tags;
		}

		// use this if you do not know you need instance (needed initially to support Find accross tables in 4.8)
		public static string[] GetValidMarcTags(DataDirectoryInfo dataDirectoryInfo, string tableName, string fieldName)
		{
			// A throwaway instance set to the directory's connection string runs the private
			// query, so callers need no entity of their own.
			MarcxrefData md = new MarcxrefData();
			md.ConnectionString = dataDirectoryInfo.ConnectionString;
			return md.GetValidMarcTags(tableName, fieldName);
		}
	}
}
