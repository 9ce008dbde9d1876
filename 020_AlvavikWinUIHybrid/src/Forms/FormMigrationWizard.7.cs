/*
 * Handles edits and checks in the migration wizard's field-mapping grids. grid2RowUpdate and
 * grid3RowUpdate resolve a typed source label against a directory's defaults file through
 * TableInterface, fill the row's Source columns, and move labels between the row and
 * UnmappedFieldsTable. grid4RowUpdate and grid5RowUpdate resolve destination labels through
 * getDefaultsTable instead. Every update toggles a "used" flag in AvailableProficioFields or
 * AvailableVisualFields, then calls SetUpMappedFields and sets ChangesMade.
 * checkVisualFieldForData and CountNotEmpty report how many records hold data in a field, sharing
 * the sampleData field across calls, and GetRecordCounts rebuilds RecordCounts per directory.
 */
using System;
using System.Data;
using System.IO;

using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using Alvavik.UpgradeTables;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
	{
		#region utility classes
		/// <summary>
		/// Applies the destination label typed into the unmapped-fields grid to its focused row. A
		/// match in the defaults table fills DestinationField, DestinationFieldFmt and
		/// DestinationSubLabels. An empty label or one containing "don't map" blanks those columns
		/// instead, and the "used" flags in AvailableProficioFields are then updated for the new
		/// and previous labels.
		/// </summary>
		private void grid5RowUpdate()
		{
			DataRow[] workRow;

			// A negative handle does not address a data-source row, so there is nothing to update.
			int handle = gridView5.FocusedRowHandle;
			if (handle < 0)
				return;

			// Converts the view handle to an index into DefaultView; the index is bounds-checked
			// before it is used to fetch the underlying DataRow.
			int rowIndex = gridView5.GetDataSourceRowIndex(handle);
			if (rowIndex > -1 && rowIndex < UnmappedFieldsTable.DefaultView.Count)
			{
				DataRow theRow = UnmappedFieldsTable.DefaultView[rowIndex].Row;

				string theDirectory = theRow["directory"].ToString();
				string dirFolderName = GetDirPath(theDirectory);
				dirFolderName = getDirectoryField(theDirectory, "ProficioDirectoryType");

				string sourceTable = SubModule2Table(theRow["sourceTable"].ToString());
				//the same table name, but Red Module equivalent
				string destTable = SubModule2Table(theRow["sourceTable"].ToString());


				//work around a purify bug
				string sourceField = theRow["sourceField"].ToString().ToLower();
				string tempString = theRow["sourceLabel"].ToString();
				string tempLabel = theRow["DestinationLabel"].ToString().Trim();
				string tempSubLabels = theRow["SourceSubLabels"].ToString();

				//is this a call to clear the target field?
				if(tempLabel != string.Empty && tempLabel.ToLower().IndexOf("don't map")==-1)
				{
					// The destination table is derived from the row's own source table, so a
					// mapping always stays within the same table.
					theRow["DestinationTable"] = Table2SubModule(sourceTable, theDirectory);
				
					//what destination field is this associated with?
					if (tempLabel.ToLower().IndexOf("field:")>-1)
					{
						// For a "field:" label the first six characters are dropped and the rest
						// trimmed, so "field: title" queries field_name 'title'. Single quotes are
						// doubled to stay inside the SQL literal.
						proficioDefaults = getDefaultsTable(theDirectory, "select * from defaults where [database]='" + destTable + "' and " +
							"field_name ='" + tempLabel.Substring(6).Trim().Replace("'", "''") + "'");
					}
					else
					{
						// A label lookup skips calculated fields (field_calc must be empty) and
						// any RedFieldType beginning with "sortable", so only plain storable
						// fields can be targets.
						proficioDefaults = getDefaultsTable(theDirectory, "select * from defaults where [database]='" + destTable + "' and " +
							"field_lbl = '" + tempLabel.Replace("'", "''") + "' and field_calc like '' and redfieldtype not like 'sortable%'");
					}
					// Only the first matching defaults row is used when several share a label.
					if (proficioDefaults.DefaultView.Count>0) 
					{
						// The field name is lowercased before it is stored, matching the lowercase
						// form used in the AvailableProficioFields lookups below.
						theRow["destinationField"] = proficioDefaults.DefaultView[0]["field_name"].ToString().ToLower();
						//work around a purify bug
						sourceField = proficioDefaults.DefaultView[0]["field_name"].ToString().ToLower();
						theRow["destinationFieldFmt"] = proficioDefaults.DefaultView[0]["RedFieldType"].ToString();
						//get the subfields
						theRow["destinationSubLabels"] = GetSubFields(proficioDefaults.DefaultView[0]["fmt_memo"].ToString());

					}
				}
				else
				{
					theRow["DestinationField"] = "";
					theRow["DestinationFieldFmt"] = "";
					theRow["DestinationSubLabels"] = "";

				}

				//clear the previous flag if set and set the flag for the current field
				workRow = AvailableProficioFields.Select("directory = '" + theDirectory + 
					"' and tablename='" + sourceTable + 
					"' and fieldname = '" + sourceField + "'");

				// The new field is marked used only when the label is non-empty and not exactly
				// "**don't map**", compared case-insensitively.
				if (workRow.Length > 0 && tempLabel != string.Empty && tempLabel.ToLower() != "**don't map**") 
				{
					workRow[0]["used"] = true;
				}
				// currentLabelValue5 holds the label the row had before this edit. Its field is
				// found by fieldlabel rather than fieldname and released by clearing "used".
				if (this.currentLabelValue5 != string.Empty && this.currentLabelValue5.ToLower() != "**don't map**")
				{
					workRow = AvailableProficioFields.Select("directory = '" + theDirectory + "' and tablename='" + sourceTable +
						"' and fieldlabel = '" + this.currentLabelValue5 + "'");
					if (workRow.Length > 0)
						workRow[0]["used"] = false;
				}

				// The mapped lists are rebuilt first, and then the focus-changed handler is called
				// directly with null arguments to refresh what depends on the focused row.
				SetUpMappedFields();
				ChangesMade = true;
				gridView5_FocusedRowChanged(null, null);
			}
		}
		/// <summary>
		/// Forwards the grid's RowUpdated event to grid4RowUpdate.
		/// </summary>
		private void gridView4_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			grid4RowUpdate();
		}

		/// <summary>
		/// Same flow as grid5RowUpdate for the mapped-fields grid, but the defaults query filters
		/// on sourceTable. Clearing the label does not blank the row: it copies the row into
		/// UnmappedFieldsTable and deletes it from MappedFieldsTable. There is also no call to a
		/// focus-changed handler at the end.
		/// </summary>
		private void grid4RowUpdate()
		{
			DataRow[] workRow;

			int handle = gridView4.FocusedRowHandle;
			if (handle < 0)
				return;

			int rowIndex = gridView4.GetDataSourceRowIndex(handle);
			if (rowIndex > -1 && rowIndex < MappedFieldsTable.DefaultView.Count)
			{
				DataRow theRow = MappedFieldsTable.DefaultView[rowIndex].Row;

				string theDirectory = theRow["directory"].ToString();
				string dirFolderName = GetDirPath(theDirectory);
				dirFolderName = getDirectoryField(theDirectory, "ProficioDirectoryType");

				string sourceTable = SubModule2Table(theRow["sourceTable"].ToString());
				//work around a purify bug
				string sourceField = theRow["sourceField"].ToString().ToLower();
				string tempString = theRow["sourceLabel"].ToString();
				string tempLabel = theRow["DestinationLabel"].ToString().Trim();
				string tempSubLabels = theRow["sourceSubLabels"].ToString();

				//is this a call to clear the target field?
				if(tempLabel != string.Empty && tempLabel.ToLower().IndexOf("don't map")==-1)
				{
					theRow["DestinationTable"] = Table2SubModule(sourceTable,theDirectory);
				
					//what destination field is this associated with?
					if (tempLabel.ToLower().IndexOf("field:")>-1)
					{
						proficioDefaults = getDefaultsTable(theDirectory, "select * from defaults where [database]='" + sourceTable + "' and " +
							"field_name ='" + tempLabel.Substring(6).Trim().Replace("'", "''") + "'");
					}
					else
					{
						proficioDefaults = getDefaultsTable(theDirectory, "select * from defaults where [database]='" + sourceTable + "' and " +
							"field_lbl = '" + tempLabel.Replace("'", "''") + "' and field_calc like '' and redfieldtype not like 'sortable%'");
					}
					if (proficioDefaults.DefaultView.Count>0) 
					{
						theRow["destinationField"] = proficioDefaults.DefaultView[0]["field_name"].ToString().ToLower();
						//work around a purify bug
						sourceField = proficioDefaults.DefaultView[0]["field_name"].ToString().ToLower();
						theRow["destinationFieldFmt"] = proficioDefaults.DefaultView[0]["RedFieldType"].ToString();
						//get the subfields
						theRow["destinationSubLabels"] = GetSubFields(proficioDefaults.DefaultView[0]["fmt_memo"].ToString());
					}
				}
				else
				{
					// Copies by column name for every column of UnmappedFieldsTable, so each of
					// those columns must also exist in MappedFieldsTable, or the indexer throws.
					DataRow insertRow = UnmappedFieldsTable.DefaultView.Table.NewRow();
					foreach(DataColumn col in UnmappedFieldsTable.DefaultView.Table.Columns)
					{
						insertRow[col.ColumnName] = theRow[col.ColumnName];
					}
					// The copied row starts with no destination, so it appears in the unmapped
					// grid as an unassigned field.
					insertRow["DestinationField"] = "";
					insertRow["DestinationFieldFmt"] = "";
					insertRow["DestinationSubLabels"] = "";
					UnmappedFieldsTable.DefaultView.Table.Rows.Add(insertRow);
					this.gridUnmappedFields.RefreshDataSource();

					// ignoreEvents stays true across the delete and the grid refresh, so any
					// handler that checks it does not react to this removal.
					ignoreEvents = true;
					// theRow is deleted here. The code below uses only the locals captured earlier
					// (theDirectory, sourceTable, sourceField), so it does not read the deleted
					// row.
					MappedFieldsTable.DefaultView[rowIndex].Delete();
					this.gridMappedFields.RefreshDataSource();
					ignoreEvents = false;


				}


				//clear the previous flag if set and set the flag for the current field
				workRow = AvailableProficioFields.Select("directory = '" + theDirectory + "' and tablename='" + sourceTable +
					"' and fieldname = '" + sourceField + "'");
				if (workRow.Length > 0 && tempLabel != string.Empty && tempLabel.ToLower() != "**don't map**") 
				{
					workRow[0]["used"] = true;
				}
				// The previous label is tested with IsNullOrEmpty, so a null currentLabelValue4 is
				// skipped, like an empty one.
				if (!string.IsNullOrEmpty(this.currentLabelValue4) && this.currentLabelValue4.ToLower() != "**don't map**")
				{
					workRow = AvailableProficioFields.Select("directory = '" + theDirectory + "' and tablename='" + sourceTable +
						"' and fieldlabel = '" + this.currentLabelValue4 + "'");
					if (workRow.Length > 0)
						workRow[0]["used"] = false;
				}

				SetUpMappedFields();
				ChangesMade = true;
			}
		}

		/// <summary>
		/// Forwards the grid's RowUpdated event to grid3RowUpdate.
		/// </summary>
		private void gridView3_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			grid3RowUpdate();
		}

		/// <summary>
		/// Resolves the source label typed into the common-fields grid to a field in the
		/// directory's defaults file. A label with both brackets is first looked up in
		/// AvailableVisualFields to get its FieldName. A "field:" label names the field directly.
		/// Any other label is matched against field_lbl. All three comparisons are case-insensitive
		/// through upper().
		/// </summary>
		private void grid3RowUpdate()
		{
			DataRow[] workRow;

			int handle = gridView3.FocusedRowHandle;
			if (handle < 0)
				return;

			int rowIndex = gridView3.GetDataSourceRowIndex(handle);
			if (rowIndex > -1 && rowIndex < CommonFieldsTable.DefaultView.Count)
			{
				DataRow theRow = CommonFieldsTable.DefaultView[rowIndex].Row;

				string theDirectory = theRow["directory"].ToString();
				string theDir = GetDirPath(theDirectory);
				string dirFolderName = getDirectoryField(theDirectory, "ProficioDirectoryType");


				// destinationModuleName is the table name as it is stored in the database column
				// of the defaults file, so every query below filters on it.
				string destinationTable = SubModule2Table(theRow["DestinationTable"].ToString());
				string destinationModuleName = GetVisualTableName(destinationTable);

				//work around a purify bug
				string destinationField = theRow["DestinationField"].ToString().ToLower();
				string tempString = theRow["SourceLabel"].ToString();
				string tempSubLabels = theRow["SourceSubLabels"].ToString();
				string tempLabel = theRow["sourceLabel"].ToString().Trim();
				string sourceFieldFmt = theRow["sourceFieldFmt"].ToString().Trim();
				string sourceFieldType = theRow["sourceFieldType"].ToString().Trim();

				//is this a call to clear the target field?
				if(tempLabel != string.Empty && tempLabel.ToLower().IndexOf("don't map")==-1)
				{
					// set the source database name 
					theRow["SourceTable"] = Table2SubModule(destinationTable, theDirectory);

					// get the visual discovery table 
					DataTable workTable = null;
					// The defaults file is located inside the directory path from GetDirPath, not
					// the directory caption.
					TableInterface myTableInterface = new TableInterface(FindTable(theDir, "defaults"), "defaults" );
					
					try 
					{
					// Bracketed labels are matched literally (quotes doubled) by TableName and
					// fieldlabel, and then looked up in the defaults file by the FieldName found
					// there.
					if (tempLabel.IndexOf("[")>-1 && tempLabel.IndexOf("]")>-1)
					{
						DataRow[] test = AvailableVisualFields.Select("TableName = '" + destinationModuleName + 
							"' and fieldlabel = '" + tempLabel.Replace("'", "''") + "'");
						if (test.Length > 0)
						{
							workTable = myTableInterface.Select( "select * from defaults where " + 
								"upper(database) = '" + destinationModuleName.ToUpper() + "' and " +
								"UPPER(field_name) = '" + test[0]["FieldName"].ToString().ToUpper() + "'");
						}
					}
					else
					{
						if (tempLabel.ToLower().IndexOf("field:") > -1)
						{
							workTable = myTableInterface.Select( "select * from defaults where " + 
							"upper(database) = '" + destinationModuleName.ToUpper() + "' and " +
							"UPPER(field_name) = '" + tempLabel.Substring(6).ToUpper().Trim().Replace("'", "''") + "'");
						}
						else 
						{
							workTable = myTableInterface.Select( "select * from defaults where " + 
								"upper(database) = '" + destinationModuleName.ToUpper() + "' and " +
								"UPPER(field_lbl) = '" + tempLabel.ToUpper().Replace("'", "''") + "'");
						}
					}
					} 
					catch 
					{
						// A failed query returns before the unmapped list, the "used" flags and
						// ChangesMade are touched. SourceTable has already been written to the row
						// at this point.
						QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
						return;
					}
					if (workTable != null && workTable.DefaultView.Count > 0) 
					{
						theRow["SourceField"] = workTable.DefaultView[0]["field_name"].ToString().ToLower();
						// translateFmt combines field_sym and field_type into the format text
						// stored on the row. The raw field_sym is also kept in sourceFieldFmt for
						// the unmapped row built below.
						theRow["SourceFieldFmt"] = translateFmt(workTable.DefaultView[0]["field_sym"].ToString(), workTable.DefaultView[0]["field_type"].ToString());
						theRow["SourceFieldType"] = workTable.DefaultView[0]["field_type"].ToString();

						//work around a purify bug
						destinationField = workTable.DefaultView[0]["field_name"].ToString();
						sourceFieldFmt = workTable.DefaultView[0]["field_sym"].ToString();

						//get the subfields
						tempSubLabels = GetSubFields(workTable.DefaultView[0]["fmt_memo"].ToString());
							// The sub-labels come from the field's fmt_memo through GetSubFields
							// and are kept in tempSubLabels for reuse below.
							theRow["SourceSubLabels"] = tempSubLabels;
					}
				}
				else
				{
					// set the source database name 
					destinationTable = SubModule2Table(theRow["SourceTable"].ToString());
					// When the label is cleared, the previous source values are captured before
					// they are blanked. This lets the released field be written back to
					// UnmappedFieldsTable and its "used" flag be cleared below.
					destinationModuleName = GetVisualTableName(destinationTable);
					destinationField = theRow["SourceField"].ToString().ToLower();
					sourceFieldFmt = theRow["SourceFieldFmt"].ToString();
					sourceFieldType = theRow["SourceFieldType"].ToString();
					tempSubLabels = theRow["SourceSubLabels"].ToString();

					theRow["SourceTable"] = "";
					theRow["SourceField"] = "";
					theRow["SourceFieldFmt"] = "";
					theRow["SourceFieldType"] = "";
					theRow["SourceSubLabels"] = "";
				}





				// Runs only when the label actually changed. For example, changing "Title" to
				// "Maker" deletes the unmapped row labelled "Maker" for this directory and table,
				// and adds a new unmapped row labelled "Title".
				if (currentLabelValue3 != tempString) 
				{
					if (tempString != string.Empty)
					{
						// Unmapped rows are matched on directory, sub-module table name and label,
						// with quotes in the label doubled for the filter expression.
						DataRow[] test = this.UnmappedFieldsTable.Select("directory = '" + theDirectory + "' and " +
							"sourcetable='" + Table2SubModule(destinationTable, theDirectory) + "' and " +
							"sourcelabel = '" + tempString.Replace("'","''") + "'");
						if (test.Length > 0)
						{
							DataRow aRow = test[0];
							// ignoreEvents is raised only around the delete.
							ignoreEvents = true;
							aRow.Delete();
							ignoreEvents = false;
						}
					}

					if (this.currentLabelValue3 != string.Empty)
					{
						// The re-added row uses the sub-module name for both its source and
						// destination table and has no destination field, so it is listed as
						// unassigned.
						DataRow aRow = UnmappedFieldsTable.DefaultView.Table.NewRow();
						aRow["directory"] = theDirectory;
						aRow["sourceTable"] = Table2SubModule(destinationTable, theDirectory);
						aRow["DestinationTable"] = Table2SubModule(destinationTable, theDirectory);
						aRow["DestinationField"] = "";
						aRow["sourceField"] = destinationField.ToLower();
						aRow["sourceLabel"] = this.currentLabelValue3;
						aRow["sourceFieldFmt"] = this.translateFmt(sourceFieldFmt, sourceFieldType);
						aRow["sourceFieldType"] = sourceFieldType;
						aRow["sourceSubLabels"] = tempSubLabels;
						aRow["sourceFieldType"] = sourceFieldType;

						UnmappedFieldsTable.DefaultView.Table.Rows.Add(aRow);
					}
					// The unmapped grid is refreshed whether or not a row was removed or added.
					this.gridUnmappedFields.RefreshDataSource();
				}
			
				//clear the previous flag if set and set the flag for the current field
				workRow = AvailableVisualFields.Select("directory = '" + theDirectory + "' and tablename='" + destinationModuleName + 
					"' and fieldname = '" + destinationField + "'");
				// The flag follows the row's label: an empty label releases the field, and any
				// other label marks it used.
				if (workRow.Length > 0)
				{
					if (tempString == string.Empty)
					{
						workRow[0]["used"] = false;
					}
					else
					{
						workRow[0]["used"] = true;
					}
				}


				// As in grid5RowUpdate, the mapped lists are rebuilt before the focus handler is
				// invoked directly with null arguments.
				SetUpMappedFields();
				ChangesMade = true;
				gridView3_FocusedRowChanged(null, null);
			}
		}

		/// <summary>
		/// Forwards the grid's RowUpdated event to grid2RowUpdate.
		/// </summary>
		private void gridView2_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			grid2RowUpdate();
		}

		/// <summary>
		/// Core-fields counterpart of grid3RowUpdate with the same three lookups. The bracketed
		/// lookup and the final "used" lookup use destinationTable as it is rather than its visual
		/// table name. A failed query also blanks the row's SourceLabel before returning.
		/// </summary>
		private void grid2RowUpdate()
		{
			DataRow[] workRow;

			int handle = gridView2.FocusedRowHandle;
			if (handle < 0)
				return;

			int rowIndex = gridView2.GetDataSourceRowIndex(handle);
			if (rowIndex > -1 && rowIndex < CoreFieldsTable.DefaultView.Count)
			{
				DataRow theRow = CoreFieldsTable.DefaultView[rowIndex].Row;

				string theDirectory = theRow["directory"].ToString();
				string theDir = GetDirPath(theDirectory);
				string dirFolderName = getDirectoryField(theDirectory, "ProficioDirectoryType");

				string destinationTable = SubModule2Table(theRow["DestinationTable"].ToString());

				//work around a purify bug
				string destinationField = theRow["DestinationField"].ToString().ToLower();
				string tempString = theRow["SourceLabel"].ToString();
				string tempSubLabels = theRow["SourceSubLabels"].ToString();
				string tempLabel = theRow["sourceLabel"].ToString().Trim();
				string sourceFieldFmt = theRow["sourceFieldFmt"].ToString().Trim();
				string sourceFieldType = theRow["sourceFieldType"].ToString().Trim();

				//is this a call to clear the target field?
				if(tempLabel != string.Empty && tempLabel.ToLower().IndexOf("don't map")==-1)
				{
					// set the source database name 
					theRow["SourceTable"] = Table2SubModule(destinationTable, theDirectory);

					// get the visual discovery table 
					DataTable workTable = null;
					TableInterface myTableInterface = new TableInterface(FindTable(theDir, "defaults"), "defaults" );
					
					try 
					{
					if (tempLabel.IndexOf("[")>-1 && tempLabel.IndexOf("]")>-1)
					{
						// Uses the table name without GetVisualTableName, unlike the two branches
						// below.
						DataRow[] test = AvailableVisualFields.Select("TableName = '" + destinationTable	 + 
							"' and fieldlabel = '" + tempLabel.Replace("'", "''") + "'");
						if (test.Length > 0)
						{
							workTable = myTableInterface.Select( "select * from defaults where " + 
							"upper(database) = '" + destinationTable.ToUpper() + "' and " +
							"UPPER(field_name) = '" + test[0]["FieldName"].ToString().ToUpper() + "'");
						}
					}
					else
					{
						if (tempLabel.ToLower().IndexOf("field:") > -1)
						{
							workTable = myTableInterface.Select( "select * from defaults where " + 
								"upper(database) = '" + GetVisualTableName(destinationTable).ToUpper() + "' and " +
								"UPPER(field_name) = '" + tempLabel.Substring(6).ToUpper().Trim().Replace("'", "''") + "'");
						}
						else 
						{
							workTable = myTableInterface.Select( "select * from defaults where " + 
								"upper(database) = '" + GetVisualTableName(destinationTable).ToUpper() + "' and " +
								"UPPER(field_lbl) = '" + tempLabel.ToUpper().Replace("'", "''") + "'");
						}
					}
					} 
					catch 
					{
						QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
						// Blanking SourceLabel keeps the row from showing a label that has no
						// resolved field after the failure.
						CoreFieldsTable.DefaultView[rowIndex]["SourceLabel"] = "";
						return;
					}
					// A null workTable (the bracketed label was not found in
					// AvailableVisualFields) or an empty result leaves the Source columns
					// unchanged, apart from SourceTable.
					if (workTable != null && workTable.DefaultView.Count > 0) 
					{
						theRow["SourceField"] = workTable.DefaultView[0]["field_name"].ToString().ToLower();
						theRow["SourceFieldFmt"] = translateFmt(workTable.DefaultView[0]["field_sym"].ToString(), workTable.DefaultView[0]["field_type"].ToString());
						theRow["SourceFieldType"] = workTable.DefaultView[0]["field_type"].ToString();
						//work around a purify bug
						destinationField = workTable.DefaultView[0]["field_name"].ToString();
						sourceFieldFmt = workTable.DefaultView[0]["field_sym"].ToString();

						//get the subfields
						tempSubLabels = GetSubFields(workTable.DefaultView[0]["fmt_memo"].ToString());
						theRow["SourceSubLabels"] = tempSubLabels;
					}
				}
				else
				{
					// set the source database name 
					destinationTable = SubModule2Table(theRow["SourceTable"].ToString());
					// As in grid3RowUpdate, these values are captured before blanking so the
					// released field can return to the unmapped list.
					destinationField = theRow["SourceField"].ToString().ToLower();
					sourceFieldFmt = theRow["SourceFieldFmt"].ToString();
					sourceFieldType = theRow["SourceFieldType"].ToString();
					tempSubLabels = theRow["SourceSubLabels"].ToString();

					theRow["SourceTable"] = "";
					theRow["SourceField"] = "";
					theRow["SourceFieldFmt"] = "";
					theRow["SourceFieldType"] = "";
					theRow["SourceSubLabels"] = "";
				}


				// Same unmapped-list exchange as in grid3RowUpdate, keyed on currentLabelValue2.
				if (this.currentLabelValue2 != tempString) 
				{
					if (tempString != string.Empty)
					{
						DataRow[] test = this.UnmappedFieldsTable.Select("directory = '" + theDirectory + "' and " +
							"sourcetable='" + Table2SubModule(destinationTable, theDirectory) + "' and " +
							"sourcelabel = '" + tempString.Replace("'", "''") + "'");
						if (test.Length > 0)
						{
							DataRow aRow = test[0];
							ignoreEvents = true;
							aRow.Delete();
							ignoreEvents = false;
						}
					}

					if (this.currentLabelValue2 != string.Empty)
					{
						DataRow aRow = UnmappedFieldsTable.DefaultView.Table.NewRow();
						aRow["directory"] = theDirectory;
						aRow["sourceTable"] = Table2SubModule(destinationTable, theDirectory);
						aRow["DestinationTable"] = Table2SubModule(destinationTable, theDirectory);
						aRow["DestinationField"] = "";
						aRow["sourceField"] = destinationField.ToLower();
						aRow["sourceLabel"] = this.currentLabelValue2;
						aRow["sourceFieldFmt"] = this.translateFmt(sourceFieldFmt, sourceFieldType);
						aRow["sourceFieldType"] = sourceFieldType;
						aRow["sourceSubLabels"] = tempSubLabels;
						aRow["sourceFieldType"] = sourceFieldType;

						UnmappedFieldsTable.DefaultView.Table.Rows.Add(aRow);
					}
					this.gridUnmappedFields.RefreshDataSource();

				}
			
				//clear the previous flag if set and set the flag for the current field
				workRow = AvailableVisualFields.Select("directory = '" + theDirectory + "' and tablename='" + destinationTable + 
					"' and fieldname = '" + destinationField + "'");
				// An empty label releases the field, and any other label marks it used.
				if (workRow.Length > 0)
				{
					if (tempString == string.Empty)
					{
						workRow[0]["used"] = false;
					}
					else
					{
						workRow[0]["used"] = true;
					}
				}

				SetUpMappedFields();
				ChangesMade = true;
				gridView2_FocusedRowChanged(null, null);
			}
		}

		/// <summary>
		/// Builds one message for the focused row of the given grid. It gives a count line for the
		/// row's directory, then one for each directory whose LikeDirectory equals it
		/// (case-insensitive) and whose Caption differs, followed by the collected sample values.
		/// </summary>
		private void checkVisualFieldForData(DevExpress.XtraGrid.Views.Grid.GridView theGridView,
			DataTable theTable)
		{

			string result = "";
			int handle = theGridView.FocusedRowHandle;
			if (handle < 0)
				return;

			int rowIndex = theGridView.GetDataSourceRowIndex(handle);

			if (rowIndex > -1 && rowIndex < theTable.DefaultView.Count)
			{
				DataRow theRow = theTable.DefaultView[rowIndex].Row;

				string theDirectory = theRow["directory"].ToString();
				string sourceTable = SubModule2Table(theRow["sourceTable"].ToString());
				//work around a purify bug
				string sourceField = theRow["sourceField"].ToString().ToLower();
				string tempString = theRow["sourceLabel"].ToString();
				string tempSubLabels = theRow["sourceSubLabels"].ToString();
				string sourceTableType = theRow["SourceFieldType"].ToString();


				// sampleData is cleared here because CountNotEmpty appends to it on every call, so
				// the samples of all listed directories collect in one block.
				sampleData = "";
				result = result + this.CountNotEmpty(theDirectory, 
					sourceTable, sourceField, tempString, sourceTableType ) + Environment.NewLine;

				foreach(DataRow likeDirRow in this.DirectoryTable.DefaultView.Table.Rows)
				{
					if (likeDirRow["LikeDirectory"].ToString().ToLower() == theDirectory.ToLower() &&
						likeDirRow["Caption"].ToString().ToLower() != theDirectory.ToLower())
					{
						result = result + this.CountNotEmpty(likeDirRow["Caption"].ToString(), sourceTable, 
							sourceField, tempString, sourceTableType ) + Environment.NewLine;
					}
				}

				result = result + System.Environment.NewLine + sampleData;


				QuickForms.NormalMessage(result);

			}
		}

		/// <summary>
		/// Counts records with data in one field of a directory's table and returns the result as a
		/// message. The emptiness test depends on fieldType: "n" means &gt; 0, "d" means greater
		/// than an empty date, and anything else means &gt; ''. If that query throws, a second
		/// query compares str(field) &gt; '' instead. If the second query also throws, the failure
		/// text is returned.
		/// </summary>
		private string CountNotEmpty(string directory, string tableName, string fieldName, string fieldLabel, string fieldType)
		{
			// The field name is trimmed because it is placed directly into the SQL text.
			fieldName = fieldName.Trim();
			string destinationModuleName = GetVisualTableName(tableName);
			string dir = GetDirPath(directory);

			TableInterface myTableInterface = new TableInterface(FindTable(dir, destinationModuleName), destinationModuleName );
			DataTable workTable = new DataTable("checkTable");
			
			try 
			{
				// The type code is compared case-insensitively, so "N" and "n" both take the
				// numeric test.
				if(fieldType.ToLower()=="n")
					workTable = myTableInterface.Select( "select " + fieldName + " from " + destinationModuleName + 
						" where " + fieldName + " > 0");
				else if(fieldType.ToLower()=="d")
					workTable = myTableInterface.Select( "select " + fieldName + " from " + destinationModuleName + 
						" where " + fieldName + " > ctod('//')");
				else
					workTable = myTableInterface.Select( "select " + fieldName + " from " + destinationModuleName + 
						" where " + fieldName + " > ''");
			
				if (workTable.DefaultView.Count==0) 
				{
					return directory.Trim() + ": The field '" + fieldLabel + "' contains no data.";
				}
				else
				{
					// i counts only samples that were added, so at most 26 new samples are taken
					// per call. j stops the loop at the end of the rows.
					for(int i=0, j=0; j < workTable.DefaultView.Count && i<26 ; j++ )
					{
						string testString = workTable.DefaultView[j][fieldName].ToString().Trim();
						// Samples are cut to 50 characters. A 60-character value contributes only
						// its first 50, and a 12-character value is kept whole.
						int maxLen = testString.Length;
						if (maxLen > 50)
							maxLen = 50;
						// A value is skipped when its prefix already appears in sampleData
						// (case-insensitive). This includes samples added for earlier directories
						// in the same check.
						if (sampleData.ToLower().IndexOf(workTable.DefaultView[j][fieldName].ToString().ToLower().Substring(0, maxLen)) == -1)
						{
							sampleData = sampleData + directory.Trim() + " sample data: " + (workTable.DefaultView[j][fieldName].ToString().Substring(0, maxLen)) + Environment.NewLine;
							i++;
						}
					}
					// The count is the number of rows returned by the filtered select, not the
					// number of samples.
					return directory.Trim() + ": " + workTable.DefaultView.Count.ToString() + " record(s) contain data in the  field '" + fieldLabel + "'.";
				}
			}
			catch(Exception) 
			{
			}


			try 
			{

				// Fallback for types the typed comparisons cannot handle: str() turns the field
				// into text before comparing with ''.
				workTable = myTableInterface.Select( "select " + fieldName + " from " + destinationModuleName + 
						" where str(" + fieldName + ") > ''");
			
				if (workTable.DefaultView.Count==0) 
				{
					return directory.Trim() + ": The field '" + fieldLabel + "' contains no data.";
				}
				else
				{
					return directory.Trim() + ": " + workTable.DefaultView.Count.ToString() + " record(s) contain data in the  field '" + fieldLabel + "'.";
				}
			}
			catch 
			{
				return "Unable to open a required Visual Re:discovery file." + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.";
			}
		}

		/// <summary>
		/// Checks the focused row of the unmapped-fields grid.
		/// </summary>
		private void linkCheckUnmapped_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		
			checkVisualFieldForData(gridView5, UnmappedFieldsTable);
		}

		/// <summary>
		/// Checks the focused row of the mapped-fields grid.
		/// </summary>
		private void linkCheckMapped_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		
			checkVisualFieldForData(gridView4,MappedFieldsTable);
		}

		/// <summary>
		/// Checks the focused row of the common-fields grid.
		/// </summary>
		private void linkCheckCommon_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		
			checkVisualFieldForData(gridView3, CommonFieldsTable);
		}

		/// <summary>
		/// Looks up the directory's metadata under ModelPrefix plus its Name with spaces turned
		/// into underscores. For example, a Name of "Main Collection" gives ModelPrefix +
		/// "Main_Collection". If an entry exists, the method loads the SQL result into a new
		/// Defaults using the "defaults" connection string and returns it. It also stores that
		/// object in proficioDefaults and dataDirectoryInfo. It returns null when SystemMetadata
		/// has no entry for the key.
		/// </summary>
		private Defaults getDefaultsTable(string directory, string sqlStatement)
		{
			string key = ModelPrefix + getDirectoryField(directory, "Name").Replace(" ", "_");
			dataDirectoryInfo = SystemMetadata.Instance[key];
			if (dataDirectoryInfo != null) 
			{
				proficioDefaults = new Defaults();
				proficioDefaults.ConnectionString = dataDirectoryInfo.ConnectionStrings["defaults"];
				proficioDefaults.LoadFromSql(sqlStatement, null, CommandType.Text);
				return proficioDefaults;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Rebuilds record counts for the selected directory and every directory whose
		/// LikeDirectory matches it. Existing entries are removed from RecordCounts and
		/// MigrateTables before the empty-selection check. Matching trims and ignores case on both
		/// sides. Both grids are then sorted by TableName and rebound to their views. Any exception
		/// is reported to the user instead of propagating.
		/// </summary>
		private void linkTableCounts_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try 
			{
				this.RemoveDirectoryFromOneLike(this.comboDirectories.Text, this.RecordCounts);
				this.RemoveDirectoryFromOne(this.comboDirectories.Text, this.MigrateTables);
				if (this.comboDirectories.Text == string.Empty)
				{
					QuickForms.NormalMessage("Please select a Directory Style");
					return;
				}

				GetRecordCounts(this.comboDirectories.Text);
				foreach(DataRow likeDirRow in this.DirectoryTable.DefaultView.Table.Rows)
				{
					if (likeDirRow["LikeDirectory"].ToString().ToLower().Trim() == this.comboDirectories.Text.Trim().ToLower() &&
						likeDirRow["Caption"].ToString().ToLower().Trim() != this.comboDirectories.Text.Trim().ToLower())
					{
						GetRecordCounts(likeDirRow["Caption"].ToString());
					}
				}
				this.RecordCounts.DefaultView.Sort = "TableName";
				this.MigrateTables.DefaultView.Sort = "TableName";
				this.gridRecordCounts.DataSource = this.RecordCounts.DefaultView;
				this.gridRecordCounts.Refresh();
				this.gridMigrateTables.DataSource = this.MigrateTables.DefaultView;
				this.gridMigrateTables.Refresh();
				QuickForms.NormalMessage("Record count is complete.");
				ChangesMade = true;
			}
			catch (Exception ex) 
			{
				QuickForms.NormalMessage("Unable to count records" + Environment.NewLine + ex.Message);
			}
		}
		/// <summary>
		/// Removes this directory's existing rows from RecordCounts, then calls getTableCount once
		/// for each table in the list chosen by the directory's DirectoryType.
		/// </summary>
		private void GetRecordCounts(string directory)
		{
			try 
			{
				//clear out this directory
				int deleteRow = -1;
				ignoreEvents = true;
				// Deleting from the end of the view means a removed row does not shift the rows
				// that are still to be visited.
				for(deleteRow = this.RecordCounts.DefaultView.Count - 1; deleteRow > 0; deleteRow--)
				{
					if (RecordCounts.DefaultView[deleteRow]["Directory"].ToString().ToLower() == directory.ToLower())
					{
						RecordCounts.DefaultView[deleteRow].Row.Delete();
					}
				}
				ignoreEvents = false;

				string dirClassification = this.getDirectoryField(directory, "DirectoryType");
				// Type names are compared in lowercase. "archives" counts group, series and
				// fileunit before the shared library list. "archeology" gets its own list starting
				// with site. Any other type, including an empty one, gets the objects-based list.
				if (dirClassification.ToLower() == "library" || dirClassification.ToLower() == "archives" || dirClassification.ToLower() == "itemlevelarchives")
				{
					if (dirClassification.ToLower() == "archives")
					{
						this.getTableCount(directory, "group");
						this.getTableCount(directory, "series");
						this.getTableCount(directory, "fileunit");
					}

					this.getTableCount(directory, "biblio");
					this.getTableCount(directory, "access");
					this.getTableCount(directory, "artist");
					this.getTableCount(directory, "patron");
					this.getTableCount(directory, "gena");
					this.getTableCount(directory, "genb");
					this.getTableCount(directory, "restrict");
				}
				else if (dirClassification.ToLower() == "archeology")
				{
					this.getTableCount(directory, "site");
					this.getTableCount(directory, "mstrcxt");
					this.getTableCount(directory, "context");
					this.getTableCount(directory, "artifact");
					this.getTableCount(directory, "objects");
					this.getTableCount(directory, "access");
					this.getTableCount(directory, "artist");
					this.getTableCount(directory, "patron");
					this.getTableCount(directory, "oloanf");
					this.getTableCount(directory, "oloant");
					this.getTableCount(directory, "exhibt");
					this.getTableCount(directory, "conserv");
					this.getTableCount(directory, "gena");
					this.getTableCount(directory, "genb");
					this.getTableCount(directory, "maint");
					this.getTableCount(directory, "restrict");
					this.getTableCount(directory, "deac");
				
				
				}
				else 
				{
					this.getTableCount(directory, "objects");
					this.getTableCount(directory, "access");
					this.getTableCount(directory, "artist");
					this.getTableCount(directory, "patron");
					this.getTableCount(directory, "oloanf");
					this.getTableCount(directory, "oloant");
					this.getTableCount(directory, "exhibt");
					this.getTableCount(directory, "conserv");
					this.getTableCount(directory, "gena");
					this.getTableCount(directory, "genb");
					this.getTableCount(directory, "maint");
					this.getTableCount(directory, "restrict");
					this.getTableCount(directory, "site");
					this.getTableCount(directory, "deac");
				}
			}
			catch(Exception ex) 
			{
				// Only the message is carried into the new exception; its type and stack trace are
				// not.
				throw new Exception(ex.Message);
			}
			// The grid is rebound after each directory, so it is refreshed once per directory
			// counted.
			this.gridRecordCounts.DataSource = this.RecordCounts.DefaultView;
			this.gridRecordCounts.Refresh();
		}

		#endregion
	}


}
