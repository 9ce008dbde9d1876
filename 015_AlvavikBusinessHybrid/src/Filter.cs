using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Xml.Serialization;
using System.Text;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Filter holds a full and complete where clause.
	/// Filter ties to business entity to insert this clause into a 
	/// business entities query.
	/// </summary>
	public class Filter : ISetBusinessEntity
	{
		protected int rowsToReturn;

        /// <summary>
        /// The name of the large index currently being used to
        /// view the data for the entity.
        /// </summary>
        /// <remarks>
        /// This is blank if the index that is being used must be dynamically
        /// generated (for instance, if expanded details is enabled.
        /// </remarks>
        public string LargeIndexToUse
        {
            get
            {
                return largeIndexToUse;
            }
            set
            {
                if (largeIndexToUse == value)
                {
                    return;
                }
                largeIndexToUse = value;
            }
        }
        /// <summary>
        /// Returns the number of rows to return.  This is the maximum # of records
        /// that should be loaded with a call to EntityFactory.GetBusinessEntityCollection.
        /// Always use this property instead of the BusinessEntityCollection RowCount property
        /// to determine the row count that should be loaded.
        /// </summary>
        public int RowsToReturn
		{
			get {return rowsToReturn;}
			set
			{
				if (rowsToReturn == value)
				{return;}
				rowsToReturn = value;
			}
		}

		/// <summary>
		/// Returns true if this filter was loaded from a persisted filter
		/// and therefore has persiste meta data (such as the filter creator).
		/// </summary>
		public bool IsPersisted
		{
			get {return FilterData != null;}
		}

		protected string tableName;
		public DataDirectoryInfo DataDirectoryInfo;

		/// <summary>
		/// The main table name target for this filter.
		/// </summary>
		public string TableName
		{
			get {return tableName;}
			set {tableName = value;}
		}

		protected FilterOptions filterOptions;

		/// <summary>
		/// Property sets various options.
		/// </summary>
		public FilterOptions FilterOptions
		{
			get {return filterOptions;}
			set {filterOptions = value;}
		}

		protected ArrayList fromClause;
		protected ArrayList whereClause;
		protected StringCollection columns;
		protected StringCollection orderBy;
		protected ArrayList orderByDirection;

		/// <summary>
		/// Gets list of WhereClauseInfo elements.
		/// </summary>
		public ArrayList WhereClause
		{
			get {return whereClause;}
		}

		/// <summary>
		/// Gets list of columns to be retrieved.
		/// If empty then return all columns.
		/// NOTE: Table name prefixes should be set in the data.
		/// </summary>
		public StringCollection Columns
		{
			get {return columns;}
		}

		/// <summary>
		/// Gets list of Sort Columns.
		/// NOTE: Table name prefixes should be set in the data.
		/// </summary>
		public StringCollection SortColumns
		{
			get {return orderBy;}
		}

		/// <summary>
		/// Gets list of direction for sort columns (asc or desc)..
		/// Collection of <see cref="WhereParameter.Dir">WhereParameter.Dir</see>.
		/// NOTE: Table name prefixes should be set in the data.
		/// </summary>
		public ArrayList SortColumnDirection
		{
			get {return orderByDirection;}
		}

		/// <summary>
		/// ViewMode for filter to be used in MainOutputArea.
		/// </summary>
		public FilterDataViewMode ViewMode;

		/// <summary>
		/// PresetView is used when ViewMode is FilterDataViewMode.PresetView.
		/// </summary>
		public int PresetView;

		/// <summary>
		/// Persisted filter data; null if the filter is not persisted.
		/// </summary>
		public FiltersData FilterData;

		protected string largeIndexToUse = "";

		/// <summary>
		/// True if any of the filter elements require input.
		/// </summary>
		public bool PromptOnUse
		{
			get
			{
				foreach (WhereClauseInfo clause in whereClause)
				{
					if (clause.PromptOnUse)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Method determines if filter requires one or more sister tables.
		/// </summary>
		/// <remarks>
		/// This methods runs through the where clause and sort columns to
		/// determine if any point to a sister table.
		/// </remarks>
		/// <param name="dataDirectory">DataDirectoryInfo from which data directory device information may be retrieved.</param>
		/// <param name="entities">EntitiesInfo from which to obtain table names for main and sister tables.</param>
		/// <returns>True if one or more fields referenced come from a sister table; otherwise false.</returns>
		public bool RequiresSisterTable(DataDirectoryInfo dataDirectory, EntitiesInfo entities)
		{
			// Table names are compared ignoring case. Any sort column or where clause outside the
			// main table means that a sister table is needed.
			foreach (string columnName in orderBy)
			{
				if (entities.GetTableContaining(dataDirectory, columnName).ToLower() != TableName.ToLower())
				{
					return true;
				}
			}

			foreach(WhereClauseInfo clause in whereClause)
			{
				if (clause.TableName.ToLower() != TableName.ToLower())
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Overriden expression for where clause summary text.
		/// </summary>
		private string overrideWhereSummary;

		#region Constructor Methods
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Filter()
		{
			tableName = "";
			InitProperties();
		}

		/// <summary>
		/// Constructor to assign table name.
		/// </summary>
		/// <param name="TableName">Name of table.</param>
		public Filter(string TableName)
		{
			tableName = TableName;
			InitProperties();
		}

		/// <summary>
		/// Constructor to assign table name and initialize the data directory object.
		/// </summary>
		/// <param name="TableName">Name of table.</param>
		/// <param name="dataDirectoryInfo"><see cref="DataDirectoryInfo" /> metadata object.</param>
		public Filter(string TableName, DataDirectoryInfo dataDirectoryInfo)
		{
			DataDirectoryInfo = dataDirectoryInfo;
			tableName = TableName;
			InitProperties();
		}
		#endregion Constructor Methods

		#region Persisted Methods

		/// <summary>
		/// Loads values from a persisted filter.
		/// </summary>
		public void GetPersistedFilter(int id)
		{
			// The row is loaded into a fresh object. If no row has this id, FilterData goes back
			// to null, IsPersisted reports false, and no other field is changed.
			FilterData = new FiltersData();
			FilterData.ConnectionString = this.DataDirectoryInfo.ConnectionString;
			FilterData.LoadByPrimaryKey(id);
			if (FilterData.RowCount == 0)
			{
				FilterData = null;
				return;
			}
			FilterData.LoadRelatedData();

			// Enum.Parse ignores case here, and it throws if the stored text names no
			// FilterDataViewMode member.
			ViewMode = (FilterDataViewMode)Enum.Parse(typeof(FilterDataViewMode), FilterData.DataViewMode, true);
			PresetView = FilterData.PresetView;

			TableName = FilterData.TableName;
			FilterOptions = (FilterOptions)FilterData.FilterOptions;
			// A null RowsToReturn column is read as -1, which is distinct from 0.
			if (FilterData.IsColumnNull("RowsToReturn"))
			{
				RowsToReturn = -1;
			}
			else
			{
				RowsToReturn = FilterData.RowsToReturn;
			}
            // An unset LargeIndexToUse column falls back to the view name of the table's
            // IndexViewData[1]. Without either, the earlier value is kept.
            if (!FilterData.IsColumnNull("LargeIndexToUse"))
            {
                LargeIndexToUse = FilterData.LargeIndexToUse;
            }
            else if ((DataDirectoryInfo[TableName] != null) && (DataDirectoryInfo[TableName].IndexViewData[1] != null))
            {
                LargeIndexToUse = DataDirectoryInfo[TableName].IndexViewData[1].ViewName;
            }
			// These four collections replace the current ones completely. They are not merged with
			// them.
			whereClause = FilterData.FilterDetails.GenerateWhereClauseInfoList();
			orderBy = FilterData.FilterOrderBy.GenerateColumnStringCollection();
			orderByDirection = FilterData.FilterOrderBy.GenerateDirectionCollection();
			columns = FilterData.FilterResultColumns.GenerateColumnStringCollection();
		}

		/// <summary>
		/// Creates a brand new filter and completes the filled with
		/// default data for persisted data.
		/// </summary>
		/// <param name="filterName">Name of new filter.</param>
		/// <param name="filterDesc">Description of new filter</param>
		/// <param name="creator">Filter creator.</param>
        /// <param name="viewScope"><see cref="RecordSetViewScope" /> enum view scope for new filter.</param>
		public void CreateNewPersisted(string filterName, string filterDesc, string creator, RecordSetViewScope viewScope)
		{
			FilterData = new FiltersData();
			FilterData.ConnectionString = this.DataDirectoryInfo.ConnectionString;
			FilterData.AddNew();
			FilterData.FilterName = filterName;
			FilterData.FilterDescription = filterDesc;
			FilterData.Creator = creator;
			FilterData.DateCreated = DateTime.Now;
            FilterData.ViewScope = viewScope.ToString();

			FilterData.FilterOptions = 0;
			// A new record starts with zero options and zero rows. Save later overwrites both with
			// the filter's current values.
			FilterData.RowsToReturn = 0;
            FilterData.LargeIndexToUse = LargeIndexToUse;
		}

        /// <summary>
        /// Returns the RecordSetViewScope that should be used when
        /// copying filters.
        /// </summary>
        public RecordSetViewScope ViewScopeForCopy
        {
            get
            {
                // With no persisted data, or for a built-in filter copied by a user without
                // System_Designer rights on "Global", the copy is scoped to that user only.
                // Otherwise the copy keeps the source's scope.
                if ((FilterData == null) || ((FilterData.ViewScope == RecordSetViewScope.BuiltIn.ToString())
                    && (!RedSecurity.CurrentPrincipal.HasRights("Global", ESecurityRights.System_Designer))))
                {
                    return RecordSetViewScope.UserOnly;
                }
                return (RecordSetViewScope)Enum.Parse(typeof(RecordSetViewScope), FilterData.ViewScope, true);
            }
        }

		/// <summary>
		/// Copies the currently loaded filter.
		/// </summary>
		/// <param name="creator">User name of filter creator.</param>
		public void CopyFilter(string creator)
		{
			if (FilterData != null)
			{
				// Only the FilterData record is replaced. The conditions, columns and sort held in
				// memory are kept, so a following Save writes them under the new record.
				CreateNewPersisted(FilterData.Name + " (Copy)", 
					FilterData.FilterDescription, creator, ViewScopeForCopy);
			}
		}

        /// <summary>
        /// Saves current values to persisted filter.
        /// If a filter is not in persisted mode, nothing is saved!
        /// </summary>
        /// <param name="modifier">Name of filter modifier.</param>
        public void Save(string modifier)
		{
            if (FilterData == null)
            {
                throw new Exception("You must first load or create a persisted filter object by calling CreateNewPersisted or GetPersistedFilter methods.");
            }
			// This header row is saved first so that a new filter has an Id. The detail rows saved
			// below are written under that Id.
			FilterData.DateModified = DateTime.Now;
			FilterData.Modifier = modifier;
			FilterData.RowsToReturn = RowsToReturn;
			FilterData.FilterOptions = (int)FilterOptions;
			FilterData.TableName = TableName;
			FilterData.PresetView = PresetView;
			FilterData.DataViewMode = ViewMode.ToString();
            FilterData.LargeIndexToUse = LargeIndexToUse;
			FilterData.Save();

			FilterData.LoadRelatedData();
			// Save off detail info.
			FilterData.FilterOrderBy.SaveOrderByCollection(orderBy, orderByDirection, FilterData.Id);
			FilterData.FilterResultColumns.SaveColumnNamesCollection(columns, FilterData.Id);
			FilterData.FilterDetails.SaveWhereClauseInfoList(whereClause, FilterData.Id);
		}

		/// <summary>
		/// Protected method to initialize properties.
		/// </summary>
		protected void InitProperties()
		{
			ViewMode = FilterDataViewMode.DoNotChangeView;

			whereClause = new ArrayList();
			columns = new StringCollection();
			orderBy = new StringCollection();
			orderByDirection = new ArrayList();

			filterOptions = FilterOptions.None;
		}
		#endregion Persisted Methods

		#region Loader Methods

		/// <summary>
		/// Reinitializes where clause to empty.
		/// </summary>
		public void ResetWhereClause()
		{
			whereClause = new ArrayList();
		}

		/// <summary>
		/// Adds a single item to the where clause.
		/// </summary>
		/// <param name="whereClause">Where clause item.</param>
		public void AddWhereClause(WhereClauseInfo whereClause)
		{
			// ClauseId records the position in the list, starting at 0. The parenthesis elements
			// below follow the same rule, so the ids stay in sequence.
			whereClause.ClauseId = this.whereClause.Count;
			this.whereClause.Add(whereClause);
		}

		/// <summary>
		/// Starts paren.
		/// </summary>
		public void StartParen()
		{
			WhereClauseInfo paren = new WhereClauseInfo();
			paren.ClauseId = whereClause.Count;
			paren.ClauseType = WhereClauseType.StartParen;
			whereClause.Add(paren);
		}

		/// <summary>
		/// End paren.
		/// </summary>
		public void EndParen()
		{
			WhereClauseInfo paren = new WhereClauseInfo();
			paren.ClauseId = whereClause.Count;
			paren.ClauseType = WhereClauseType.EndParen;
			whereClause.Add(paren);
		}
		#endregion Loader Methods

		#region Finish Setting Filter Object
		/// <summary>
		/// Method to add column to selected column list.
		/// </summary>
		/// <param name="columnName">Name of column to add.</param>
		public void AddResultColumn(string columnName)
		{
			// Duplicates are ignored, so each result column is added at most once.
			if (columns.Contains(columnName))
			{
				// Column name already exists.  Nothing to do in this case.
				return;
			}
			columns.Add(columnName);
		}

		/// <summary>
		/// Reinitializes column collection
		/// </summary>
		public void ResetResultColumn()
		{
			columns = new StringCollection();
		}

		/// <summary>
		/// Reset order info.
		/// </summary>
		public void ResetOrderBy()
		{
			orderBy = new StringCollection();
			orderByDirection = new ArrayList();
		}

		/// <summary>
		/// Adds order by item.
		/// </summary>
		/// <param name="columnName">Column name.</param>
		/// <param name="direction">WhereParameter.Dir value. <see cref="WhereParameter.Dir">WhereParameter.Dir</see>.</param>
		public void AddOrderBy(string columnName, WhereParameter.Dir direction)
		{
			// A column already in the list keeps its first direction. The new direction is
			// dropped, and the two parallel lists stay the same length.
			if (orderBy.Contains(columnName))
			{
				// Column name already exists.  Nothing to do in this case.
				return;
			}
			orderBy.Add(columnName);
			orderByDirection.Add(direction);
		}

		/// <summary>
		/// Sets filter for business entity.
		/// </summary>
		public void ApplyFilter(EntitiesInfo entities)
		{
			ApplyFilter(entities, true, true);
		}

		/// <summary>
		/// Sets filter for business entity.
		/// </summary>
		public void ApplyFilter(EntitiesInfo entities, bool useEntityForLoading, bool addWhereClause)
		{
			if (useEntityForLoading)
			{
				AddColumnsToQuery(entities.EntityForLoading.Query);
			}

			// Sorting is applied only in FiltersView mode. Columns and the where clause do not
			// depend on the view mode.
			if (ViewMode == FilterDataViewMode.FiltersView)
			{
				AddOrderByToQuery(entities, useEntityForLoading);
			}

			if (addWhereClause)
			{
				AddWhereClauseToQuery(entities, useEntityForLoading);
			}
		}

		/// <summary>
		/// Sets where clause for business entity.
		/// </summary>
		protected void AddWhereClauseToQuery(EntitiesInfo entities)
		{
			AddWhereClauseToQuery(entities, true);
		}

		/// <summary>
		/// Sets where clause for business entity.
		/// </summary>
		protected void AddWhereClauseToQuery(EntitiesInfo entities, bool useEntityForLoading)
		{
			BusinessEntity businessEntity = useEntityForLoading ? entities.EntityForLoading : entities.MasterEntity;
			// Since this is user data, should use mapping to get the real
			// property name that should be used.
			string propertyName;
			StringCollection alreadyProcessed = new StringCollection();
			IBusinessEntityMappingLookups bem = (IBusinessEntityMappingLookups)businessEntity;
			if (bem == null)
			{
				throw new Exception("BusinessEntity inheritor must implement IBusinessEntityMappingLookups interface in order to be used with the Filter class.");
			}

            // If there are no where clause elements, just return quickly.
            bool quickReturn = true;
            foreach (WhereClauseInfo clauseElement in this.whereClause)
            {
                if (!clauseElement.IsEmpty())
                {
                    quickReturn = false;
                }
            }
            if (quickReturn)
            {
                return;
            }

            if (whereClause.Count > 0)
            {
                // Joins this filter's group to any where parameters already on the query with AND,
                // so the filter narrows an existing condition and cannot widen it.
                if (businessEntity.Query.WhereParameterCount > 0)
                {
                    businessEntity.Query.AddConjunction(WhereParameter.Conj.And);
                }
                businessEntity.Query.OpenParenthesis();
            }
			int clauseElementCount = 0;
			// The grouping below fills this array with a run of supplemental clauses. It holds at
			// most five elements.
			WhereClauseInfo[] supplementalArr = new WhereClauseInfo[5];
			int supplementalArrCount = 0;
			for (; clauseElementCount < whereClause.Count; clauseElementCount++)
			{
				WhereClauseInfo clauseElement = (WhereClauseInfo)whereClause[clauseElementCount];
				WhereParameter param;
				switch (clauseElement.ClauseType)
				{
					case WhereClauseType.Clause:
						if (clauseElement.IsEmpty())
						{
                            // If there are no clause elements and no
                            // not tag clause information, skip this one
                            // entirely.  This means you cannot use (text <> 'x')
                            // to find all the records WITHOUT the letter 'x'.  This
                            // is intended behavior, in order to allow for
                            // filters to have sets to search for, but not require
                            // the filter to actually enter them all.
							continue;
						}
                        if (clauseElement.IsSupplementalClause)
                        {
                            // A nonzero count means this element was already folded into the IN
                            // clause built for an earlier supplemental clause of the same run, so
                            // it is skipped. Each skip uses up one of the counted followers.
                            if (supplementalArrCount>0)
                            {
                                supplementalArrCount--;
                                continue;
                            }
                            propertyName = bem.ColumnNameToPropertyName(entities.PrimaryKeyColumn);
                            bool isNotFlag;
                            string sql = String.Empty;
                            if (null == propertyName)
                            {
                                continue;
                            }
                            isNotFlag = false;
                            // Consecutive supplemental clauses that are joined by AND and share a
                            // TypeNumber are merged into one IN clause, so they test the same
                            // supplemental record and not separate ones.
                            if ((clauseElementCount + 1 < whereClause.Count)
                                 && (((WhereClauseInfo)whereClause[clauseElementCount+1]).Conjunction == WhereParameter.Conj.And)
                                 &&(((WhereClauseInfo)whereClause[clauseElementCount+1]).IsSupplementalClause)
                                 &&(clauseElement.TypeNumber == ((WhereClauseInfo)whereClause[clauseElementCount+1]).TypeNumber))
                            {
                                try
                                {
                                    supplementalArr = new WhereClauseInfo[5];
                                    supplementalArrCount=0;
                                    // The first pass always runs, taking the current element.
                                    // Later passes continue while the next element is still an
                                    // AND-joined supplemental clause of the same TypeNumber. For
                                    // example, three such clauses in a row leave the count at 3
                                    // when the loop ends.
                                    for(;
                                        (supplementalArrCount == 0) 
                                        || ((clauseElementCount+supplementalArrCount < whereClause.Count)
                                        && (!(((WhereClauseInfo)whereClause[(clauseElementCount+supplementalArrCount)]).Conjunction != WhereParameter.Conj.And)
                                        && (((WhereClauseInfo)whereClause[clauseElementCount+supplementalArrCount]).IsSupplementalClause)
                                        && (clauseElement.TypeNumber == ((WhereClauseInfo)whereClause[clauseElementCount+supplementalArrCount]).TypeNumber))); 
                                        supplementalArrCount++)
                                    {
                                        // If any clause in the run yields true here, the whole
                                        // merged IN clause is treated as a plain match, and the
                                        // NOT IN backup added below is left out.
                                        if (JustIncludeLookupRecords((WhereClauseInfo)whereClause[clauseElementCount + supplementalArrCount]))
                                        {
                                            isNotFlag = true;
                                        }
                                        supplementalArr[supplementalArrCount] =
                                            (WhereClauseInfo)whereClause[clauseElementCount + supplementalArrCount];
                                    }
                                    // After the decrement the count is the number of following
                                    // elements to skip. In the three-clause example it becomes 2,
                                    // so the next two iterations take the skip branch above.
                                    supplementalArrCount--;
                                    sql = SupplementalDataBase.GetInClause(DataDirectoryInfo,
                                        supplementalArr,
                                        (EntityTableNames)Enum.Parse(typeof(EntityTableNames), TableName, true),
                                        isNotFlag);
                                }
                                catch (Exception exc)
                                {
                                    // A failure is published and the loop goes on with an empty
                                    // sql string. The empty string then becomes the "= -1"
                                    // condition below.
                                    ExceptionManager.Publish(exc);
                                }
                            }
                            else
                            {
                                isNotFlag = JustIncludeLookupRecords(clauseElement);
                                sql = String.Empty;
                                try
                                {
                                    sql = SupplementalDataBase.GetInClause(DataDirectoryInfo,
                                        new WhereClauseInfo[]{clauseElement},
                                        (EntityTableNames)Enum.Parse(typeof(EntityTableNames), TableName, true),
                                        isNotFlag);
                                }
                                catch (Exception exc)
                                {
                                    ExceptionManager.Publish(exc);
                                }
                            }
                            // For negative operators a parenthesis is opened so that the IN test
                            // and the NOT IN backup added further down are grouped with OR.
                            if (!isNotFlag)
                            {
                                businessEntity.Query.OpenParenthesis();
                            }
                            if (!businessEntity.Query.WhereParameterAlreadyExist(propertyName))
                            {
                                alreadyProcessed.Add(propertyName);
                                // Get where parameter from entity.
                                param = EntityTools.GetEntityWhereParameter(businessEntity, propertyName);
                            }
                            else
                            {
                                param = EntityTools.GetTearOffParameter(businessEntity, propertyName);
                            }
                            // With no IN subquery available, the key is compared with -1, so this
                            // clause matches only rows whose key is -1.
                            if (RedString.Empty(sql))
                            {
                                param.Operator = WhereParameter.Operand.Equal;
                                param.Value = -1;
                            }
                            else
                            {
                                param.Operator = WhereParameter.Operand.In;
                                param.Value = sql;
                            }
                            param.Conjuction = clauseElement.Conjunction;
                            if (isNotFlag)
                            {
                                continue;
                            }
                            
                            // Set for rest of zz_recordextract where clause type as a backup.
                            string sql2 = SupplementalDataBase.GetInClause(DataDirectoryInfo,
                                (EntityTableNames)Enum.Parse(typeof(EntityTableNames), TableName, true),
                                clauseElement.TypeNumber);
                            WhereClauseInfo maxi_clause = new WhereClauseInfo(
                                propertyName, TableName, WhereParameter.Operand.NotIn, WhereParameter.Conj.Or, 
                                sql2, clauseElement.PseudoFieldKey);
                            param = EntityTools.GetTearOffParameter(businessEntity, propertyName);
                            maxi_clause.SetWhereParameterValues(DataDirectoryInfo, param);

                            // This closes the parenthesis opened before the IN test. It pairs only
                            // with the non-negative path, because the negative path continued
                            // above.
                            businessEntity.Query.CloseParenthesis();
                            continue;
                        }
                        else if (clauseElement.IsLookupClause)
						{
							// Property is looked up in a linked table.
							string sql = GetLookupSelectStatement(clauseElement);
							WhereClauseInfo inClause = new WhereClauseInfo(clauseElement.ActualFieldName, clauseElement.TableName, WhereParameter.Operand.In,
								clauseElement.Conjunction, sql, clauseElement.PseudoFieldKey);
							propertyName = bem.ColumnNameToPropertyName(inClause.FieldName);
							if (propertyName == null)
							{continue;}
							// Try to find underlying data type, if text we need to be
							// sure to cast to nvarchar.
							bool castToNVarChar = false;
							try
							{
								SqlDbType sqlType = this.DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.ActualFieldName].DatabaseFieldType;
								castToNVarChar = sqlType==SqlDbType.Text || sqlType == SqlDbType.NText;
							}
							catch {}
							// Only negative operators, and the blank-prefix checks, open a group
							// here. In that group the lookup test is ORed with "NOT IN all lookup
							// keys", so values missing from the lookup table also match.
							if (!JustIncludeLookupRecords(clauseElement))
							{
								// The threshold is more than one parameter, not zero, as in the
								// outer group. This keeps a conjunction from being placed right
								// after the filter's own opening parenthesis.
								if (businessEntity.Query.WhereParameterCount > 1)
									businessEntity.Query.AddConjunction(clauseElement.Conjunction);
								businessEntity.Query.OpenParenthesis();
							}
							if (!businessEntity.Query.WhereParameterAlreadyExist(propertyName))
							{
								alreadyProcessed.Add(propertyName);
								// Get where parameter from entity.
								param = EntityTools.GetEntityWhereParameter(businessEntity, propertyName);
								inClause.SetWhereParameterValues(DataDirectoryInfo, param);
							}
							else
							{
								param = EntityTools.GetTearOffParameter(businessEntity, propertyName);
								inClause.SetWhereParameterValues(DataDirectoryInfo, param);
							}
							if (castToNVarChar)
							{
								// This is applied to the parameter just configured, and applied
								// again after the backup parameter is created below, so both
								// halves of the OR use the same cast.
								param.TrickColumn("substring(["+clauseElement.ActualFieldName+"],1,100)");
							}
							if (JustIncludeLookupRecords(clauseElement))
							{
								continue;
							}
							string sql2 = GetSelectStatementForAllLookupData(clauseElement);
							WhereClauseInfo maxi_clause = new WhereClauseInfo(clauseElement.ActualFieldName, clauseElement.TableName, WhereParameter.Operand.NotIn, WhereParameter.Conj.Or, 
								sql2, clauseElement.PseudoFieldKey);
							param = EntityTools.GetTearOffParameter(businessEntity, propertyName);
							maxi_clause.SetWhereParameterValues(DataDirectoryInfo, param);

							// This closes the group opened before the IN test. It is reached only
							// when that group was opened, because the other path continued above.
							businessEntity.Query.CloseParenthesis();
							if (castToNVarChar)
							{
								param.TrickColumn("substring(["+clauseElement.ActualFieldName+"],1,100)");
							}
						}
                        else if ((DataDirectoryInfo[clauseElement.TableName] != null) 
                            && (DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName] != null)
                            && DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName].RedFieldType == ERedFieldType.Subfield)
						{
							// LinkDisplayFields[0] holds "column" or "column.n". The part after
							// the period selects a subfield. For example, "notes.3" gives column
							// "notes" and index 3.
							string subfieldData = (string)DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName].LinkDisplayFields[0];
							int index = -1;
							int periodLoc = subfieldData.IndexOf(".");
							if (periodLoc >-1)
							{
								try
								{
									// A suffix that is not numeric leaves the index at -1. The
									// clause is then applied to the whole column with no subfield
									// extraction.
									index = Convert.ToInt32(subfieldData.Substring(periodLoc+1));
								}
								catch {}
								subfieldData = subfieldData.Substring(0, periodLoc);
							}
							propertyName = bem.ColumnNameToPropertyName(subfieldData);
							if (null == propertyName)
							{

								continue;
							}

							if (!businessEntity.Query.WhereParameterAlreadyExist(propertyName))
							{
								alreadyProcessed.Add(propertyName);
								// Get param entity.
								param = EntityTools.GetEntityWhereParameter(businessEntity, propertyName);
								clauseElement.SetWhereParameterValues(DataDirectoryInfo, param);
							}
							else
							{
								param = EntityTools.GetTearOffParameter(businessEntity, propertyName);
								clauseElement.SetWhereParameterValues(DataDirectoryInfo, param);
							}
							if (-1 < index)
							{



                                // The subfield function takes a zero-based piece, so index 3 is
                                // passed as 2.
                                string pieceInQuestion = (index-1).ToString();
								// Get decimal value...
								string nm = "(18,2)";
								if (DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName].LinkSourceReference.IndexOf("(")>-1)
								{
									nm = DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName].LinkSourceReference.Substring(
										DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName].LinkSourceReference.IndexOf("(")); 
								}
								// Only numeric sources are cast, so that a subfield holding
								// numbers compares numerically and not as text.
								if (DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName].LinkSourceReference.ToLower().StartsWith("numeric"))
								{
									param.TrickColumn("CAST(dbo.functiongetsubfieldn(" + 
										param.Column + "," + pieceInQuestion + ") as decimal" +  nm + ")");
								}
								else
								{
									param.TrickColumn("dbo.functiongetsubfieldn(" + 
										param.Column + "," + pieceInQuestion + ")");
								}
								continue;
							}



						}
						else
						{
                            FieldMetadataManager mm = DataDirectoryInfo[clauseElement.TableName].FieldData[clauseElement.FieldName];
                            // The metadata is kept only for checkbox and memo fields. For every
                            // other field type mm becomes null, and the column expression is not
                            // replaced.
                            if (
                                ((mm != null) && (mm.RedFieldType != ERedFieldType.CheckboxField))
                                && (mm.RedFieldType != ERedFieldType.Memo))
                            {
                                mm = null;
                            }
                            propertyName = bem.ColumnNameToPropertyName(clauseElement.FieldName);
                            // A checkbox or memo field with no mapped property takes the property
                            // of the first field in this table whose database type matches the
                            // linked display field. Multrel links that show record_id use the type
                            // of the authority key field on the objects table instead.
                            if((null == propertyName) && (mm != null))
                            {
                                if ((mm.LinkEntityTable == EntityTableNames.Multrel)
                                    &&(mm.LinkDisplayFields[0].Trim().ToLower() == "record_id")
                                    &&(!RedString.Empty(mm.AuthorityTableKeyToUse)))
                                {
                                    propertyName = bem.ColumnNameToPropertyName(DataDirectoryInfo[clauseElement.TableName].FieldData.GetFieldOfType(
                                        DataDirectoryInfo["objects"].FieldData[mm.AuthorityTableKeyToUse.Trim()].DatabaseFieldType));
                                }
                                else
                                {
                                    propertyName = bem.ColumnNameToPropertyName(DataDirectoryInfo[clauseElement.TableName].FieldData.GetFieldOfType(
                                        DataDirectoryInfo[mm.LinkEntityTable.ToString()].FieldData[mm.LinkDisplayFields[0]].DatabaseFieldType));
                                }
                            }
							if (null == propertyName)
							{
								continue;
							}
							if (!businessEntity.Query.WhereParameterAlreadyExist(propertyName))
							{
								alreadyProcessed.Add(propertyName);
								// Get where parameter from entity.
								param = EntityTools.GetEntityWhereParameter(businessEntity, propertyName);
							}
							else
							{
								param = EntityTools.GetTearOffParameter(businessEntity, propertyName);
							}
							clauseElement.SetWhereParameterValues(DataDirectoryInfo, param);
                            // For checkbox and memo fields the column is replaced with the lookup
                            // expression, so the comparison runs on the value the user sees.
                            if(mm != null)
							{ 
                                param.TrickColumn(VersatileLookupHelper.GetColumnExpression(
                                    mm, DataDirectoryInfo, businessEntity.MappingName));
							}
							continue;
						}
						continue;
					case WhereClauseType.StartParen:
						// AND is added before a nested parenthesis only when the query already
						// holds more than two parameters and the last one is not itself "(". A
						// group that opens directly after another "(" must not begin with a
						// conjunction.
						if (businessEntity.Query.WhereParameterCount > 2
                            && (businessEntity.Query.WhereParameters[businessEntity.Query.WhereParameterCount-1].ToString() != "("))
						{
							businessEntity.Query.AddConjunction(WhereParameter.Conj.And);
						}
						businessEntity.Query.OpenParenthesis();
						continue;
					case WhereClauseType.EndParen:
						businessEntity.Query.CloseParenthesis();
						// Unlike the other cases this uses break. Both leave the switch and go to
						// the next element, so the behaviour is the same.
						break;
					default:
						continue;


				}
			}
            // This closes the outer parenthesis. It is reached only when the quick return above
            // did not happen, which means the outer parenthesis was opened.
            if (whereClause.Count > 0)
            {
                businessEntity.Query.CloseParenthesis();
            }
		}

		/// <summary>
		/// Figure out if just the matching lookup records should be included.
		/// </summary>
		/// <param name="clauseElement"><see cref="WhereClauseInfo" /> object to test.</param>
		/// <returns>True if only lookup records are to be returned; otherwise false.</returns>
		public static bool JustIncludeLookupRecords(WhereClauseInfo clauseElement)
		{
			return (((clauseElement.Prefix == "[Blank]")
				|| ((clauseElement.Operator != WhereParameter.Operand.NotEqual)
				&& (clauseElement.Operator != WhereParameter.Operand.NotIn)
				&& (clauseElement.Operator != WhereParameter.Operand.NotLike)))
				&& ((clauseElement.Prefix != "[Blank]")
				|| ((clauseElement.Operator != WhereParameter.Operand.Equal)
				&& (clauseElement.Operator != WhereParameter.Operand.Like))));
		}
		private string GetLookupSelectStatement(WhereClauseInfo clauseElement)
		{
			// What it comes down to is that this is the version of FILTER
			// that works on non-lookup values, whereas this code basically
			// says find all the records in the lookup table that have this
			// value and then figure out the primary key from that table and
			// return it in a list.
			WhereClauseInfo compatibleClause = clauseElement.Clone();
			compatibleClause.FieldName = clauseElement.LookupDataField;
			compatibleClause.TableName = clauseElement.LookupTable;

			// The lookup table may live in another data directory. Redirects gives that directory
			// and its connection.
			DataDirectoryInfo dataDirInfo = DataDirectoryInfo.Redirects[clauseElement.LookupTable];

			MyGeneration.dOOdads.BusinessEntity lookupEntity = 
				EntityFactory.CreateNewEntity(clauseElement.LookupTable);
			lookupEntity.ConnectionString = dataDirInfo.ConnectionString;

			// We need to use only the important fields.
			string[] keys = RedString.Split(clauseElement.LookupKey, ",");
			foreach(string key in keys)
			{
				lookupEntity.Query.AddResultColumn(key.Trim());
			}

			MyGeneration.dOOdads.WhereParameter param = EntityTools.GetEntityWhereParameter(lookupEntity, clauseElement.LookupDataField);
			compatibleClause.SetWhereParameterValues(dataDirInfo, param);

			// A data source prefix is passed only when the lookup directory differs from this
			// filter's own, so that the subquery names the other database. The same directory
			// gives null, which leaves the table name unqualified.
			string dataSource = (this.DataDirectoryInfo == dataDirInfo) ? null :
				ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, dataDirInfo);
			string sql = lookupEntity.Query.GetSelectStatement(dataSource);


			return sql;

		}

		private string GetSelectStatementForAllLookupData(WhereClauseInfo clauseElement)
		{
			DataDirectoryInfo dataDirInfo = DataDirectoryInfo.Redirects[clauseElement.LookupTable];

			MyGeneration.dOOdads.BusinessEntity lookupEntity = 
				EntityFactory.CreateNewEntity(clauseElement.LookupTable);
			lookupEntity.ConnectionString = dataDirInfo.ConnectionString;

			// Unlike GetLookupSelectStatement, this adds no where parameter. It returns every key
			// in the lookup table, and that full list serves as the NOT IN backup set.
			lookupEntity.Query.AddResultColumn(clauseElement.LookupKey);

			string dataSource = (this.DataDirectoryInfo == dataDirInfo) ? null :
				ConnectionManipulator.GetDataSource(DatabaseType.SqlServer, dataDirInfo);
			string sql = lookupEntity.Query.GetSelectStatement(dataSource);
			return sql;
		}

		/// <summary>
		/// Method adds a result columns to query based upon propertyName.
		/// <remarks>
		/// propertyName can be in either format listed below.
		/// SubField values should be in format of:
		///		lookup...index
		///		lookup..index
		/// </remarks>
		/// </summary>
		/// <param name="query"><see cref="DynamicQuery" /> object to resolve reference into.</param>
		protected void AddColumnsToQuery(DynamicQuery query)
		{
			foreach(string name in columns)
			{
				query.AddResultColumn(name);
			}
		}
		/// <summary>
		/// Method adds order by columns to query based upon propertyName.
		/// <remarks>
		/// propertyName can be in either format listed below.
		/// SubField values should be in format of:
		///		lookup...index
		///		lookup..index
		/// </remarks>
		/// </summary>
		protected void AddOrderByToQuery(EntitiesInfo entities)
		{
			AddOrderByToQuery(entities, true);
		}
		/// <summary>
		/// Method adds order by columns to query based upon propertyName.
		/// <remarks>
		/// propertyName can be in either format listed below.
		/// SubField values should be in format of:
		///		lookup...index
		///		lookup..index
		/// </remarks>
		/// </summary>
		protected void AddOrderByToQuery(EntitiesInfo entities, bool useEntityForLoading)
		{
			DynamicQuery query = useEntityForLoading ? 
				entities.EntityForLoading.Query : entities.MasterEntity.Query;
			// Any existing order is cleared first, so calling this again replaces the sort instead
			// of appending to it.
			query.OrderByClear();

			// With UseResultColumnsToSortInstead set, the result columns are sorted ascending and
			// the stored sort columns and directions are ignored.
			if (0 < (FilterOptions & FilterOptions.UseResultColumnsToSortInstead))
			{
				for (int counter=0; counter < columns.Count; counter++)
				{
					AddOrderByToQuery(entities, useEntityForLoading, query, columns[counter],
						WhereParameter.Dir.ASC);
					// The check runs after the column is added, so at most seven columns are
					// sorted (indexes 0 to 6).
					if (counter > 5)
					{
						return;
					}
				}
				return;
			}

			for (int counter=0; counter < orderBy.Count; counter++)
			{
				// orderByDirection is indexed in parallel with orderBy. AddOrderBy keeps the two
				// lists in step, and the check runs after adding, so the seven-column cap applies
				// here too.
				AddOrderByToQuery(entities, useEntityForLoading, query, orderBy[counter], (WhereParameter.Dir)orderByDirection[counter]);
                if (counter > 5)
                {
                    return;
                }
			}
		}

		private void AddOrderByToQuery(EntitiesInfo entities, bool useEntityForLoading, DynamicQuery query, string columnName, WhereParameter.Dir orderByDirection)
		{
			string resultColumn = null;
			foreach(string tableName in entities.MainAndSisterTableNames)
			{
				// When the master entity is used, sister tables are skipped, because that entity's
				// query cannot reference their columns.
				if (!useEntityForLoading && tableName.ToLower() != entities.MasterEntityTableName.ToLower())
					continue;
				resultColumn = DataDirectoryInfo[tableName].FieldData.GetSortableColumn(columnName);
				if (resultColumn != null)
				{
					break;
				}
			}
			// A column that no table can sort on is dropped without notice. A sortable column is
			// also added as a result column so that the ORDER BY refers to a selected column.
			if (resultColumn != null)
			{
				query.AddResultColumn(resultColumn.ToLower());
				query.AddOrderBy(resultColumn, orderByDirection);
			}
		}
		/// <summary>
		/// Gets list of columns as FieldManager array.
		/// </summary>
		public FieldMetadataManager[] GetColumnsFieldArray(DataDirectoryInfo dataDirectory)
		{
			FieldMetadataManager[] fieldArr = new FieldMetadataManager[columns.Count];

			int i=0;
			foreach(string name in columns)
			{
				// Entries stay in step with columns by position. A name found in neither this
				// table nor the "Special" table leaves a null element.
				fieldArr[i] = dataDirectory[tableName].FieldData[name];
				// Look in special table, too.
				if (fieldArr[i] == null)
				{
					fieldArr[i] = dataDirectory["Special"].FieldData[name];
				}
				i++;
			}
			return fieldArr;
		}
		/// <summary>
		/// Gets list of sort columns as FieldManager array.
		/// </summary>
		public FieldMetadataManager[] GetSortColumnsFieldArray(DataDirectoryInfo dataDirectory)
		{
			FieldMetadataManager[] fieldArr = new FieldMetadataManager[orderBy.Count];

			int i=0;
			foreach(string name in orderBy)
			{
				fieldArr[i] = dataDirectory[tableName].FieldData[name];
				// Look in special table, too.
				if (fieldArr[i] == null)
				{
					fieldArr[i] = dataDirectory["Special"].FieldData[name];
				}
				i++;
			}
			return fieldArr;
		}

		/// <summary>
		/// Gets or sets the expression to use in the where clause summary.
		/// </summary>
		public string OverrideWhereSummary
		{
			get {return overrideWhereSummary;}
			set {overrideWhereSummary = value;}
		}

		/// <summary>
		/// Returns the where clause contents in human readable format.
		/// </summary>
		/// <returns>Where clause summary.</returns>
		public string WhereSummary()
		{
			if (!RedString.Empty(OverrideWhereSummary))
			{
				return OverrideWhereSummary;
			}
			StringBuilder summary = new StringBuilder("");
			bool endParenLast = false;
			foreach(WhereClauseInfo element in whereClause)
			{
				// The conjunction is written only when the text so far holds more than
				// parentheses, when the previous element was not a start parenthesis, and when
				// this element is not an end parenthesis. For example, "(A AND B)" and not "( AND
				// A".
				if ((summary.ToString().Replace("(", "").Trim().Length > 0)
					&& (!endParenLast)
					&& (element.ClauseType != WhereClauseType.EndParen))
				{
					// UseDefault is shown as AND, since that is how the query treats it.
					summary.Append(" " + element.Conjunction.ToString().Replace("UseDefault", "And").ToUpper() + " ");
				}
				summary.Append(element.SimpleSummary(DataDirectoryInfo));
				// Despite its name, this flag records that the previous element opened a
				// parenthesis.
				endParenLast = element.ClauseType == WhereClauseType.StartParen;
			}
			return summary.ToString();
		}

		/// <summary>
		/// Method generates test SQL for ad hoc queries.
		/// </summary>
		/// <remarks>
		/// Method does only basic where clause processing such as conjucions
		/// and nested parens support.
		/// </remarks>
		/// <returns>SQL string.</returns>
		public string GenerateTestSql()
		{
			StringBuilder builder = new StringBuilder("");
			builder.Append(" Select ");
			if (columns.Count == 0)
			{
				builder.Append(" * ");
			}
			else
			{
				builder.Append(StringCollectionOutput.GetList(columns, ", "));
			}
			builder.Append(" FROM ");
			builder.Append(tableName);
			builder.Append(" WHERE ");
			foreach(WhereClauseInfo clauseInfo in whereClause)
			{
				builder.Append(clauseInfo.ToTestDynamicSQL() + Environment.NewLine);
			}

			if (orderBy.Count > 0)
			{
		        builder.Append(" ORDER BY ");
				// Every sort column is written as ascending in this test SQL, whatever its stored
				// direction.
				builder.Append(StringCollectionOutput.GetList(orderBy, " asc, "));
				builder.Append(" asc");
			}

			return builder.ToString();
		}


		/// <summary>
		/// Converts a single parameter into a full filter object.
		/// </summary>
		/// <param name="tableName">tableName to filter on.</param>
		/// <param name="columnName">column name to filter on.</param>
		/// <param name="operand">Operator type.</param>
		/// <param name="columnValue">Value to use in filtering.</param>
		/// <param name="dataDirectoryInfo">DataDirectoryInfo metadata manager object.</param>
		/// <returns>Populated Filter complete with a single where clause.</returns>
		public static Filter GenerateFilterObject(string tableName, string columnName, WhereParameter.Operand operand, string columnValue, DataDirectoryInfo dataDirectoryInfo)
		{
			Filter filter = new Filter(tableName, dataDirectoryInfo);
			// Row-count limits are not defined by the constructors, so this filter takes the
			// system default explicitly.
			filter.RowsToReturn = SystemOptions.Instance.DefaultFilterRowCount;
			filter.AddWhereClause(new WhereClauseInfo(columnName, tableName, operand,
				WhereParameter.Conj.And, columnValue, ""));
			return filter;
		}

        /// <summary>
        /// Sets the order by clause using the filter's large index view.
        /// </summary>
        /// <param name="dataDirectory">The DataDirectoryInfo describing
        /// metadata about the particular metadata database being used.</param>
        /// <param name="entities">Business Entities to test against.</param>
        public void SetLargeOrderByForEntity(DataDirectoryInfo dataDirectory, EntitiesInfo entities, bool useEntityForLoading)
        {
            IndexViewItem indexToUse = null;
            if (DataDirectoryInfo[TableName] != null)
            {
                // An empty or unknown LargeIndexToUse finds no index, and the order is then left
                // unchanged.
                indexToUse = DataDirectoryInfo[TableName].IndexViewData[LargeIndexToUse];
            }
            if (indexToUse != null)
            {
                indexToUse.SetLargeOrderByForEntity(dataDirectory, entities, useEntityForLoading);
            }
            return;
        }

        /// <summary>
        /// Sets the order by clause using the filter's OrderBy data.
        /// </summary>
        /// <remarks>
        /// Although depricated, this method can be used to add order by
        /// clause data into filters that have been savd into the 
        /// filter repository.
        /// </remarks>
        /// <param name="dataDirectory">The DataDirectoryInfo describing
        /// metadata about the particular metadata database being used.</param>
        /// <param name="entities">Business Entities to test against.</param>
        public void SetOrderByForEntity(DataDirectoryInfo dataDirectory, EntitiesInfo entities, bool useEntityForLoading)
        {
            AddOrderByToQuery(entities, useEntityForLoading);
            return;
        }

        /// <summary>
        /// Extracts the filter item from within the filter, and returns
        /// it wrapped inside a filter that only contains that clause.
        /// </summary>
        /// <remarks>
        /// This is currently only used with the Summary query batch.
        /// </remarks>
        public Filter GetFilterItem(DataDirectoryInfo dataDirectory)
        {
            MyGeneration.dOOdads.WhereParameter.Operand op;
            Filter newFilter = new Filter(this.TableName, dataDirectory);
            newFilter.ViewMode = FilterDataViewMode.DoNotChangeView;
            if (this.orderBy.Count > 0)
            {
                for (int i = 0; i < this.orderBy.Count; i++)
                {
                    // Each sort column becomes a prompted range start. Ascending columns get ">="
                    // and descending ones "<=", so the result starts at the entered value in the
                    // direction of the sort.
                    if ((WhereParameter.Dir)this.orderByDirection[i]==WhereParameter.Dir.ASC)
                    {
                        op = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual;
                    }
                    else
                    {
                        op = MyGeneration.dOOdads.WhereParameter.Operand.LessThanOrEqual;
                    }
                    newFilter.AddWhereClause(new WhereClauseInfo(this.orderBy[i], this.TableName, op,
                        WhereParameter.Conj.And,
                        WhereClauseInfo.GetPromptValueEntry(dataDirectory, this.TableName, this.orderBy[i]), ""));
                }
            }
            else
            {
                // With no sort columns, the first result column is used. At least one result
                // column is needed here.
                newFilter.AddWhereClause(new WhereClauseInfo(this.columns[0], this.TableName,
                    MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual,
                    WhereParameter.Conj.And,
                    WhereClauseInfo.GetPromptValueEntry(dataDirectory, this.TableName, this.columns[0]), ""));
            }
            return newFilter;
        }

        /// <summary>
        /// Method adds fields (column list) to business entity to be
        /// loaded.
        /// </summary>
        /// <remarks>
        /// This usually is only used for the full (SQL style) filters.
        /// </remarks>
        /// <param name="dataDirectory">Database metadata information to use in assessing fields.</param>
        /// <param name="businessEntity">Business entity on which to append fields.</param>
        public void SetFieldsToGetForEntity(DataDirectoryInfo dataDirectory, BusinessEntity businessEntity)
        {
            AddColumnsToQuery(businessEntity.Query);
        }

        /// <summary>
        /// Returns the caption for the drop down view to allow user to
        /// edit the view properties.
        /// </summary>
        public string DropDownViewCaption
        {
            get
            {
                return "Filter View";
            }
        }
		#endregion
	}
}
