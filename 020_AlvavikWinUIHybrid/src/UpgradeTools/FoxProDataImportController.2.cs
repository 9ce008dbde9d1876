/*
 * Imports one FoxPro source table into the destination database, one record at a time.
 * ImportWithSingleLoad empties the destination table and any supplemental table, reads every
 * source row and hands each row to ImportRecord, retrying a failed row once. ImportRecord fills a
 * new entity column by column through AssignColumnData, fixes values, saves, and maps the source
 * id to the new primary key in xref. AssignColumnData and AssignMultrelColumnData look up
 * normalization rules by resetting the RowFilter of the shared NormalizationXrefData view, then
 * pass matching rules to PerformNormalizationAction, which translates the value and writes it to a
 * column or to a new supplemental record. The xref and dataForTblFile hashtables, and
 * supplementalDataToAdd passed by ref, carry state across rows and are written to files or saved
 * at the end.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;

using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.UpgradeTools
{
	public partial class FoxProDataImportController
	{
		/// <summary>
		/// Problems with single fields become LogMessageInfo warnings in upgradeMessages. If the
		/// source cannot be read, the method logs zero imported and returns. A row that fails twice
		/// aborts the whole import with an exception naming the record count.
		/// </summary>
		public void ImportWithSingleLoad(string tableName, ArrayList upgradeMessages, ProgressInfo progress, Hashtable xref, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd)
		{
			// remember the description before this started so we could restore it later
			string prevDescription = progress.Description;
			
			// This first entity is only used to issue the truncate; the row loop creates a fresh
			// one for each attempt.
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfo.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
			// attempt to load the existing DataForTblFile files.
			LoadDataForTblFileFiles(tableName, dataForTblFile);

			progress.Description = prevDescription + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" - deleting existing records");
			// Brackets quote the name and doubling ']' keeps it inside them, e.g. "a]b" becomes
			// "[a]]b]". Clearing first means a rerun replaces the records instead of adding to
			// them.
			entitiesInfo.SQLCommand("Truncate Table [" + tableName.Replace("]", "]]") + "]");

			// If there is already a supplemental table, make sure to truncate that as well.
			SupplementalDataBase supplementalData = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(tableName, this.destinationDirectoryInfo);
			// The factory gives null when the table has no supplemental data, and then this step
			// is skipped.
			if (supplementalData != null)
			{
				supplementalData.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
				// The supplemental truncate runs with the very long command timeout from
				// SystemOptions.
				supplementalData.LoadFromSqlNoExec("Truncate Table [" + supplementalData.QuerySource.Replace("]", "]]") + "]", (ListDictionary)null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
			}

			// import
			progress.Description = prevDescription + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" - loading records");
			// Both destination tables are already empty at this point, so a read failure below
			// leaves them empty.
			Alvavik.UpgradeTables.TableInterface ti;
			DataTable sourceTable;
			try
			{
				ti = new Alvavik.UpgradeTables.TableInterface(this.foxproFolderPath, GetVisualTableName(tableName));
				sourceTable = ti.SelectAll();
			}
			catch (Exception e)
			{
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Failure due to exception: " + e.Message));
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported 0 records"));
				return;
			}

			// Serves as the progress counter and as the count in the final message; it is raised
			// before each attempt and lowered after a failed first attempt, so a retried row
			// counts once.
			int importedRecords = 0;

			try
			{
				// Rows are addressed by their position in DefaultView, the same view ImportRecord
				// reads from.
				for (int i = 0; i < sourceTable.DefaultView.Count; i++)
				{
					// Each row gets at most two attempts: a failure with tries = 1 logs a warning,
					// waits and loops; a failure with tries = 2 rethrows.
					int tries = 0;
					bool success = false;
					do
					{
						try
						{
							tries++;
							// A new entity for each attempt, so values half-assigned during a
							// failed attempt are not carried into the retry.
							entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
							entitiesInfo.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
							importedRecords++;
							progress.Description = prevDescription + Alvavik.BusinessHybrid.Language.Language.TranslateMessage(" - inserting [" + importedRecords.ToString() + "] of [" + sourceTable.DefaultView.Count.ToString() + "]");
							// supplementalDataToAdd is passed by ref because ImportRecord may save
							// it and set it back to null.
							ImportRecord(sourceTable, i, entitiesInfo, upgradeMessages, xref, dataForTblFile, ref supplementalDataToAdd);
							success = true;
						}
						catch (System.Exception e)
						{
							if (tries < 2)
							{
								upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem for visual record " + importedRecords.ToString() + ":" + e.Message + ".  Trying again"));
								// Waits three seconds before the second attempt.
								System.Threading.Thread.Sleep(3000);
								importedRecords--;
							}
							else
							{
								// Reaches the outer catch, which rewraps the message with the
								// count; a third row failing twice gives "Problem for record 3:
								// ...".
								throw e;
							}
						}
					} while (!success && tries < 2);
				}
			}
			catch (System.Exception e)
			{
				// Any failure here stops the import before the xref and DataForTblFile files are
				// written.
				throw new System.Exception("Problem for record " + importedRecords.ToString() + ": " + e.Message);
			}

			// The xref file is replaced, not merged: the old file is deleted first, and the new
			// one is written only if the directory check succeeds.
			string xrefFilePath = GetXrefFilePath(tableName);
			if (System.IO.File.Exists(xrefFilePath))
			{
				System.IO.File.Delete(xrefFilePath);
			}
			if (FileIO.VerifyDirectory(xrefFilePath))
			{
				// Saves the source-id to new-primary-key map built up by ImportRecord over all
				// rows.
				FileIO.ToCommaSeparatedFile(xref, xrefFilePath);
			}

			// Delete then write, so the files hold exactly what the hashtable now contains.
			DeleteDataForTblFileFiles(dataForTblFile);
			WriteToDataForTblFileFiles(dataForTblFile);

			upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Imported " + importedRecords.ToString() + " records"));
		}

		/// <summary>
		/// Builds one destination record from source row rowIndex in this order: assign source
		/// columns, assign Special columns, fix master values, fix Special values, customization
		/// rules, save, save supplementals, log warnings, record xref. Warnings are gathered while
		/// assigning and logged only after saving, so GetKeyRecordInfo can describe the saved
		/// record.
		/// </summary>
		private void ImportRecord(DataTable sourceTable, int rowIndex, EntitiesInfo entitiesInfo, ArrayList upgradeMessages, Hashtable xref, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd)
		{
			// Adds the new row that every GetCurrentDataRow call below reads and writes.
			entitiesInfo.AddNewFake();

			Hashtable badDateColumns = new Hashtable();
			Hashtable logHowManyCharactersWereCutOffForField = new Hashtable();
			ArrayList warnings = new ArrayList();
			DataRow masterEntityDataRow = entitiesInfo.MasterEntity.GetCurrentDataRow();

			DataRow validatedStandardSpecialDataRow = null;
			DataRow currentSpecialDataRow = null;

			// "objects" records also have a Special entity; the matching source Special row is
			// found by the source record_id, which needs sourceSpecialData to have a primary key
			// for Rows.Find.
			if (entitiesInfo.MasterEntityTableName.ToLower() == "objects")
			{
				if (this.sourceSpecialData != null)
				{
					validatedStandardSpecialDataRow = this.sourceSpecialData.Rows.Find(sourceTable.DefaultView[rowIndex]["record_id"]);
				}

				currentSpecialDataRow = ((ObjectsEntities)entitiesInfo).Special.GetCurrentDataRow();
			}
			
			// apply the rules in order
			for (int sourceColumnsIndex = 0; sourceColumnsIndex < sourceTable.DefaultView.Table.Columns.Count; sourceColumnsIndex++)
			{
				string sourceColumnName = sourceTable.DefaultView.Table.Columns[sourceColumnsIndex].ColumnName;
				// IndexOf(...) != 0 skips only names that start with these words: "sort_fld2" is
				// skipped, "my_sort_fld" is kept because IndexOf returns 3.
				if ((sourceColumnName.ToLower().IndexOf("sort_fld") != 0) && (sourceColumnName.ToLower().IndexOf("indexfld") != 0) && (sourceColumnName.ToLower().IndexOf("timestamp") != 0))
				{
					AssignColumnData(entitiesInfo.MasterEntityTableName, sourceColumnName, sourceTable.DefaultView[rowIndex].Row, entitiesInfo, upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
				}
			}

			// Passing "special" as the table name makes AssignColumnData look for rules under
			// SourceTable 'special' and, without rules, copy into the Special entity.
			if (entitiesInfo.MasterEntityTableName.ToLower() == "objects" && validatedStandardSpecialDataRow != null)
			{
				for (int sourceColumnsIndex = 0; sourceColumnsIndex < this.sourceSpecialData.DefaultView.Table.Columns.Count; sourceColumnsIndex++)
				{
					string sourceColumnName = this.sourceSpecialData.DefaultView.Table.Columns[sourceColumnsIndex].ColumnName;
					AssignColumnData("special", sourceColumnName, validatedStandardSpecialDataRow, entitiesInfo, upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
				}
			}

			// fix things like length and date values
			for (int i = 0; i < masterEntityDataRow.Table.Columns.Count; i++)
			{
				string columnName = masterEntityDataRow.Table.Columns[i].ColumnName;
				if ((columnName.ToLower().IndexOf("sort_fld") != 0) && (columnName.ToLower().IndexOf("timestamp") != 0))
				{
					try
					{
						// Records invalid dates in badDateColumns and other issues in warnings,
						// which are logged after the save.
						FixColumnIssues(masterEntityDataRow.Table.Columns[i], masterEntityDataRow, badDateColumns, true, true, true, warnings);

						if (entitiesInfo.MasterEntity is IBusinessEntityMappingLookups)
						{
							// The column name is mapped to its property name to find the
							// DefaultView column whose width is checked against the source row;
							// cut-off details go to logHowManyCharactersWereCutOffForField.
							string propertyName = ((IBusinessEntityMappingLookups)entitiesInfo.MasterEntity).PropertyNameToColumnName(columnName);
							CheckColumnWidthIssues(entitiesInfo.MasterEntity.DefaultView.Table.Columns[propertyName], sourceTable.DefaultView[rowIndex].Row, logHowManyCharactersWereCutOffForField);
						}

						// Case-insensitive match on the image link column; an empty link gets a
						// new GUID, so each saved image-capable record has a link value.
						if (entitiesInfo.SupportsImages && columnName.ToUpper() == entitiesInfo.ImageLinkColumn.ToUpper())
						{
							if (masterEntityDataRow.IsNull(columnName) || RedString.Empty(masterEntityDataRow[columnName].ToString()))
							{
								masterEntityDataRow[columnName] = System.Guid.NewGuid().ToString(); 
							}
						}
					}
					catch (System.Exception e)
					{
						// Adding the column name lets the retry warning and final error in
						// ImportWithSingleLoad say which column failed.
						throw new System.Exception("Problem fixing " + columnName + ": " + e.Message);
					}
				}
			}
			
			if (entitiesInfo.MasterEntityTableName.ToLower() == "objects" && validatedStandardSpecialDataRow != null)
			{
				for (int sourceColumnsIndex = 0; sourceColumnsIndex < this.sourceSpecialData.DefaultView.Table.Columns.Count; sourceColumnsIndex++)
				{
					string sourceColumnName = this.sourceSpecialData.DefaultView.Table.Columns[sourceColumnsIndex].ColumnName;
					try
					{
						// ArgumentException only becomes a warning here, while any other exception
						// aborts the record.
						FixColumnIssues(this.sourceSpecialData.DefaultView.Table.Columns[sourceColumnsIndex], currentSpecialDataRow, badDateColumns, true, true, true, warnings);
					}
					catch (System.ArgumentException e)
					{
						upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, "Problem fixing Special." + sourceColumnName + ": " + e.Message));
					}
					catch (System.Exception e)
					{
						throw new System.Exception("Problem fixing Special." + sourceColumnName + ": " + e.Message);
					}
				}
			}

			// look at Categ_1 and Categ_2 to determine Aq_source and Spec_6
			if (Customization.Instance.CustomizationType == CustomizationType.TorviVo2Africa && entitiesInfo.MasterEntityTableName.ToLower() == "objects" && destinationDirectoryInfo.CollectionStyle == ECollectionStyle.Paleontology)
			{
				// Here Categ_1 is compared without trimming, while the paleontology test below
				// trims it.
				if (sourceTable.DefaultView[rowIndex]["Categ_1"].ToString().ToUpper() == "BIOLOGY")
				{
					((_objects) ((ObjectsEntities)entitiesInfo).ObjectsData).Aq_source = GetTorviVo(((ObjectsEntities)entitiesInfo).ObjectsData.Cat1);
				}

				// instead of just copying Categ_2 data directly to Formation:
				//(1) if the paleontology taxon level information (Categ_2) is NOT "plantae" or "animalia", then:
				//(2) remove any instances of the following strings: "Formation", "NOT PROVIDED", "FM." "FM", "-", "/", and set the trimmed (start and end) result to the admin_orgunit(Spec_6) field.
				if (sourceTable.DefaultView[rowIndex]["Categ_1"].ToString().Trim().ToUpper() == "PALEONTOLOGY" && (sourceTable.DefaultView[rowIndex]["Categ_2"].ToString().Trim().ToUpper() != "PLANTAE" && sourceTable.DefaultView[rowIndex]["Categ_2"].ToString().Trim().ToUpper() != "ANIMALIA"))
				{
					// Trace: Categ_2 "Morrison Formation" upper-cases to "MORRISON FORMATION",
					// drops "FORMATION" and trims to "MORRISON"; found at 0, so Substring(0, 8)
					// gives "Morrison" in its original case.
					string source = sourceTable.DefaultView[rowIndex]["Categ_2"].ToString().Trim();
					string substringToLookFor = "";
					substringToLookFor = source.ToUpper().Replace("FORMATION", "").Replace("NOT PROVIDED", "").Replace("FM.", "").Replace("FM", "").Replace("-", "").Replace("/", "").Trim();

					// When removed characters sat inside the value, e.g. "Two-Medicine" giving
					// "TWOMEDICINE", the search fails and source stays the whole trimmed value. An
					// empty result, e.g. from "NOT PROVIDED", is found at 0 and yields "".
					int locationInString = source.ToUpper().IndexOf(substringToLookFor);
					if (locationInString != -1)
					{
						source = source.Substring(locationInString, substringToLookFor.Length);
					}

					string destinationData = "";
					string destinationDataForCompare = "";
					if (validatedStandardSpecialDataRow != null)
					{
						// The existing Spec_6 comes from the source Special row and is normalized
						// the same way, only for the comparison.
						destinationData = validatedStandardSpecialDataRow["Spec_6"].ToString().Trim();
						destinationDataForCompare = destinationData.ToUpper().Replace("FORMATION", "").Replace("NOT PROVIDED", "").Replace("FM.", "").Replace("FM", "").Replace("-", "").Replace("/", "").Trim();
					}

					// An empty substringToLookFor is always contained, so nothing is written.
					// Existing "Morrison Fm." already contains "MORRISON" and stays; existing
					// "Hell Creek" with new "Morrison" becomes "Hell Creek --Morrison".
					if (!destinationDataForCompare.Contains(substringToLookFor)) // make sure we are not repeating what is already there
					{
						if (RedString.Empty(destinationDataForCompare))
						{
							((_special)((ObjectsEntities)entitiesInfo).Special).Spec_6 = source;
						}
						else
						{
							((_special)((ObjectsEntities)entitiesInfo).Special).Spec_6 = destinationData + " --" + source;
						}
					}
				}
			}
			
			// Reclassification is turned off before this save.
			entitiesInfo.ReclassifyOnSave = false;
			entitiesInfo.Save(this.destinationDirectoryInfo, string.Empty, false, true, true);
			
 
			// Supplemental rows gathered during assignment are saved only for Library collections,
			// after the master save so its record_id exists; each row gets that record_id, and the
			// ref is cleared for the next record.
			if (supplementalDataToAdd != null && this.destinationDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
			{
				foreach (DataRow dr in supplementalDataToAdd.DefaultView.Table.Rows)
				{
					dr["record_id"] = entitiesInfo.MasterEntity.GetCurrentDataRow()["record_id"];
				}
				supplementalDataToAdd.Save();
				supplementalDataToAdd = null;
			}

			// process warnings
			foreach (string dataCol in badDateColumns.Keys)
			{
				string warning = this.GetKeyRecordInfo(entitiesInfo) + " - " + dataCol + " had an invalid DateTime value (" + badDateColumns[dataCol].ToString() + "). Setting it to Null.";
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, warning));
			}

			// Each value is the new field length recorded by CheckColumnWidthIssues.
			foreach (string dataCol in logHowManyCharactersWereCutOffForField.Keys)
			{
				string warning = this.GetKeyRecordInfo(entitiesInfo) + " - " + dataCol + " contained more data than could fit in its new limited field length of " + logHowManyCharactersWereCutOffForField[dataCol].ToString() + ".";
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, warning));
			}

			foreach (string warning in warnings)
			{
				string log = this.GetKeyRecordInfo(entitiesInfo) + " - " + warning + ".";
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Warning, log));
			}

			// add to xref
			if (sourceTable.DefaultView.Table.Columns.Contains("record_id"))
			{
				xref[Convert.ToInt32(sourceTable.DefaultView[rowIndex]["record_id"])] = (int)entitiesInfo.PrimaryKeyValue;
			}
			else
			{
				xref[rowIndex + 1] = (int)entitiesInfo.PrimaryKeyValue;
			}
		}

		// NOTE: this does not check supplemental strings, just the main table fields
		private void AssignColumnData(string tableName, string columnName, DataRow sourceRow, EntitiesInfo entitiesInfo, ArrayList upgradeMessages, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd, Hashtable badDateColumns, ArrayList warnings)
		{
			// Assigns one source column. When rules match tableName and columnName, each rule is
			// applied and the plain copy is skipped; otherwise the value is copied to the
			// same-named column of the entity named tableName. ArgumentException, which the
			// DataRow indexer throws for an unknown column, becomes a warning; anything else is
			// rethrown with table.column.
			try
			{
				// try to apply the template rule
				if ((NormalizationXrefData.Instance != null) && (NormalizationXrefData.Instance.DefaultView != null))
				{
					// find the rule(s)
					string mainRowFilter = "SourceTable = '" + tableName + "' and SourceField = '" + columnName + "'";
					// Rules for the library source table are stored under the name 'biblio'.
					if (tableName.ToLower() == "library")
					{
						mainRowFilter = "SourceTable = 'biblio' and SourceField = '" + columnName + "'";
					}

					// The shared view's filter is overwritten on every call and joined with
					// InitialRowFilter by "and" when that is set; names are placed in quotes
					// unchanged.
					NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? mainRowFilter : NormalizationXrefData.InitialRowFilter + " and " + mainRowFilter;

					if (NormalizationXrefData.Instance.RowCount > 0)
					{
						foreach (DataRowView xrefRow in NormalizationXrefData.Instance.DefaultView)
						{
							// Rules aimed at "library" go to the Library entity directly; others
							// go through the overload that finds the destination entity by
							// DestinationTable.
							if (xrefRow["DestinationTable"].ToString().ToLower() == "library")
							{
								PerformNormalizationAction(xrefRow.Row, sourceRow, entitiesInfo.GetEntity("Library"), upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
							}
							else
							{
								PerformNormalizationAction(xrefRow.Row, sourceRow, entitiesInfo, upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
							}
						}
						return;
					}
				}

				// if we get this far then the assignment can be made without a rule
				DataRow masterEntityDataRow = entitiesInfo.GetEntity(tableName).GetCurrentDataRow();
				// Needs a destination column with exactly the source column's name; otherwise the
				// indexer throws ArgumentException, which ends up as a warning.
				masterEntityDataRow[columnName] = sourceRow[columnName];
			}
			catch (System.ArgumentException e)
			{
				warnings.Add("Problem assigning " + tableName + "." + columnName + ": " + e.Message);
			}
			catch (System.Exception e)
			{
				throw new System.Exception("Problem assigning " + tableName + "." + columnName + ": " + e.Message);
			}
		}
 
		// NOTE: this is overloaded only to handle supplemental data.  It does not handle normalization, just supplemental
		// (other than the portion related to taking the visual Type value and converting it to an rfm Supp number)
		// returns true if the value was assigned, false if a new one needs created, throws exception else
		private bool AssignMultrelColumnData(string tableName, string columnName, DataRow sourceRow, BusinessEntity supplementalData, ArrayList upgradeMessages, Hashtable xref, Hashtable dataForTblFile, Hashtable badDateColumns, ref BusinessEntity masterTableEntity, ArrayList warnings)
		{
			// Returns true when the value was assigned, handled by rules or turned into a warning,
			// and false only when record_id has no xref entry yet. type_nbr uses the first Multrel
			// rule with an empty SourceField for the row's type; other columns use every rule for
			// that field and type. masterTableEntity is ref so the master is loaded once and
			// reused.
			try
			{
				DataRow supplementalDataRow = supplementalData.GetCurrentDataRow();

				// try to apply the template rule
				if ((NormalizationXrefData.Instance != null) && (NormalizationXrefData.Instance.DefaultView != null))
				{
					// Every column of the row is matched against rules for this row's type_nbr
					// value.
					int multrelType = Convert.ToInt32(sourceRow["type_nbr"]);

					if(columnName.ToLower() == "type_nbr".ToLower())
					{
						// find the rule and apply it.
						string mainRowFilter1 = "SourceTable = 'Multrel' and SourceField = '' and SourceSupplemental = '" + multrelType.ToString() + "'";
						NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? mainRowFilter1 : NormalizationXrefData.InitialRowFilter + " and " + mainRowFilter1;
						if (NormalizationXrefData.Instance.RowCount > 0)
						{
							DataRowView xrefRow = NormalizationXrefData.Instance.DefaultView[0];
							// The destination supplemental property is an integer for example (Supp1)
							// The default DestinationTable is "[main table]" which for the Multrel visual file should result in going to the general string fields
							//		in the Library Supplemental table instead of the main table.

							//The destination property type of int assures that the data is valid int
							supplementalDataRow[columnName] = Convert.ToInt32(xrefRow["DestinationSupplemental"]);

							// We don't really care about the DestinationTable for type_nbr.
						
							// On the other hand, if there are TranslationRules, we need to deal with those.
							// indicate a warning when we find a WarnIfData xml attribute for Type_nbr
							string translationRules = xrefRow["TranslationRules"] as string;
							// A WarnIfData rule only adds a warning; the mapped number is still
							// stored.
							if (!RedString.Empty(translationRules) && RedXmlTool.IsLikeXml(translationRules, WarnIfDataText))
							{
								warnings.Add("Unexpected data from visual multrel.type_nbr = " + multrelType.ToString());
							}

							return true;
						}
					}
					else
					{
						// find the rule(s) and apply it.
						string mainRowFilter2 = "SourceTable = 'Multrel' and SourceField = '" + columnName + "' and SourceSupplemental = '" + multrelType.ToString() + "'";
						NormalizationXrefData.Instance.DefaultView.RowFilter = RedString.Empty(NormalizationXrefData.InitialRowFilter) ? mainRowFilter2 : NormalizationXrefData.InitialRowFilter + " and " + mainRowFilter2;
						if (NormalizationXrefData.Instance.RowCount > 0)
						{
							foreach (DataRowView xrefRow in NormalizationXrefData.Instance.DefaultView)
							{
								SupplementalDataBase supplementalDataToAdd = null;
								string destinationTable = xrefRow["DestinationTable"].ToString();
								// Targets named like the master table or "[main table]" go to the
								// master entity, "multrel" goes to the supplemental entity, and
								// any other target is passed over.
								if ((tableName.Trim().ToLower() == destinationTable.Trim().ToLower()) || ("[main table]" == destinationTable.Trim().ToLower()))
								{
									// The master is loaded by the record_id already held in the
									// supplemental row, so it only finds the right record once
									// record_id has been assigned.
									if (masterTableEntity == null)
									{
										EntitiesInfo masterEntity = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
										masterEntity.ConnectionString = this.destinationDirectoryInfo.ConnectionString;
										masterEntity.LoadByPrimaryKey(supplementalDataRow["record_id"]);
										masterTableEntity = masterEntity.MasterEntity;
									}
									PerformNormalizationAction(xrefRow.Row, sourceRow, masterTableEntity, upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
								}
								else if ("multrel" == destinationTable.Trim().ToLower())
								{
									PerformNormalizationAction(xrefRow.Row, sourceRow, supplementalData, upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
								}
							}
							return true;
						}
					}
				}

				// if we get this far then the assignment can be made without the "legacy supp 2 new supp" template 
				if (columnName.ToLower() == "record_id")
				{
					// The source id is mapped to the new key through xref; a missing key gives
					// null, which fails the int test.
					object recordId = xref[Convert.ToInt32(sourceRow[columnName])];
					if (recordId is int)
					{
						supplementalDataRow[columnName] = (int)recordId;
					}
					else
					{
						// the supplemental has to be added after the master is saved.
						return false;
					}
				}
				else
				{
					supplementalDataRow[columnName] = sourceRow[columnName];
				}
			}
			catch (System.ArgumentException e)
			{
				warnings.Add("Problem assigning multrel." + columnName + ": " + e.Message);
			}
			catch (System.Exception e)
			{
				throw new System.Exception("Problem assigning multrel." + columnName + ": " + e.Message);
			}
			return true;
		}

		/// <summary>
		/// Stores entitiesInfo in CurrentEntitiesInfo, which the other overload uses for
		/// translation conditions, then finds the target entity by DestinationTable. Direct calls
		/// to the BusinessEntity overload keep the last value stored here.
		/// </summary>
		private void PerformNormalizationAction(DataRow xrefRow, DataRow sourceRow, EntitiesInfo entitiesInfo, ArrayList upgradeMessages, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd, Hashtable badDateColumns, ArrayList warnings)
		{
			this.CurrentEntitiesInfo = entitiesInfo;

			PerformNormalizationAction(xrefRow, sourceRow, entitiesInfo.GetEntity(xrefRow["DestinationTable"].ToString().Trim()), upgradeMessages, dataForTblFile, ref supplementalDataToAdd, badDateColumns, warnings);
		}
		/// <summary>
		/// Reads the source value, or one subfield of it, takes the translation type from
		/// TranslationRules, checks its conditions, substitutes a value when the source is empty,
		/// applies the translation and writes it either as a new multrel supplemental record or
		/// into entity.
		/// </summary>
		private void PerformNormalizationAction(DataRow xrefRow, DataRow sourceRow, MyGeneration.dOOdads.BusinessEntity entity, ArrayList upgradeMessages, Hashtable dataForTblFile, ref SupplementalDataBase supplementalDataToAdd, Hashtable badDateColumns, ArrayList warnings)
		{
			bool eatSourceData = false;
			// SourceField must exist in sourceRow, or the indexer throws ArgumentException, which
			// callers log as a warning.
			object sourceData = sourceRow[xrefRow["SourceField"].ToString().Trim()];
			// An index of -1 means the whole value; subfields are taken only from string values.
			if (sourceData is string && xrefRow["SourceSubfieldIndex"] is int && ((int)xrefRow["SourceSubfieldIndex"]) != -1 )
			{
				sourceData = FormattedMemoTools.GetSubFieldValue((string)sourceData, (int)xrefRow["SourceSubfieldIndex"]);
			}
			
			string translationType = "";
			string translationRules = xrefRow["TranslationRules"] as string;
			// translationType stays "" when the rules are not translate-type XML, so neither
			// switch below matches.
			if (!RedString.Empty(translationRules) && RedXmlTool.IsLikeXml(translationRules, TranslateText))
			{
				translationType = RedXmlTool.GetPropertyValue(TypeText, translationRules);
			}
			
			// The check runs whenever rules are not exactly the empty string, also when the column
			// held DBNull and the as cast gave null.
			if (translationRules != string.Empty)
			{
				if (this.CurrentEntitiesInfo == null)
				{
					// Without a current EntitiesInfo the conditions see null for the destination
					// row.
					if (!TranslationConditionMet(xrefRow, sourceData, sourceRow, null))
					{
						return;
					}
				}
				else if (!TranslationConditionMet(xrefRow, sourceData, sourceRow, this.CurrentEntitiesInfo.MasterEntity.GetCurrentDataRow()))
				{
					return;
				}
			}

			// Empty means null, DBNull, an empty string, the FoxPro null date or a decimal zero; a
			// price of 0.00m counts as empty here.
			if (sourceData == null || sourceData == System.DBNull.Value || RedString.Empty(sourceData.ToString()) || (sourceData is DateTime && ((DateTime)sourceData == this.FoxProNullDate)) || (sourceData is decimal && ((decimal)sourceData == 0.00m)))
			{
				// Only these translation types supply a value for an empty source; eatSourceData
				// stops the second switch from translating that value again.
				switch (translationType)
				{
					case UseAlternateIfEmptyText:
						sourceData = sourceRow[RedXmlTool.GetPropertyValue(AlternateFieldText, translationRules)];
						eatSourceData = true;
						break;
					case DeaccessionedIfCatFld1Text:
						sourceData = DeaccessionedIfCatFld1(sourceData, sourceRow);
						eatSourceData = true;
						break;
					case AssignArchiveNumbersText:
						AssignArchiveNumbers(entity, xrefRow, sourceRow, upgradeMessages);
						return;
					case ConstantValueText:
						sourceData = ConstantValue(xrefRow, sourceData, sourceRow);
						eatSourceData = true;
						break;
					case AppendDataText:
					case AppendFieldNameAndDataText:
						// go no further for a destination module.
						return;
				}

				// If the substitute is still empty, nothing is written.
				if (sourceData == null || sourceData == System.DBNull.Value || RedString.Empty(sourceData.ToString()) || (sourceData is DateTime && ((DateTime)sourceData == this.FoxProNullDate)) || (sourceData is decimal && ((decimal)sourceData == 0.00m)))
				{
					return;
				}
			}

			// The true form of GetEntityValueInfoField is used only in warning text below; the
			// false form names the field that is written.
			string destinationData = GetEntityValueInfoField(xrefRow, true);
			string destinationTable = xrefRow["DestinationTable"].ToString().Trim();
			string destinationField = GetEntityValueInfoField(xrefRow, false);
			
			if (!eatSourceData)
			{
				switch (translationType)
				{
					case SlashDash2RFMText:
						sourceData = SlashDash2RFM(sourceData);
						break;

					case SlashDash2RFMArtistText:
						sourceData = SlashDash2RFM(sourceData);
						this.StoreArtistRoleData(sourceData as string, dataForTblFile);
						break;
						
					case NCSites_PlaceText:
						sourceData = NCSites_Place(sourceData);
						break;

					case FMThatRepeats2RFMText:
						sourceData = FMThatRepeats2RFM(xrefRow, sourceData);
						break;

					case StripSelfDocumentingText:
						sourceData = StripSelfDocumenting(xrefRow, sourceData as string);
						break;

					case TrimLeftText:
						sourceData = ((string)sourceData).TrimStart();
						break;

					case AppendDataText:
						sourceData = AppendData(xrefRow, sourceData as string, entity);
						// AppendData writes to the raw DestinationField instead of the value from
						// GetEntityValueInfoField.
						destinationField = xrefRow["DestinationField"].ToString().Trim();
						break;

					case AppendFieldNameAndDataText:
						sourceData = AppendFieldNameAndData(xrefRow, sourceData.ToString(), entity);
						break;

					// These two cases build the supplemental rows themselves, so no column is
					// written for this rule.
					case FormattedMemo2ImagesSupplementalsText: 
						this.FormattedMemo2ImagesSupplementals(xrefRow["SourceTable"].ToString(), sourceData, sourceRow, ref supplementalDataToAdd, dataForTblFile, warnings);
						// go no further for a destination table.  We are done here.
						return;

					case RepeatingFormattedMemo2ImagesSupplementalsText: 
						this.RepeatingFormattedMemo2ImagesSupplementals(xrefRow["SourceTable"].ToString(), sourceData, sourceRow, ref supplementalDataToAdd, dataForTblFile, warnings);
						// go no further for a destination table.  We are done here.
						return;
	
					case MoveDownFMTMemos:
						sourceData = MoveDownFMTMemos1(xrefRow, sourceData as string);
						break;

					// The Only form stores the value for the TblFile and stops;
					// StoreDataForTblFileText below stores it and still writes it.
					case StoreDataForTblFileOnlyText:
						// quit right here because we don't need to actually store this column's data anywhere else
						StoreDataForTblFile(xrefRow, sourceData as string, dataForTblFile);
						return;
						
					case StoreDataForTblFileText:
						this.StoreDataForTblFile(xrefRow, sourceData as string, dataForTblFile);
						break;

					// WarnIfData only adds a warning; the value is still written below.
					case WarnIfDataText:
						this.WarnIfData(xrefRow, sourceData as string, destinationData, warnings, sourceRow, entity.GetCurrentDataRow());
						break;

					case AssignArchiveNumbersText:
						AssignArchiveNumbers(entity, xrefRow, sourceRow, upgradeMessages);
						return;

					case ReplaceTextText:
						sourceData = ReplaceText(xrefRow, sourceData);
						break;

					case ConstantValueText:
						sourceData = ConstantValue(xrefRow, sourceData, sourceRow);
						break;

					case ConvertDateToString:
						sourceData = ConvertDate(xrefRow, sourceData);
						break;
				}
			}

			// After translation a decimal zero or null date is no longer treated as empty; only
			// null, DBNull and empty text stop here.
			if (sourceData == null || sourceData == System.DBNull.Value || RedString.Empty(sourceData.ToString()))
			{
				return;
			}

			string sourceTableName = xrefRow["SourceTable"].ToString().Trim();
			// A multrel target from a different source table becomes a new supplemental record
			// instead of a column value.
			if (sourceTableName.ToLower() != destinationTable.ToLower() && destinationTable.ToLower() == "multrel")
			{
				string supplementalValue1 = "";
				string supplementalValue2 = "";
				string supplementalMemo = "";
				// -1 means no decimal value was given.
				decimal supplementalValueDecimal = -1;
				bool handled = true;

				switch (destinationField.ToLower())
				{
					case "cat_fld1":
						supplementalValue1 = sourceData.ToString().Trim();
						break;
					case "cat_fld2":
						supplementalValue2 = sourceData.ToString().Trim();
						break;
					case "mult_desc":
						supplementalMemo = sourceData.ToString().Trim();
						break;
					case "num_fld1":
						try
						{
							// "$1,250.00" loses "$" and "," and becomes 1250.00m; if conversion
							// fails, a warning is logged and -1 is kept.
							supplementalValueDecimal = Convert.ToDecimal(sourceData.ToString().Trim().Replace("$", "").Replace(",", ""));
						}
						catch
						{
							warnings.Add("Visual " + destinationData + " value '" + sourceData.ToString().Trim() + "' could not be converted to a number. Ignoring.");
						}
						break;
					
					default:
						// Allow text fields of multiple supplemental strings from the same source
						if (destinationField.ToLower().Contains("mult_desc"))
						{
							// "mult_desc(2)" gives index 1, so the value goes into the second
							// subfield of an otherwise empty memo.
							int indexStartPosition = destinationField.IndexOf('(');
							int indexEndPosition = destinationField.IndexOf(')');
							if (indexStartPosition != -1 && indexEndPosition > indexStartPosition)
							{
								int index = (Convert.ToInt32(destinationField.Substring(indexStartPosition + 1, indexEndPosition-indexStartPosition-1)))-1;
								supplementalMemo = FormattedMemoTools.SetSubFieldValue("", sourceData.ToString().Trim(), index);
							}
						}
						else
						{
							warnings.Add("Unsupported DestinationField, '" + destinationField + "', when having multrel data");
							handled = false;
						}

						break;
				}

				// When the field was not handled, nothing is written; the warning added above is
				// the only trace.
				if (handled)
				{
					// DestinationSupplemental picks the supplemental definition whose
					// StandardSuppString is passed on.
					string destinationSuppField = this.destinationDirectoryInfo.Supplementals[Convert.ToInt32(xrefRow["DestinationSupplemental"])].StandardSuppString;
					// Library collections attach the record to "Library" whatever the source table
					// is.
					if (this.destinationDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
					{
						AddNewSupplementalRecordIfAppropriate("Library", sourceRow, ref supplementalDataToAdd, destinationSuppField, supplementalValue1, supplementalValue2, supplementalMemo, supplementalValueDecimal, warnings);
					}
					else
					{
						AddNewSupplementalRecordIfAppropriate(sourceTableName, sourceRow, ref supplementalDataToAdd, destinationSuppField, supplementalValue1, supplementalValue2, supplementalMemo, supplementalValueDecimal, warnings);
					}
					return;
				}
			}
			else
			// assign the columns
			{
				// "[main table]" resolves to the entity's own mapping name.
				string ensuredEntityTable = destinationTable == "[main table]" ? entity.MappingName : destinationTable;

				string actualDataToStore = sourceData.ToString();
				// Dates going into text fields are stored in the short date format of the current
				// culture.
				if (sourceData is DateTime && DestinationFieldIsText(ensuredEntityTable, xrefRow["DestinationField"].ToString().Trim()))
				{
					actualDataToStore = ((DateTime)sourceData).ToShortDateString();
				}
				Hashtable data = new Hashtable();
				EntityValueInfo evi = new EntityValueInfo(ensuredEntityTable, destinationField, actualDataToStore);
				data[evi.Key] = evi;
				try 
				{
					// A FormatException is recorded in badDateColumns under the destination field,
					// and ImportRecord later logs it as an invalid DateTime.
					EntitiesInfo.ApplyValues(data, entity, true);
				}
				catch (System.FormatException)
				{
					// this will be reported back to the end user so they can tell which column.
					badDateColumns[destinationField] = sourceData.ToString();
				}
			}
		}

		/// <summary>
		/// sourceData must be a DateTime, or the cast throws; the result uses the current culture's
		/// default DateTime format.
		/// </summary>
		private string ConvertDate(DataRow xrefRow, object sourceData)
		{
			return ((DateTime)sourceData).ToString();
		}
	}
}
