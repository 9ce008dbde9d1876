/*
 * Builds a DataSet of report tables for a quick report from an entity's records and a table of
 * field definitions. The constructor captures the field, group and sort tables and the entity
 * info. CreateReportDataset adds every needed column to the entity query and, when fields come
 * from multrel, prepares a second query for those repeating rows. It then loads records through a
 * data reader or the entity's view and, for each record, fills a main table plus numbered
 * sub-tables. RefactorQRfields numbers the tables that repeating fields need, the Create*Tables
 * methods build schemas, and EditData, AddData and EditAndAddMultData turn one record into rows.
 * Footer aggregates accumulate in a one-row "_RF" table that ReportFooterFinalize completes, and
 * every table name comes from CreateTableName and the creator string.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.QuickReport;
using Alvavik.BusinessHybrid.Entities;


namespace Alvavik.BusinessHybrid.QuickReport
{
	/// <summary>
	/// Holds per-report state between the constructor and CreateReportDataset; one instance builds
	/// one Results DataSet per call, and its private helpers rely on fields set earlier in that
	/// call.
	/// </summary>
	public class QRReportDataset
	{


		#region fields &  constructors


		private DataDirectoryInfo DataDirectoryInfo;
		private Alvavik.BusinessHybrid.Entities.EntitiesInfo EntInfo;
		private MyGeneration.dOOdads.BusinessEntity entity;
		/// <summary>
		/// Field definition rows: one per report field, with columns such as RedTable, Field,
		/// Subfield, Deftype, RepeaterFilter, MultrelType, FieldCalc, LineLimit and GroupFunction
		/// that the rest of the class reads.
		/// </summary>
		private DataTable FLDS;
		private DataTable Grps;
		private DataTable Sorts;
		/// <summary>
		/// quote and OneSpace are used only to build DataTable.Select filter strings.
		/// </summary>
		private string quote = "'";
		private char OneSpace = ' ';
		private string Creator;
		/// <summary>
		/// True only when the caller asked for images and the entity info has an image link column;
		/// it controls the ImagePath column and the per-row thumbnail lookup.
		/// </summary>
		private bool AddImageField;
		private Alvavik.BusinessHybrid.Imaging.ImagingData imagingData;
		/// <summary>
		/// Position of the image link column in the entity query's result-column list, found with
		/// FieldOccurs; stays -1 when no image column is added.
		/// </summary>
		private int ImageFieldNdx = -1;
		private string TableName;
		/// <summary>
		/// Primary-key value used by AdjustWhereClauseForCurrentRecordOnly when the report scope is
		/// the current record.
		/// </summary>
		private int CurrentRecordID;

		/// <summary>
		/// Output of CreateReportDataset; it is replaced with a new DataSet on each call, and its
		/// table names all start with CreateTableName(0, Creator).
		/// </summary>
		public DataSet Results;

		/// <summary>
		/// For each FLDSwork row, the 0-based position of its column in the entity query's
		/// result-column clause; MultSourceColumn does the same for multrel rows in the multrel
		/// query.
		/// </summary>
		private Array SourceColumn;
		private Array MultSourceColumn;
		private int ReportRecordCount;
		/// <summary>
		/// Columns that decide a record's definition type, chosen by GetDefTypeFields from the
		/// master table name and added to the query; null until a match is found.
		/// </summary>
		private StringCollection DeftypeFields;
		/// <summary>
		/// In Preview scope, loading stops once this many records have been read.
		/// </summary>
		private int ReportPreviewLimit = 100;
		/// <summary>
		/// Set by CreateReportFooterTable when any repeat-table field has a group function;
		/// EditAndAddMultData then accumulates footer values and CreateReportDataset calls
		/// ReportFooterFinalize.
		/// </summary>
		private bool isReportFooterUsed = false;
		/// <summary>
		/// Record_idColumnExists adds a record_id key column to result tables and stores the record
		/// key in EditData's extra slot; IdColumnExists makes that key come from "id" instead of
		/// "record_id".
		/// </summary>
		private bool Record_idColumnExists = false;
		private bool IdColumnExists = false;
		/// <summary>
		/// Written into a FLDS row's FieldCalc column when its dependencies cannot be resolved or
		/// added; the row then no longer matches the later "FieldCalc = 'true'" filter.
		/// </summary>
		private string FieldCalcError = "<!fldcalc>";

		/// <summary>
		/// Tables missing from fldsGroupsSorts leave FLDS, Grps or Sorts null; CreateReportDataset
		/// reads FLDS.Rows, so a set without "DataFields" cannot be used for it.
		/// </summary>
		public QRReportDataset(DataDirectoryInfo dataDirectoryInfo, Alvavik.BusinessHybrid.Entities.EntitiesInfo entityInfo, DataSet fldsGroupsSorts, string creator, bool addImageField)
		{
			DataDirectoryInfo = dataDirectoryInfo;
			EntInfo = entityInfo;
			entity = entityInfo.EntityForLoading;
			EntInfo = entityInfo;

			if (fldsGroupsSorts.Tables.Contains("DataFields"))
			{
				FLDS = fldsGroupsSorts.Tables["DataFields"];
			}

			if (fldsGroupsSorts.Tables.Contains("DataGroups"))
			{
				Grps = fldsGroupsSorts.Tables["DataGroups"];
			}

			if (fldsGroupsSorts.Tables.Contains("DataSorts"))
			{
				Sorts = fldsGroupsSorts.Tables["DataSorts"];
			}

			// The creator is trimmed here and again in CreateTableName, so names built from it
			// carry no surrounding spaces.
			Creator = creator.Trim();
			// Requesting images has no effect when the entity defines no image link column.
			AddImageField = addImageField && !(EntInfo.ImageLinkColumn == null);
			TableName = EntInfo.MasterEntityTableName;
		}
		/// <summary>
		/// report fields passed directly, without the entityInfo, entity, and dataDirectoryInfo
		/// </summary>
		/// <param name="reportFields"></param>
		public QRReportDataset(DataTable reportFields)
		{
			FLDS = reportFields;
		}

		#endregion


		#region create dataset functions

		/// <summary>
		/// Returns "NoData" when there are no field rows; otherwise fills Results and returns the
		/// main table name, e.g. "abcQR" for creator "abc". UseEntity is forced to true whenever
		/// the loaded entity has a DefaultView, so the reader path runs only when that view is
		/// null.
		/// </summary>
		public string CreateReportDataset(string reportScope, int currentRecordID, Alvavik.BusinessHybrid.Entities.EntitiesInfo entityLoaded, bool UseEntity, PortableDataScope Scope)
		{
			CurrentRecordID = currentRecordID;
			Results = new DataSet();
			// Used only as the substitute count when the entity view reports a negative row count.
			int dataSetOverflow = 10000;  // set a maximum number of records that can be previewed

			// get and refactor field names
			if (FLDS.Rows.Count < 1)
				return "NoData";
			string EntityType = entity.GetType().Name;

			// For the current-record scope the entity query is restricted to CurrentRecordID and
			// loaded before columns are chosen.
			if (reportScope == QuickReportConstants.ReportScope.Current)  // select current recordID only
			{
				AdjustWhereClauseForCurrentRecordOnly(EntityType);
				entity.Query.Load();
			}

			// get mainEntityTable record count
			if (reportScope == QuickReportConstants.ReportScope.Current)
			{
				ReportRecordCount = 1;
			}
			else
				ReportRecordCount = entity.DefaultView.Count;
			if (ReportRecordCount < 0)
				ReportRecordCount = dataSetOverflow + 1;

			// refactor FLDS
			DataTable FLDSrefact = RefactorQRfields(FLDS);

			// set up the entity query with required fields, and create field info arrays
			int columnNdx = -1;
			// These three master entity types key their records on "id": it is added as the first
			// result column, and both flags make EditData read "id" as the record key.
			if (entityLoaded.MasterEntity.GetType().Name.ToLower() == "deaccessionsdata" ||
				entityLoaded.MasterEntity.GetType().Name.ToLower() == "patron" || 
				entityLoaded.MasterEntity.GetType().Name.ToLower() == "restrictionsdata")
			{
				entityLoaded.EntityForLoading.Query.AddResultColumn("id");
				columnNdx++;
				Record_idColumnExists = true;
				IdColumnExists = true;
			}

			// columnNdx tracks the 0-based position of the last added result column, so each key
			// column added here moves later fields one place right.
			if (ContainsRecord_id(EntityType))
			{
				entityLoaded.EntityForLoading.Query.AddResultColumn("record_id");
				columnNdx++;
				Record_idColumnExists = true;
			}

			// add fields from table(s), in the order they will be "needed" by repeaterFields
			int maxChars = FLDS.Columns["RedTable"].ToString().Length;
			// Builds an OR filter selecting field rows of the master table and each sister table;
			// the loop starts at 1 because the first term uses TableName in place of element 0.
			string rowFilterExpr = "RedTable = " + quote + TableName.ToLower().PadRight(maxChars, OneSpace) + quote;
			for (int tableNdx = 1; tableNdx < EntInfo.MainAndSisterTableNames.Length; tableNdx++)
			{
				rowFilterExpr += " OR  RedTable = " + quote + EntInfo.MainAndSisterTableNames[tableNdx].PadRight(maxChars, OneSpace) + quote;
			}
			// Sorting by TableNeeded first puts main-table fields (0) before each numbered repeat
			// table in order; CreateResultTables, AddData and EditAndAddMultData walk runs of
			// equal TableNeeded and rely on this order.
			string sortExpr = "TableNeeded ASC, RedTable ASC, Field ASC";
			DataRow[] FLDSwork = FLDSrefact.Select(rowFilterExpr, sortExpr);

			SourceColumn = Array.CreateInstance(typeof(int), FLDSwork.Length);
			for (int i = 0; i < FLDSwork.Length; i++)
			{
				// Calculated fields are not real columns; their dependency columns are added in
				// the FieldCalc step below.
				if (FLDSwork[i]["FieldCalc"].ToString().Trim().ToLower() != "true")//skip fieldCalc fields, add later
				{
					string fieldName = FLDSwork[i]["Field"].ToString().Trim().ToLower();
					string resultColumns = entityLoaded.EntityForLoading.Query.ResultColumnsClause.Trim().ToLower();
					// The test is a substring search on the clause text, so a name that already
					// appears anywhere in it reuses the earlier column index instead of adding a
					// new one.
					if (resultColumns.IndexOf(fieldName) < 0)  // don't add the same field more than once
					{
						entityLoaded.EntityForLoading.Query.AddResultColumn(fieldName);
						columnNdx++;
						SourceColumn.SetValue(columnNdx, i);
					}
					else
					{
						// get index to the column that was previously added
						int foundColumnNdx = FieldOccurs(fieldName, resultColumns);
						SourceColumn.SetValue(foundColumnNdx, i);
					}
				}
			}

			if (AddImageField)
			{
				// The image link column is appended last, and its position is read back from the
				// clause rather than counted.
				entityLoaded.EntityForLoading.Query.AddResultColumn(EntInfo.ImageLinkColumn);
				string resultColumns = entityLoaded.EntityForLoading.Query.ResultColumnsClause.Trim().ToLower();
				ImageFieldNdx = FieldOccurs(EntInfo.ImageLinkColumn, resultColumns);
				imagingData	= new Alvavik.BusinessHybrid.Imaging.ImagingData();
			}
			
			// get fields with DefTypes
			rowFilterExpr = "DefType <> 'Blank' AND DefType <> '' ";
			DataRow[] deftypes = FLDS.Select(rowFilterExpr);
			if (deftypes.Length > 0)
			{
				GetDefTypeFields();
				if (DeftypeFields != null)
				{
					foreach (string defType in DeftypeFields)
					{
						entityLoaded.EntityForLoading.Query.AddResultColumn(defType);
					}
				}
			}

			// get fields with FieldCalc
			rowFilterExpr = "FieldCalc = 'true' ";
			DataRow[] fieldCalcs = FLDS.Select(rowFilterExpr);
			for (int i = 0; i < fieldCalcs.Length; i++)
			{
				string fieldname = fieldCalcs[i]["Field"].ToString().Trim();
				string table = fieldCalcs[i]["RedTable"].ToString().Trim();
				string deftype = fieldCalcs[i]["Deftype"].ToString().Trim();
                // Returns null when the entity does not support calculated fields and an empty
                // collection when asking for dependencies throws.
                StringCollection depFields = GetFieldCalcFields(EntityType, DataDirectoryInfo.Name, table, deftype, fieldname);
				if (depFields == null)
				{
					fieldCalcs[i]["FieldCalc"] = FieldCalcError;
				}
				else
				{
					foreach (string depField in depFields)
					{
						try
						{
							entityLoaded.EntityForLoading.Query.AddResultColumn(depField);
						}
						catch
						{
							fieldCalcs[i]["FieldCalc"] = FieldCalcError;
						}
					}
				}
			}

			// get actual column indexes from database execution query columns
			rowFilterExpr = "FieldCalc <> 'true' ";  //just do all of them but FieldCalc now
			// Every non-calculated field of the master table is added again by its trimmed name,
			// whether or not the loop above already added it.
			DataRow[] FLDSprint = FLDS.Select(rowFilterExpr);
			for (int i = 0; i < FLDSprint.Length; i++)
			{
                if (object.Equals(FLDSprint[i]["RedTable"].ToString().ToLower(), entityLoaded.MasterEntityTableName.ToLower()))
					entityLoaded.EntityForLoading.Query.AddResultColumn(FLDSprint[i]["Field"].ToString().Trim());
			}

			

			// determine whether or not to use entity or reader
			// if no multrel, and not FieldCalc use entity, else use reader
			bool MultrelUsed = IsMultrelUsed(FLDS);
			DataRow[] FLDSmult = null;
			Multrel_QR multrelQueryQR = new Multrel_QR();
			// Picks the multrel source per module; any other module keeps the Multrel_QR default
			// source.
			switch (EntInfo.ModuleName)
			{
				case ModuleNames.ArchivesGroup:
					multrelQueryQR.QuerySource = "MultrelGroup";
					break;
				case ModuleNames.ArchivesSeries:
					multrelQueryQR.QuerySource = "MultrelSeries";
					break;
				case ModuleNames.ArchivesFileUnit:
					multrelQueryQR.QuerySource = "MultrelFileUnit";
					break;
				case ModuleNames.ArchivesBiblio:
					multrelQueryQR.QuerySource = "MultrelBiblio";
					break;
				case ModuleNames.ArcheologySites:
					multrelQueryQR.QuerySource = "MultrelSite";
					break;
				case ModuleNames.ArcheologyMasterContexts:
					multrelQueryQR.QuerySource = "MultrelMasterContext";
					break;
				case ModuleNames.ArcheologyContexts:
					multrelQueryQR.QuerySource = "MultrelContext";
					break;
				case ModuleNames.ArcheologyArtifacts:
					multrelQueryQR.QuerySource = "MultrelArtifact";
					break;
				case ModuleNames.ArcheologyObjects:
					multrelQueryQR.QuerySource = "MultrelArcObjects";
					break;
			}

			// Multrel fields come from a separate query per record: it selects record_id,
			// type_nbr, dte_fld1 and the requested fields, filtered by one record_id and a list of
			// type numbers, newest dte_fld1 first within each type.
			if (MultrelUsed)
			{
				string multrelRowFilterExpr = "RedTable = " + quote + "multrel".PadRight(FLDSrefact.Rows[0]["RedTable"].ToString().Length, OneSpace) + quote;
				string multrelSortExpr = "TableNeeded ASC, RedTable ASC, Field ASC";
				FLDSmult = FLDSrefact.Select(multrelRowFilterExpr, multrelSortExpr);

				MultSourceColumn = Array.CreateInstance(typeof(int), FLDSmult.Length);

				multrelQueryQR.ConnectionString = entity.ConnectionString;

				multrelQueryQR.Where.WhereClauseReset();
				multrelQueryQR.Where.Record_id.Operator = WhereParameter.Operand.Equal;
				multrelQueryQR.Where.Type_nbr.Operator = WhereParameter.Operand.In;

				multrelQueryQR.Query.ResultColumnsClear();
				multrelQueryQR.Query.AddResultColumn("record_id");
				multrelQueryQR.Query.AddResultColumn("type_nbr");
				multrelQueryQR.Query.AddResultColumn("dte_fld1");
				multrelQueryQR.Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
				multrelQueryQR.Query.AddOrderBy("type_nbr", WhereParameter.Dir.ASC);
				multrelQueryQR.Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);

				columnNdx = 1;

				
				// Collects each distinct MultrelType once, so the type_nbr IN list below has no
				// duplicates.
				Hashtable htableMultrelTypes = new Hashtable();
				for (int i = 0; i < FLDSmult.Length; i++)
				{
					string fieldName = FLDSmult[i]["Field"].ToString().Trim().ToLower();
					string resultColumns = multrelQueryQR.Query.ResultColumnsClause.Trim().ToLower();
					if (resultColumns.IndexOf(fieldName) < 0)  // don't add the same field more than once
					{
						multrelQueryQR.Query.AddResultColumn(fieldName);
						columnNdx++;
						MultSourceColumn.SetValue(columnNdx, i);
					}
					else
					{
						// get index to the column that was previously added
						int foundColumnNdx = FieldOccurs(fieldName, resultColumns);
						MultSourceColumn.SetValue(foundColumnNdx, i);
					}
                    // htableMultrelTypes
                    if (!htableMultrelTypes.ContainsKey(FLDSmult[i]["MultrelType"].ToString().Trim()))
                    {
                        htableMultrelTypes.Add(FLDSmult[i]["MultrelType"].ToString().Trim(), FLDSmult[i]["MultrelType"].ToString().Trim());
                    }
				}

				// build comma delimited list of MultrelTypes
				string MultrelTypeField = null;
				// Joins the types with commas and drops the trailing one; e.g. types 3 and 7 give
				// "3,7" (Hashtable order is not defined, which does not matter for IN).
				foreach (DictionaryEntry de in htableMultrelTypes)
				{
					MultrelTypeField = MultrelTypeField + de.Value.ToString() + ",";
				}
				MultrelTypeField = MultrelTypeField.Substring(0, MultrelTypeField.Length - 1);

				multrelQueryQR.Where.Type_nbr.Value = MultrelTypeField;
				// This load with record_id 0 is used only for its columns, whose data types
				// CreateMultResultTables and CreateMultMainResultTables copy into the result
				// schemas.
				multrelQueryQR.Where.Record_id.Value = 0;
				multrelQueryQR.Query.Load();

				CreateMultResultTables(multrelQueryQR.DefaultView.Table, FLDSmult); // build resultset tables
			}
			 
			if (entityLoaded.EntityForLoading.DefaultView != null)
			{
				UseEntity = true;
			}
			
			// load datadictionary or reader
			if (UseEntity == false)
			{
				// Reader path: the first record builds the temp template and every result schema,
				// then each record is converted, edited into field values and added; when multrel
				// is used its query is reloaded for that record.
				System.Data.IDataReader dr = entity.Query.ReturnReader();
				try
				{
					string[] ColumnDataTypes = null;
					DataTable drTempTable = null;
					string[] ColumnNames = null;
					bool firstTimeThru = true;
					int recordCounter = 0;
					while (dr.Read())
					{
						recordCounter++;
						if (reportScope == QuickReportConstants.ReportScope.Preview)
						{
							if (recordCounter > ReportPreviewLimit)
								break;
						}
						if (firstTimeThru == true)
						{
							
							drTempTable = CreateTempTable(dr);
							ColumnDataTypes = GetColumnDatatypes(dr);
							ColumnNames = GetColumnNames(dr);
							CreateResultTables(FLDSwork, ColumnDataTypes, ColumnNames);
							// if multres used, add msult columns to each result set
							if (MultrelUsed)
							{
                                CreateMultMainResultTables(FLDSwork, FLDSmult, multrelQueryQR.DefaultView.Table);
							}
							CreateReportFooterTable(FLDSrefact);// FLDS returns multiple rows for repeating fields to work.For report footer calcs FLDSrefact is needed, which returns only one row per field.						
							firstTimeThru = false;

						}
						// add rows 
						DataRow drDataRow = LoadDataRow(drTempTable, ColumnDataTypes, dr);

						object[] newData = EditData(drDataRow, FLDSwork);
						AddData(newData, FLDSwork, drDataRow);
						// mult now, fill sub tables 
						if (MultrelUsed)
						{
							// Column 0 holds the record key here because "id" or "record_id" is
							// the first result column added to the query.
							multrelQueryQR.Where.Record_id.Value = drDataRow[0];
							multrelQueryQR.Query.Load();
                            EditAndAddMultData(multrelQueryQR.DefaultView.Table, FLDSmult);
						}
					}
					dr.Close();
				}
				finally
				{
					if (dr != null)
						dr.Dispose();
				}
			}
			else
			{
				// Entity path: the query is loaded, the scope is told about the new data, and the
				// view's rows go through the same template, edit and add steps as the reader path.
				entityLoaded.EntityForLoading.Query.Load();
				Scope.UpdateEntitiesAfterLoad(entityLoaded, true);
				string[] ColumnDataTypes = null;
				DataTable drTempTable = null;
				string[] ColumnNames = null;
				bool firstTimeThru = true;
				int recordCounter = 0;
				try
				{
					for (int i = 0; i < entityLoaded.EntityForLoading.DefaultView.Count; i++)
					{
						recordCounter++;
						if (reportScope == QuickReportConstants.ReportScope.Preview)
						{
							if (recordCounter > ReportPreviewLimit)
								break;
						}
						if (firstTimeThru == true)
						{
							
							drTempTable = CreateTempTable(entityLoaded.EntityForLoading.DefaultView);
							ColumnDataTypes = GetColumnDatatypes(entityLoaded.EntityForLoading.DefaultView);
							ColumnNames = GetColumnNames(entityLoaded.EntityForLoading.DefaultView);
                            CreateResultTables(FLDSwork, ColumnDataTypes, ColumnNames);
							// if multres used, add msult columns to each result set
							if (MultrelUsed)
							{
                                CreateMultMainResultTables(FLDSwork, FLDSmult, multrelQueryQR.DefaultView.Table);
							}
							CreateReportFooterTable(FLDSrefact);// FLDS returns multiple rows for repeating fields to work.For report footer calcs FLDSrefact is needed, which returns only one row per field.						
							firstTimeThru = false;

						}
						// add rows 
						DataRow drDataRow = LoadDataRow(drTempTable, ColumnDataTypes, entityLoaded.EntityForLoading.DefaultView[i].Row);
						object[] newData = EditData(drDataRow, FLDSwork);
						AddData(newData, FLDSwork, drDataRow);
						// mult now, fill sub tables 
						if (MultrelUsed)
						{
							// The multrel query is keyed by this record's record_id, so entities
							// without that column get no multrel rows here.
							multrelQueryQR.Where.Record_id.Value = drDataRow["record_id"];
							multrelQueryQR.Query.Load();
                            EditAndAddMultData(multrelQueryQR.DefaultView.Table, FLDSmult);
						}
					}
				}
				catch (Exception)
				{
				}				
			}
			// Averages and empty Max/Min values can only be settled after every record has been
			// processed.
			if (isReportFooterUsed)
			{
				ReportFooterFinalize();
			}
			
			// create string table name
			return CreateTableName(0, Creator);;
		}

		/// <summary>
		/// Lists the entity types whose model has a record_id column; the three keyed on "id" and
		/// any unlisted type return false.
		/// </summary>
		private bool ContainsRecord_id(string EntityType)
		{
			switch (EntityType)
			{
				case "ObjectsView":
					return true;
				case "Objects":
					return true;
				case "AccessionsData":
					return true;
				case "ConservationData":
					return true;
				case "ExhibitData":
					return true;
				case "LoansInData":
					return true;
				case "LoansOutData":
					return true;
				case "MaintData":
					return true;
				case "SiteData":
					return true;
				case "BiblioData":
					return true;
				case "GroupData":
					return true;
				case "SeriesData":
					return true;
				case "FileUnitData":
					return true;
				case "Nagpra":
					return true;
				case "MstrcxtData":
					return true;
				case "ContextData":
					return true;
				case "ArtifactData":
					return true;
				case "ArcobjectsData":
					return true;
				case "LibraryData":
					return true;
				case "DeaccessionsData":
					break;// model doesn't contain record_id
				case "Patron":
					break;
				case "RestrictionsData":
					break;
			}
			return false;
		}

		 /// <summary>
		 /// Limits the entity query to CurrentRecordID on the primary key with AND; ObjectsView
		 /// takes its key column from the "Objects" entity info. When the factory returns null the
		 /// query is left unfiltered.
		 /// </summary>
		 private void AdjustWhereClauseForCurrentRecordOnly(string EntityType)
		{
			if (EntityType == "ObjectsView")
			{
				Alvavik.BusinessHybrid.Entities.EntitiesInfo entInfo = EntitiesInfoFactory.CreateEntitiesInfo("Objects");
				if (entInfo != null)
				{
					WhereParameter wp = Alvavik.BusinessHybrid.Entities.EntityTools.GetEntityWhereParameter(entity, entInfo.PrimaryKeyColumn);
					wp.Value = CurrentRecordID;
					wp.Operator = WhereParameter.Operand.Equal; 
					wp.Conjuction = WhereParameter.Conj.AND;
				}
			}
			else
			{
				Alvavik.BusinessHybrid.Entities.EntitiesInfo entInfo = EntitiesInfoFactory.CreateEntitiesInfo(entity.MappingName);
				if (entInfo != null)
				{
					WhereParameter wp = Alvavik.BusinessHybrid.Entities.EntityTools.GetEntityWhereParameter(entity, entInfo.PrimaryKeyColumn);
					wp.Value = CurrentRecordID;
					wp.Operator = WhereParameter.Operand.Equal; 
					wp.Conjuction = WhereParameter.Conj.AND; 
				}
			}
		}

		/// <summary>
		/// Each test runs independently, so when the master table name contains more than one of
		/// the keywords the last match decides DeftypeFields; with no match it keeps its earlier
		/// value.
		/// </summary>
		private void GetDefTypeFields()
		{
			// get deftype sql field(s)
			string[] objDeftypeStrings = {"categ_1", "categ_4"};
			string[] libDeftypeStrings = {"category"};
			string[] FileUnitDeftypeStrings = {"category"};
			string[] BiblioDeftypeStrings = {"category"};

			if (EntInfo.MasterEntityTableName.ToLower().IndexOf("objects") > -1)
			{
				DeftypeFields = new StringCollection();
				DeftypeFields.AddRange(objDeftypeStrings);
			}
			if (EntInfo.MasterEntityTableName.ToLower().IndexOf("library") > -1)
			{
				DeftypeFields = new StringCollection();
				DeftypeFields.AddRange(libDeftypeStrings);
			}
			if (EntInfo.MasterEntityTableName.ToLower().IndexOf("fileunit") > -1)
			{
				DeftypeFields = new StringCollection();
				DeftypeFields.AddRange(FileUnitDeftypeStrings);
			}
			if (EntInfo.MasterEntityTableName.ToLower().IndexOf("biblio") > -1)
			{
				DeftypeFields = new StringCollection();
				DeftypeFields.AddRange(BiblioDeftypeStrings);
			}
			if (EntInfo.MasterEntityTableName.ToLower().IndexOf("authorities") > -1)
			{
				DeftypeFields = new StringCollection();
				string[] authDeftypeStrings = {"termtype"};
				DeftypeFields.AddRange(authDeftypeStrings);
			}
		}
		/// <summary>
		/// Classifies a record by the runtime type name of the entity info and that entity's
		/// category columns; an unlisted type or any exception during lookup yields "blank".
		/// </summary>
		private string GetDefTypeValue(DataRow row)
		{
			// default
			string DeftypeValue = "blank";

			try
			{
				switch (EntInfo.GetType().ToString())
				{
					case "Alvavik.BusinessHybrid.Entities.ObjectsEntities":
						string colcat_1 = row["categ_1"].ToString().Trim();
						string colcat_4 = row["categ_4"].ToString().Trim();
						DeftypeValue = ObjectsEntities.GetRecordType(colcat_1, colcat_4);
						break;
					case "Alvavik.BusinessHybrid.Entities.FileUnitEntities":
						string FileUnitCat = row["category"].ToString().Trim();
						DeftypeValue = FileUnitEntities.GetRecordType(FileUnitCat, DataDirectoryInfo.ConnectionString, DataDirectoryInfo);
						break;
					case "Alvavik.BusinessHybrid.Entities.BiblioEntities":
						string verCat = row["category"].ToString().Trim();
						DeftypeValue = BiblioEntities.GetRecordType(verCat, DataDirectoryInfo.ConnectionString, DataDirectoryInfo);
						break;
					case "Alvavik.BusinessHybrid.Entities.LibraryEntities":
						string category = row["category"].ToString().Trim();
						DeftypeValue = LibraryEntities.GetRecordType(DataDirectoryInfo, category, DataDirectoryInfo.ConnectionString);
						break;
					case "Alvavik.BusinessHybrid.Entities.AuthoritiesEntities":
						string termtype = row["termtype"].ToString().Trim();
						DeftypeValue = AuthoritiesEntities.GetRecordType(DataDirectoryInfo, termtype, DataDirectoryInfo.ConnectionString);
						break;
				}
			}
			catch
			{
				DeftypeValue = "blank";
			}
			return DeftypeValue;
		}

		/// <summary>
		/// Entities that do not implement calculated-field support get the fixed text shown here as
		/// the cell value.
		/// </summary>
		private object GetCalculatedField(DataRow row, string deftype, string fieldname)
		{
			object cellValue = "Calculated Field not available";
			if (entity is Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)
			{
				cellValue = ((Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)entity).GetCalculatedFieldValue(row, DataDirectoryInfo.Name, EntInfo.EntityTableName.ToString(), deftype, fieldname);
			}
			return cellValue;
		}
		/// <summary>
		/// The dependencies are the columns a calculated field needs; callers add them to the query
		/// and treat null as an error.
		/// </summary>
		private StringCollection GetFieldCalcFields(string entityType, string directoryName, string tableName, string deftype, string fieldName)
		{
			StringCollection depFields = null;
			try
			{
                if (entity is Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)
                {
                    depFields = ((Alvavik.BusinessHybrid.Interfaces.ICalculatedFieldSupport)entity).GetCalculatedFieldDependencies(directoryName, tableName, deftype, fieldName);
                }
			}
			catch
			{
				depFields = new StringCollection();
			}

			return depFields;
		}
		/// <summary>
		/// True as soon as any field row's trimmed, lowercased RedTable is "multrel".
		/// </summary>
		private bool IsMultrelUsed(DataTable flds)
		{
			bool MultrelUsed = false;
			for (int i = 0; i < flds.Rows.Count; i++)
			{
				if (flds.Rows[i]["RedTable"].ToString().Trim().ToLower() == "multrel")
				{
					MultrelUsed = true;
					break;
				}
			}
			return MultrelUsed;
		}

		/// <summary>
		/// Rows not marked All get TableNeeded 0 (main table). Rows marked All are numbered from 1
		/// in QRfieldID order, one number per distinct key, which is RedTable+MultrelType when the
		/// type is positive, else RedTable+Field. Example: (multrel, type 5, a), (multrel, type 5,
		/// b), (notes, type 0, text) get 1, 1 and 2.
		/// </summary>
		public DataTable RefactorQRfields(DataTable q)
		{
			DataTable qRefact = q.Copy();
			qRefact.Columns.Add("TableNeeded", typeof (int));
			qRefact.Columns.Add("ResultTabName", typeof(string));
			qRefact.Columns.Add("ResultColName", typeof(string));

			//set [] sqlfields to zero for entity class to populate
			DataRow[] tempFLDS = qRefact.Select("RepeaterFilter <> " + quote + QuickReportConstants.RepeaterFilter.All + quote, "RedTable ASC, Field ASC, QRfieldID ASC");
			for (int i = 0; i < tempFLDS.Length; i++)
			{
				tempFLDS[i]["TableNeeded"] = 0;
			}
			// count and assign table numbers
			int j = 0;
			Hashtable RelTableIndexes = new Hashtable();
			string rowFilterExpr = "RepeaterFilter = "  + quote + QuickReportConstants.RepeaterFilter.All + quote;
			DataRow[] tempFLDS2 = qRefact.Select(rowFilterExpr, "QRfieldID ASC");
			for (int i = 0; i < tempFLDS2.Length; i++)
			{
				string tablefield;
				if ((int)tempFLDS2[i]["MultrelType"] > 0)
				{
					tablefield = tempFLDS2[i]["RedTable"].ToString() + tempFLDS2[i]["MultrelType"].ToString();
				}
				else
				{
					tablefield = tempFLDS2[i]["RedTable"].ToString() + tempFLDS2[i]["Field"].ToString();
				}
				if (!RelTableIndexes.ContainsKey(tablefield))
				{
					RelTableIndexes.Add(tablefield, ++j);
				}
				tempFLDS2[i]["TableNeeded"] = RelTableIndexes[tablefield];
			}
			// Accepts the edits so the copy's row states are unchanged rather than modified.
			qRefact.AcceptChanges();
			return qRefact;
		}

		/// <summary>
		/// Builds an empty table with the reader's column names and types, used as the template for
		/// LoadDataRow so positions match the reader.
		/// </summary>
		private DataTable CreateTempTable(System.Data.IDataReader dr)
		{
			DataTable tempTable = new DataTable();
			try
			{
				for (int i = 0; i < dr.FieldCount; i++)
				{
					DataColumn fld = new DataColumn();
					fld.DataType = dr.GetFieldType(i);
					fld.ColumnName = dr.GetName(i);
					tempTable.Columns.Add(fld);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return tempTable;
		}
		/// <summary>
		/// Same template as the reader overload, taken from the view's underlying table.
		/// </summary>
		private DataTable CreateTempTable(DataView dv)
		{
			DataTable tempTable = new DataTable();
			try
			{
				for (int i = 0; i < dv.Table.Columns.Count; i++)
				{
					DataColumn fld = new DataColumn();
					fld.DataType = dv.Table.Columns[i].DataType;
					fld.ColumnName = dv.Table.Columns[i].ColumnName;
					tempTable.Columns.Add(fld);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return tempTable;
		}

		/// <summary>
		/// The FLDS parameter shadows the field of the same name. It needs at least one row, sorted
		/// by TableNeeded; a new result table starts each time TableNeeded rises, and each row's
		/// column name is the part of its generated name after the last dot. Example: table 0,
		/// RedTable "objects", Field "title", Subfield 0, no Deftype, creator "abc" gives
		/// "abcQR.objectstitle_0", so the column is "objectstitle_0".
		/// </summary>
		private void CreateResultTables(DataRow[] FLDS, string[] drColDataTypes, string[] drColumnNames)
		{
			// supply the string table names
			int TableCount = 1;
			// Counts runs of equal TableNeeded to size tableNames; e.g. 0,0,1,1,2 gives three
			// tables.
			int currentTable = (int)FLDS[0]["TableNeeded"];
			for (int i = 0; i < FLDS.Length; i++)
			{
				if ((int)FLDS[i]["TableNeeded"] != currentTable)
				{
					TableCount ++;
					currentTable = (int)FLDS[i]["TableNeeded"];
				}
			}
			string[] tableNames = new string[TableCount];

			string tableName = null;
			int tableSetNdx = -1;
			currentTable = -1;
			try
			{
				for (int i = 0; i < FLDS.Length; i++)
				{
					if (int.Parse(FLDS[i]["TableNeeded"].ToString()) > currentTable)
					{
						currentTable = (int)FLDS[i]["TableNeeded"];
						tableSetNdx++;
						DataTable table = new DataTable();
						tableName = CreateTableName((int)FLDS[i]["TableNeeded"], Creator);
						table.TableName = tableName;
						Results.Tables.Add(table);
						tableNames[tableSetNdx] = tableName;
					}
					FLDS[i]["ResultTabName"] = tableName;

					// build result columns
					DataColumn col = new DataColumn();
					string fullColumnName = null;
					if ((int)FLDS[i]["TableNeeded"] == 0)
					{
						fullColumnName = CreateFieldName(FLDS[i], Creator);
					}
					else
					{
						fullColumnName = CreateRelatedFieldName((int)FLDS[i]["TableNeeded"], FLDS[i], Creator);
					}
					col.ColumnName = fullColumnName.Substring(fullColumnName.LastIndexOf(".") + 1);
					FLDS[i]["ResultColName"] = col.ColumnName;
					// The column type is copied from the source column with the same field name;
					// fields with no match, such as calculated ones, become strings.
					for (int j = 0; j < drColumnNames.Length; j++)
					{
						if (drColumnNames[j].Trim().ToLower() == FLDS[i]["Field"].ToString().Trim().ToLower())
						{
							col.DataType = System.Type.GetType(drColDataTypes[j]);
							break;
						}
					}
					if (col.DataType == null)
					{
						col.DataType = typeof(String);
					}
					((DataTable)Results.Tables[tableName]).Columns.Add(col);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			// columns added to all tables, required for sorting sub table data by main FM table fields
			string mainTableName = CreateTableName(0, Creator);
			if (AddImageField)
			{
				DataColumn imageCol = new DataColumn();
				imageCol.ColumnName = "ImagePath";
				imageCol.DataType = typeof(String);
				((DataTable)Results.Tables[mainTableName]).Columns.Add(imageCol);
			}
			for (int i = 0; i < tableNames.Length; i++)  // separate table add loop, so the main table column is added first
			{
				if (Record_idColumnExists)
				{
					Results.Tables[tableNames[i].ToString()].Columns.Add(new DataColumn("record_id", typeof (int)));
				}

			}


		}

		/// <summary>
		/// Adds multrel fields with TableNeeded 0 (first or last value only) as extra columns of
		/// the main table, typed from the multrel schema. record_id is removed first and re-added
		/// afterwards so it stays the last column.
		/// </summary>
		private void CreateMultMainResultTables(DataRow[] FLDSmain, DataRow[] FLDSmult, DataTable mult)
		{
			if (FLDSmain.Length < 0 &  FLDSmult.Length < 0)
				return;

			string tableName = CreateTableName(0, Creator);
			
			int zeros = 0;
			for (int i = 0; i < FLDSmult.Length; i++)
			{
				if ((int)FLDSmult[i]["TableNeeded"] == 0)
				{
					zeros += 1;
				}
			}
			if (zeros > 0)
			{
				if (!Results.Tables.Contains(tableName))
				{
					DataTable tempTable = new DataTable();
					tempTable.TableName = tableName;
					Results.Tables.Add(tempTable);
				}

				DataTable main = (DataTable)Results.Tables[tableName];
				if (main.Columns.Contains("record_id"))
				{
					main.Columns.Remove("record_id");
				}
                
				for (int i = 0; i < FLDSmult.Length; i++)
				{
					if ((int)FLDSmult[i]["TableNeeded"] == 0)
					{
						DataColumn col = new DataColumn();
						string fullColumnName = CreateFieldName(FLDSmult[i], Creator);
						col.ColumnName = fullColumnName.Substring(fullColumnName.LastIndexOf(".") + 1);
						col.DataType = mult.Columns[FLDSmult[i]["Field"].ToString().Trim()].DataType;
						((DataTable)Results.Tables[tableName]).Columns.Add(col);
						FLDSmult[i]["ResultColName"] = col.ColumnName;
						FLDSmult[i]["ResultTabName"] = tableName;
					}
				}

				if (!main.Columns.Contains("record_id") & Record_idColumnExists)
				{
					main.Columns.Add(new DataColumn("record_id", typeof(int)));
				}
			}
		}

		/// <summary>
		/// Creates one result table per distinct TableNeeded above 0 among the multrel rows, with
		/// columns named as in CreateResultTables and typed from the multrel schema. ResultTabName
		/// is set only on the first row of each run, which is the row EditAndAddMultData reads it
		/// from.
		/// </summary>
		private void CreateMultResultTables(DataTable mult, DataRow[] FLDSmult)
		{
			if (FLDSmult.Length > 0)
			{
				// find first multrel record
				int firstMultrelIndex = 0;
				int currentTable = -1;
				StringCollection tableNames = new StringCollection();
				for (int i = 0; i < FLDSmult.Length; i++)
				{
					if ((int)FLDSmult[i]["TableNeeded"] > 0)
					{
						firstMultrelIndex = i;
						break;
					}
				}

				// build multrel fields resultsets
				string tableName = "";
				for (int i = firstMultrelIndex; i < FLDSmult.Length; i++)
				{
					int tableNeeded = (int)FLDSmult[i]["TableNeeded"];
					if (tableNeeded > 0) // multrels are the only ones here
					{
						if (currentTable != tableNeeded)
						{
							currentTable = tableNeeded;
							DataTable table = new DataTable();
							tableName = CreateTableName(currentTable, Creator);
							table.TableName = tableName;
							Results.Tables.Add(table);
							tableNames.Add(tableName);
							FLDSmult[i]["ResultTabName"] = tableName;
						}

						// build result columns
						DataColumn col = new DataColumn();
						string fullColumnName = CreateRelatedFieldName(currentTable, FLDSmult[i], Creator);
						col.ColumnName = fullColumnName.Substring(fullColumnName.LastIndexOf(".") + 1);
						string fieldName = FLDSmult[i]["field"].ToString().Trim();
						col.DataType = mult.Columns[fieldName].DataType;
						((DataTable)Results.Tables[tableName]).Columns.Add(col);
						FLDSmult[i]["ResultColName"] = col.ColumnName;
					}
				}

				// add parent identification column to all tables, either record_id or type_nbr
				Type recordIDtype = mult.Columns["record_id"].DataType;
				foreach (string dsTableName in tableNames)
				{
					Results.Tables[dsTableName].Columns.Add(new DataColumn("record_id", recordIDtype));
				}
			}
		}

		/// <summary>
		/// Builds the one-row "&lt;main&gt;_RF" table only when some repeat-table field
		/// (TableNeeded above 0) has a group function. Each column is the field part of its footer
		/// name plus the function; e.g. "abcQR_RF.multrelamount_0" with a Sum function becomes
		/// "multrelamount_0Sum".
		/// </summary>
		public void CreateReportFooterTable(DataTable FLDSrefact)
		{
			// repeater fld cols must not be filled (and/or added)
			// if field has groupFunction, then add result column
			string rowFilterExpr = "LEN( ISNULL(GroupFunction, '') ) > 0   " +
									" AND  TableNeeded > 0";

			string sortExpr = "TableNeeded ASC, RedTable ASC, Field ASC";
			DataRow[] FLDSrefactGroupFunct = FLDSrefact.Select(rowFilterExpr, sortExpr);
			if (FLDSrefactGroupFunct.Length < 1)
				return;

			isReportFooterUsed = true;
			DataTable table = new DataTable();
			table.TableName = CreateTableName(0, Creator) + "_RF";

			// add base columns
			for (int i = 0; i < FLDSrefactGroupFunct.Length; i++)
			{
				string fullColumnName = CreateFooterRelatedFieldName(FLDSrefactGroupFunct[i], "", Creator);
				string fieldColumnName = fullColumnName.Substring(fullColumnName.IndexOf(".") + 1);
				string groupFunc = FLDSrefactGroupFunct[i]["GroupFunction"].ToString().Trim();
				DataColumn col = new DataColumn(fieldColumnName + groupFunc);
				col.DataType = typeof(decimal);
				table.Columns.Add(col);
			}

			// add avg Count and Totals - required for avg calculation
			rowFilterExpr = "GroupFunction = " + quote + QuickReportConstants.ReportFunction.Avg + quote;
			sortExpr = "TableNeeded ASC, RedTable ASC, Field ASC";
			DataRow[] drAvgs = FLDSrefact.Select(rowFilterExpr, sortExpr);
			foreach(DataRow dr in drAvgs)
			{
				string fullColumnName = CreateFooterRelatedFieldName(dr, "", Creator);
				string tableAndCol = fullColumnName.Substring(fullColumnName.IndexOf(".") + 1);
				string totCol = tableAndCol + QuickReportConstants.ReportFunction.Total;
				if (!table.Columns.Contains(totCol))
				{
					table.Columns.Add(new DataColumn(totCol, typeof (decimal)));
				}
				string countCol = tableAndCol + QuickReportConstants.ReportFunction.Count;
				if (!  table.Columns.Contains(countCol))
				{
					DataColumn col = new DataColumn(countCol, typeof (decimal));
					table.Columns.Add(col);
				}
			}

			// add initial row holding the running totals
			table.Rows.Add(table.NewRow());

			// add initial values for total rows
			for (int i = 0; i < table.Columns.Count; i++)
			{
				string colName = table.Columns[i].ColumnName;
				string groupFunc = colName.Substring(colName.Length - 3);
				if (groupFunc == QuickReportConstants.ReportFunction.Max)
				{
					table.Rows[0][i] = decimal.MinValue;
				}
				else if (groupFunc == QuickReportConstants.ReportFunction.Min)
				{
					table.Rows[0][i] = decimal.MaxValue;
				}
				else // sum, avg
				{
					table.Rows[0][i] = new decimal(0);
				}
			}
			Results.Tables.Add(table);
		}

		/// <summary>
		/// Full type names such as "System.Int32", in column order; LoadDataRow switches on them
		/// and CreateResultTables turns them back into types. An exception leaves later entries
		/// null.
		/// </summary>
		private string[] GetColumnDatatypes(System.Data.IDataReader dr)
		{
			string[] colDataTypes = new string[dr.FieldCount];
			try
			{
				for (int i = 0; i < dr.FieldCount; i++)
				{
					colDataTypes[i] = dr.GetFieldType(i).ToString();
				}
			}
			catch
			{
			}
			return colDataTypes;
		}
		/// <summary>
		/// Same as the reader overload, read from the view's underlying table.
		/// </summary>
		private string[] GetColumnDatatypes(DataView dv)
		{
			string[] colDataTypes = new string[dv.Table.Columns.Count];
			try
			{
				for (int i = 0; i < dv.Table.Columns.Count; i++)
				{
					colDataTypes[i] = dv.Table.Columns[i].DataType.ToString();
				}
			}
			catch
			{
			}
			return colDataTypes;
		}

		/// <summary>
		/// Column names in position order, matched against field names by CreateResultTables.
		/// </summary>
		private string[] GetColumnNames(System.Data.IDataReader dr)
		{
			string[] colNames = new string[dr.FieldCount];
			try
			{
				for (int i = 0; i < dr.FieldCount; i++)
				{
					colNames[i] = dr.GetName(i).ToString();
				}
			}
			catch
			{
			}
			return colNames;
		}
		private string[] GetColumnNames(DataView dv)
		{
			string[] colNames = new string[dv.Table.Columns.Count];
			try
			{
				for (int i = 0; i < dv.Table.Columns.Count; i++)
				{
					colNames[i] = dv.Table.Columns[i].ColumnName.ToString();
				}
			}
			catch
			{
			}
			return colNames;
		}

		/// <summary>
		/// Returns a new detached row of the template, filled by position with the reader's typed
		/// getters; null database values keep the row's DBNull default, and unlisted types fall
		/// back to GetValue. The row is only read from and never added to a table.
		/// </summary>
		private DataRow LoadDataRow(DataTable dt, string[] ColDataType, IDataReader dr)
		{
			DataRow drow = dt.NewRow();
			for (int i = 0; i < dr.FieldCount; i++)
			{
				if (!dr.IsDBNull(i))// assign from dataReader:
				{
					switch (ColDataType[i])
					{
						case "System.String":
							drow[i] = dr.GetString(i);
							break;
						case "System.Boolean":
							drow[i] = dr.GetBoolean(i);
							break;
						case "System.Byte[]":
							drow[i] = dr.GetValue(i);
							break;
						case "System.Decimal":
							drow[i] = dr.GetDecimal(i);
							break;
						case "System.Double":
							drow[i] = dr.GetDouble(i);
							break;
						case "System.DateTime ":
							drow[i] = dr.GetDateTime(i);
							break;
						case "System.Int16":
							drow[i] = dr.GetInt16(i);
							break;
						case "System.Int32":
							drow[i] = dr.GetInt32(i);
							break;
						case "System.Int64":
							drow[i] = dr.GetInt64(i);
							break;
						case "System.Object":
							drow[i] = dr.GetValue(i);
							break;
						default:
							drow[i] = dr.GetValue(i);
							break;
					}
				}
			}
			return drow;
		}
		/// <summary>
		/// Same as the reader overload, but converts each non-null value by position with Convert;
		/// the source row must share the template's column order.
		/// </summary>
		private DataRow LoadDataRow(DataTable dt, string[] ColDataType, DataRow dr)
		{
			DataRow drow = dt.NewRow();
			for (int i = 0; i < dr.Table.Columns.Count; i++)
			{
				if (!dr.IsNull(i)) // assign from source row
				{
					switch (ColDataType[i])
					{
						case "System.String":
							drow[i] = dr[dr.Table.Columns[i].ColumnName].ToString();
							break;
						case "System.Boolean":
							drow[i] = Convert.ToBoolean(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.Byte[]":
							drow[i] = dr[dr.Table.Columns[i].ColumnName];
							break;
						case "System.Decimal":
							drow[i] = Convert.ToDecimal(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.Double":
							drow[i] = Convert.ToDouble(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.DateTime ":
							drow[i] = Convert.ToDateTime(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.Int16":
							drow[i] = Convert.ToInt16(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.Int32":
							drow[i] = Convert.ToInt32(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.Int64":
							drow[i] = Convert.ToInt64(dr[dr.Table.Columns[i].ColumnName]);
							break;
						case "System.Object":
							drow[i] = dr[dr.Table.Columns[i].ColumnName];
							break;
						default:
							drow[i] = dr[dr.Table.Columns[i].ColumnName];
							break;
					}
				}
			}
			return drow;
		}


		/// <summary>
		/// Returns one value per FLDSwork row plus one extra last slot holding the record key when
		/// Record_idColumnExists. A field whose Deftype differs from the record's type keeps null;
		/// repeating fields marked All yield string arrays, and others yield single values.
		/// </summary>
		private object[] EditData(DataRow readerRow, DataRow[] FLDSwork)
		{

			object[] newData = new object[FLDSwork.Length + 1];
			if (Record_idColumnExists)
			{
				if (IdColumnExists)
					newData[FLDSwork.Length] = (int)readerRow["id"];// create extra element for record_id as last element, retrieved in AddData()
				else
					newData[FLDSwork.Length] = (int)readerRow["record_id"];// create extra element for record_id as last element, retrieved in AddData()
			}

			for (int i = 0; i < FLDSwork.Length; i++)
			{

				//if DefType != blank
				// get the value for field's defType
				// if current field defType is not defType retrieved, do next field
				newData[i] = null;
				// GetDefTypeValue is called again for every field that has a Deftype, so each such
				// field repeats the record classification.
				if (FLDSwork[i]["Deftype"].ToString().Trim().Length > 0)
				{

					// get column defType
					string columnDeftype = GetDefTypeValue(readerRow);

					// different from field's required defType?
					if (columnDeftype.Trim().ToLower() !=
						FLDSwork[i]["Deftype"].ToString().Trim().ToLower())
					{
						// advance to next field in fld (FLDSwork)
						continue;
					}
				}

				object colValue = null;
				bool fieldCalcField = (FLDSwork[i]["FieldCalc"].ToString().Trim().ToLower() == "true");
				// A calculated field with no subfield is computed from the whole row; a plain
				// field with no repeater filter is copied straight from the source column.
				if (fieldCalcField && int.Parse(FLDSwork[i]["SubField"].ToString()) == 0)
				{
					colValue = GetCalculatedField(readerRow, FLDSwork[i]["Deftype"].ToString().Trim(), FLDSwork[i]["Field"].ToString().Trim());
				}
				else if (FLDSwork[i]["RepeaterFilter"].ToString().Trim().Length == 0)
				{
					// export value of current column in dataset into fld record's dataview value
					colValue = readerRow[FLDSwork[i]["Field"].ToString()];
				}
				// Repeating or subfield values are parsed with RFM from the calculated value or
				// the raw column text, then reduced to all values, or to the first or last one, as
				// the RepeaterFilter asks.
				if (int.Parse(FLDSwork[i]["Subfield"].ToString()) > 0 | 
					FLDSwork[i]["RepeaterFilter"].ToString().Trim().Length > 0)  
				{
					// build RFM object
					RFM rfmObj = null;
					if (fieldCalcField)
					{
						if (colValue == null) 
						{
							colValue = (string.Empty);//sometimes applylookupvalue returns null
						}
						rfmObj = new RFM(colValue.ToString());
					}
					else 
					{
						rfmObj = new RFM(readerRow[FLDSwork[i]["Field"].ToString()].ToString());
					}

					// SUBfield && repeater
					if (int.Parse(FLDSwork[i]["Subfield"].ToString()) > 0)
					{
						if (FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.All)
						{
							colValue = rfmObj.GetAllFMsubfields((int)FLDSwork[i]["Subfield"]);
						}
						else
						{
							colValue = rfmObj.GetFirstOrLastSubfield(FLDSwork[i]["RepeaterFilter"].ToString().Trim(), (int)FLDSwork[i]["Subfield"]);
						}
					}
					else
					{
						//  repeater fm's only
						if (FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.All)
						{
							colValue = rfmObj.GetAllFMs();
						}
						else
						{
							colValue = rfmObj.GetFirstOrLastFM(FLDSwork[i]["RepeaterFilter"].ToString().Trim());
						}
					}
				}

				// get string length here after column values retrieved
				int lineLimit;
				string lineLimitString;
				try
				{
					// Non-digits are stripped before parsing, so "40 chars" gives 40; an empty or
					// digitless value fails to parse and means no limit (0).
					lineLimitString = System.Text.RegularExpressions.Regex.Replace(FLDSwork[i]["LineLimit"].ToString(), "[^0-9]", "");
					lineLimit = int.Parse(lineLimitString);
				}
				catch
				{
					lineLimit = 0;
				}
				string[] colValueArray = null;

				if (lineLimit > 0) // could be "" in linelimit
				{
					if (FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.All)
					{
						// With a limit and filter All, each array element is cut to the limit; a
						// value that is not a string array leaves colValueArray null.
						string[] ColArray = colValue as string[];
						if (ColArray != null) // as auto casting
						{
							colValueArray = new string[ColArray.Length];
							for (int colCount = 0; colCount < ColArray.Length; colCount++)
							{
								colValueArray[colCount] = ColArray[colCount].Substring(0, Math.Min(ColArray[colCount].Length, lineLimit));
							}
						}
					}
					else
					{
						colValue = colValue.ToString().Substring(0, Math.Min(colValue.ToString().Length, lineLimit));
					}
				}
				else // no truncating to be done
				{
					// Without a limit, only string-array values pass through; a single value stays
					// in colValue.
					colValueArray = colValue as string[];
				}

				// set var as field value or the whole array
				// notice that if RepeaterFilter = All, and not multrel, then colString may still == a single value, and not an array
				// but if repeaterfield != all, then result set get array value, that must be indexed
				if (FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.All)
				{
					newData[i] = colValueArray;
				}
				else
				{
					newData[i] = colValue; 
				}
			}
			return newData;
		}


		/// <summary>
		/// Writes one main-table row when the first field belongs to table 0, then one group of
		/// rows per numbered table. Every slot in a numbered run must hold a string array, because
		/// their lengths are read without a null check.
		/// </summary>
		private void AddData(object[] editedData, DataRow[] FLDS, DataRow SourceRow)
		{
			int currentTable = 0;
			int endFldIndex = FLDS.Length;
            DataRow row = null;
			string mainTableName = CreateTableName(0, Creator);
			// find first multrel location
			int firstMultrelIndex = FLDS.Length;
			for (int i = 0; i < FLDS.Length; i++)
			{
				if ((int)FLDS[i]["TableNeeded"] > 0)
				{
					firstMultrelIndex = i;
					break;
				}
			}
			// load non repeated fields only
			if ((int)FLDS[0]["TableNeeded"] == 0)
			{
				row = 	Results.Tables[mainTableName].NewRow();
				if (row.Table.Columns.Contains("record_id"))
				{
					row["record_id"] = (int)editedData[editedData.Length - 1];// record_id is last element of array
				}
				// Main-table values are written by column index, matching the order
				// CreateResultTables added them.
				for (int fld = 0; fld < firstMultrelIndex; fld++)
				{
					row[fld] = editedData[fld];
				}
				if (AddImageField)
				{
					// SourceRow must contain the image link column, which CreateReportDataset adds
					// to the query when AddImageField is set.
					row["ImagePath"] = GetImagePath(SourceRow[EntInfo.ImageLinkColumn].ToString().Trim());
				}
				Results.Tables[mainTableName].Rows.Add(row);
			}
			// Each pass handles one run of equal TableNeeded, from firstMultrelIndex up to
			// endFldIndex, then moves to the next run.
			while (firstMultrelIndex < FLDS.Length)
			{
				currentTable = (int)FLDS[firstMultrelIndex]["TableNeeded"];
				string tableName = CreateTableName(currentTable, Creator);
				endFldIndex = FLDS.Length;
				for (int i = firstMultrelIndex; i < FLDS.Length; i++)
				{
					if ((int)FLDS[i]["TableNeeded"] != currentTable)
					{
						endFldIndex = i;
						break;
					}
				}

				// set up repeaterFilter sub tables fields
				int maxRows = 0;
				// The table gets as many rows as the longest array in the run; e.g. arrays of 3
				// and 1 values give 3 rows, and the second column is filled only in the first row.
				for (int i = firstMultrelIndex; i < endFldIndex; i++) 
				{
					string[] s = editedData[i] as string[];
					maxRows = Math.Max(maxRows, s.Length);
				}
				
				DataRow[] rows = new DataRow[maxRows];
				
				for (int i = 0; i < maxRows; i++)
				{
					rows[i] = Results.Tables[tableName].NewRow();
					if (Record_idColumnExists)
					{
						rows[i]["record_id"] = (int)editedData[editedData.Length - 1];// record_id is last element of array
					}
				}

				for (int j = firstMultrelIndex; j < endFldIndex; j++) 
				{
					string[] t = editedData[j] as string[];
					for (int i = 0; i < maxRows; i++)
					{
						if (i < t.Length)
						{
							rows[i][FLDS[j]["ResultColName"].ToString()] = t[i];
						}
					}
				}
				
				for (int i = 0; i < maxRows; i++)
				{
					Results.Tables[tableName].Rows.Add(rows[i]);
				}
				firstMultrelIndex = endFldIndex;
			}
		}

		/// <summary>
		/// Looks up the image record with sequence 0 for this key and returns a thumbnail path, or
		/// an empty string when none exists. Internal storage returns the photo's own thumbnail
		/// path; otherwise the thumbnail is written once into a "Thumbnails" folder under the temp
		/// path and reused when the file already exists.
		/// </summary>
		private string GetImagePath(string ImagePath)
		{
			imagingData = new Alvavik.BusinessHybrid.Imaging.ImagingData();
            imagingData.Where.Image_key.Value = ImagePath;
			imagingData.Where.Image_key.Operator = WhereParameter.Operand.Equal;
			imagingData.Where.Image_seq.Value = 0;
			imagingData.Query.Load();

			if (imagingData.RowCount > 0)
			{
				Alvavik.BusinessHybrid.Imaging.RedPhoto photo = new Alvavik.BusinessHybrid.Imaging.RedPhoto(imagingData);
				if ((int)SystemOptions.Instance.ImageStorageType == (int)Alvavik.BusinessHybrid.Imaging.ImageStorageType.Internal) 
				{
					return photo.ThumbnailPath;
				}
				else // return image from temp image 
				{
					string sourceImagePath = System.IO.Path.GetTempPath();
					string thumbnailPathName = System.IO.Path.Combine(sourceImagePath, "Thumbnails");
					
					Alvavik.SystemFramework.FileIO.CreateDirectory(thumbnailPathName);
					string thumbnailPathNameFileName = System.IO.Path.Combine(thumbnailPathName, photo.ThumbnailFileName);
					if (!System.IO.File.Exists(thumbnailPathNameFileName))
					{
						photo.GetThumbnail().Save(thumbnailPathNameFileName);
					}
					return thumbnailPathNameFileName;
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// mult holds the current record's multrel rows. Multrel fields on the main table get one
		/// value each, while numbered tables get one result row per multrel row of their type.
		/// Footer aggregates are accumulated in the same pass.
		/// </summary>
		private void EditAndAddMultData(DataTable mult, DataRow[] FLDSwork)
		{
			int endFldIndex = FLDSwork.Length;
			
			// find first multrel location
			int firstMultrelIndex = FLDSwork.Length;
			for (int i = 0; i < FLDSwork.Length; i++)
			{
				if (int.Parse(FLDSwork[i]["TableNeeded"].ToString()) > 0)
				{
					firstMultrelIndex = i;
					break;
				}
			}
			// update and add first/last multrels to main fm data set
			for (int i = 0; i < firstMultrelIndex; i++)
			{
				// Only First and Last fields sit before the first numbered field, because
				// RefactorQRfields gives All fields table numbers above 0.
				if (FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.First |
					FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.Last)
				{
					DataRow[] multRows;
					if (FLDSwork[i]["RepeaterFilter"].ToString().Trim() == QuickReportConstants.RepeaterFilter.First)
					{
						// First sorts dte_fld1 descending and Last ascending, so element 0 is the
						// newest or the oldest row of that type.
						multRows = mult.Select("type_nbr = " + FLDSwork[i]["MultrelType"].ToString().Trim(), "dte_fld1 DESC");
					}
					else // it is guaranteed to be (RFM.LAST) because items with repeaterfilter = all where pre-selected above 
					{
						multRows = mult.Select("type_nbr = " + FLDSwork[i]["MultrelType"].ToString().Trim(), "dte_fld1 ASC");
					}
					if (multRows.Length > 0)
					{
						DataTable dt = Results.Tables[FLDSwork[i]["ResultTabName"].ToString().Trim()];// always main table
						// The main row is found by the record_id of the record's first multrel
						// row; when AddData wrote no main row, one is created here holding only
						// record_id.
						DataRow[] main = dt.Select("record_id = " + mult.Rows[0]["record_id"].ToString().Trim());
						DataRow row = null;
						if (main.Length < 1)
						{
							row = dt.NewRow();
							row["record_id"] = mult.Rows[0]["record_id"];
							dt.Rows.Add(row);
						}
						else
						{
							row = main[0];// it is the just added row with main fm values
						}
						if (FLDSwork[i]["Field"].ToString().Trim().ToLower() == "mult_desc")
						{
							string mult_desc = multRows[0]["mult_desc"].ToString();
							int subfld = (int)FLDSwork[i]["Subfield"];
							row[FLDSwork[i]["ResultColName"].ToString().Trim()] = MultrelEditRFM(mult_desc, subfld);
						}
						else
						{
							row[FLDSwork[i]["ResultColName"].ToString().Trim()] = multRows[0][FLDSwork[i]["Field"].ToString().Trim()];
						}
						int lineLimit;
						try
						{
							// Unlike EditData, LineLimit is parsed as-is here, so a value
							// containing non-digits means no limit.
							lineLimit = int.Parse(FLDSwork[i]["LineLimit"].ToString());
						}
						catch
						{
							lineLimit = 0;
						}
						if (lineLimit > 0)
						{
							string resultValue = row[FLDSwork[i]["ResultColName"].ToString().Trim()].ToString();
							string valueToSet = resultValue.Substring(0, Math.Min(resultValue.Length, lineLimit));
							row[FLDSwork[i]["ResultColName"].ToString().Trim()] = valueToSet;
						}
					}
				}
			}

			// update and add repeater subrecord all fm's, and first and last fm's
			int currentTable = 0;
			DataRow[] masterRows = null;
			DataRow[] subrows = null;
			while (firstMultrelIndex < FLDSwork.Length)
			{
				currentTable = (int)FLDSwork[firstMultrelIndex]["TableNeeded"];
				string tableName = CreateTableName(currentTable, Creator);
				endFldIndex = FLDSwork.Length;
				for (int i = firstMultrelIndex; i < FLDSwork.Length; i++)
				{
					if ((int)FLDSwork[i]["TableNeeded"] != currentTable)
					{
						endFldIndex = i;          // last new multrel field + 1
						break;
					}
				}

				// gather relevant rows for this table and its new fields
				DataRow[] multRows;
				// Each run reads the multrel rows of its first field's MultrelType, newest
				// dte_fld1 first, and builds one result row per multrel row.
				multRows = mult.Select("type_nbr = " + FLDSwork[firstMultrelIndex]["MultrelType"].ToString().Trim(), "dte_fld1 DESC");
				DataRow[] multRowsArray = new DataRow[multRows.Length];

				for (int i = 0; i < multRows.Length; i++)
				{
					multRowsArray[i] = Results.Tables[FLDSwork[firstMultrelIndex]["ResultTabName"].ToString().Trim()].NewRow();
					multRowsArray[i]["record_id"] = mult.Rows[i]["record_id"];
				}
				
				// add rows
				for (int i = firstMultrelIndex; i < endFldIndex; i++)
				{
					int lineLimit;
					try
					{
						lineLimit = int.Parse(FLDSwork[i]["LineLimit"].ToString());
					}
					catch
					{
						lineLimit = 0;
					}
					// mult_desc values go through MultrelEditRFM; other fields are copied, and cut
					// to the line limit when one is set.
					for (int j = 0; j < multRows.Length; j++)
					{
						if (FLDSwork[i]["Field"].ToString().Trim().ToLower() == "mult_desc")
						{
							string mult_desc = multRows[j]["mult_desc"].ToString();
							int subfld = (int)FLDSwork[i]["Subfield"];
							string valueToSet = MultrelEditRFM(mult_desc, subfld);
							if (lineLimit > 0)
							{
								valueToSet = valueToSet.Substring(0, Math.Min(valueToSet.Length, lineLimit));
							}
							multRowsArray[j][FLDSwork[i]["ResultColName"].ToString().Trim()] = valueToSet;
						}
						else 
						{
							if (lineLimit > 0)
							{
								string resultValue = multRows[j][FLDSwork[i]["Field"].ToString().Trim()].ToString();
								string valueToSet = resultValue.Substring(0, Math.Min(resultValue.Length, lineLimit));
								multRowsArray[j][FLDSwork[i]["ResultColName"].ToString().Trim()] = valueToSet;
							}
							else // no truncating to be done
							{
								multRowsArray[j][FLDSwork[i]["ResultColName"].ToString().Trim()] = multRows[j][FLDSwork[i]["Field"].ToString().Trim()];
								// Footer accumulation runs only for non-mult_desc fields without a
								// line limit, and only when the report has a footer table.
								if (isReportFooterUsed)
								{
									string groupFunc = FLDSwork[i]["GroupFunction"].ToString().Trim();
									if (groupFunc != string.Empty) // do footer and total calcs here if report contains them
									{
										string fullColumnName = CreateFooterRelatedFieldName(FLDSwork[i], groupFunc, Creator);
										// The footer table name is the part before the first dot
										// ("<main>_RF") and the column name the part after it,
										// including the group function suffix.
										string footerTable = fullColumnName.Substring(0, fullColumnName.IndexOf("."));
										string footerCol = fullColumnName.Substring(fullColumnName.IndexOf(".") + 1);
										string fieldName = FLDSwork[i]["Field"].ToString().Trim();
										// do count calcs on row, so don't have to iterate a table to do count
										DataRow tempTableRow = ((DataTable)(Results.Tables[footerTable])).Rows[0];
										decimal currCount = (decimal)tempTableRow[footerCol];//note, even though this is generic, each calc gets its own field
										// the calculated footer value is in result[0]
										decimal fieldValue = 0.00m;
										// A database null counts as 0 for sums, totals and counts;
										// Max and Min skip nulls below.
										if (! multRows[j][fieldName].GetType().Equals(typeof (System.DBNull)) )
										{
											fieldValue = decimal.Parse(multRows[j][fieldName].ToString());
										}
										switch (groupFunc)
										{
											case QuickReportConstants.ReportFunction.Max:
												if (! multRows[j].IsNull(fieldName) )
												{
													tempTableRow[footerCol] = Math.Max(currCount, fieldValue);
												}
												break;
											case QuickReportConstants.ReportFunction.Min:
												if (! multRows[j].IsNull(fieldName) )
												{
													tempTableRow[footerCol] = Math.Min(currCount, fieldValue);
												}
												break;
											case QuickReportConstants.ReportFunction.Avg:
												// calculate avg later, just sum totals and counts  
												// convert "ColumnAvg" to "ColumnCount"
												string fieldCountFooterColumnCountSuffix = footerCol.Substring(0, footerCol.Length - 3) + QuickReportConstants.ReportFunction.Count;
												decimal fieldAvgFooterSumCount = (decimal)tempTableRow[fieldCountFooterColumnCountSuffix];
												tempTableRow[fieldCountFooterColumnCountSuffix] = new decimal(1) + fieldAvgFooterSumCount;//  add one to end value

												string fieldCountFooterColumnTotalSuffix = footerCol.Substring(0, footerCol.Length - 3) + QuickReportConstants.ReportFunction.Total;
												decimal fieldTotalFooterSumCount = (decimal)tempTableRow[fieldCountFooterColumnTotalSuffix];
												tempTableRow[fieldCountFooterColumnTotalSuffix] = fieldValue + fieldTotalFooterSumCount;
												
												break;
											// Count adds one for every multrel row reaching this
											// point, whether or not the field is null.
											case QuickReportConstants.ReportFunction.Count:
												tempTableRow[footerCol] = new decimal(1) + currCount;//  add one to end value
												break;
											default: // sum
												tempTableRow[footerCol] = currCount + fieldValue; // unlike max and min, always need to add to original value
												break;
										}
									}
								}
							}
						}
					}
				}
				for (int i = 0; i < multRows.Length; i++)
				{
					Results.Tables[tableName].Rows.Add(multRowsArray[i]);
				}
				firstMultrelIndex = endFldIndex;
			}
		}
		/// <summary>
		/// With a subfield number, every occurrence of that subfield is trimmed and joined with "
		/// || ", e.g. "a" and "b" give "a || b"; this needs GetAllFMsubfields to return at least
		/// one element. With subfield 0, the whole text is returned unchanged.
		/// </summary>
		private string MultrelEditRFM(string mult_desc, int subfld)
		{
			string completeFMsubfield = null;
			if (subfld > 0)
			{
				RFM mulrel = new RFM(mult_desc);
				string[] allfms = mulrel.GetAllFMsubfields(subfld);
				// concatenate subfields into one string for cell display
				completeFMsubfield = allfms[0].Trim();
				for (int i = 1; i < allfms.Length; i++)
				{
					completeFMsubfield = completeFMsubfield + " || " + allfms[i].Trim();
				}
			}
			else
			{
				completeFMsubfield = mult_desc;
			}
			return completeFMsubfield;
		}

		/// <summary>
		/// Turns the running footer values into final ones: each average becomes Total/Count
		/// rounded to 2 places (30 and 2 give 15.00) when Count is above 0. A Max still at
		/// decimal.MinValue or a Min still at decimal.MaxValue saw no value and becomes DBNull.
		/// </summary>
		private void ReportFooterFinalize()
		{
			string tableName = CreateTableName(0, Creator) + "_RF";
			DataTable mainTab = null;
			try
			{
				mainTab = (DataTable)Results.Tables[tableName];
			}
			catch
			{
			}
			if (mainTab == null)
				return;

            DataRow rw = mainTab.Rows[0];

			for (int i = 0; i < mainTab.Columns.Count; i++)
			{
				string colName = mainTab.Columns[i].ColumnName;
				string col_GroupFunc = colName.Substring(colName.Length - 3);
				if (col_GroupFunc == QuickReportConstants.ReportFunction.Avg)
				{
					string totCol = colName.Substring(0, colName.Length - 3) + QuickReportConstants.ReportFunction.Total;
					string countCol = colName.Substring(0, colName.Length - 3) + QuickReportConstants.ReportFunction.Count;
					if (decimal.Parse(rw[countCol].ToString()) > 0) // avoid divide by zero
					{
						decimal sumTotal = (decimal)rw[totCol];
						decimal sumCount = (decimal)rw[countCol];
						decimal sumAvg = sumTotal / sumCount;
						rw[colName] = decimal.Round(sumAvg, 2);
					}
				}
                if (col_GroupFunc == QuickReportConstants.ReportFunction.Max)
				{					
					decimal valMax = (decimal)rw[i];
                    if (decimal.Equals(valMax, decimal.MinValue))
					{
						rw[i] = DBNull.Value;
					}
				}
				if (col_GroupFunc == QuickReportConstants.ReportFunction.Min)
				{
					decimal valMin = (decimal)rw[i];
					if (decimal.Equals(valMin, decimal.MaxValue))
					{
						rw[i] = DBNull.Value;
					}
				}
			}

		}

		
		/// <summary>
		/// Returns the 0-based position of the first match in a comma-separated list by counting
		/// the commas before it, or -1 when the text is not found.
		/// </summary>
		private int FieldOccurs(string strToFind, string strToSearch)
		{
			int fieldPos = -1;
			int idx = strToSearch.IndexOf(strToFind);
			if (idx > -1)
			{
				string front = strToSearch.Substring(0, idx);
				fieldPos = 0;
				for (int i = 0; i < front.Length; i++)
				{
					if (front.Substring(i, 1) == ",")
					{
						fieldPos++;
					}
				}
			}
			return fieldPos;
		}

		#endregion


		#region static functions
		/// <summary>
		/// Example: creator "abc" and MakeFieldName "objectstitle_0" give "abcQR.objectstitle_0".
		/// </summary>
		public static string CreateFieldName(DataRow FLD, string Creator)
		{
			try
			{
				string s = CreateTableName(0, Creator) + "." + MakeFieldName(FLD);
				return s;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Concatenates RedTable, Field, "_", Subfield and Deftype, inserting MultrelType after
		/// RedTable for multrel rows. Example: multrel, type 5, field "mult_desc", subfield 2 and
		/// no Deftype give "multrel5mult_desc_2", which keeps different multrel types apart.
		/// </summary>
		public static string MakeFieldName(DataRow fld)
		{
			string s = null;
			if (fld["RedTable"].ToString().Trim().ToLower() == "multrel")
			{
				s = fld["RedTable"].ToString().Trim() + fld["MultrelType"].ToString().Trim() + 
										fld["Field"].ToString().Trim() + "_" +
										fld["Subfield"].ToString().Trim() + 
										fld["Deftype"].ToString().Trim();
			}
			else
			{
				s = fld["RedTable"].ToString().Trim() + 
										fld["Field"].ToString().Trim() + "_" +
										fld["Subfield"].ToString().Trim() + 
										fld["Deftype"].ToString().Trim();
			}
			return s;
		}

		/// <summary>
		/// Example: j = 2, creator "abc" gives "RELabcQR2." plus MakeFieldName; callers keep only
		/// the part after the last dot.
		/// </summary>
		public static string CreateRelatedFieldName(int j, DataRow RelatedFLD, string Creator)
		{
			return CreateRelationshipName(j, Creator) + "." +
				MakeFieldName(RelatedFLD);
		}
		public static string CreateRelationshipName(int j, string Creator) 
		{
			return "REL" + CreateTableName(j, Creator);
		}
		/// <summary>
		/// Unlike MakeFieldName, this leaves out MultrelType and Deftype and appends the group
		/// function; the table part is always "&lt;main&gt;_RF".
		/// </summary>
		public static string CreateFooterRelatedFieldName(DataRow RelatedFLD, string groupFunc, string Creator)
		{
			string s;
			try
			{
				s = null;
				s = CreateTableName(0, Creator) + "_RF" + "." +
					RelatedFLD["RedTable"].ToString().Trim() + RelatedFLD["Field"].ToString().Trim() + "_" +
					RelatedFLD["Subfield"].ToString().Trim() + groupFunc;
        				return s;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Table 0 (or any j below 1) is the main table, "abcQR" for creator "abc"; j = 3 gives
		/// "abcQR3".
		/// </summary>
		public static string CreateTableName(int j, string Creator) 
		{
			if (j < 1)
			{
				return Creator.Trim() + "QR";
			}
			return Creator.Trim() + "QR" + j.ToString().Trim();
		}
		#endregion

	}
}
