using System;
using MyGeneration.dOOdads;
using System.Collections;
using System.Text;   
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
	public class VersatileLookupHelper
	{
		/// <summary>
		/// Returns a string expression that is designed to be enclosed in parentheses 
		/// and used as the SELECT column expression of a SELECT query.  
		/// In this way a lookup value can be retrieved with higher performance (what with additional schemes 
		/// often can retrieve the values as cryptic record_id's only and require further database operations).
		/// </summary>
		/// <param name="fieldMetadata">The fieldMetadata of the field whose property should be created as a database table column</param>
		/// <param name="dataDirectoryInfo">The data directory information of the table that the fieldMetadata is associated with.</param>
		/// <param name="mapName">The name of the map the field belongs to</param>
		public static string GetColumnExpression(FieldMetadataManager fieldMetadata, DataDirectoryInfo dataDirectoryInfo, string mapName)
		{

			StringBuilder searchExpression = new StringBuilder();
			// Source and lookup-key lists are matched by position, so LinkLookupKey needs at least
			// as many entries as LinkSourceReference or the indexer throws.
			string[] linkSourceFields = RedString.Split(fieldMetadata.LinkSourceReference, ",");
			string[] linkedTableComparisonFields = RedString.Split(fieldMetadata.LinkLookupKey, ",");

			for (int i=0; i < linkSourceFields.Length; i++)
			{
				string srcField = linkSourceFields[i];
				string comparisonField = linkedTableComparisonFields[i];
				string comparator = "LIKE";
				// type_nbr is compared exactly; every other key uses LIKE, so wildcard characters
				// in source values act as patterns.
				if (comparisonField.Trim().ToLower() == "type_nbr") comparator = "=";

				//AND claue the conditions if more than one
				if (searchExpression.Length > 0)
				{
					searchExpression.Append(" AND ");
				}
				//first trim off anything in the string that is within the "_"
				//these are subfield delimiters.  We only want to return the
				//data before that.
				if (srcField == "artist")
				{
					string tableNameForSubqueryOfFark = dataDirectoryInfo.GetDatabaseTableName(fieldMetadata.LinkEntityTable.ToString());
					//if it's a hard-coded value, expect quotes around it (user error until convention is changed some)
					if (srcField.Contains("\"") || srcField.Contains("'"))
					{
						// Appending ' _' before CHARINDEX guarantees a match, so a value with no
						// underscore is kept whole; for example 'Smith_2' compares as 'Smith'.
						searchExpression.Append("RTRIM([" + fieldMetadata.LinkEntityTable + "].[" + comparisonField + "]) " + comparator + " RTRIM(SUBSTRING(cast(" + srcField.Replace("\"", "'") + " as varchar(max))+" + "' _',0, CHARINDEX('_',CAST(" + srcField.Replace("\"", "'") + " as varchar(max))+ ' _')))), " 
							//get the artist name if there's no artist table links, otherwise get the maker name from the links
							+ "(SELECT top 1 [" + fieldMetadata.LinkEntityTable + "].[" + fieldMetadata.LinkDisplayFields[0].Trim() + "]" 
							+ " FROM " + tableNameForSubqueryOfFark 
							+ " WHERE RTRIM([" + fieldMetadata.LinkEntityTable + "].[" + comparisonField + "]) " + comparator + " RTRIM(SUBSTRING(cast(" + srcField.Replace("\"", "'") + " as varchar(max))+" + "' |',0, CHARINDEX('|',CAST(" + srcField.Replace("\"", "'") + " as varchar(max))+ ' |')))");

					}
					else
					{
						searchExpression.Append("RTRIM([" + fieldMetadata.LinkEntityTable + "].[" + comparisonField + "]) " + comparator + " RTRIM(SUBSTRING(cast([" + mapName + "].[" + srcField + "] as varchar(max))+" + "' _',0, CHARINDEX('_',CAST([" + mapName + "].[" + srcField + "] as varchar(max))+ ' _')))), " 
							//get the artist name if there's no artist table links, otherwise get the maker name from the links
							+ "(SELECT top 1 [" + fieldMetadata.LinkEntityTable + "].[" + fieldMetadata.LinkDisplayFields[0].Trim() + "]" 
							+ " FROM " + tableNameForSubqueryOfFark 
							+ " WHERE RTRIM([" + fieldMetadata.LinkEntityTable + "].[" + comparisonField + "]) " + comparator + " RTRIM(SUBSTRING(cast([" + mapName + "].[" + srcField + "] as varchar(max))+" + "' |',0, CHARINDEX('|',CAST([" + mapName + "].[" + srcField + "] as varchar(max))+ ' |')))");

					}
				}
				else
				{
					//if it's a hard-coded value, expect quotes around it (user error until convention is changed some)
					if (srcField.Contains("\"") || srcField.Contains("'"))
					{
						searchExpression.Append("RTRIM([" + fieldMetadata.LinkEntityTable + "].[" + comparisonField + "]) " + comparator + " RTRIM(cast(" 
							+ srcField.Replace("\"", "'") + " as varchar(max)))");
					}
					else
					{
						searchExpression.Append("RTRIM([" + fieldMetadata.LinkEntityTable + "].[" + comparisonField + "]) " + comparator + " RTRIM(cast([" 
							+ mapName + "].[" + srcField + "] as varchar(max)))");
					}
				}
			}

			// File-table lookups are narrowed to the authority table key so rows from other tables
			// stored in tblfile do not match.
			if (fieldMetadata.LinkEntityTable == EntityTableNames.Tblfile)
			{
				if ( ! RedString.Empty(fieldMetadata.AuthorityTableKeyToUse))
				{
					string authoritykey;
					LookupData.GetAuthorityTableDatabaseAndKey(fieldMetadata.DefaultFieldMetadata, "", ref dataDirectoryInfo, out authoritykey);
					searchExpression.Append(" AND [tblfile].[tbl_key] = '" + authoritykey + "'");
				}
			}
			
			//to prevent the building of recursive pointers, names corresponding to records containing the search
			//string in the column array/groups should be removed, so they are named unambiguously 
			//as the first subquery table
			string subQueryTableName = dataDirectoryInfo.GetDatabaseTableName(fieldMetadata.LinkEntityTable.ToString());

				string retStr = "";
				// These two fields are wrapped in ISNULL; every other lookup returns the bare
				// subquery.
				if (fieldMetadata.DefaultFieldName == "RelatedNationality" 
					|| fieldMetadata.DefaultFieldName == "RelatedArtistDates")
				{
					//Note, these return the relationshipType (ie Parent)
					retStr = "ISNULL((SELECT top 1 [" + fieldMetadata.LinkEntityTable + "].[" + fieldMetadata.LinkDisplayFields[0].Trim() + "]" 
						+ " FROM " + subQueryTableName + " WHERE " + searchExpression + "))";
				}
				else
				{
					retStr = "(SELECT top 1 [" + fieldMetadata.LinkEntityTable + "].[" + fieldMetadata.LinkDisplayFields[0].Trim() + "]" 
						+ " FROM " + subQueryTableName + " WHERE " + searchExpression + ")";
				}

			// For multrel links that display record_id, the found id is fed to the objects table
			// to read the authority column from the related object.
			if (fieldMetadata.LinkEntityTable == EntityTableNames.Multrel 
				&& fieldMetadata.LinkDisplayFields[0].Trim().ToLower()=="record_id"
				&& ! RedString.Empty(fieldMetadata.AuthorityTableKeyToUse)
				)
			{
				//objects table has the biographical relationship objects 
				//which contain the artist data (dates, nationality), we need to extract that data
				//note that result at this point is the related id, the related object of the multrel
				retStr = "(SELECT top 1 [sub_objects].[" + fieldMetadata.AuthorityTableKeyToUse.Trim() 
					+ "] FROM [objects] AS [sub_objects] WHERE record_id IN " 
					+  retStr
					+  ")"		
					;
			}
			return retStr;
		}

		/// <summary>
		/// Builds the SQL needed to retrieve lookup values in a sweep: the statements that create and fill 
		/// temporary tables for the map and the linked table, the outer apply expression that reads 
		/// the lookup values in the main query, and the statements that drop the temporary tables.
		/// </summary>
		/// <param name="fieldMetadata">The fieldMetadata of the fields whose values are looked up</param>
		/// <param name="dataDirectoryInfo">The data directory information of the table that the fieldMetadata is associated with.</param>
		/// <param name="mapName">The name of the map the field belongs to</param>
		public static void GetExpressionsForSweep(
												  FieldMetadataManager[] fieldMetadata,
												  DataDirectoryInfo dataDirectoryInfo,
												  string mapName,
												  string[] linkedDisplayFields,
												  int instance,
												  int stepIncrement,
												  string recordSelectionCondition,
												  out string applyExpression,
												  out string createTempTables,
												  out string cleanUpTempTables
												)
		{

			StringBuilder searchExpression = new StringBuilder();
			string[] linkSourceFields = RedString.Split(fieldMetadata[0].LinkSourceReference, ",");
			string[] linkedTableComparisonFields = RedString.Split(fieldMetadata[0].LinkLookupKey, ",");

			// The instance number keeps temp table and apply alias names distinct when several
			// sweeps share one batch; for example map "works" and instance 2 give #worksTemp2.
			string mapTempName = string.Format("#{0}Temp{1}", mapName, instance);
			string linkedTableTempName = string.Format("#{0}Temp{1}", fieldMetadata[0].LinkEntityTable, instance);

			//Now create string expressions for the InitializeQuerySource method and 
			//the apply expression that will retrieve that data in the main query.

			//First create a string representation of the lookup table with columns that can be used
			//for comparison and data retrieval
			SortedList linkedDataFieldMetadataList = dataDirectoryInfo[fieldMetadata[0].LinkEntityTable.ToString()].FieldData.FieldMetadataManagerSortedList;
			SortedList mapDataFieldMetadataList = dataDirectoryInfo[mapName].FieldData.FieldMetadataManagerSortedList;

			//builds the table source columns creation string first with the first (required) column.
			string linkedTableSourceCreationString = linkedTableComparisonFields[0] + " " + GetFieldType(((FieldMetadataManager)linkedDataFieldMetadataList[linkedTableComparisonFields[0].ToLower()])) + ",";
			string selectString = linkedTableComparisonFields[0] + ",";

			string linkedTableSelectString = "[" + fieldMetadata[0].LinkEntityTable + "].[" + linkedTableComparisonFields[0]  + "],";
			//add any additional fields from the linked table's (source table's) fields that are not already added

			foreach (string linkedField in linkedDisplayFields)
			{
				string thisField = linkedField;
				// A display field like "dates.2" names column "dates" with a subfield index, so
				// only the part before the dot becomes a column.
				if (thisField.IndexOf(".") > -1) thisField = thisField.Substring(0, thisField.IndexOf("."));

				if (linkedTableComparisonFields[0].ToLower() != thisField.ToLower())
				{
					linkedTableSourceCreationString                           += thisField                       + " " + GetFieldType(((FieldMetadataManager)linkedDataFieldMetadataList[thisField.ToLower()])) + ",";
					selectString                           += thisField                       + ",";
					linkedTableSelectString                                   += "[" + fieldMetadata[0].LinkEntityTable + "].[" + thisField + "],";
				}
			}

			// The tbl_key column is added only when the file-table authority filter will be used,
			// since that filter reads it.
			if (fieldMetadata[0].LinkEntityTable == EntityTableNames.Tblfile && ! RedString.Empty(fieldMetadata[0].AuthorityTableKeyToUse) )
				linkedTableSourceCreationString                           += "tbl_key NVarChar(10)";
			else
				linkedTableSourceCreationString = linkedTableSourceCreationString.TrimEnd(',');
				
			selectString = selectString.TrimEnd(',');
			linkedTableSelectString = linkedTableSelectString.TrimEnd(',');


			//Apply expripsesson to Main Query
			string mapTempCreateSelectInto = "CREATE TABLE {0} ( {1} {2} ) " 
				+ "INSERT INTO {0} ( {1} ) "
				+ "SELECT TOP {3} [{4}].[{5}] FROM [{4}] "
				+ "WHERE {6}";
			// TOP stepIncrement caps each sweep to a batch of map rows chosen by
			// recordSelectionCondition.
			string mapTempCreateString = string.Format(mapTempCreateSelectInto, 
				mapTempName, linkSourceFields[0], GetFieldType(((FieldMetadataManager)mapDataFieldMetadataList[linkSourceFields[0].ToLower()])), stepIncrement, mapName, linkSourceFields[0], recordSelectionCondition);

			string linkedTempCreateSelectInto = "CREATE TABLE {0} ( {1} ) " 
				+ "INSERT INTO {0} ( {2} ) "
				+ "SELECT {3} FROM [{4}] "
				+ "WHERE [{4}].[{5}] IN (SELECT {6}.[{7}] FROM {6})";
			string linkedTempSelectString = string.Format(linkedTempCreateSelectInto, 
				linkedTableTempName, linkedTableSourceCreationString, selectString, linkedTableSelectString, fieldMetadata[0].LinkEntityTable, linkedTableComparisonFields[0], mapTempName, linkSourceFields[0]);

			if (fieldMetadata[0].LinkEntityTable == EntityTableNames.Tblfile && ! RedString.Empty(fieldMetadata[0].AuthorityTableKeyToUse) )
			{
				string authoritykey;
				LookupData.GetAuthorityTableDatabaseAndKey(fieldMetadata[0].DefaultFieldMetadata, "", ref dataDirectoryInfo, out authoritykey);
				linkedTempSelectString += string.Format(" AND [tbl_key] like '{0}'", authoritykey);
			}

			//searchExpression
			//create a comparison expression to match the mapTemp and linkedTemp tables.
			for (int i=0; i < linkSourceFields.Length; i++)
			{
				string srcField = linkSourceFields[i];
				string comparisonField = linkedTableComparisonFields[i];

				//AND clause the conditions if more than one
				if (searchExpression.Length > 0)
				{
					searchExpression.Append(" AND ");
				}
				//if it's a hard-coded value, expect quotes around it (user error until convention is changed some)
				if (srcField.Contains("\"") || srcField.Contains("'"))
				{
					searchExpression.Append("RTRIM([" + linkedTableTempName + "].[" + comparisonField + "]) LIKE RTRIM(cast(" 
						+ srcField.Replace("\"", "'") + " as varchar(max)))");
				}
				else
				{
					searchExpression.Append("RTRIM([" + linkedTableTempName + "].[" + comparisonField + "]) LIKE RTRIM(cast([" 
						+ mapName + "].[" + srcField + "] as varchar(max)))");
				}

			}
			string applyString = "";
			for (int i = 0; i < linkedDisplayFields.Length; i++)
			{
				// Display fields and fieldMetadata entries are paired by index, so fieldMetadata
				// needs at least as many entries as linkedDisplayFields.
				applyString += string.Format("[{0}].[{1}] AS [{2}],", linkedTableTempName, linkedDisplayFields[i], fieldMetadata[i].FieldName);
			}
			applyString = applyString.TrimEnd(',');
			applyExpression = "outer apply (SELECT top 1 " + applyString + " FROM " + linkedTableTempName + " WHERE " + searchExpression + ") as x" + instance;

			//Now, setup the intialize query source for the lookup data retreival table.
			createTempTables = mapTempCreateString + " " + linkedTempSelectString;

			// Both temp tables must be dropped after the main query so the next sweep with the
			// same instance can recreate them.
			cleanUpTempTables = string.Format("DROP TABLE {0} DROP TABLE {1}", mapTempName, linkedTableTempName);

		}

		private static string GetFieldType(FieldMetadataManager fieldMetadataManager)
		{
			string fieldType = fieldMetadataManager.DatabaseFieldType.ToString();
			if (fieldType.ToLower() == "nvarchar" || fieldType.ToLower() == "nchar")
				fieldType += "(" + fieldMetadataManager.DisplayLength + ")";
			//MSSQL documentation recommends nvarchar(max) but the GUI uses "ntext"; for some reason variables cannot
			//be declared as ntext
			if (fieldType.ToLower() == "ntext")
				fieldType = "NVarChar(max)" ;
			return fieldType;
		}

		public static void FindRelevantColumnInfo(DataDirectoryInfo dataDirectoryInfo, string tableName, bool retrieveJustReadonly, ref ArrayList sourceReferenceColumns, ref Hashtable relatedDataColumns)
		{
			// Both outputs stay null when no lookup column is found, so callers must check for
			// null.
			sourceReferenceColumns = null;
			relatedDataColumns = null;

			foreach (FieldMetadataManager fieldMetadata in dataDirectoryInfo[tableName].FieldData.FieldMetadataManagerSortedList.Values)
			{
				//new scheme of versatile lookup
				if (fieldMetadata.RedFieldType == ERedFieldType.LookupControl
					|| (fieldMetadata.RedFieldType == ERedFieldType.LookupControlVersatile && !retrieveJustReadonly)
					)
				{
					if (sourceReferenceColumns == null)
					{
						//these need to be initialized simultaneously index matching each other
						sourceReferenceColumns = new ArrayList();
						relatedDataColumns = new Hashtable();
					}

					string[] sourceColumns = RedString.Split(fieldMetadata.LinkSourceReference, ",");
					foreach (string sourceColumnTemp in sourceColumns)
					{
						string sourceColumn = sourceColumnTemp.ToLower().Trim();
						// Quoted literals are not columns, so they can never trigger an update and
						// are skipped.
						if (sourceColumn.Contains("\"") || sourceColumn.Contains("'")) continue;
						if (! sourceReferenceColumns.Contains(sourceColumn))
						{
							sourceReferenceColumns.Add(sourceColumn);
						}
					
						//Now initialize a related columns ArrayList (not all the btns will always have more than one
						//related column)
						if (relatedDataColumns[sourceColumn] == null)
						{
							relatedDataColumns[sourceColumn] = new Hashtable();
						}
						//these will be added during the up date event to the counterpart columns (if any)
						((Hashtable)relatedDataColumns[sourceColumn])[fieldMetadata.FieldName] = fieldMetadata.FieldName;
					}
				}
			}
		}
		
		public static void UpdateRelatedFields(ICollection relatedColumns, BusinessEntity businessEntity, DataDirectoryInfo dataDirectoryInfo)
		{
			if (dataDirectoryInfo == null || businessEntity == null || businessEntity.DefaultView == null || relatedColumns == null) return;

			foreach (Hashtable columns in relatedColumns)
			{
				foreach (string columnName in columns.Values)
				{
					UpdateRelatedField(columnName, businessEntity, dataDirectoryInfo);
				}
			}
		}

		public static string UpdateRelatedField(string columnName, BusinessEntity businessEntity, DataDirectoryInfo dataDirectoryInfo)
		{
			if (dataDirectoryInfo == null || businessEntity == null || businessEntity.DefaultView == null || RedString.Empty(columnName)) return string.Empty;

			// The lookup result is written into this column, so it is created first if the view
			// lacks it.
			if (! businessEntity.DefaultView.Table.Columns.Contains(columnName))
			{
				businessEntity.DefaultView.Table.Columns.Add(columnName);
			}

			FieldMetadataManager fieldMetadata = dataDirectoryInfo[businessEntity.MappingName].FieldData[columnName];
			//same code already exists in FormattedMemoControl.cs.
			//if the linkLookupKey have entries then we need to get a number and make sure the 
			//lookup key match the numbers -- and add a condition if the HasLookupKey value is set 
			//from LinkLookupVerb

			string[] lookupKeys = RedString.Split(fieldMetadata.LinkLookupKey, ",");
			string[] searchKeys = RedString.Split(fieldMetadata.LinkSourceReference, ",");

			string[] keys = new string[lookupKeys.Length];
			for (int i = 0; i < lookupKeys.Length; i++)
			{
				if (searchKeys[i].Contains("\"") || searchKeys[i].Contains("'"))
				{
					// Quoted source entries are used as literal key values with the quotes
					// removed.
					keys[i]	= searchKeys[i].Replace("\"", "").Replace("'", "");
				}
				else
				{
					keys[i]	= businessEntity.IsColumnNull(searchKeys[i]) ? "" : businessEntity.GetColumn(searchKeys[i]).ToString();
				}
				//this handles the case where the field value has a space followed by a delimiter and further data
				if (keys[i].Contains("__"))
				{
					int ind = keys[i].IndexOf("__");
					keys[i] = keys[i].Substring(0, ind - 1);
				}
				if (keys[i].Contains("||"))
				{
					int ind = keys[i].IndexOf("||");
					keys[i] = keys[i].Substring(0, ind - 1);
				}
			}

			//there was an option to receive delimited data, 
			int subfieldIndex = fieldMetadata.LinkDisplayFields[0].IndexOf(".");
			int tempIndex = -1;
			if (subfieldIndex > -1)
			{
				// The subfield number after the dot is one-based, so "dates.2" gives index 1.
				tempIndex = Convert.ToInt32(
					fieldMetadata.LinkDisplayFields[0].Substring(subfieldIndex+1))-1;
				// This rewrites the shared metadata, so the dot suffix is gone on later calls for
				// the same field.
				fieldMetadata.LinkDisplayFields[0] 
					= fieldMetadata.LinkDisplayFields[0].Substring(0, subfieldIndex);
			}

			string authorityTableKey = null;
			string authorityTableDatabase = null;
			DataDirectoryInfo providedDataDirectoryInfo = dataDirectoryInfo;
			//file table stores bios too, need a table key to choose correct bios
			if (fieldMetadata.LinkEntityTable == EntityTableNames.Tblfile && ! RedString.Empty(fieldMetadata.AuthorityTableKeyToUse))
			{
				LookupData.GetAuthorityTableDatabaseAndKey(fieldMetadata.AuthorityTableKeyToUse, out authorityTableDatabase, ref providedDataDirectoryInfo);
				authorityTableKey = "tbl_key";
			}

			string tempLookupField = GetLookupFieldValue(providedDataDirectoryInfo, fieldMetadata.LinkEntityTable.ToString(), 
				lookupKeys, keys, fieldMetadata.LinkDisplayFields[0], authorityTableKey,authorityTableDatabase, tempIndex);

			//At this point we have the relevant object, which can now retrieve it's nationality/dates
			//use the foreignkey in the object table to get to the actual dates or nationality
			if (fieldMetadata.LinkEntityTable == EntityTableNames.Multrel 
				&& ! RedString.Empty(fieldMetadata.AuthorityTableKeyToUse)
				)
			{
				// Only a value starting with a digit is treated as a record id; anything else
				// yields an empty result.
				if (RedString.Empty(tempLookupField) || ! Char.IsDigit(tempLookupField[0]))
				{
					tempLookupField = "";
				}
				else
				{
					//objects table has the biographical relationship objects 
					//which contain the artist data (dates, nationality), we need to extract that data
					tempLookupField = GetLookupFieldValue(dataDirectoryInfo, "objects", 
						new string[] {"record_id"}, new object[] {Convert.ToInt32(tempLookupField)}, fieldMetadata.AuthorityTableKeyToUse, null,null,-1
						);
				}
			}

			// Only the first row of the default view receives the value.
			if (businessEntity.DefaultView.Count > 0)
			{
				businessEntity.DefaultView[0][columnName] 
					= tempLookupField;
			}
			return tempLookupField;
		}
		/// <summary>
		/// Queries the lookup table and returns the value of 
		/// a column of the first matching record.
		/// </summary>
		public static string GetLookupFieldValue(DataDirectoryInfo dataDirectoryInfo, 
											 string lookupTable, string[] lookupFields, object[] lookupFieldValues, 
											 string lookupComparisonField, string lookupKeyField, string lookupKey, int lookupSubfieldIndex) 
		{
			try
			{
				BusinessEntity businessEntity = EntityFactory.CreateNewEntity(lookupTable);
				businessEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[lookupTable];
				businessEntity.Query.AddResultColumn(lookupComparisonField);
				businessEntity.Query.Top = 1;
				for (int i = 0; i < lookupFields.Length; i++)
				{
					string lookupField = lookupFields[i].Trim();
					object lookupFieldValue = lookupFieldValues[i];
					WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(businessEntity, lookupField);
					whereParameter.Value = lookupFieldValue;
					whereParameter.Operator = WhereParameter.Operand.Equal;
					// The authority key filter is added only when both key field and key value are
					// given.
					if ( ! RedString.Empty(lookupKey) && ! RedString.Empty(lookupKeyField))
					{
						whereParameter = EntityTools.GetEntityWhereParameter(businessEntity, lookupKeyField);
						whereParameter.Value = lookupKey;
						whereParameter.Operator = WhereParameter.Operand.Equal;
					}
				}
				businessEntity.Query.Load();
				if (businessEntity.RowCount > 0 && ! businessEntity.IsColumnNull(lookupComparisonField))
				{
					if (lookupSubfieldIndex == -1)
					{
						if (businessEntity.GetColumn(lookupComparisonField).GetType().Name == "DateTime")
						{
							string tempString = businessEntity.GetColumn(lookupComparisonField).ToString();
							int lastIndexOf = tempString.LastIndexOf("/");
							// The date is cut at the position of the last slash to drop the time
							// part; for example "1/2/1999 10:00" has its last slash at 3 and
							// yields "1/2/1999".
							switch (lastIndexOf)
							{
								//This should be parsed, but it's not likely anyone
								//is actually going to see valid (lookup capable)
								//data before 1000 or after 10,000.
								case 3: return tempString.Substring(0, 8);
								case 4: return tempString.Substring(0, 9);
								default: return tempString.Substring(0, 10);
							}
						}
						else
						{
							return businessEntity.GetColumn(lookupComparisonField).ToString();
						}
					}
					else
					{
						// With a subfield index, only DateTime values return a subfield; any other
						// type yields an empty string.
						if (businessEntity.GetColumn(lookupComparisonField).GetType().Name == "DateTime")
						{
							return FormattedMemoTools.GetSubFieldValue(businessEntity.GetColumn(lookupComparisonField).ToString(), lookupSubfieldIndex);
						}
					}
				}
				return string.Empty;
			}
			catch (Exception e)
			{
				// The message embeds the array objects themselves, so it shows their type names,
				// not the keys.
				throw new Exception("Unable to get lookup field data for "
					+ "lookupTable = '" + lookupTable + "'"
					+ ", " + "lookupFields= '" + lookupFields + "'"
					+ ", " + "lookupFieldValues= '" + lookupFieldValues + "'"
					+ ", " + "lookupComparisonField= '" + lookupComparisonField + "'"
					+ ", " + "lookupKeyField= '" + lookupKeyField + "'"
					+ ", " + "lookupKey= '" + lookupKey + "'"
					+ ": " + e.Message 
					, e);
			}
		}
		

		public static string GetLookupFieldValue(DataDirectoryInfo dataDirectoryInfo,
			string lookupTable, string lookupField, object lookupFieldValue, 
			string lookupComparisonField, string lookupKeyField, string lookupKey, int lookupSubfieldIndex) 
		{
			return GetLookupFieldValue(dataDirectoryInfo,
				lookupTable, new string[] {lookupField}, new object[] {lookupFieldValue}, 
				lookupComparisonField, lookupKeyField, lookupKey, lookupSubfieldIndex);
		}
	}
}
