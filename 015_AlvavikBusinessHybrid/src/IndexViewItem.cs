/*
 * Builds a description of one index view from an IndexDescriptions record. That description holds
 * the lower-cased browse field names, the sort columns with an ASC or DESC direction each, the
 * header tokens and the caption. The second constructor fills these in a fixed order, and when no
 * SQL index named after the key plus "SORT" exists on the table, it creates one.
 * ResolveComplexSyntax is then called with field metadata to turn header tokens and &-references
 * in the caption into labels. The collected columns are later pushed into a BusinessEntity query
 * or a Filter, and OrderBy and OrderByDirection are read pairwise by position.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

using NetSpell.SpellChecker;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.CommonHybrid;

using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid {
	/// <remarks>
	/// A helper class to store info readed in for each index in a redfile (inside the TOD)
	/// </remarks>
	public class IndexViewItem : ISetBusinessEntity {
		/// <summary>
		/// Trimmed names of the browse and sort columns, added only when not already present.
		/// SetFieldsToGetForEntity turns each one into a query result column.
		/// </summary>
		protected StringCollection	fieldsToGet;

		protected StringCollection		fieldNames;
		public StringCollection FieldNames  {
			get { return fieldNames; }
			set { fieldNames = value; }
		}

		protected StringCollection		orderBy;
		public StringCollection OrderBy  {
			get { return orderBy; }
			set { orderBy = value; }
		}

		/// <summary>
		/// Holds one "ASC" or "DESC" for each non-empty OrderBy entry. SetOrderByForEntity and
		/// GetFilterItem index it with the OrderBy position, so both lists must stay aligned.
		/// </summary>
		protected StringCollection		orderByDirection;
		public StringCollection OrderByDirection  {
			get { return orderByDirection; }
			set { orderByDirection = value; }
		}

		/// <summary>
		/// Header tokens exactly as matched in Brow_head, with their quotes or parentheses still in
		/// place. populateFieldCaptions adds one resolved entry to fieldHeaderCaptions for each of
		/// them.
		/// </summary>
		protected StringCollection		rawFieldHeaderCaptions;
		public StringCollection RawFieldHeaderCaptions  {
			get { return rawFieldHeaderCaptions; }
			set { rawFieldHeaderCaptions = value; }
		}
  
		protected StringCollection		fieldHeaderCaptions;
		public StringCollection FieldHeaderCaptions  {
			get { return fieldHeaderCaptions; }
			set { fieldHeaderCaptions = value; }
		}

		protected string tableName = "";
		public String TableName {
			get { return tableName; }
			set { tableName = value; }
		}

		protected string viewCaption = "";
		public string ViewCaption {
			get { return viewCaption; }
			set { viewCaption = value; }
		}

		protected string rawViewCaption = "";
		public string RawViewCaption {
			get { return rawViewCaption; }
			set { rawViewCaption = value; }
		}

		protected string viewName;
		public string ViewName {
			get { return viewName; }
			set { viewName = value; }		//allow people to set the view names - useful if you are adding an index view manually in the index editor
		}

		protected int displayOrder;
		public int DisplayOrder  {
			get { return displayOrder; }
			set { displayOrder = value; }
		}

		/// <summary>
		/// Starts at -1 and, having no setter, is changed only by the constructor, which sets it to
		/// -1 again.
		/// </summary>
		protected int viewId = -1;
		public int ViewId {
			get { return viewId; }
		}

		/// <remarks>
		/// Basic constructor - called when genetating new TOD from RED file
		/// </remarks>
		public IndexViewItem() {
			Init();
		}

		/// <remarks>
		/// Constructor used when creating IndexViewItem from existing red file.
		/// </remarks>
		public IndexViewItem(IndexDescriptions indexDescription, DataDirectoryInfo dataDirectoryInfo) {
			// Init runs first because every populate method below adds to the collections it
			// creates.
			Init();

			viewName = indexDescription.Key_name;
			rawViewCaption = indexDescription.Sort_desc;
			viewCaption = indexDescription.Sort_desc;
			TableName = indexDescription.File;
			displayOrder = (int)indexDescription.Key_nbr;
			viewId = -1;

			// updateSortIndices runs before populateOrderBy, and both append to OrderBy and
			// OrderByDirection from the same Sort_form.
			populateFields(indexDescription);
			updateSortIndices(indexDescription, dataDirectoryInfo);
			populateOrderBy(indexDescription);

			populateRawHeaders(indexDescription);
		}

		/// <summary>
		/// Needs the raw headers and raw caption to be filled already, and every call appends
		/// another set of entries to fieldHeaderCaptions.
		/// </summary>
		public void ResolveComplexSyntax(TableFieldMetadata tableFieldMetaData) {
			populateFieldCaptions(tableFieldMetaData);
			ViewCaption = betterCaption(tableFieldMetaData);
		}

		protected void Init() {
			fieldNames = new StringCollection();
			orderBy = new StringCollection();
			orderByDirection = new StringCollection();
			fieldHeaderCaptions = new StringCollection(); 
			rawFieldHeaderCaptions = new StringCollection(); 
			fieldsToGet = new StringCollection();
		}

		/// <summary>
		/// Replaces each "&amp;word" token in the raw caption with that field's label. For example,
		/// "By &amp;nCustNo" has "&amp;n" stripped to give "CustNo", and the token is swapped for
		/// CustNo's label. A token without a leading n or N keeps its "&amp;", so its lookup fails.
		/// </summary>
		protected string betterCaption(TableFieldMetadata tableFieldMetaData) {
			string fieldPattern = @"[&][\w]+";
			StringBuilder fieldName;
			StringBuilder returnCaption = new StringBuilder(rawViewCaption);

			if (Regex.IsMatch(viewCaption, fieldPattern)) {
				MatchCollection matchCollection = Regex.Matches(rawViewCaption, fieldPattern);
				foreach (Match fieldMatch in matchCollection) {
					fieldName = new StringBuilder(Regex.Replace(fieldMatch.Value, "^[&][nN]", ""));
					try {
						// StringBuilder.Replace swaps every occurrence of the token. If the
						// metadata lookup throws, a "[Uknown name]" placeholder is used instead.
						returnCaption.Replace(fieldMatch.Value, tableFieldMetaData[fieldName.ToString()].GetAllLabel(false));
					} catch ( Exception ) {
						returnCaption.Replace(fieldMatch.Value, "[Uknown " + fieldName.ToString() + "]");
					}
				}
				return returnCaption.ToString().Trim();
			} else {
				return viewCaption;
			}
		}

		protected void populateFieldCaptions(TableFieldMetadata tableFieldMetaData) {
			// Matches a word wrapped in single or double quotes, which is treated as a literal
			// caption rather than a field reference.
			string stringMarkPattern = @"'[\w]+'|""[\w]+\""";
			string fieldName = "";

			foreach (string headerCaption in rawFieldHeaderCaptions) {
				if (Regex.IsMatch(headerCaption, stringMarkPattern)) {
					AddFieldHeaderCaption(CleanHeader(headerCaption));
				} else {
					// For example, "(nCustNo)" is cleaned to "nCustNo", and dropping the leading n
					// gives "CustNo" for the lookup. Each raw header yields exactly one caption.
					fieldName = Regex.Replace(CleanHeader(headerCaption), "^[nN]", "");
					try {
						AddFieldHeaderCaption(tableFieldMetaData[fieldName].GetAllLabel(false));
					} catch ( Exception ) {
						AddFieldHeaderCaption("[Uknown " + fieldName.Trim() + "]");
					}
				}
			} 
		}

		protected void populateFields(IndexDescriptions indexDescription) {
			StringCollection sc = StringUtilites.FieldNamesWithNoTableAlias(indexDescription.Brow_form);
			foreach (string fieldName in sc) {
				AddFieldName(fieldName);
			}
		}

		protected void updateSortIndices(IndexDescriptions indexDescription, DataDirectoryInfo dataDirectoryInfo) {
			// lastMinus holds the first position of "_ID". A sort form such as "CUST_ID" with no
			// "+" after position 0 returns at once, so no index is created and nothing is added to
			// OrderBy here. "NAME+CUST_ID" carries on.
			int lastPlus = indexDescription.Sort_form.ToUpper().LastIndexOf("+");
			int lastMinus = indexDescription.Sort_form.ToUpper().IndexOf("_ID");  
			if (lastMinus >= 0 && lastPlus <= 0) return;

			// Looks up sys.indexes for the key name plus "SORT" on this table. SqlString doubles
			// any quotes inside the literals.
			string sqlIndexTest = "Select * from sys.indexes where name = '" + SqlString(indexDescription.Key_name.Trim()) + "SORT' and object_id = OBJECT_ID('" + SqlString(TableName) + "')";
			string sqlCreateIndex = "";
			string indexFields = "";  string temp;

			SqlCommand comm = new SqlCommand();
		
			if ( ! AdministrateDatabaseSQL.IndexExists(dataDirectoryInfo.ConnectionString, sqlIndexTest)) {
				StringCollection sc = StringUtilites.FieldNamesWithNoTableAlias(indexDescription.Sort_form);
				foreach (string fieldName in sc) {
					// GetSortableColumn may return null, and such columns are skipped. An empty
					// result is still passed to AddOrderBy, which ignores it, but it gets no
					// direction.
					temp = (string)indexDescription.DataDirectoryInfo[TableName].FieldData.GetSortableColumn(fieldName);
					if (temp != null) { 
						AddOrderBy(temp);
						if (temp.Trim() != string.Empty) {
							if (ShouldOrderDescending(temp, indexDescription.Sort_form)) {
								OrderByDirection.Add(WhereParameter.Dir.DESC.ToString());
							} else {
								OrderByDirection.Add(WhereParameter.Dir.ASC.ToString());	//default to asc
							}
						}
						indexFields = indexFields + "[" + SqlName(temp) + "]" + ", ";  
					} 
				} 
				// Strips the trailing ", ". If no column was resolved, lastPos is -1 and Substring
				// throws ArgumentOutOfRangeException.
				int lastPos = indexFields.LastIndexOf(",");
				indexFields = indexFields.Substring(0, lastPos);
				// For key "CUST", table "Customer" and columns name and city, this gives "CREATE
				// NONCLUSTERED INDEX [CUSTSORT]ON [dbo].[Customer]([name], [city])".
				sqlCreateIndex =  "CREATE NONCLUSTERED INDEX [" + SqlName(indexDescription.Key_name.Trim()) + "SORT]ON [dbo].[" + SqlName(TableName) + "](" + indexFields + ")";
				comm.CommandType = System.Data.CommandType.Text;
				comm.CommandTimeout = SystemOptions.Instance.SqlCommandTimeoutStandard;
				comm.Connection = new SqlConnection();
				comm.Connection.ConnectionString = dataDirectoryInfo.ConnectionString;
				comm.Connection.Open();
				comm.CommandText = sqlCreateIndex;
				// Any failure is rethrown, and the finally block still closes the connection
				// opened above.
				try { 
					comm.ExecuteNonQuery(); 
				} catch(Exception ex) { 
					throw ex; 
				} finally {
					comm.Connection.Close();
				}
			}
		} 

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted T-SQL literal. A null value
		/// becomes an empty string.
		/// </summary>
		protected static string SqlString(string value) {
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Doubles closing brackets so the value can sit inside a [bracketed] T-SQL identifier.
		/// </summary>
		protected static string SqlName(string value) {
			return value == null ? "" : value.Replace("]", "]]");
		}

		protected void populateOrderBy(IndexDescriptions indexDescription) {
			StringCollection sc = StringUtilites.FieldNamesWithNoTableAlias(indexDescription.Sort_form);
			foreach (string fieldName in sc) {
				String sortFieldName = (String)indexDescription.DataDirectoryInfo[TableName].FieldData.GetSortableColumn(fieldName);
				if (sortFieldName != null) {
					AddOrderBy(sortFieldName);
					if (sortFieldName.Trim() != string.Empty) {
						if (ShouldOrderDescending(sortFieldName, indexDescription.Sort_form)) {
							OrderByDirection.Add(WhereParameter.Dir.DESC.ToString());
						} else {
							OrderByDirection.Add(WhereParameter.Dir.ASC.ToString());	//default to asc
						}
					}
				} 
			}
		}

		/// <summary>
		/// Finds the first case-sensitive occurrence of the column, skips one separator character,
		/// then compares the next four characters with "DESC", ignoring case. For example, "name
		/// DESC" gives index 0, and Substring(5,4) is "DESC", so the result is true. "name+city"
		/// gives false.
		/// </summary>
		protected static bool ShouldOrderDescending(string column, string sort_form) {
			int fieldIndex = sort_form.IndexOf(column);
			return ((fieldIndex != -1)
					&& (sort_form.Length >= fieldIndex + column.Length + 1 + WhereParameter.Dir.DESC.ToString().Length)
					&& (sort_form.Substring(fieldIndex + column.Length + 1, WhereParameter.Dir.DESC.ToString().Length).ToUpper() == WhereParameter.Dir.DESC.ToString()));
		}

		protected void populateRawHeaders(IndexDescriptions indexDescription) {
			// The alternatives are a single-quoted word, a double-quoted word, a parenthesised
			// word, or a word starting with n or N. Matches are kept in the order they appear in
			// Brow_head.
			string stringHeaderPattern = @"'[\w]+'|""[\w]+\""|\([\w]+\)|[nN]+[\w]+";
			MatchCollection matchCollection = Regex.Matches(indexDescription.Brow_head, stringHeaderPattern);
			foreach (Match headerMatch in matchCollection) {
				AddRawFieldHeaderCaption(headerMatch.Value);
			}
		}

		public override string ToString() {
			return ViewCaption != null ? ViewCaption : "";
		}

		public string DropDownViewCaption {
			get {
				return ToString();
			}
		}

		protected string CleanHeader(string stringToClean) {
			StringBuilder theCaption = new StringBuilder(stringToClean);
			theCaption.Replace("(", "");
			theCaption.Replace(")", "");
			theCaption.Replace("\'", "");
			theCaption.Replace("\"", "");
			return theCaption.ToString();
		}

		public bool RequiresSisterTable(DataDirectoryInfo dataDirectory, EntitiesInfo entities) {
			// Returns true as soon as any sort column belongs to a table other than TableName. The
			// comparison ignores case, and TableName is trimmed.
			foreach (string orderByField in orderBy) {
				if (entities.GetTableContaining(dataDirectory, orderByField).ToLower() != TableName.Trim().ToLower()) 
					return true;
			}
			return false;
		}

		public void SetLargeOrderByForEntity(DataDirectoryInfo dataDirectory, EntitiesInfo entities, bool useEntityForLoading) {
			SetOrderByForEntity(dataDirectory, entities, useEntityForLoading);
		}

		public void SetOrderByForEntity(DataDirectoryInfo dataDirectory, EntitiesInfo entities, bool useEntityForLoading) {
			// The chosen entity's existing ordering is cleared, so only this view's sort columns
			// remain.
			BusinessEntity businessEntity = useEntityForLoading ? entities.EntityForLoading : entities.MasterEntity;

			businessEntity.Query.OrderByClear();

			// i advances for every column, including skipped ones, so OrderByDirection[i] always
			// matches the current OrderBy entry.
			int i = -1;
			foreach (string orderByField in OrderBy) {
				i++;
				// For the master entity, only columns whose table matches the master entity's
				// table are added. The loading entity takes every column.
				if (useEntityForLoading || (entities.GetTableContaining(dataDirectory, orderByField).ToLower() == entities.MasterEntityTableName.ToLower())) {
					businessEntity.Query.AddResultColumn(orderByField.ToLower());
					businessEntity.Query.AddOrderBy(orderByField, OrderByDirection[i] == WhereParameter.Dir.ASC.ToString() ? WhereParameter.Dir.ASC : WhereParameter.Dir.DESC);
				}
			}
		}

		public void SetFieldsToGetForEntity(DataDirectoryInfo dataDirectory, BusinessEntity businessEntity) {
			FieldMetadataManager m;

			foreach (string fieldName in fieldsToGet) {
				m = dataDirectory[tableName].FieldData[fieldName];
				// Enum and lookup fields are fetched through a column expression aliased to the
				// lower-cased name. Fields with no metadata, or of any other type, are added as
				// plain columns.
				if (m != null && (m.RedFieldType == ERedFieldType.stEnum | m.RedFieldType == ERedFieldType.stLookup)) {
					businessEntity.Query.AddResultColumn(VersatileLookupHelper.GetColumnExpression(m, dataDirectory, businessEntity.MappingName), fieldName.ToLower());
				} else {
					businessEntity.Query.AddResultColumn(fieldName.ToLower());
				}
			}
		}

		public Filter GetFilterItem(DataDirectoryInfo dataDirectory) {
			Filter filter = new Filter(TableName, dataDirectory);
			filter.ViewMode = FilterDataViewMode.DoNotChangeView;
			for (int ridx = 0; ridx < OrderBy.Count; ridx ++) {
				string fieldName = OrderBy[ridx];
				// Each sort column becomes an And-joined clause that prompts for a value. An
				// ascending column uses >= and a descending one uses <=.
				WhereParameter.Operand operand = OrderByDirection[ridx] == WhereParameter.Dir.ASC.ToString() ? WhereParameter.Operand.GreaterThanOrEqual : WhereParameter.Operand.LessThanOrEqual;
				filter.AddWhereClause(new WhereClauseInfo(fieldName, TableName, operand, WhereParameter.Conj.And, WhereClauseInfo.GetPromptValueEntry(dataDirectory, TableName, fieldName), ""));
			}
			return filter;
		}

		protected void AddFieldName(string fieldName) {
			// Blank names are skipped. FieldNames stores the lower-cased name, while fieldsToGet
			// stores the trimmed original.
			if (fieldName.Trim() != String.Empty) {
				FieldNames.Add(fieldName.ToLower());
				AddFieldsToGet(fieldName);
			}
		}

		protected void AddFieldsToGet(string fieldName) {
			if (fieldName.Trim() != String.Empty && ! fieldsToGet.Contains(fieldName)) {
				fieldsToGet.Add(fieldName.Trim());
			}
		}

		protected void AddOrderBy(string fieldName) {
			if (fieldName.Trim() != String.Empty) {
				OrderBy.Add(fieldName.Trim());
				AddFieldsToGet(fieldName);
			}
		}

		protected void AddFieldHeaderCaption(string headerCaption) {
			// An empty caption is stored as "[No Caption]" so that captions stay aligned with
			// their raw headers.
			if (headerCaption.Trim() == String.Empty) {
				fieldHeaderCaptions.Add("[No Caption]");
			} else {
				fieldHeaderCaptions.Add(headerCaption);
			}
		}

		protected void AddRawFieldHeaderCaption(string headerCaption) {
			if (headerCaption.Trim() != String.Empty) {
				rawFieldHeaderCaptions.Add(headerCaption);
			}
		}

		/// <summary>
		/// Writes the view's scalar properties, followed by the field names, the sort columns and
		/// the resolved headers, with each section ended by a line of asterisks.
		/// </summary>
		public string TestOutput() {
			string tableBreak = "***************************";
			StringBuilder sb = new StringBuilder();
			sb.Append("ViewName:" + viewName	+ Environment.NewLine);
			sb.Append("ViewCaption:" + viewCaption	+ Environment.NewLine);
			sb.Append("TableName:" + TableName	+ Environment.NewLine);
			sb.Append("DisplayOrder:" + displayOrder.ToString()+ Environment.NewLine);
			
			sb.Append(tableBreak+ Environment.NewLine);
			sb.Append("FieldNames:" + Environment.NewLine);
			sb.Append(StringCollectionOutput.Get(FieldNames) + tableBreak + Environment.NewLine);
			sb.Append("Order By:" + Environment.NewLine);
			sb.Append(StringCollectionOutput.Get(OrderBy) + tableBreak + Environment.NewLine);
			sb.Append("Headers:" + Environment.NewLine);
			sb.Append(StringCollectionOutput.Get(FieldHeaderCaptions) + tableBreak + Environment.NewLine);
			return sb.ToString(); 
		}
	}
}
