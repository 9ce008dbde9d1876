/*
 * Describes several record tables to the shared EntitiesInfo base: saved keywords, object
 * properties, defaults, association records, conservation and archaeology objects. For each table
 * it gives the table and module, the key and display columns, and a factory for the dOOdads master
 * entity that a typed property then casts back. EntityTools holds stateless helpers that reach
 * dOOdads where-parameters by reflection. They add customization and collection-style conditions
 * to a query. They also score loaded rows that share a logical key and hide the poorer fits
 * through the entity's DefaultView row filter. The scoring helpers walk the entity with
 * Rewind/MoveNext, so they move its current-row cursor.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// Summary description for SavedKeywordsEntities.
	/// </summary>
	public class SavedKeywordsEntities:EntitiesInfo
	{
		#region Constructor(s)

		/// <summary>
		/// TagKeyField names the same column as PrimaryKeyColumn below, so both must change
		/// together if the key column is renamed.
		/// </summary>
		public SavedKeywordsEntities():base()
		{
            // Reckey is not computed by our reclassify routines
            this.TagKeyField = "id";
            this.ReclassifyOnSave = false;
		}

		#endregion
		#region Overrides
		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.SavedKeywords; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.SavedKeywords; }
		}
		public override string PrimaryKeyColumn
		{
			get { return "id"; }
		}

		public override string[] ReadablePrimaryKeyColumnArray
		{
			// The column order here must match the value order returned by
			// ReadablePrimaryKeyArray, since the two arrays are read as pairs.
			get { return new string[] { "TableName", "Name", "Creator", "ViewScope" }; }
		}
		public override object[] ReadablePrimaryKeyArray
		{
			get 
            {
                // The values come from the master entity's current row through its string (s_)
                // properties; with no entity or no rows the result is null, and callers must
                // handle that.
                if (MasterEntity != null && MasterEntity.RowCount > 0)
                    return new object[] { SavedKeywords.s_TableName, SavedKeywords.s_Name, SavedKeywords.s_Creator, SavedKeywords.s_ViewScope }; 
                return null;
			}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "Name"; } // Not SparseName!
		}

		#endregion

		/// <summary>
		/// Typed view of the base MasterEntity. The getter's cast throws if MasterEntity was
		/// replaced by an entity of another type, and the setter swaps the entity the base class
		/// works on.
		/// </summary>
		public Alvavik.BusinessHybrid.WordSearch.SavedKeywords SavedKeywords
		{
			get { return (Alvavik.BusinessHybrid.WordSearch.SavedKeywords)MasterEntity; }
			set { this.MasterEntity = value; }
		}

		/// <summary>
		/// Factory the base class calls to build its master entity; returning SavedKeywords here is
		/// what keeps the cast in the SavedKeywords property valid.
		/// </summary>
		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new Alvavik.BusinessHybrid.WordSearch.SavedKeywords();
		}

		#region Methods

		/// <summary>
		/// The key must arrive as a boxed int: the unboxing cast throws InvalidCastException for a
		/// long, a string or any other type.
		/// </summary>
		public override void LoadByPrimaryKey (object primaryKey)
		{
			this.SavedKeywords.LoadByPrimaryKey ((int)primaryKey);
		}

		public override string GetCaptionSummary (System.Data.DataRow row)
		{
			// DBNull.ToString() yields an empty string, so a row with TableName null and Name
			// "Layout" gives " - Layout" rather than an exception.
			return (row["TableName"].ToString() + " - " + row["Name"].ToString());
		}
		#endregion
	}

	/// <summary>
	/// Summary description for ObjectPropertiesEntities.
	/// </summary>
	public class ObjectPropertiesEntities:EntitiesInfo, ISubmodule
	{
		#region Constructor(s)
		/// <summary>
		/// TagKeyField "ID" matches PrimaryKeyColumn below; keep the two in step.
		/// </summary>
		public ObjectPropertiesEntities():base()
		{
            // Reckey is not computed by our reclassify routines
            this.TagKeyField = "ID";
            this.ReclassifyOnSave = false;
		}

		#endregion

        #region ISubmodule Implementation

        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name: calls made through
        /// an EntitiesInfo reference do not reach this value, while calls through ISubmodule do.
        /// </summary>
        public new bool CanUseDirectoryNames
        {
            get
            {
                return true;
            }
        }

        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        public override bool SupportsTableSharing
        {
            get
            {
                return true;
            }
        }
		#region Overrides
		public override string PrimaryKeyColumn
		{
			get { return "ID"; }
		}

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.ObjectProperties; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.ObjectProperties; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "artifact_fieldname"; } // Not SparseName!
		}

        /// <summary>
        /// The lookup runs entirely in ObjectPropertiesData, and its success flag is returned
        /// unchanged.
        /// </summary>
        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            return ObjectPropertiesEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
        }

        /// <summary>
        /// The common view shows artifact_fieldname as the name, object_fieldname as the
        /// description and edit_status as the details.
        /// </summary>
        public override string CommonViewNameColumn
        {
            get { return "artifact_fieldname"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "object_fieldname"; }
        }

        public override string CommonViewDetailsColumn
        {
            get { return "edit_status"; }
        }

        public override bool SupportsImages
        {
            get { return false; }
        }
		#endregion

		/// <summary>
		/// Typed accessor over MasterEntity, following the same pattern as the other entity classes
		/// here; it stays valid because CreateMasterEntity returns ObjectPropertiesData.
		/// </summary>
		public ObjectPropertiesData ObjectPropertiesEntity
		{
			get { return (ObjectPropertiesData)this.MasterEntity; }
			set { this.MasterEntity = value; }
		}

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new Alvavik.BusinessHybrid.ObjectPropertiesData();
		}

		#region Methods

		public override void LoadByPrimaryKey (object primaryKey)
		{
			this.ObjectPropertiesEntity.LoadByPrimaryKey ((int)primaryKey);
		}

        /// <summary>
        /// The view gets its own ObjectPropertiesData instance, separate from the master entity, so
        /// loading one does not move the other's rows or cursor.
        /// </summary>
        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new Alvavik.BusinessHybrid.ObjectPropertiesData();
        }

        public override string GetCaptionSummary(System.Data.DataRow row)
        {
            // The cast fails on DBNull or a missing column; the catch turns any such failure into
            // an empty caption instead of an exception.
            try
            {
                return (string)row["artifact_fieldname"];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// A new collection is built on every call, so a caller may add to it without affecting
        /// later callers.
        /// </summary>
        public static StringCollection RecordTypeFields()
        {
            StringCollection ret = new StringCollection();
            ret.Add("artifact_fieldname");
            return ret;
        }

        public static Hashtable RecordTypeLookup;
		#endregion

    }

    /// <summary>
    /// Static helpers only; no state is kept between calls, but most methods move the current row
    /// of the entity they are given.
    /// </summary>
    public class EntityTools
    {
        /// <summary>
        /// The column name is mapped to the generated property name, the entity's public Where
        /// object is read by reflection, and that property is then read from it. The entity must
        /// implement IBusinessEntityMappingLookups or the first cast throws. Reading a dOOdads
        /// Where column property gives the one parameter kept for that column.
        /// </summary>
        public static WhereParameter GetEntityWhereParameter(BusinessEntity entity, string columnName)
        {
            string propertyName = ((IBusinessEntityMappingLookups)entity).ColumnNameToPropertyName(columnName);
            Type eType = entity.GetType();
            object val = eType.InvokeMember("Where", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.GetProperty, null, entity, new object[0]);
            WhereParameter wps = (WhereParameter)val.GetType().InvokeMember(propertyName,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.GetProperty, null, val, new object[0]);
            return wps;
        }

        /// <summary>
        /// Positions the entity on the given row first, so the value is computed from that row; the
        /// entity is left positioned there afterwards.
        /// </summary>
        public static object GetCalculatedValue(System.Data.DataRow dataRow, BusinessEntity bEntity, string propertyName)
        {
            bEntity.MoveToDataRow(dataRow);
            return GetCalculatedValue(bEntity, propertyName);
        }

        /// <summary>
        /// Returns null for a null entity, an empty property name, an entity without
        /// ICalculatedFieldSupport, or a name that has no calculated-field counterpart.
        /// </summary>
        public static object GetCalculatedValue(BusinessEntity bEntity, string propertyName)
        {
            if (bEntity == null || propertyName == null || propertyName == string.Empty)
                return null;

            object retVal = null;
            var icfs = bEntity as ICalculatedFieldSupport;
            if (icfs == null)
                return null;
            try
            {
                // The entity translates the requested name into the name of its calculated
                // property; an empty or null translation means there is no such field.
                propertyName = icfs.ToCalculatedFieldName(propertyName);
                if (propertyName == null || propertyName == string.Empty)
                    return null;
                Type eType = icfs.GetType();
                retVal = eType.InvokeMember(propertyName,
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.GetProperty, null, icfs, new object[0]);
            }
            catch (Exception e)
            {
                // Any failure in translation or in the reflective read, such as a missing property
                // or a throwing getter, is published and null is returned rather than rethrown.
                Microsoft.ApplicationBlocks.ExceptionManagement.
                    ExceptionManager.Publish(e);
            }
            return retVal;
        }

        /// <summary>
        /// Same reflective path as GetEntityWhereParameter, but it goes through Where.TearOff. In
        /// dOOdads that adds a fresh parameter to the query on each access, so one column can carry
        /// several conditions.
        /// </summary>
        public static WhereParameter GetTearOffParameter(BusinessEntity entity, string columnName)
        {
            string propertyName = ((IBusinessEntityMappingLookups)entity).ColumnNameToPropertyName(columnName);
            Type eType = entity.GetType();

            object val = eType.InvokeMember("Where", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.GetProperty, null, entity, new object[0]);
            Type wType = val.GetType();
            val = wType.InvokeMember("TearOff", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.GetProperty, null, val, new object[0]);

            WhereParameter wps = (WhereParameter)val.GetType().InvokeMember(propertyName,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.GetProperty, null, val, new object[0]);
            return wps;
        }

        /// <summary>
        /// Uses the ordinary Where parameter the first time a column appears in the query and a
        /// torn-off one afterwards. The second condition on a column therefore adds to the first
        /// instead of overwriting it.
        /// </summary>
        public static WhereParameter GetUsableWhereParameter(BusinessEntity entity, string columnName)
        {
            WhereParameter wp = null;
            if (entity.Query.WhereParameterCount == 0 || !entity.Query.WhereParameterAlreadyExist(columnName))
            {
                wp = GetEntityWhereParameter(entity, columnName);
            }
            else
            {
                wp = GetTearOffParameter(entity, columnName);
            }
            return wp;
        }

        /// <summary>
        /// Adds CustomizationType = current customization. When a directory is given, it also adds
        /// two parenthesized groups, one on CollectionStyles and one on CustomCollectionSubStyles,
        /// each accepting the catch-all value or a LIKE match on the directory's code. The method
        /// always returns true.
        /// </summary>
        public static bool UpdateWhereClauseForCustomization(BusinessEntity entity, DataDirectoryInfo directoryInfo)
        {
            WhereParameter wp;

            // On a query with no parameters yet this returns the plain Where parameter for
            // CustomizationType.
            wp = GetUsableWhereParameter(entity, "CustomizationType");
            if (wp != null)
            {
                wp.Operator = WhereParameter.Operand.Equal;
                wp.Value = Customization.Instance.CustomizationType.ToString();
            }
            // Without directory information only the customization condition is added.
            if (directoryInfo != null)
            {
                entity.Query.AddConjunction(WhereParameter.Conj.And);
                entity.Query.OpenParenthesis();

                wp = GetUsableWhereParameter(entity, "CollectionStyles");
                if (wp != null)
                {
                    wp.Operator = WhereParameter.Operand.Equal;
                    wp.Value = "All";
                    wp.Conjuction = WhereParameter.Conj.And;
                    // CollectionStyles already exists in the query now, so this call returns a
                    // torn-off parameter and both conditions stay in the group, the second joined
                    // with Or.
                    wp = GetUsableWhereParameter(entity, "CollectionStyles");
                    wp.Operator = WhereParameter.Operand.Like;
                    // The LIKE pattern wraps the two-letter style code in % signs, so a row
                    // listing several codes matches when any of them is the directory's code.
                    wp.Value = "%" + CollectionStyleItem.GetTwoLetterCode(directoryInfo.CollectionStyle) + "%";
                    wp.Conjuction = WhereParameter.Conj.Or;
                    entity.Query.CloseParenthesis();
                }

                entity.Query.AddConjunction(WhereParameter.Conj.And);
                entity.Query.OpenParenthesis();

                wp = GetUsableWhereParameter(entity, "CustomCollectionSubStyles");
                if (wp != null)
                {
                    // In the Elements version both "All" and "Elements" count as catch-all
                    // substyles, so an IN list replaces the single equality.
                    if (SystemOptions.Instance.IsElementsVersion)
                    {
                        wp.Operator = WhereParameter.Operand.In;
                        wp.Value = RedString.GetInClause(new string[] { "All", "Elements" });
                    }
                    else
                    {
                        wp.Operator = WhereParameter.Operand.Equal;
                        wp.Value = "All";
                    }
                    wp.Conjuction = WhereParameter.Conj.And;
                    // Second condition on the same column, again a torn-off parameter, matching
                    // rows whose substyle list contains the directory's substyle.
                    wp = GetUsableWhereParameter(entity, "CustomCollectionSubStyles");
                    wp.Operator = WhereParameter.Operand.Like;
                    wp.Value = "%" + directoryInfo.CustomCollectionSubStyle.ToString() + "%";
                    wp.Conjuction = WhereParameter.Conj.Or;
                    entity.Query.CloseParenthesis();
                }
            }
            return true;
        }

        /// <summary>
        /// Convenience overload that applies the full substyle rule (ignoreCustomStyle false).
        /// </summary>
        public static void IgnoreRecordsThatDontBelong (BusinessEntity entity, DataDirectoryInfo directoryInfo, string[] keyColumns, string primaryKeyColumn)
        {
            IgnoreRecordsThatDontBelong (entity, directoryInfo, keyColumns, primaryKeyColumn, false);
        }

        /// <summary>
        /// Two passes over the loaded rows. The first records, for each logical key built from
        /// keyColumns, the highest GetScore among rows sharing it. The second hides rows with a
        /// negative score and, unless ignoreCustomStyle is set, rows scoring below their key's
        /// best. Hiding is done through DefaultView.RowFilter on primaryKeyColumn; no rows are
        /// deleted.
        /// </summary>
        public static void IgnoreRecordsThatDontBelong(BusinessEntity entity, DataDirectoryInfo directoryInfo, string[] keyColumns, string primaryKeyColumn, bool ignoreCustomStyle)
        {
            if (entity == null || entity.DefaultView == null)
                return;
            // Somehow, muliple ObjectPropertyData objects are being created. Saving copies that are inactive
            // winds up deleting the active ones. We need to make sure we only load current customization ones.
            entity.DefaultView.RowFilter = "";
            // Both loops are do-while and read the current row before MoveNext, so an entity with
            // no rows must leave here.
            if (entity.RowCount == 0)
                return;

            // Maps each score key to the best score seen for it; rows that tie with the best are
            // all kept.
            Hashtable scores = new Hashtable();
            string dupKeyScore;
            int ourScore;
            entity.Rewind();
            do
            {
                dupKeyScore = GetScoreKey(entity, keyColumns);
                ourScore = GetScore(entity, directoryInfo, ignoreCustomStyle);
                // A key seen for the first time has no int entry yet, so its first row's score is
                // always stored.
                if (!(scores[dupKeyScore] is int) || ourScore > (int)scores[dupKeyScore])
                    scores[dupKeyScore] = ourScore;
            } while (entity.MoveNext());

            ArrayList rejectKeys = new ArrayList();
            entity.Rewind();
            do
            {
                dupKeyScore = GetScoreKey(entity, keyColumns);
                ourScore = GetScore(entity, directoryInfo, ignoreCustomStyle);
                bool reject = false;
                // A negative score means the row's collection style or substyle does not fit this
                // directory at all.
                if (ourScore < 0)
                    reject = true;
                // Example: two rows share key "Layout_Default_", one scoring 3 and one 1; the 1 is
                // rejected. With ignoreCustomStyle set, only negative scores are rejected.
                if (!ignoreCustomStyle && ourScore < (int)scores[dupKeyScore])
                    reject = true;
                if (reject == true)
                    rejectKeys.Add(entity.GetColumn(primaryKeyColumn).ToString());
            } while (entity.MoveNext());
            // When nothing is rejected the filter stays empty, as cleared above, so every row
            // stays visible.
            if (rejectKeys.Count > 0)
                entity.DefaultView.RowFilter = primaryKeyColumn + " not in (" + RedString.GetInClause(rejectKeys) + ")";
            // Leaves the entity on its first row for the caller.
            entity.Rewind();
        }

        /// <summary>
        /// Joins each key column's value followed by "_", writing "[null]" for null columns. For
        /// columns Name and Creator with "Layout" and null, this gives "Layout_[null]_".
        /// </summary>
        private static string GetScoreKey(BusinessEntity entity, string [] keyColumns)
        {
            StringBuilder ret = new StringBuilder();
            foreach (string keyColumn in keyColumns)
            {
                if (entity.IsColumnNull(keyColumn))
                    ret.Append("[null]");
                else
                    ret.Append(EntitiesInfo.GetColumn(entity, keyColumn).ToString());
                ret.Append("_");
            }
            return ret.ToString();
        }

        /// <summary>
        /// Scores how well the current row fits the directory. A style list containing the
        /// directory's two-letter code adds 1 and "ALL" adds 0; anything else gives -1. A substyle
        /// match, or ignoreCustomStyle, adds 2; a catch-all substyle adds 0, and anything else
        /// gives -1. A row matching both scores 3, style-only 1, substyle-only 2. Comparisons are
        /// case-insensitive through ToUpper.
        /// </summary>
        private static int GetScore(BusinessEntity entity, DataDirectoryInfo directoryInfo, bool ignoreCustomStyle)
        {
            int ret = 0;
            string collectionStyles = EntitiesInfo.GetColumn(entity, "CollectionStyles").ToString();
            string customCollectionSubStyles = EntitiesInfo.GetColumn(entity, "CustomCollectionSubStyles").ToString();
            if (collectionStyles.ToUpper().Contains(CollectionStyleItem.GetTwoLetterCode(directoryInfo.CollectionStyle).ToUpper()))
                ret++;
            else if (collectionStyles.ToUpper() != "ALL")
                return -1;

            if (ignoreCustomStyle || customCollectionSubStyles.ToUpper().Contains(directoryInfo.CustomCollectionSubStyle.ToString().ToUpper()))
                ret += 2;
            else if (SystemOptions.Instance.IsElementsVersion)
            {
                // In Elements it's ok to have All, or Elements (We aren't storing All anymore)
                if (customCollectionSubStyles.ToUpper() != "ALL" && customCollectionSubStyles.ToUpper() != "ELEMENTS")
                    return -1;
            }
            else if (customCollectionSubStyles.ToUpper() != "ALL")
                return -1;

            return ret;
        }

        /// <summary>
        /// Builds a comma-separated list of distinct quoted values of one column across all rows.
        /// For values O'Neil, Smith, Smith this gives 'O''Neil','Smith'. The result is an empty
        /// string when there are no rows, and the entity's cursor is left after the last row.
        /// </summary>
        public static string GetInClause (BusinessEntity entity, string columnName)
        {
            StringBuilder retVal = new StringBuilder ("");
            Hashtable atts = new Hashtable();
            if (entity.RowCount > 0)
            {
                entity.Rewind ();
                do
                {
                    object val = entity.GetColumn(columnName);
                    // The Hashtable records values already written, so each distinct value appears
                    // once and in first-seen order.
                    if (columnName != null && atts[val] == null)
                    {
                        atts[val] = val;
                        if (retVal.Length > 0)
                            retVal.Append(",");
                        // Single quotes inside a value are doubled so the quoted literal stays
                        // intact in SQL.
                        retVal.Append("'" + val.ToString().Replace("'", "''") + "'");
                    }
                } while (entity.MoveNext());
                return retVal.ToString();
            }
            return "";
        }
    }

    /// <summary>
    /// Summary description for DefaultsEntities.
    /// </summary>
    public class DefaultsEntities:EntitiesInfo
    {
        #region Constructor(s)

        /// <summary>
        /// TagKeyField "id" matches PrimaryKeyColumn; keep them in step.
        /// </summary>
        public DefaultsEntities ()
            : base()
        {
            // Reckey is not computed by our reclassify routines
            this.TagKeyField = "id";
            this.ReclassifyOnSave = false;
        }
        #endregion

        #region Overrides
        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Defaults; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.Defaults; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "id"; }
        }

        /// <summary>
        /// The readable key is the pair database plus field_name, which GetCaptionSummary also
        /// shows as "database.field_name".
        /// </summary>
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get { return new string[] { "database", "field_name" }; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "field_name"; }
        }

        /// <summary>
        /// The common view shows the field label, its help text and its field type.
        /// </summary>
        public override string CommonViewNameColumn
        {
            get { return "field_lbl"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "user_help"; }
        }

        public override string CommonViewDetailsColumn
        {
            get { return "RedFieldType"; }
        }



        #endregion

        public Defaults Defaults
        {
            get { return (Defaults)this.MasterEntity; }
            set { this.MasterEntity = value; }
        }

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new Alvavik.BusinessHybrid.Defaults();
		}

        #region Methods

        public override void LoadByPrimaryKey (object primaryKey)
        {
            this.Defaults.LoadByPrimaryKey ((int)primaryKey);
        }

        public override string GetCaptionSummary (System.Data.DataRow row)
        {
            return (row["database"].ToString() + "." + row["field_name"].ToString());
        }

        /// <summary>
        /// Metadata is reloaded only after the base save has finished, so the reloaded table
        /// metadata reflects the defaults just written.
        /// </summary>
        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, 
            bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        { 
            base.Save (dataDirectoryInfo, userName, reclassifyInSeparateThread, forceSave, ignoreChangeByAndChangeDate);

            // DefaultsForm (besides Save) will Reclassify and this save will do the exact same thing
            // We just need to know that we're ready to use the DataView on the Edit worksheet "Read Only"
            dataDirectoryInfo.ReloadTableMetadata();
        }

        /// <summary>
        /// Defaults records are not treated as compatible across categories or collection styles.
        /// </summary>
        public override bool CompatibleAcrossCategories
        {
            get
            {
                return false;
            }
        }

        // We've moved the responsibility of loading this widget's resources to the
        // calling code (form) We defer "deciding whether to" reclass to the user
        public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
        {
            return true;
        }

        public override bool CompatibleAcrossCollectionStyles {
            get {
                return false;
            }
        }
        #endregion
    }

    /// <summary>
    /// Summary description for AssocRecsEntities.
    /// </summary>
    public class AssocRecsEntities:EntitiesInfo
    {
        #region Constructor(s)

        /// <summary>
        /// No TagKeyField is set here, unlike the other entity classes in this file.
        /// </summary>
        public AssocRecsEntities():base()
        {
            // Reckey is not computed by our reclassify routines
            this.ReclassifyOnSave = false;

            // This entity reads and writes through the connection string from
            // ConnectionStringTools.DbfConnectionString rather than the base class's.
            this.ConnectionString = ConnectionStringTools.DbfConnectionString;
        }
        #endregion

        #region Overrides
        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.AssocRecs; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.AssocRecs; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "AssocRecId"; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "Assoc_id"; } // Not SparseName!
        }
        #endregion

        /// <summary>
        /// Read-only typed accessor; the master entity can only come from CreateMasterEntity.
        /// </summary>
        private AssocRecsData AssocRecsData
        {
            get { return (AssocRecsData)this.MasterEntity; }
        }

		public override void LoadByPrimaryKey (object primaryKey)
		{
			this.AssocRecsData.LoadByPrimaryKey ((int)primaryKey);
		}

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new Alvavik.BusinessHybrid.AssocRecsData();
        }

        public override string GetCaptionSummary(System.Data.DataRow row)
        {
            return row["Assoc_id"].ToString();
        }

        #region AssociatedRecords
        /// <summary>
        /// Loads existing rows for this directory, table, record and association first. A new row
        /// is added only when none exist, so repeated calls with the same arguments do not create
        /// duplicates.
        /// </summary>
        public void AddAssociation(string directoryName, string tableName, int recordId, int associationId)
        {
            this.AssocRecsData.LoadAssociation(directoryName, tableName, recordId, associationId);
            if (this.AssocRecsData.DefaultView.Count == 0)
            {
                // The row is created from and added to the table behind DefaultView, then saved at
                // once; the caller does not need to call Save.
                DataRow newRow = this.AssocRecsData.DefaultView.Table.NewRow();
                newRow["Assoc_id"] = associationId;
                newRow["Directory_name"] = directoryName;
                newRow["Table_name"] = tableName;
                newRow["Record_id"] = recordId;
                this.AssocRecsData.DefaultView.Table.Rows.Add(newRow);
                this.AssocRecsData.Save();
            }
        }

        /// <summary>
        /// Deletes every row matching the four values and saves immediately.
        /// </summary>
        public void RemoveAssociation(string directoryName, string tableName, int recordId, int associationId)
        {
            this.AssocRecsData.LoadAssociation(directoryName, tableName, recordId, associationId);
            this.AssocRecsData.DeleteAll();
            this.AssocRecsData.Save();
        }

        /// <summary>
        /// Returns the whole table behind DefaultView after loading by association id, not a
        /// filtered view.
        /// </summary>
        public DataTable LoadAssociatedRecords(int assocId)
        {
            this.AssocRecsData.LoadAssociation(assocId);
            return this.AssocRecsData.DefaultView.Table;
        }

        /// <summary>
        /// Removes a single association row by its own primary key and saves immediately.
        /// </summary>
        public void RemoveAssociation(int assocRecId)
        {
            this.AssocRecsData.LoadByPrimaryKey(assocRecId);
            this.AssocRecsData.DeleteAll();
            this.AssocRecsData.Save();
        }

        /// <summary>
        /// Returns the entity's current row after the load; callers should not assume a row exists
        /// for an unknown key.
        /// </summary>
        public DataRow LoadAssociatedRecord(int assocRecId)
        {
            this.AssocRecsData.LoadByPrimaryKey(assocRecId);
            return this.AssocRecsData.GetCurrentDataRow();
        }

        #endregion
    }

    /// <summary>
    /// Summary description for ConservationEntities.
    /// </summary>
    public class ConservationEntities : EntitiesInfo, ISubmodule
    {
        public bool CanUseDirectoryNames
        {
            get { // There may be a directory within the hatchery files directory, but we don't need it.
                return false;
            }
        }

        #region Constructor

        /// <summary>
        /// record_id is also PrimaryKeyColumn; keep the two in step.
        /// </summary>
        public ConservationEntities()
            : base()
        {
            // In order to retrieve we need to be able to send reckey up as an UpdateParameters
            this.TagKeyField = "record_id";
        }
        #endregion

        /// <summary>
        /// Returns null rather than an empty array, so callers of ISubmodule must accept null.
        /// </summary>
        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            return null;
        }

        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            // A non-string key becomes null through the as-cast. The current time and an empty
            // string fill the other two arguments of the lookup.
            return ConservationEntity.LoadByReadablePrimaryKey(readablePrimaryKey as string, DateTime.Now, "");
        }

        public override bool SupportsTableSharing
        {
            get
            {
                return true;
            }
        }

        #region Overrides
        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Conserv; }
        }

        public override bool SupportsImages
        {
            get { return true; }
        }

        public override string ImageLinkColumn
        {
            get { return "file_name"; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.Conservation; }
        }
        #endregion

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
            return new Alvavik.BusinessHybrid.ConservationData();
		}

        public override void LoadByPrimaryKey(object primaryKey)
        {
            ConservationEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new Alvavik.BusinessHybrid.ConservationData();
        }

        /// <summary>
        /// Values follow the order cat_nbr, cons_due, conserv_id of ReadablePrimaryKeyColumnArray.
        /// A null conserv_id becomes "" and a null cons_due becomes null.
        /// </summary>
        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                try
                {
                    string conservId = "";
                    if (!ConservationEntity.IsColumnNull("conserv_id"))
                        conservId = ConservationEntity.Conserv_id;
                    if (ConservationEntity.IsColumnNull("cons_due"))
                        return new object[] { ConservationEntity.Cat_nbr, null, conservId };
                    return new object[] { ConservationEntity.Cat_nbr, ConservationEntity.Cons_due, conservId };
                }
                catch
                {
                }
                // Reached only if reading the row threw; the due date and conservation id fall
                // back to null and "".
                return new object[] { ConservationEntity.Cat_nbr, null, "" };
            }
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                return new string[] { 
                    "cat_nbr", "cons_due", "conserv_id" };
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "cat_nbr"; } // Not sparsename
        }

        public override string CommonViewNameColumn
        {
            get { return "cons_desc"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "cons_memo"; } // Not SparseName
        }

        public override string CommonViewDetailsColumn
        {
            get { return "cons_proj"; } // Not SparseName
        }

        public ConservationData ConservationEntity
        {
            get { return (ConservationData)this.MasterEntity; }
            set { this.MasterEntity = value; }
        }

        public override string GetCaptionSummary (System.Data.DataRow row)
        {
            try
            {
                return (string)row["cat_nbr"];
            }
            catch
            {
                return "";
            }
        }

        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            // Runs after the base adjustments. Sortable15 is then recomputed from the catalog
            // number on every save, so it stays in step with cat_nbr.
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            // DataCheckerForm.ApplyReplacementText - In some versions Conserv uses normal CatNbr field to sort by
            this.ConservationEntity.s_Sortable15 = LibraryData.FormatSortable1(this.ConservationEntity.s_Cat_nbr);
        }
    }

    /// <summary>
    /// Summary description for ArcobjectsEntities.
    /// </summary>
    public class ArcobjectsEntities : EntitiesInfo, IAssociationSupportedEntity
    {
        #region Constructor(s)

        public ArcobjectsEntities()
            : base()
        {
            // record_id is also PrimaryKeyColumn; keep the two in step.
            this.TagKeyField = "record_id";
        }
        #endregion

        #region Overrides
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get { return new string[] { "site", "cat_nbr" }; } // Not SparseName
        }

        /// <summary>
        /// Returns site and cat_nbr from the current row in the column order above, or null when
        /// nothing is loaded.
        /// </summary>
        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                if (MasterEntity != null && MasterEntity.RowCount > 0)
                    return new object[] { ArcobjectsEntity.s_Site, ArcobjectsEntity.s_Cat_nbr }; // Not SparseName
                return null;
            }
        }

        public override bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return true;
        }

        /// <summary>
        /// The base decision is checked first. On top of it, Archeology directories never offer the
        /// Boxes or Datum supplementals, while every other type the base allows stays allowed.
        /// </summary>
        public override bool SupportsSupplemental(DataDirectoryInfo _directory, SupplementalType _type)
        {
            if (!base.SupportsSupplemental(_directory, _type))
                return false;
            if (_directory.CollectionStyle == ECollectionStyle.Archeology && 
                (_type.StandardSuppEnum == StandardSupps.Boxes || _type.StandardSuppEnum == StandardSupps.Datum))
                return false;
            return true;
        }

        public override string ImageLinkColumn
        {
            get { return "file_name"; }
        }

        public override bool SupportsImages
        {
            get { return true; }
        }
        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Arcobjects; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.ArcheologyObjects; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "cat_nbr"; } // Not SparseCatNbr
        }

        public override string DraftRecordColumnName
        {
            get { return "RecStatus"; }
        }

        public override string ItemStatusColumnName
        {
            get { return "status"; }
        }

        public override string CommonViewNameColumn
        {
            get { return "cat_nam"; } // Not SparseName
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "class"; } // Not SparseName
        }

        public override string CommonViewDetailsColumn
        {
            get { return "MaterialAndClass"; } // Not SparseName
        }

        #endregion
		public Alvavik.BusinessHybrid.Archeology.ArcobjectsData ArcobjectsEntity
		{
			get { return (Alvavik.BusinessHybrid.Archeology.ArcobjectsData)this.MasterEntity; }
			set { this.MasterEntity = value; }
		}

        /// <summary>
        /// Material, class and record-type logic is shared with ArtifactEntities; these static
        /// members only forward to it.
        /// </summary>
        public static void GetFieldValues(string RecordType, ref string material, ref string artifactclass)
        {
            ArtifactEntities.GetFieldValues(RecordType, ref material, ref artifactclass);
        }

		#region Methods

        public static StringCollection RecordTypeFields()
        {
            return ArtifactEntities.RecordTypeFields();
        }

        public static string GetRecordType(DataDirectoryInfo dataDirectoryInfo, string material,
                                                string arcobjectsClass)
        {
            return ArtifactEntities.GetRecordType(dataDirectoryInfo, material, arcobjectsClass);

        }

        public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
        {
            // A record type is derived when rows are loaded or the current row is newly added,
            // from its material and class; otherwise the fixed type "Blank" is returned.
            if (this.ArcobjectsEntity.RowCount > 0 || this.ArcobjectsEntity.RowState() == DataRowState.Added)
            {
                return GetRecordType(DataDirectoryInfo, this.ArcobjectsEntity.s_Material, this.ArcobjectsEntity.s_Class);
            }
            return "Blank";
        }
		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new Alvavik.BusinessHybrid.Archeology.ArcobjectsData();
		}

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new Alvavik.BusinessHybrid.Archeology.ArcobjectsData();
        }

        public override void LoadByPrimaryKey (object primaryKey)
        {
            this.ArcobjectsEntity.LoadByPrimaryKey ((int)primaryKey);
        }

        public override string GetCaptionSummary (System.Data.DataRow row)
        {
            try
            {
                // Combines site and catalog number through ArcheologyNumbers. A DBNull in either
                // column fails the cast and yields an empty caption.
                return Alvavik.BusinessHybrid.Archeology.ArcheologyNumbers.GetArcObjectNumber((string)row["site"], (string)row["cat_nbr"]);
            }
            catch
            {
                return "";
            }
       }

        public override string GetCaptionAndTitle(System.Data.DataRow row)
        {
            string name = string.Empty;
            try
            {
                // A null or missing cat_nam leaves the name empty, so the result is the caption
                // summary followed by two spaces.
                name = ((string)row["cat_nam"]).Trim();
            }
            catch
            {
            }
            return GetCaptionSummary(row) + "  " + name;
        }

        void IAssociationSupportedEntity.AssociateWith(int associationId)
        {
            // The association string is rewritten inside BeginEdit/EndEdit and saved at once, so
            // the new association is persisted by this call.
            this.ArcobjectsEntity.BeginEdit();
            this.ArcobjectsEntity.Assoc_id = AssociationTools.UpdateAssociationStringWithNewAssociation(this.ArcobjectsEntity.Assoc_id, associationId);
            this.ArcobjectsEntity.EndEdit();
            this.ArcobjectsEntity.Save();
        }

        string IAssociationSupportedEntity.Associations
        {
            // Returns the stored association string of the current row unchanged; its format is
            // owned by AssociationTools.
            get { return this.ArcobjectsEntity.Assoc_id; }
        }

        void IAssociationSupportedEntity.RemoveAssociation(int associationId)
        {
            // Mirrors AssociateWith: the id is removed from the association string and the row is
            // saved immediately.
            this.ArcobjectsEntity.BeginEdit();
            this.ArcobjectsEntity.Assoc_id = AssociationTools.RemoveAssociationFromAssociationString(this.ArcobjectsEntity.Assoc_id, associationId);
            this.ArcobjectsEntity.EndEdit();
            this.ArcobjectsEntity.Save();
        }
        #endregion
    }
}
