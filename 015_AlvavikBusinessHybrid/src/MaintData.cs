/*
 * Wraps rows of the maint table with key lookups, tag-set filters, paged sweeps, a record count
 * and three calculated parts of the catalog number. Cat1, Cat2 and Cat3 are read from Cat_nbr, and
 * each setter rebuilds the whole Cat_nbr from its new part plus the other two current parts. Every
 * Save raises the static DataUpdated event, so subscribers hear about saves from any instance.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

using Alvavik.BusinessHybrid.Interfaces;
using System.Collections;

#endregion

namespace Alvavik.BusinessHybrid
{
    public class MaintData : _maint, ITagKey, IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport, Interfaces.ICalculatedFieldSupport
    {
        /// <summary>
        /// Builds the shared name map on first use, then looks names up case-insensitively by
        /// lower-casing the input. An unknown name gives null, as Hashtable does for a missing key.
        /// </summary>
        public string ToCalculatedFieldName(string calculatedFieldNameWithWrongCapitalization)
        {
            if (ht == null)
            {
                ht = new Hashtable();
                QUABEVIKTriPartNumbers.AddCatNbrPartsMapping(ht);
            }

            return (string)ht[calculatedFieldNameWithWrongCapitalization.ToLower()];
        }

        /// <summary>
        /// No calculated values are supplied here: the value is null and the dependency list is
        /// empty for every field.
        /// </summary>
        public object GetCalculatedFieldValue(DataRow dataRow, string directoryName, string tableName, string defType, string fieldName)
        {
            return null;
        }

        public System.Collections.Specialized.StringCollection GetCalculatedFieldDependencies(string directoryName, string tableName, string defType, string fieldName)
        {
            return new StringCollection();
        }


        #region built in calculated fields
        public string Cat1
        {
            get
            {
                return QUABEVIKTriPartNumbers.GetCat1(Cat_nbr);
            }
            set
            {
                Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(value, Cat2, Cat3);
            }
        }

        public string Cat2
        {
            get
            {
                return QUABEVIKTriPartNumbers.GetCat2(Cat_nbr);
            }
            // Cat1 and Cat3 are read from the current Cat_nbr before it is overwritten, so
            // changing one part keeps the other two. The other two setters work the same way.
            set
            {
                Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, value, Cat3);
            }
        }

        public int Cat3
        {
            get
            {
                return QUABEVIKTriPartNumbers.GetCat3(Cat_nbr);
            }
            set
            {
                Cat_nbr = QUABEVIKTriPartNumbers.BuildCatalogNumber(Cat1, Cat2, value);
            }
        }
        #endregion

        /// <summary>
        /// Static backing delegate. Handlers added through any instance, or through the type
        /// itself, are shared and stay referenced until they are removed.
        /// </summary>
        private static EventHandler dataUpdated;
        public static event EventHandler DataUpdated { add { dataUpdated = (EventHandler)Delegate.Combine(dataUpdated, value); } remove { dataUpdated = (EventHandler)Delegate.Remove(dataUpdated, value); } }

        public MaintData()
        {
        }

        public bool LoadByPrimaryKeys(int[] primaryKeyValues)
        {
            Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(primaryKeyValues);
            Where.Record_id.Operator = WhereParameter.Operand.In;

            return Query.Load();
        }

        public bool LoadByReadableKeyArray(object[] keys)
        {
            // Expects exactly two keys: the catalog number, then a DateTime due date. Any other
            // shape returns false without querying, and a first key that is not a string is passed
            // on as null.
            return keys.Length == 2 && keys[1] is DateTime && this.LoadByReadablePrimaryKey(keys[0] as string, (DateTime)keys[1]);
        }

        public bool LoadByReadablePrimaryKey(string catalogNumber, DateTime dueDate)
        {
            this.Where.Cat_nbr.Value = catalogNumber;
            this.Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
            Where.Due_dte.Value = dueDate;
            Where.Due_dte.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        public bool LoadByCatNbr(string catalogNumber)
        {
            this.Where.Cat_nbr.Value = catalogNumber;
            this.Where.Cat_nbr.Operator = WhereParameter.Operand.Equal;
            return this.Query.Load();
        }

        /// <summary>
        /// Runs a parameterized count through LoadFromSql on this entity and reads TotalCount from
        /// the loaded row. It returns 0 when nothing loads.
        /// </summary>
        public int GetCount(string catalogNumber)
        {
            ListDictionary parameters = new ListDictionary();
            parameters.Add("@cat_nbr", catalogNumber);

            string sql = "select count(*) as TotalCount from " + this.MappingName + " where cat_nbr = @cat_nbr";
            bool loaded = this.LoadFromSql(sql, parameters, CommandType.Text);
            if (loaded)
            {
                return (int)this.GetColumn("TotalCount");
            }
            return 0;
        }



        #region ITagKey Members

        public string TagKeyField
        {
            get
            {
                return "record_id";
            }
        }

        /// <summary>
        /// These overloads only set the record_id IN filter, so the caller still has to load the
        /// query. The int overload builds the list from the tag set, and the string overload takes
        /// a ready-made IN list.
        /// </summary>
        public void AddTagSetFilterToQuery(int tagSetID)
        {
            this.Where.Record_id.Value = TagSetRecords.GetInSqlString(tagSetID);
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
        }

        public void AddTagSetFilterToQuery(string inClause)
        {
            this.Where.Record_id.Value = inClause;
            this.Where.Record_id.Operator = WhereParameter.Operand.In;
        }



        #endregion

        /// <summary>
        /// DataUpdated is raised only after base.Save returns, so if saving throws, no event fires.
        /// </summary>
        public override void Save()
        {
            base.Save();
            OnDataUpdated(EventArgs.Empty);
        }

        /// <summary>
        /// Handlers receive a null sender, so they cannot tell which instance saved.
        /// </summary>
        public static void OnDataUpdated(EventArgs ea)
        {
            if (MaintData.dataUpdated != null)
            {
                MaintData.dataUpdated(null, ea);
            }
        }

        /// <summary>
        /// Loads the given record ids, sorted by ascending record_id.
        /// </summary>
        public bool GetRecords(int[] reckeys, int suppTypeNumber)
        {
            Where.Record_id.Value = Alvavik.SystemFramework.RedString.GetInClause(reckeys);
            Where.Record_id.Operator = WhereParameter.Operand.In;

            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);

            return Query.Load();

        }

        /// <summary>
        /// Fetches the next page of a sweep. With pk 100 and totalRecords 50, it loads up to 50
        /// rows whose record_id is above 100, lowest first. A pk that is not a boxed int returns
        /// false without loading.
        /// </summary>
        public bool GetRecordsForSweep(object pk, int totalRecords)
        {
            Query.Top = totalRecords;
            int pVal;
            try
            {
                pVal = (int)pk;
            }
            catch
            {
                return false;
            }
            Where.Record_id.Value = pVal;
            Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;

            Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);

            return Query.Load();

        }


        #region IFullTextSearchSupport Members

        /// <summary>
        /// Builds the same next-page condition as text. A pk of 100 gives "[record_id] &gt; 100
        /// ORDER BY [record_id] ASC".
        /// </summary>
        string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
        {
            return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
        }

        #endregion

        #region ICommonViewSupport Members

        /// <summary>
        /// Limits the common view to the key, catalog number, purpose, type and due date columns.
        /// </summary>
        public void AddStandardResultColumns()
        {
            Query.AddResultColumn("record_id");
            Query.AddResultColumn("cat_nbr");
            Query.AddResultColumn("purpose");
            Query.AddResultColumn("type");
            Query.AddResultColumn("due_dte");
        }

        #endregion

        /// <summary>
        /// Maps lower-cased calculated field names to their correctly capitalized form. It is
        /// shared by all instances and filled by ToCalculatedFieldName.
        /// </summary>
        private static System.Collections.Hashtable ht;
    }
}
