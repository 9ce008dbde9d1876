/*
 * Builds a browsable DataSet for the view chosen in comboBoxViewSelect, then a per-field analysis
 * grid used to map source fields to target fields. BuildDataSetView reads one page of master rows
 * and uses the SourceTableStructure rows for that view to load related and sub-related tables,
 * linking them with DataRelations. BuildAnalysisGrid then walks the DataSet's tables and adds
 * AnalysisTable rows carrying type, non-empty count and size from GetEmptyCount, GetFieldSize and
 * GetSuperFieldSize. Form fields tie the steps together: dataSet, ViewTableNames,
 * tableFieldCounts, the primary key flags and MasterTableSelectStatement, so the analysis methods
 * read whatever BuildDataSetView last loaded. BuildPullDowns1 fills the target-field combo for the
 * focused analysis row from target column metadata, and replaceStar picks an entry from that
 * combo.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.FoxProInteroperability;
namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormConversionMapping: System.Windows.Forms.Form
	{

		/// <summary>
		/// Loads one page of master rows plus their related rows into dataSet and shows the master
		/// table in gridControl3. startKey is the exclusive lower bound for numeric keys and
		/// startKeyString for other keys. buildPullDownControls resets the filter sets,
		/// ViewFieldXref and ViewTableNames, and widens the grid columns. Errors are shown in a
		/// message rather than thrown.
		/// </summary>
		private void BuildDataSetView(bool buildPullDownControls, int startKey, string startKeyString)
		{
			DataTable dt;
			string tableName;
			DataColumn masterColumn;
			DataColumn childColumn;
			string fieldName;
			DataRelation relation;
			DataTable dataTable;

			// With no view selected there is nothing to query, so it returns before any form state
			// is reset.
			if(comboBoxViewSelect.Text == string.Empty)
				return;
			try
			{
				if(buildPullDownControls)
				{
					buildFilterSets();
				
					ViewFieldXref = new System.Collections.ArrayList();
					ViewTableNames = new System.Collections.ArrayList();
					ViewTableNames.Add(comboBoxViewSelect.Text);
				}

				// Object_Key is used when no structure row exists for the view; in that case
				// primaryKeyInt and primaryKeyString keep their earlier values.
				primaryKey = "Object_Key";
				DataRow[] dR = SourceTableStructure.Select("MainTable = '" + comboBoxViewSelect.Text + "'");
				if(dR.Length > 0)
				{
					primaryKeyString = false;
					primaryKeyInt = false;
					// The key is treated as numeric if the lowercased MainTableKey text contains
					// int, decimal or float anywhere, e.g. "Object_Key;int" is numeric and
					// "Name;varchar" is a string. The non-short-circuit | evaluates all three
					// tests.
					if(dR[0]["MainTableKey"].ToString().ToLower().IndexOf("int") > -1 
						| dR[0]["MainTableKey"].ToString().ToLower().IndexOf("decimal") > -1 
						| dR[0]["MainTableKey"].ToString().ToLower().IndexOf("float") > -1)
						primaryKeyInt = true;
					else
						primaryKeyString = true;
					primaryKey = KeyToUse(dR[0]["MainTableKey"].ToString(),dR[0]["MainTableKeyFormula"].ToString());
				}
				string tableToSelect = comboBoxViewSelect.Text;
				// String keys are compared as quoted literals with doubled single quotes, and an
				// empty startKeyString gives the first page. The numeric branch always adds the
				// WHERE, e.g. TOP 50 with startKey 100 returns keys above 100.
				if(!primaryKeyInt)
				{
					if(startKeyString == string.Empty)
						selectStatement = "USE " + comboSourceDataBase.Text + ";SELECT     TOP " + numericUpDownRecords.Value.ToString() + "  * " 
							+ "FROM " + tableToSelect + " ORDER BY " + primaryKey;
					else
						selectStatement = "USE " + comboSourceDataBase.Text + ";SELECT     TOP " + numericUpDownRecords.Value.ToString() + "  * " 
							+ "FROM " + tableToSelect + " WHERE " + primaryKey + " > '" + startKeyString.Replace("'", "''") + "' ORDER BY " + primaryKey;
				}
				else
					selectStatement = "USE " + comboSourceDataBase.Text + ";SELECT TOP " + numericUpDownRecords.Value.ToString() + "  * " 
						+ "FROM " + tableToSelect + " WHERE " + primaryKey + " > " + startKey.ToString() + " ORDER BY " + primaryKey;

				// Saved because the related-table queries below reuse this text as an IN subquery.
				MasterTableSelectStatement = selectStatement;
				string relatedTables = "";

				string RtableName;
				string SrTableName;
				string firstRelatedTable = "";
				// This first pass records the main key column of the view's first structure row in
				// firstRelatedTable. It also appends related and sub-related names to
				// ViewTableNames in structure-row order, which getViewTableName relies on.
				foreach(DataRow template in SourceTableStructure.DefaultView.Table.Rows)
				{
					
					tableName = template["MainTable"].ToString().Trim();
					if(tableName.ToLower() == tableToSelect.ToLower())
					{
					
						if(firstRelatedTable == string.Empty)
							firstRelatedTable = KeyToUse(template["MainTableKey"].ToString(),template["MainTableKeyFormula"].ToString());
						RtableName = template["RelatedTable"].ToString().Trim();
						SrTableName = template["SubRelatedTable"].ToString().Trim();

						if(RtableName != string.Empty)
						{
							if(buildPullDownControls)
								ViewTableNames.Add(RtableName);
							relatedTables = relatedTables + ";" + RtableName;
							if(SrTableName != string.Empty)
							{
								if(buildPullDownControls)
									ViewTableNames.Add(SrTableName);
							}
						}
					}
				}

				// The master page is loaded through DbfConnectionString, while the related loads
				// below use textSourceConnection.Text. A failed master query is reported and the
				// method continues with whatever table the entity holds.
				browseDB = new Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities();
				browseDB.ConnectionString = ConnectionStringTools.DbfConnectionString;
				browseDB.MasterEntity.MappingName = tableToSelect;
				try
				{
					browseDB.MasterEntity.LoadFromSql(selectStatement, null, System.Data.CommandType.Text);
				}
				catch(Exception ex)
				{
					QuickForms.NormalMessage("SQL Error building data set view: " + Environment.NewLine + ex.Message);
				}

				dt = browseDB.MasterEntity.DefaultView.Table;

				// A new DataSet is made on each call, and the master table is added first so later
				// relations can use it as parent.
				dataSet = new DataSet();
				dataSet.Tables.Add(dt);
			
				masterColumn = dt.Columns[firstRelatedTable];
				foreach(DataRow item in SourceTableStructure.DefaultView.Table.Rows)
				{
					tableName = item["MainTable"].ToString().Trim();
					if(tableName.ToLower() == tableToSelect.ToLower())
					{
						RtableName = item["RelatedTable"].ToString().Trim();
						SrTableName = item["SubRelatedTable"].ToString().Trim();
						masterColumn = dt.Columns[KeyToUse(item["mainTableKey"].ToString(),item["mainTableKeyFormula"].ToString())];

						if(RtableName != string.Empty)
						{
							fieldName = KeyToUse(item["RelatedTableKey"].ToString(), item["RelatedTableKeyFormula"].ToString());
							// SUPERFIELD rows are fetched by an object_key range spanning the
							// first and last rows of the loaded page, e.g. a page of keys 101 to
							// 150 gives object_key >= 101 and <= 150. An empty page makes
							// DefaultView[0] throw, and the outer catch reports it.
							if(RtableName.ToLower() == "superfield")
							{
								int lowKey = (int)browseDB.MasterEntity.DefaultView[0]["Object_Key"];
								int highKey = (int)browseDB.MasterEntity.DefaultView[browseDB.MasterEntity.DefaultView.Count -1]["Object_key"];
								selectStatement = "USE " + comboSourceDataBase.Text + ";SELECT * FROM " + RtableName + " WHERE " 
									+ "object_key >= " + lowKey.ToString() + " and object_key <= " + highKey.ToString() + " "
									+ getOrder(item["RelatedTableKey"].ToString(), item["RelatedTableKeyFormula"].ToString());
							}
							else
							{
								// The master statement minus its USE prefix becomes an IN
								// subquery, with * replaced by the master key column so it returns
								// only key values. WHERE is swapped for the [[[[[ placeholder so
								// the LEFT JOIN insertion below only matches the outer WHERE. E.g.
								// "SELECT TOP 50 * FROM Obj WHERE Object_Key > 100 ..." becomes
								// "SELECT TOP 50 Object_Key FROM Obj [[[[[ Object_Key > 100 ...".
								selectStatement = "USE " + comboSourceDataBase.Text + ";SELECT * FROM " + RtableName 
									+ " WHERE " 
									+ RtableName + "." + fieldName + " IN (" + MasterTableSelectStatement.Substring(MasterTableSelectStatement.IndexOf(";")+1).Replace("WHERE","[[[[[").Replace("*",masterColumn.ColumnName) + ") " 
									+ getOrder(item["RelatedTableKey"].ToString(), item["RelatedTableKeyFormula"].ToString());
							}

							//if we need to do a left join for sr, replace
							if(SrTableName != string.Empty)
							{
								// With no duplicate keys in the sub-related table, its columns are
								// merged into the related query by a LEFT JOIN inserted before the
								// outer WHERE. With duplicates it is loaded as a separate table
								// further down.
								if(!(bool)item["SubRelatedTableDuplicatesFound"])
								{
									//if no duplicates use left join
									string sfieldName = KeyToUse(item["SubRelatedTableKey"].ToString(), "");
									string rsfield = KeyToUse(item["RelatedToSubRelatedKey"].ToString(), "");
									selectStatement = selectStatement.Replace(" WHERE "," LEFT JOIN " + (string)item["SubRelatedTable"].ToString().Trim() 
										+ " ON " + RtableName + "." + rsfield + " = " + SrTableName + "." + sfieldName
										+ " WHERE ");

								}
							}

							//replace where with WHERE
							selectStatement = selectStatement.Replace("[[[[[","WHERE");


							
							// No local catch here, so a failing related query ends the whole build
							// through the outer catch and leaves dataSet partly filled.
							Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities relatedDB = new Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities();
							relatedDB.ConnectionString = textSourceConnection.Text;
							relatedDB.MasterEntity.MappingName = RtableName;

							relatedDB.MasterEntity.LoadFromSql(selectStatement, null, System.Data.CommandType.Text);

							dataTable = relatedDB.MasterEntity.DefaultView.Table;
							dataSet.Tables.Add(dataTable);

							// The parent column is the MainTableKey text before its first
							// semicolon, e.g. "Object_Key;int" gives Object_Key; text without a
							// semicolon makes Substring throw. The relation is named after the
							// related table and creates no constraints, so child rows need no
							// matching parent.
							string childTableMasterColumn = (string)item["MainTableKey"].ToString().Substring(0,item["MainTableKey"].ToString().IndexOf(";"));
							childColumn = dataTable.Columns[fieldName];
							masterColumn = dt.Columns[childTableMasterColumn];
							tableName = RtableName;
							relation = new DataRelation(tableName,masterColumn,childColumn, false);
							dataSet.Relations.Add(relation);

							//add sr to dataset as a relation to r
							if(SrTableName != string.Empty)
							{

								// A sub-related table with duplicate keys gets its own table,
								// linked from the related table's rchildsr column to its childsr
								// column. Its innermost subquery takes TOP N of firstRelatedTable
								// from the master table with no start-key filter.
								if((bool)item["SubRelatedTableDuplicatesFound"])
								{
									string childsr = KeyToUse(item["SubRelatedTableKey"].ToString(), "");
									string rchildsr = KeyToUse(item["RelatedToSubRelatedKey"].ToString(), "");
									selectStatement = "USE " + comboSourceDataBase.Text + ";SELECT * " 
										+ "FROM " + SrTableName + " WHERE " + childsr + " IN (SELECT " + rchildsr + " FROM " + RtableName + " " 
										+ "WHERE " + fieldName + " IN (SELECT TOP " + numericUpDownRecords.Value.ToString() 
										+ " " + firstRelatedTable + " FROM " + tableToSelect + "))";
								
									Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities subRelatedDB = new Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities();
									subRelatedDB.ConnectionString = textSourceConnection.Text;
									subRelatedDB.MasterEntity.MappingName = SrTableName;

									subRelatedDB.MasterEntity.LoadFromSql(selectStatement, null, System.Data.CommandType.Text);

									DataTable dataTable2 = subRelatedDB.MasterEntity.DefaultView.Table;
									dataSet.Tables.Add(dataTable2);
									DataColumn child2 = dataTable2.Columns[childsr];
									DataColumn master2 = dataTable.Columns[rchildsr];
									tableName = SrTableName;
									DataRelation rel2 = new DataRelation(tableName, master2, child2, false);
									dataSet.Relations.Add(rel2);
								}
							}
						}
					}
				}
		
				// Clearing the columns lets the grid generate them again from the new source. Only
				// the master table is bound here, and the 80-pixel width is applied only on a full
				// rebuild.
				gridView3.Columns.Clear();
				gridControl3.DataSource = dt.DefaultView;
				if(buildPullDownControls)
				{
					foreach(DevExpress.XtraGrid.Columns.GridColumn gridCol in gridView3.Columns)
						gridCol.Width = 80;
				}
			}
			catch(Exception ex)
			{
				QuickForms.NormalMessage("Error building data set view: " + Environment.NewLine + ex.Message);
			}
		}


	

		/// <summary>
		/// After confirmation, the analysis grid is rebuilt with onlyAdd false, which deletes and
		/// re-adds every row of the current view.
		/// </summary>
		private void linkLabel9_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

			if(QuickForms.Sure("Are you sure you want to delete all of you current mappings and restart?") == DialogResult.Yes)
			{
				BuildAnalysisGrid(false);
			}
		
		}




		/// <summary>
		/// Recomputes non-empty counts and lengths for every AnalysisTable row across all views,
		/// using the data currently in dataSet.
		/// </summary>
		private void RebuildAnalysisGridCounts()
		{
			string tableName;
			string fieldName;
			string fieldType;
			string view;

			
			foreach(DataRow item in AnalysisTable.DefaultView.Table.Rows)
			{
				view = item["SourceView"].ToString();
				tableName = item["SourceTableName"].ToString();
				fieldName = item["SourceFieldName"].ToString();
				fieldType = item["SourceFieldType"].ToString();

				// Each SUPERFIELD analysis row runs the whole mapping loop for its view. The same
				// rows can therefore be recomputed once per SUPERFIELD row of that view.
				if(tableName.ToLower() == "superfield")
				{
					foreach(DataRow row in SuperFieldMapping.DefaultView.Table.Rows)
					{
						fieldName = row["SuperFieldName"].ToString();
						if(view.ToLower() == row["SuperFieldType"].ToString().ToLower())
						{
							// DataTable.Select compares strings case-insensitively unless
							// CaseSensitive is set, so the lowercased view still matches the
							// stored view text.
							DataRow[] d = AnalysisTable.Select("SourceView = '" + view.ToLower() + "' and SourceTableName = 'SUPERFIELD' and SourceFieldName = '" + fieldName + "'");
							foreach(DataRow r in d)
							{
								r["SourceFieldLength"] = GetSuperFieldSize(fieldName);
								r["SourceNotEmptyCount"] = GetEmptyCount("SUPERFIELD",fieldName, "nvarchar");
							}
						}
					}
				}
				else
				{
					item["SourceNotEmptyCount"] = GetEmptyCount(tableName.ToString(),fieldName.ToString(),fieldType.ToString());
					item["SourceFieldLength"] = GetFieldSize(tableName.ToString(), fieldName.ToString(), fieldType.ToString());
				}
			}
		}

		/// <summary>
		/// With onlyAdd false, the current view's rows are deleted and one row is re-added per
		/// field. With onlyAdd true, existing rows stay and only fields without a matching row are
		/// added.
		/// </summary>
		private void BuildAnalysisGrid(bool onlyAdd)
		{

			statusBar1.Text = "Loading and counting fields from the source database...";
			if(!onlyAdd)
			{
				DataRow[] rows = AnalysisTable.Select("SourceView = '" + comboBoxViewSelect.Text + "'");
				foreach(DataRow row in rows)
				{
					// Deleted rows stay in the table until changes are accepted, but Select and
					// the default view leave them out.
					row.Delete();
				}
			}
				
			foreach(DataTable item in dataSet.Tables)
			{
				

				if(item.TableName.ToLower() == "superfield")
				{
					// The superfield mapping is generated on first need when it is empty.
					if(SuperFieldMapping.DefaultView.Count == 0)
						GenerateSuperfields();
					foreach(DataRow row in SuperFieldMapping.DefaultView.Table.Rows)
					{
						if(comboBoxViewSelect.Text.ToLower() == row["SuperFieldType"].ToString().ToLower())
						{
							DataRow[] d = AnalysisTable.Select("SourceView = '" + comboBoxViewSelect.Text + "' and SourceTableName = 'SUPERFIELD' and SourceFieldName = '" + row["SuperFieldName"].ToString() + "'");
							if(!onlyAdd || d.Length == 0)
							{
								DataRow ar = AnalysisTable.DefaultView.Table.NewRow();
								ar["SourceView"] = comboBoxViewSelect.Text;
								ar["SourceFieldName"] = row["SuperFieldName"].ToString();
								ar["SourceTableName"] = "SUPERFIELD";
								ar["SourceFieldLength"] = GetSuperFieldSize(row["SuperFieldName"].ToString());
								ar["SourceFieldType"] = "superfield";
								ar["SourceNotEmptyCount"] = GetEmptyCount("SUPERFIELD",row["SuperFieldName"].ToString(), "nvarchar");
								ar["TargetDirectory"] = comboTargetDatabase.Text;
								AnalysisTable.DefaultView.Table.Rows.Add(ar);
							}
						}
					}
				}
				else
				{

					foreach(DataColumn column in item.DefaultView.Table.Columns)
					{
						
						DataRow[] d = AnalysisTable.Select("SourceView = '" + comboBoxViewSelect.Text + "' and SourceTableName = '" + item.TableName + "' and SourceFieldName = '" + column.ColumnName + "'");
						if(!onlyAdd || d.Length == 0)
						{
							DataRow ar = AnalysisTable.DefaultView.Table.NewRow();
							ar["SourceView"] = comboBoxViewSelect.Text;
							ar["SourceFieldName"] = column.ColumnName;
							// tableFieldCounts is keyed by the uppercased table name, and a
							// missing entry makes the cast throw. Columns past that count came
							// from the LEFT JOIN. E.g. with 5 own columns, ordinal 5 gives 6 > 5,
							// so type and count are looked up in the sub-related table.
							int c = (int)tableFieldCounts[item.TableName.ToUpper()];
							ar["SourceTableName"] = item.TableName;
							if(column.Ordinal + 1 > c)
							{
								ar["SubRelatedTable"] = getSubRelatedTableName(item.TableName);

								ar["SourceFieldType"] = getSourceField("data_type", column.ColumnName, ar["SubRelatedTable"].ToString());
								ar["SourceNotEmptyCount"] = GetEmptyCount(ar["SubRelatedTable"].ToString(),getSourceField("column_name", column.ColumnName, ar["SubRelatedTable"].ToString()),ar["SourceFieldType"].ToString());
								// Length is still measured against SourceTableName because the
								// joined column lives in that table of dataSet.
								ar["SourceFieldLength"] = GetFieldSize(ar["SourceTableName"].ToString(), getSourceField("column_name", column.ColumnName, ar["SubRelatedTable"].ToString()), ar["SourceFieldType"].ToString());
								
							}
							else
							{
								ar["SourceFieldType"] = getSourceField("data_type", column.ColumnName, item.TableName);
								ar["SourceNotEmptyCount"] = GetEmptyCount(ar["SourceTableName"].ToString(),getSourceField("column_name", column.ColumnName, item.TableName),ar["SourceFieldType"].ToString());
								ar["SubRelatedTable"] = "";
								ar["SourceFieldLength"] = GetFieldSize(ar["SourceTableName"].ToString(), getSourceField("column_name", column.ColumnName, item.TableName), ar["SourceFieldType"].ToString());
							}
							ar["ColumnOrdinal"] = column.Ordinal;

							ar["TargetDirectory"] = comboTargetDatabase.Text;
					
							AnalysisTable.DefaultView.Table.Rows.Add(ar);
						}
					}
				}
			}
			
			// Limits the grid to the current view; rows of other views stay in AnalysisTable.
			AnalysisTable.DefaultView.RowFilter = "SourceView = '" + comboBoxViewSelect.Text + "'";
			setGrid7DataSource(AnalysisTable.DefaultView);

			statusBar1.Text = "";
		}


		/// <summary>
		/// Returns the sub-related table of the first matching structure row for this parent, or
		/// "*" when none has one. The &gt; ' ' test drops empty and blank names.
		/// </summary>
		private string getSubRelatedTableName(string perentTable)
		{//this assumes FIRST...

			DataRow[] dR = SourceTableStructure.Select("MainTable = '" + comboBoxViewSelect.Text + "' and RelatedTable = '" + perentTable + "' and SubRelatedTable > ' '");
			if(dR.Length > 0)
				return dR[0]["SubRelatedTable"].ToString();
			return "*";

		}



		/// <summary>
		/// Counts source rows holding a meaningful value by loading them and taking the row count.
		/// Numeric fields count non-zero values, character fields non-blank ones, text and image
		/// non-null ones, and datetime values after the query's cutoff. Unlisted types return -1,
		/// as does any error after a message.
		/// </summary>
		private int GetEmptyCount(string tableName, string fieldName, string dataType)
		{
			try
			{
				Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities db = new Alvavik.BusinessHybrid.Entities.DatabaseMetadataEntities();
				db.MasterEntity.ConnectionString = textSourceConnection.Text;
				
				switch(dataType.ToLower())
				{
					case "int" :
					case "smallint" :
					case "decimal" :
					case "numeric" :
						db.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT " + QuoteIdentifier(fieldName) + " FROM " 
							+ QuoteIdentifier(tableName) + " WHERE NOT " + QuoteIdentifier(fieldName) + " = 0", null, System.Data.CommandType.Text);

						break;
					case "varchar" :
					case "nvarchar" :
					case "char" :
						// SUPERFIELD values are rows keyed by sf_name, and the TOP 100 caps that
						// count at 100.
						if(tableName.ToLower() == "superfield")
							db.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT top 100 SF_DATA " 
								+ " FROM "
								+ " SUPERFIELD "
								+ " WHERE sf_name = '" + fieldName.Replace("'", "''") + "' and sf_data is not null and sf_data > ' '", null, System.Data.CommandType.Text);
						else
						{
							string selectSql = "use " + comboSourceDataBase.Text + ";SELECT " + QuoteIdentifier(fieldName) + " " 
								+ " FROM "
								+ QuoteIdentifier(tableName) + " WHERE " + QuoteIdentifier(fieldName) + " is not null and " + QuoteIdentifier(fieldName) + " > ' '";
							db.MasterEntity.LoadFromSql(selectSql, null, System.Data.CommandType.Text);
						}
						break;
					case "text" :
						db.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT " + QuoteIdentifier(fieldName) + " FROM " 
							+ QuoteIdentifier(tableName) + " WHERE " + QuoteIdentifier(fieldName) + " is not null ", null, System.Data.CommandType.Text);
						break;
					case "datetime" :
						db.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT " + QuoteIdentifier(fieldName) + " FROM " 
							+ QuoteIdentifier(tableName) + " WHERE " + QuoteIdentifier(fieldName) + " > '01/01/1800'", null, System.Data.CommandType.Text);
						break;
					case "image" :
						db.MasterEntity.LoadFromSql("use " + comboSourceDataBase.Text + ";SELECT " + QuoteIdentifier(fieldName) + " FROM " 
							+ QuoteIdentifier(tableName) + " WHERE " + QuoteIdentifier(fieldName) + " is not null", null, System.Data.CommandType.Text);
						break;
					default:
						return -1;
				}

				return db.MasterEntity.DefaultView.Count;
			}
			catch(Exception ex)
			{
				QuickForms.NormalMessage("Error in GetEmptyCount: " + Environment.NewLine + ex.Message);
			}
			return -1;
		}

		/// <summary>
		/// Measures size only from the page held in dataSet, not the whole source table. Decimal
		/// and numeric give the largest value converted to int, and character and text types give
		/// the longest value. Other types, a missing table or any exception return -1 without a
		/// message.
		/// </summary>
		private int GetFieldSize(string tableName, string fieldName, string dataType)
		{
			try
			{
				
				switch(dataType.ToLower())
				{
					case "decimal" :
					case "numeric" :
						return System.Convert.ToInt32(getLargestValue(dataSet.Tables[tableName], fieldName));
					case "varchar" :
					case "nvarchar" :
					case "char" :
					case "text" :
						return getMaxLength(dataSet.Tables[tableName], fieldName);
				}
			}
			catch(Exception)
			{
			}
			return -1;
		}


		/// <summary>
		/// Returns the longest trimmed SF_DATA among loaded SUPERFIELD rows whose SF_Name matches,
		/// with a floor of 1. E.g. values "ab" and "abcd " give 4, and no match gives 1. Without a
		/// SUPERFIELD table the lookup throws and -1 is returned.
		/// </summary>
		private int GetSuperFieldSize(string fieldNameType)
		{
			int val;
			try
			{
				DataTable dt = dataSet.Tables["SUPERFIELD"];

				val = 1;
				foreach(DataRow row in dt.DefaultView.Table.Rows)
				{
					if(row["SF_Name"].ToString().ToLower() == fieldNameType.ToLower() 
						&& row["SF_DATA"].ToString().Trim().Length > val)
						val = row["SF_DATA"].ToString().Trim().Length;
				}
				return val;
			}
			catch(Exception)
			{
			}
			return -1;
		}


		/// <summary>
		/// Maps a 1-based position across the fields of ViewTableNames, taken in order, to its
		/// table and the position within it. E.g. tables A with 5 fields and B with 3: 7 passes A,
		/// leaving ordinal 2, and lands in B. A position past the last table returns "" with all
		/// counts subtracted.
		/// </summary>
		private string getViewTableName(int viewFieldSequence, ref int fieldOrdinal)
		{

			fieldOrdinal = viewFieldSequence;
			int total = 0;
			foreach(string item in ViewTableNames)
			{
				// The count is read under the name exactly as stored in ViewTableNames, and a
				// missing entry makes the cast throw.
				int fieldCount = (int)tableFieldCounts[item];
				total += fieldCount;
				if(total >= viewFieldSequence)
					return item; 
				fieldOrdinal = fieldOrdinal - fieldCount;
			}
			return "";
		}







		/// <summary>
		/// Runs one information_schema query per call and returns the named column of the first
		/// match, or "" when no match exists, e.g. for the "*" table name. "tablename" returns the
		/// given table without a query.
		/// </summary>
		private string getSourceField(string dataField, string fieldName, string tableName)
		{
			if(dataField.ToLower() == "tablename")
				return tableName;
			Alvavik.BusinessHybrid.DatabaseMetadata db = new Alvavik.BusinessHybrid.DatabaseMetadata();
			db.ConnectionString = textSourceConnection.Text;

			string sql = "use " + comboSourceDataBase.Text + ";SELECT table_name,ordinal_position,column_name,data_type, " 
				+ " is_nullable,character_maximum_length FROM information_schema.COLUMNS WHERE table_name "
				+ " =  '" + tableName.Replace("'", "''") + "'" 
				+ " and column_name = '" + fieldName.Replace("'", "''") + "' ";

			db.LoadFromSql(sql, null, System.Data.CommandType.Text);

			if(db.DefaultView.Count > 0)
				return db.DefaultView[0][dataField].ToString();
			return "";
		}


		private void gridView7_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Skipped during initialization so that loading values into the grid does not rebuild
			// the combo.
			if(inInitialize)
				return;
			BuildPullDowns1();
		}




		/// <summary>
		/// Acts only when the focused row's target is "*". It scans every combo entry for the
		/// source field name as a case-insensitive substring and keeps the last hit, since the loop
		/// does not stop. Label, type or length text inside an entry can also match.
		/// </summary>
		private void replaceStar()
		{
			int focusRow = gridView7.FocusedRowHandle;
			if(focusRow < 0)
				return;
			// The grid handle is turned into a data-source index because sorting or grouping makes
			// handles differ from positions in AnalysisTable.DefaultView.
			focusRow = gridView7.GetDataSourceRowIndex(focusRow);
			string targetField = AnalysisTable.DefaultView[focusRow]["TargetFieldName"].ToString();

			if(targetField != "*")
				return;


			string sourceField = AnalysisTable.DefaultView[focusRow]["SourceFieldName"].ToString();

			for(int i = 0; i < repositoryItemComboBox12.Items.Count ; i++)
			{
				if(repositoryItemComboBox12.Items[i].ToString().ToLower().IndexOf(sourceField.ToLower()) > -1)
				{
					AnalysisTable.DefaultView[focusRow]["TargetFieldName"] = repositoryItemComboBox12.Items[i].ToString();
				}
			}

		}


		/// <summary>
		/// Rebuilds the target-field combo for the focused analysis row. Entries are first built as
		/// label;column;type;length so Sort orders them by label, then rotated, e.g.
		/// "Title;TITLE_TXT;varchar;50" becomes "TITLE_TXT;varchar;50;Title". A blank entry comes
		/// first, and record_id and id are left out.
		/// </summary>
		private void BuildPullDowns1()
		{
			int focusRow = gridView7.FocusedRowHandle;
			if(focusRow < 0)
				return;

			string targetTable = "";
			string targetSupplementalTable = "";

			focusRow = gridView7.GetDataSourceRowIndex(focusRow);
			ArrayList myList = new System.Collections.ArrayList();

			if(focusRow < AnalysisTable.DefaultView.Count && focusRow > -1)
			{
				targetTable = AnalysisTable.DefaultView[focusRow]["TargetTable"].ToString();
				targetSupplementalTable = AnalysisTable.DefaultView[focusRow]["TargetSupplementalType"].ToString();
				repositoryItemComboBox12.Items.Clear();
				if(targetTable != string.Empty)
				{
					// A supplemental type takes its columns from multrel, but labels are still
					// looked up under targetTable and columns with empty labels are kept.
					if(targetSupplementalTable != string.Empty)
					{//special sections
						dbmetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;

						dbmetadata.MasterEntity.LoadFromSql("use " + comboTargetDatabase.Text + ";SELECT table_name,ordinal_position,column_name,data_type, " 
							+ " is_nullable,character_maximum_length FROM information_schema.COLUMNS WHERE table_name "
							+ " =  'multrel'" 
							+ " ORDER BY column_name", null, System.Data.CommandType.Text);
						// The count is stored only the first time, so in this branch targetTable's
						// entry holds multrel's column count.
						if(tableFieldCounts[targetTable] == null)
							tableFieldCounts[targetTable] = dbmetadata.MasterEntity.DefaultView.Count;

						repositoryItemComboBox12.Items.Add("");
						foreach(DataRow templte in dbmetadata.MasterEntity.DefaultView.Table.Rows)
						{
							if(templte["Column_Name"].ToString().ToLower() != "record_id" && templte["Column_Name"].ToString().ToLower() != "id")
								myList.Add(getProficioLabel(comboTargetDatabase.Text, targetTable, templte["Column_Name"].ToString()) + ";" + templte["Column_Name"].ToString() + ";" + templte["Data_Type"].ToString() + ";" + templte["character_maximum_Length"].ToString());
						}
					}
					else
					{
						dbmetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;

						dbmetadata.MasterEntity.LoadFromSql("use " + comboTargetDatabase.Text + ";SELECT table_name,ordinal_position,column_name,data_type, " 
							+ " is_nullable,character_maximum_length FROM information_schema.COLUMNS WHERE table_name "
							+ " =  '" + targetTable.Replace("'", "''") + "'" 
							+ " ORDER BY column_name", null, System.Data.CommandType.Text);
						if(tableFieldCounts[targetTable] == null)
							tableFieldCounts[targetTable] = dbmetadata.MasterEntity.DefaultView.Count;

						repositoryItemComboBox12.Items.Add("");
						foreach(DataRow templte in dbmetadata.MasterEntity.DefaultView.Table.Rows)
						{
							if(templte["Column_Name"].ToString().ToLower() != "record_id" && templte["Column_Name"].ToString().ToLower() != "id")
							{
								string pLabel = getProficioLabel(comboTargetDatabase.Text, targetTable, templte["Column_Name"].ToString());
								// In the plain-table branch, columns without a label are left out
								// of the combo.
								if(pLabel != string.Empty)
									myList.Add(pLabel + ";" + templte["Column_Name"].ToString() + ";" + templte["Data_Type"].ToString() + ";" + templte["character_maximum_Length"].ToString());
							}
						}
					}
				}

				myList.Sort();
		
				foreach(string s in myList)
				{
					string shorty = s.Substring(0,s.IndexOf(";"));
					string fieldN = s.Substring(s.IndexOf(";") +1);

					repositoryItemComboBox12.Items.Add(fieldN + ";" + shorty);
				}

			}
		}
	}
}
