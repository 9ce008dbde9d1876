/*
 * Drives the data-gathering and mapping steps of a migration wizard, using a set of shared
 * DataTables: DirectoryTable, MigrateTables, RecordCounts, the core, common, mapped, unmapped and
 * supplemental field tables, and the UpdateDefaultsPreviewTable. Page-enter handlers fill combo
 * boxes and choice lists from DirectoryTable, and link handlers copy or move rows between the
 * field tables. MoveSelectedToMapped, MoveToMapped and UpdateDefaults set ignoreEvents around bulk
 * edits so RedLocation_EditValueChanged does not flag them, and raise ChangesMade when rows move.
 * UpdateDefaults writes the preview choices into the model directory's defaults records, mirrors
 * them into the wizard's own tables, then rebuilds AllMappedFields and saves status.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using System.IO;
using System.Management;

using Microsoft.Win32;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NetSpell.SpellChecker;


using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.UpgradeTables;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
	{
		/*
		 * private functions
		 * 
		 */
		private void getTableCount(string directory, string tableName)
		{
			// Stays -1 only until the select succeeds; every early return leaves RecordCounts
			// without a row for this table.
			int count = -1;
			string sqlString = getSelectStatement(tableName);

			// FIGURE OUT THE FIELD HEADERS NECESSARY FOR THIS TABLE
			int i = sqlString.IndexOf("top ")+4;
			sqlString = sqlString.Substring(i).Trim();
			i = sqlString.IndexOf(" ");
			sqlString = sqlString.Substring(i).Trim();
			i = sqlString.IndexOf("order by");
			// Cuts one character before "order by" to drop the separating space, so the example
			// leaves "a, b from t" and the query becomes "select a, b from t".
			sqlString = sqlString.Substring(0, i - 1);
			sqlString = "select " + sqlString;

			// FOR SPEED
			string dataPath = GetDirPath(directory);
			// An empty result means the table file was not found in the directory, and the table
			// is skipped without a message.
			dataPath = FindTable(dataPath, tableName);
			if (dataPath.Trim() == string.Empty) return;
            
			TableInterface theTable = new TableInterface(dataPath, tableName);
			DataTable mtbl = new DataTable("checkTable");
			try
			{
				mtbl = theTable.Select(sqlString);
			}
			catch
			{
				QuickForms.NormalMessage("Error while counting the records in the " + tableName + " table.  Skipping...");
				return;
			}
			// The count is the number of rows the unsorted, unlimited select returned.
			count = mtbl.DefaultView.Count;
			DataRow row = this.RecordCounts.DefaultView.Table.NewRow();
			row["Directory"] = directory;
			row["TableName"] = Table2SubModule(tableName, directory);
			row["RecordCount"] = count;
			row["Location"] = Path.GetFileName(dataPath);
			string likeDirectory = getDirectoryField(directory, "LikeDirectory");
			row["LikeDirectory"] = likeDirectory;
			// Only a directory that stands on its own, with an empty LikeDirectory or one naming
			// itself, gets a MigrateTables row, pre-ticked for migration.
			if (likeDirectory == string.Empty || likeDirectory == directory) {
				DataRow row0 = MigrateTables.DefaultView.Table.NewRow();
				row0["directory"] = directory;
				row0["TableName"] = Table2SubModule(tableName, directory);
				row0["MigrateTable"] = true;
				MigrateTables.DefaultView.Table.Rows.Add(row0);
			}
			RecordCounts.DefaultView.Table.Rows.Add(row);
		} // getTableCount


		/*
		 * EVENT HANDLERS
		 * 
		 * 
		 */

		private void repositoryItemComboBox4_EditValueChanged(object sender, System.EventArgs e)
		{
			string likeDirectory = ((DevExpress.XtraEditors.ComboBoxEdit)sender).EditValue.ToString();

			// A negative handle means no data row is focused, for example a group row or an empty
			// grid.
			int index = this.gridView1.FocusedRowHandle;
			if (index < 0) return;
			index = this.gridView1.GetDataSourceRowIndex(index);
			if (index > -1 && index < DirectoryTable.DefaultView.Count) {
				// A directory is primary when it is like nothing or like itself; picking any other
				// directory makes it follow that one.
				if (likeDirectory == string.Empty || DirectoryTable.DefaultView[index]["caption"].ToString() == likeDirectory) {
					DirectoryTable.DefaultView[index]["PrimaryDirectory"] = true;
					DirectoryTable.DefaultView[index]["LikeDirectory"] = likeDirectory;
				}
				else {
					DirectoryTable.DefaultView[index]["PrimaryDirectory"] = false;
					DirectoryTable.DefaultView[index]["LikeDirectory"] = likeDirectory;
				}
				// A directory marked not to migrate can never be primary, whatever its
				// LikeDirectory says.
				if (DirectoryTable.DefaultView[index]["Migrate"].ToString().ToLower() == "no")
					DirectoryTable.DefaultView[index]["PrimaryDirectory"] = false;
				this.gridDirectories.RefreshDataSource();
			}
		}

		private void wizardPage8_Enter(object sender, System.EventArgs e)
		{
			// Both lists start with a blank entry, which linkCopyMapping_LinkClicked treats as
			// "nothing selected".
			comboCopyFrom.Items.Clear();
			comboCopyFrom.Items.Add("");
			comboCopyTo.Items.Clear();
			comboCopyTo.Items.Add("");
			foreach (DataRow row in DirectoryTable.DefaultView.Table.Rows) {
				// Only directories that migrate and follow no other directory are offered, so
				// mappings are copied between primary directories only.
				if (row["Migrate"].ToString().ToLower() == "yes" && row["LikeDirectory"].ToString().Trim() == string.Empty) {
					comboCopyFrom.Items.Add(row["Caption"].ToString());
					comboCopyTo.Items.Add(row["Caption"].ToString());
				}
			}
		}

		private void linkCopyMapping_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (comboCopyFrom.Text == string.Empty) {
				QuickForms.NormalMessage("Please select a source (From) directory to copy.");
				return;
			}
			if (comboCopyTo.Text == string.Empty) {
				QuickForms.NormalMessage("Please select a target (To) directory to copy.");
				return;
			}
			if (comboCopyFrom.Text == comboCopyTo.Text) {
				QuickForms.NormalMessage("Please select a different source (From) and target (To) directory.");
				return;
			}
			// MIGRATE TABLES
			RemoveDirectoryFromOne(comboCopyTo.Text, MigrateTables);
			duplicateTable(comboCopyFrom.Text, comboCopyTo.Text, MigrateTables);
			// CORE FIELDS
			RemoveDirectoryFromOne(comboCopyTo.Text, CoreFieldsTable);
			duplicateTable(comboCopyFrom.Text, comboCopyTo.Text, CoreFieldsTable);
			// COMMON FIELDS
			RemoveDirectoryFromOne(comboCopyTo.Text, CommonFieldsTable);
			duplicateTable(comboCopyFrom.Text, comboCopyTo.Text, CommonFieldsTable);
			// MAPPED FIELDS
			RemoveDirectoryFromOne(comboCopyTo.Text, MappedFieldsTable);
			duplicateTable(comboCopyFrom.Text, comboCopyTo.Text, MappedFieldsTable);
			// UNMAPPED FIELDS
			RemoveDirectoryFromOne(comboCopyTo.Text, UnmappedFieldsTable);
			duplicateTable(comboCopyFrom.Text, comboCopyTo.Text, UnmappedFieldsTable);
			// SUPPLEMENTAL FIELDS
			RemoveDirectoryFromOne(comboCopyTo.Text, SupplementalTable);
			duplicateTable(comboCopyFrom.Text, comboCopyTo.Text, SupplementalTable);
		}
		/// <summary>
		/// Appends to theTable a duplicate of every row whose directory matches fromDirectory,
		/// ignoring case, with the directory column set to toDirectory.
		/// </summary>
		private void duplicateTable(string fromDirectory, string toDirectory, DataTable theTable)
		{
			// Enumerates a copy because adding rows to theTable while looping over its own Rows
			// would change the collection being enumerated.
			DataTable oldRows = theTable.Copy();
			foreach (DataRow row in oldRows.DefaultView.Table.Rows) {

				if (row["directory"].ToString().ToLower() == fromDirectory.ToLower()) {
					// WE HAVE FOUND A MATCH
					DataRow row0 = theTable.DefaultView.Table.NewRow();
					foreach (DataColumn col in oldRows.Columns) {
						// Column names are compared without case, so a "Directory" column is also
						// rewritten.
						if (col.ColumnName.ToLower()=="directory")
							row0["directory"] = toDirectory;
						else
							row0[col.ColumnName] = row[col];
					}
					theTable.DefaultView.Table.Rows.Add(row0);
				}
			}
		}

		private void wizardPage2_Enter(object sender, System.EventArgs e)
		{
			SetUpPage2();
		}

		private void wizardControl1_UpdateClick(object sender, System.EventArgs e)
		{
			SaveStatus();
		}

		private void wizardPage7_Enter(object sender, System.EventArgs e)
		{
			LoadSupplementalChoices(comboDirectories.Text);
		}
		/// <summary>
		/// Rebuilds AllSupplmentals for a directory: the five custom slots always come first,
		/// followed by each distinct supplemental type name for the directory's collection style.
		/// </summary>
		private void LoadSupplementalChoices(string directory)
		{
			// An empty directory leaves the earlier list unchanged.
			if (directory == string.Empty) return;
			AllSupplmentals = new ArrayList();
			string productStyle = getDirectoryField(directory, "ProficioDirectoryType");
			AllSupplmentals.Add("CUSTOM1");
			AllSupplmentals.Add("CUSTOM2");
			AllSupplmentals.Add("CUSTOM3");
			AllSupplmentals.Add("CUSTOM4");
			AllSupplmentals.Add("CUSTOM5");
			try {
				// Enum.Parse throws on an empty or unknown directory type; the catch below then
				// leaves the list holding only the five custom entries.
				string collection = CollectionStyleItem.GetTwoLetterCode((ECollectionStyle)Enum.Parse(typeof(ECollectionStyle), productStyle));
				SupplementalMetadata sup = new SupplementalMetadata();
				sup.ConnectionString = ConnectionStringTools.DbfConnectionString;
				// The LIKE pattern wraps the two-letter code in wildcards, so any CollectionStyles
				// value containing the code matches.
				sup.Where.CollectionStyles.Value = "%" + collection + "%";
				sup.Where.CollectionStyles.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Like;
				sup.Where.CollectionStyles.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
				sup.Where.CustomizationType.Value = "noncustom";
				sup.Where.CustomizationType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
				sup.Where.CustomizationType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
				sup.Query.AddOrderBy("type_name", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
				sup.Query.Load();
				// Duplicates are skipped by comparing each name with the one before it, which
				// works only because the query sorts by type_name.
				string previous = "";
				foreach (DataRow row in sup.DefaultView.Table.Rows) {
					if (row["type_name"].ToString() != previous)
						AllSupplmentals.Add(row["type_name"].ToString());
					previous = row["type_name"].ToString();
				}
			}
				catch(Exception){}
		}
		/// <summary>
		/// Shows record counts for the focused supplemental row: first its own directory with
		/// sample data, then every other directory whose LikeDirectory matches the directory chosen
		/// in comboDirectories, with counts only.
		/// </summary>
		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string msg = "";
			int index = this.gridView6.FocusedRowHandle;
			if (index < 0) return;
			index = this.gridView6.GetDataSourceRowIndex(index);
			if (index > -1 && index < SupplementalTable.DefaultView.Count) {
				string directory = SupplementalTable.DefaultView[index]["directory"].ToString();
				string supCaption = SupplementalTable.DefaultView[index]["SourceSupplementalCaption"].ToString();
				// The cast assumes SourceSupplementalNumber holds a boxed int; a DBNull or other
				// type throws here.
				int supNumber = (int)SupplementalTable.DefaultView[index]["SourceSupplementalNumber"];
				msg = msg + directory + ": " + supCaption + ": " + CountMultrel(directory, supNumber) + " records" +  Environment.NewLine;
				msg = msg + getSampleDataMultrel(directory, supNumber) + Environment.NewLine;
				foreach (DataRow row in DirectoryTable.DefaultView.Table.Rows) {
					// The chosen directory itself is left out because its count is already in the
					// first line.
					if (row["LikeDirectory"].ToString().ToLower().Trim() == comboDirectories.Text.Trim().ToLower()	
						&& row["Caption"].ToString().ToLower().Trim() != comboDirectories.Text.Trim().ToLower()) {
						msg = msg + row["Caption"].ToString() + ": " + supCaption + ": " + CountMultrel(row["Caption"].ToString(), supNumber) + " records" +  Environment.NewLine;
					}
				}
				
				QuickForms.NormalMessage(msg);
			}
		}

		private void linkCheckCore_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			checkVisualFieldForData(gridView2, CoreFieldsTable);
		}

		private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MoveSelectedToMapped();
		}
		/// <summary>
		/// Copies each selected unmapped row that has a destination field into MappedFieldsTable,
		/// then deletes those rows from UnmappedFieldsTable in a second pass.
		/// </summary>
		private void MoveSelectedToMapped()
		{
			int[] rowIndexes = this.gridView5.GetSelectedRows();
			if (rowIndexes.Length < 1) {
				QuickForms.NormalMessage("Please select one or more mapped items to move.");
				return;
			}
			int index;
			foreach (int rowIndex in rowIndexes) {
				// This first check compares the raw grid handle with the view count; the
				// data-source index is checked again on the next line.
				if (rowIndex > -1 && rowIndex < UnmappedFieldsTable.DefaultView.Count) {
					index = this.gridView5.GetDataSourceRowIndex(rowIndex);
					if (index > -1 && index < UnmappedFieldsTable.DefaultView.Count) {
						DataRow row = UnmappedFieldsTable.DefaultView[index].Row;
						if (row["DestinationField"].ToString().Trim()!=string.Empty) {
							DataRow row0 = MappedFieldsTable.DefaultView.Table.NewRow();
							// Columns are copied by name from MappedFieldsTable's schema, so
							// UnmappedFieldsTable must hold every column the mapped table has.
							foreach (DataColumn col in MappedFieldsTable.DefaultView.Table.Columns) {
								row0[col.ColumnName]=row[col.ColumnName];
							}
							MappedFieldsTable.DefaultView.Table.Rows.Add(row0);
						}
					}
				}
			}
			int count = 0;
			// ignoreEvents keeps the deletions from setting ChangesMade through
			// RedLocation_EditValueChanged; ChangesMade is set once at the end instead.
			ignoreEvents = true;
			// Deletes from the highest handle down, so when handles come in ascending order,
			// removing a row from the view does not shift the rows still to be visited.
			for (int i=rowIndexes.Length - 1;i >= 0; i--) {
				index = this.gridView5.GetDataSourceRowIndex(rowIndexes[i]);
				if (index > -1 && index < UnmappedFieldsTable.DefaultView.Count) {
					DataRow row = UnmappedFieldsTable.DefaultView[index].Row;
					// Rows without a destination were not copied above, so they are not deleted
					// either and stay in the unmapped grid.
					if (row["DestinationField"].ToString().Trim()!=string.Empty) {
						count++;
						row.Delete();
					}
				}
			}
			ignoreEvents = false;
			gridMappedFields.RefreshDataSource();
			gridUnmappedFields.RefreshDataSource();
			this.gridView5.SelectRow(0);
			SetUpMappedFields();
			QuickForms.NormalMessage(count.ToString() + " rows moved to 'Mapped Fields'.");
			if (count > 0) ChangesMade = true;
		}

		private void xtraTabPage4_Enter(object sender, System.EventArgs e)
		{
			SetUpMappedFields();

		}

		/// <summary>
		/// Rebuilds AllMappedFields as a combined, read-only view of all four field tables, with a
		/// SourceGrid column naming the table each row came from.
		/// </summary>
		private void SetUpMappedFields()
		{
			try {
				// Clone copies only the schema, so each call starts from an empty table and does
				// not pile rows on top of the last build.
				AllMappedFields = MappedFieldsTable.Clone();
				AllMappedFields.DefaultView.Table.Columns.Add("SourceGrid");
				CopyToAllMappedFields(CoreFieldsTable, "Core");
				CopyToAllMappedFields(CommonFieldsTable, "Common");
				CopyToAllMappedFields(MappedFieldsTable, "Other Mapped");
				CopyToAllMappedFields(UnmappedFieldsTable, "Unmapped");
				this.gridAllMappedFields.DataSource = AllMappedFields.DefaultView;
				this.gridAllMappedFields.Refresh();
			}
			catch(Exception){}
		}
		private void CopyToAllMappedFields(DataTable sourceTable, string SourceGrid)
		{
			foreach (DataRow row in sourceTable.DefaultView.Table.Rows) {
				// A row qualifies when it has both a source and a destination field, or when its
				// destination label contains "don't map", so rows deliberately left out are listed
				// too.
				if ((row["SourceField"].ToString().Trim()!=string.Empty && row["DestinationField"].ToString().Trim()!=string.Empty) || row["DestinationLabel"].ToString().ToLower().IndexOf("don't map") > -1) {
					DataRow row0 = AllMappedFields.DefaultView.Table.NewRow();
					foreach (DataColumn col in AllMappedFields.DefaultView.Table.Columns) {
						// SourceGrid exists only in the combined table, so it is skipped when
						// copying and set from the argument instead.
						if (col.ColumnName.ToLower().Trim()!="sourcegrid") {
							row0[col.ColumnName] = row[col.ColumnName];
						}
					}
					row0["SourceGrid"] = SourceGrid;
					AllMappedFields.DefaultView.Table.Rows.Add(row0);
				}
			}
		}

		private void xtraTabPage4_Click(object sender, System.EventArgs e)
		{
			SetUpMappedFields();
		}

		private void RedLocation_EditValueChanged(object sender, System.EventArgs e)
		{
			// Edits made by the wizard itself during bulk moves are ignored; only user edits mark
			// the settings as changed.
			if (ignoreEvents) return;
			ChangesMade = true;
		}

		private string GetSubFields(string fmtMemo)
		{
			return fmtMemo;
		}

		private void linkUpdateDefaults_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (comboUpdateDefaults.Text == string.Empty) {
				QuickForms.NormalMessage("Please select a directory.");
				return;
			}
			// Nothing happens unless the user answers Yes; the prompt shows the directory name
			// upper-cased.
			if (QuickForms.Sure("This function will do the following:" + Environment.NewLine + "1) Update the Proficio labels, field types and formatted memo definitions as specified" + Environment.NewLine + "2) Make the same updates to information displayed in the Wizard so you do not need to redo earlier analyses" + Environment.NewLine + "3) Save your current field mapping settings" + Environment.NewLine + "Please be patient." + Environment.NewLine + Environment.NewLine + "Do you want to apply the configuration changes to the " + comboUpdateDefaults.Text.Trim().ToUpper() + "directory style?") != DialogResult.Yes) return;
			// The defaults update uses the directory from comboUpdateDefaults, while the model
			// directory is built from the one in comboDirectories.
			UpdateDefaults(comboUpdateDefaults.Text);
			MakeModelDirectory(comboDirectories.Text);
			QuickForms.NormalMessage("Update Proficio Model is finished");
		}

		void MakeModelDirectory(string directory)
		{
			// The model directory name is ModelPrefix followed by the directory's Name with spaces
			// turned into underscores, for example "Main Art" becomes ModelPrefix + "Main_Art".
			string directoryName = ModelPrefix + getDirectoryField(directory, "Name").Replace(" ", "_");
			// Sets the form's shared dataDirectoryInfo field, which UpdateDefaults also assigns.
			dataDirectoryInfo = SystemMetadata.Instance[directoryName];
			if (dataDirectoryInfo == null) {
				QuickForms.NormalMessage("Unable to create the Model directory.");
				return;			
			}

			Alvavik.WinUIHybrid.Controllers.BackupDataController forms = new Alvavik.WinUIHybrid.Controllers.BackupDataController();
			forms.CreateOneModelDirectory(dataDirectoryInfo, SystemOptions.AlvavikVersion.ToString(2));
		}

		/// <summary>
		/// Copies a field type and formatted memo onto the defaults record of a second field in the
		/// same table.
		/// </summary>
		private void UpdateRelatedDefaults(DataDirectoryInfo dataDirectoryInfo, string targetTable, string targetField, string RedFieldType, string FmtMemo)
		{
			Defaults m_def = new Defaults();
			m_def.ConnectionString = dataDirectoryInfo.ConnectionStrings["defaults"];

			m_def.Where.Database.Value = targetTable;
			m_def.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			m_def.Where.Field_name.Value = targetField;
			m_def.Where.Field_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			m_def.Query.Load();
			// Only the first matching defaults record is changed; if none matches, nothing is
			// saved.
			if (m_def.DefaultView.Count > 0) {

				m_def.DefaultView[0]["RedFieldType"] = RedFieldType;
				m_def.DefaultView[0]["fmt_memo"] = FmtMemo;
				m_def.Save();
			}

		}

		/// <summary>
		/// Strips a bracket pair only when it is empty or holds one character; longer bracketed
		/// text is kept as part of the label.
		/// </summary>
		private string RemoveSquareBrackets(string label)
		{
			int open = label.IndexOf("[");
			if (open==-1) return label;
			int close = label.IndexOf("]");
			// For "Width [ ]", open is 6 and close is 8, and 6 + 2 < 8 is false, so the brackets
			// are removed.
			if (open + 2 < close) return label; // EXTRA SPACE IS NEEDED
			label = label + " ";
			// Continuing the example, the text before the bracket, "Width ", joins with what
			// follows it, and trimming gives "Width".
			string lbl0 = label.Substring(0, open) + label.Substring(close+1);
			return lbl0.Trim();
		}

		/// <summary>
		/// Makes a backup of every .xml and .txt file in UpgradePath in a new subfolder before the
		/// defaults are changed.
		/// </summary>
		private void SaveAllXmls()
		{
			try {
				// The folder name joins year, month, day and the time of day with colons and dots
				// removed, so each call at a different moment gets its own folder; month and day
				// are not zero-padded.
				string uniquename = "SaveXML"  + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.TimeOfDay.ToString().Replace(":", "").Replace(".","");
				string path = Path.Combine(UpgradePath, uniquename);
				Directory.CreateDirectory(path);
				string[] source = Directory.GetFiles(UpgradePath, "*.xml");
				string target;
				foreach (string path0 in source) {
					target = path + @"\" + Path.GetFileName(path0);
					File.Copy(path0, target);
				}
				source = Directory.GetFiles(UpgradePath, "*.txt");
				foreach (string path0 in source) {
					target = path + @"\" + Path.GetFileName(path0);
					File.Copy(path0, target);
				}
			}
			catch (Exception){}
		}
		/// <summary>
		/// Writes the preview choices into the model directory's defaults records, mirrors them
		/// into the wizard's field tables, pushes field help for every mapped field, then resets
		/// the preview and saves status.
		/// </summary>
		private void UpdateDefaults(string directory)
		{
			SaveAllXmls();
			string directoryName = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ","_");
			dataDirectoryInfo = SystemMetadata.Instance[directoryName];
			int updatedRows = 0;
			// If the model directory is not registered, no defaults are written, but the grids are
			// still refreshed, the preview is reset and status is saved.
			if (dataDirectoryInfo != null)
			{
				Defaults m_def = new Defaults();
				m_def.ConnectionString = dataDirectoryInfo.ConnectionStrings["defaults"];
				// One Defaults object is reused for every row; each pass overwrites both where
				// conditions before loading, so no filter carries over from the row before.
				foreach (DataRow row in UpdateDefaultsPreviewTable.DefaultView.Table.Rows) {
					string targetTable = SubModule2Table(row["TableName"].ToString());
					string targetField = row["FieldName"].ToString();
					string migrationSource = row["MigrationTableSource"].ToString().ToLower();
					m_def.Where.Database.Value = targetTable;
					m_def.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					m_def.Where.Field_name.Value = targetField;
					m_def.Where.Field_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
					m_def.Query.Load();
					if (m_def.DefaultView.Count > 0) {
						bool updated = false;
						// The label stored in the defaults record has an empty or one-character
						// bracket pair stripped; the wizard tables below get the label unchanged.
						if ((bool)row["RetainVisualLabel"]) {
							m_def.DefaultView[0]["field_lbl"] = RemoveSquareBrackets(row["NewLabelName"].ToString());
							updated = true;
						}
						if ((bool)row["RetainVisualType"]) {
							m_def.DefaultView[0]["RedFieldType"] = row["NewRedFieldType"].ToString();
							updated = true;
							// The formatted memo is applied only when the type is also kept,
							// because this check sits inside the type branch.
							if ((bool)row["RetainVisualFormattedMemo"]) {
								m_def.DefaultView[0]["fmt_memo"] = row["NewFmtMemo"].ToString();
								updated = true;
							}
						}
						if (updated) {
							m_def.Save();
							// The categ_19 and weight fields of the objects table are kept in
							// step: a change to either is copied onto the other's record.
							if (targetField.ToLower().Trim()=="categ_19" && targetTable.ToLower().Trim()=="objects") {
								// get the weight record
								UpdateRelatedDefaults(dataDirectoryInfo, targetTable, "wieght", m_def.DefaultView[0]["RedFieldType"].ToString(), m_def.DefaultView[0]["fmt_memo"].ToString());
							}
							if (targetField.ToLower().Trim()=="weight" && targetTable.ToLower().Trim()=="objects") {
								UpdateRelatedDefaults(dataDirectoryInfo, targetTable, "categ_19", m_def.DefaultView[0]["RedFieldType"].ToString(), m_def.DefaultView[0]["fmt_memo"].ToString());
							}
							updatedRows++;
						}
					}
					DataRow[] rs;
					// MigrationTableSource names which wizard table the preview row came from; any
					// other value leaves the wizard tables untouched.
					switch (migrationSource) {
						case "corefieldstable":
							rs = CoreFieldsTable.Select("directory = '" + directory + "' and destinationTable = '" + Table2SubModule(targetTable,directory) + "' and destinationField = '" + targetField + "'");
							if (rs.Length > 0) {
								if ((bool)row["RetainVisualLabel"])
									rs[0]["destinationlabel"] = row["NewLabelName"].ToString();
								if ((bool)row["RetainVisualType"])
									rs[0]["DestinationFieldFmt"] = row["NewRedFieldType"].ToString();
								// DestinationSubLabels is overwritten whatever the Retain flags
								// say.
								rs[0]["DestinationSubLabels"] = row["NewFmtMemo"].ToString();
							}
							break;
						case "commonfieldstable":
							rs = CommonFieldsTable.Select("directory = '" + directory + "' and destinationTable = '" + Table2SubModule(targetTable,directory) + "' and destinationField = '" + targetField + "'");
							if (rs.Length > 0) {
								if ((bool)row["RetainVisualLabel"])
									rs[0]["destinationlabel"] = row["NewLabelName"].ToString();
								if ((bool)row["RetainVisualType"])
									rs[0]["DestinationFieldFmt"] = row["NewRedFieldType"].ToString();
								rs[0]["DestinationSubLabels"] = row["NewFmtMemo"].ToString();
							}
							break;
						case "mappedfieldstable":
							rs = MappedFieldsTable.Select("directory = '" + directory + "' and destinationTable = '" + Table2SubModule(targetTable,directory) + "' and destinationField = '" + targetField + "'");
							if (rs.Length > 0) {
								if ((bool)row["RetainVisualLabel"])
									rs[0]["destinationlabel"] = row["NewLabelName"].ToString();
								if ((bool)row["RetainVisualType"])
									rs[0]["DestinationFieldFmt"] = row["NewRedFieldType"].ToString();
								rs[0]["DestinationSubLabels"] = row["NewFmtMemo"].ToString();
							}
							break;
					}
				}
				// AllMappedFields is rebuilt first so the help loop sees the labels just changed
				// in the wizard tables.
				SetUpMappedFields();
				foreach (DataRow row in AllMappedFields.DefaultView.Table.Rows) {
					updateDefaultsFieldHelp(directory, row["SourceField"].ToString(), SubModule2Table(row["SourceTable"].ToString()), 
						row["DestinationField"].ToString(), SubModule2Table(row["DestinationTable"].ToString()), m_def);
				}
			}
			gridCoreFields.RefreshDataSource();
			gridCommonFields.RefreshDataSource();
			gridMappedFields.RefreshDataSource();
			QuickForms.NormalMessage(updatedRows.ToString() + " Proficio defaults records updated.");
			// Replacing the preview table also disables linkUpdateDefaults, so the same changes
			// cannot be applied twice without a new preview.
			newUpdateDefaultsPreviewTable();
			gridDefaultUpdatePreview.DataSource = this.UpdateDefaultsPreviewTable.DefaultView;
			this.gridDefaultUpdatePreview.Refresh();
			SetUpMappedFields();
			SaveStatus();
			DefaultsPreviewChanged = false;
			enableOtherTabs();

		}

		/// <summary>
		/// Copies the source field's help text into UserHelp2 of the target field's defaults
		/// record, using the caller's Defaults object and overwriting its where conditions.
		/// </summary>
		private void updateDefaultsFieldHelp(string directory, string sourceField, string sourceTable, string targetField, string targetTable, Defaults updateDef)
		{
			string txt = getSourceFieldHelp(directory, sourceTable, sourceField);
			// The stock placeholder text is never copied, so any help already stored on the target
			// stays.
			if (txt.ToLower().Trim()== "field level help can be customized by user's system administrator.")
				return;
			updateDef.Where.Field_name.Value = targetField;
			updateDef.Where.Field_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			updateDef.Where.Database.Value = targetTable;
			updateDef.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			updateDef.Query.Load();
			if (updateDef.DefaultView.Count > 0) {
				updateDef.DefaultView[0]["UserHelp2"] = txt;
				updateDef.Save();
			}
		}
		/// <summary>
		/// Starts a fresh, empty preview table; columns are strings unless typed, and the three
		/// Retain columns are Boolean so UpdateDefaults can cast them directly.
		/// </summary>
		private void newUpdateDefaultsPreviewTable()
		{
			UpdateDefaultsPreviewTable = new DataTable("PreviewUpdate");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("directory");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("SourceTableName");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("TableName");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("SourceFieldName");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("SourceFieldType");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("FieldName");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("LabelName");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("NewLabelName");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("RedFieldType");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("NewRedFieldType");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("FmtMemo");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("NewFmtMemo");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("MigrationTableSource");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("FieldLabelChanges");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("FieldTypeChanges");
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("RetainVisualLabel", typeof(System.Boolean));
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("RetainVisualType",typeof(System.Boolean));
			UpdateDefaultsPreviewTable.DefaultView.Table.Columns.Add("RetainVisualFormattedMemo",typeof(System.Boolean));
			linkUpdateDefaults.Enabled = false;
		}

		
		private bool StillUnmappedItems(string directory)
		{
			// "DestinationField > ''" keeps only non-empty destinations; rows with a null
			// destination do not match the comparison.
			DataRow[] rows = UnmappedFieldsTable.Select("Directory = '" + directory + "' and DestinationField > ''");
			if (rows.Length > 0) return true;
			return false;
		}

		/// <summary>
		/// Does for every unmapped row of one directory what MoveSelectedToMapped does for the
		/// selected rows.
		/// </summary>
		private void MoveToMapped(string directory)
		{
			// AUTOMATICALLY MOVE ANY MAPPED ROWS THAT HAVE NOT BEEN MOVED TO MAPPED FIELDS
			DataRow[] rows = UnmappedFieldsTable.Select("Directory = '" + directory + "' and DestinationField > ''");
			foreach (DataRow row in rows) {
				// A destination made only of spaces passes the filter above but fails this trimmed
				// check, so such rows stay unmapped.
				if (row["DestinationField"].ToString().Trim()!=string.Empty) {
					DataRow newRow = MappedFieldsTable.DefaultView.Table.NewRow();
					foreach (DataColumn col in MappedFieldsTable.DefaultView.Table.Columns) {
						newRow[col.ColumnName] = row[col.ColumnName];
					}
					MappedFieldsTable.DefaultView.Table.Rows.Add(newRow);
				}
			}
			int count = 0;
			ignoreEvents = true;
			// The rows array holds row references rather than view positions, so each deletion
			// reaches the intended row whatever the order.
			for (int i=rows.Length - 1;i >= 0; i--) {
				DataRow row = rows[i];
				if (row["DestinationField"].ToString().Trim()!=string.Empty) {
					count++;
					row.Delete();
				}
			}
			ignoreEvents = false;
			gridMappedFields.RefreshDataSource();
			gridUnmappedFields.RefreshDataSource();
			this.gridView5.SelectRow(0);
			SetUpMappedFields();
			QuickForms.NormalMessage(count.ToString() + " rows moved to 'Mapped Fields'.");
			if (count > 0) ChangesMade = true;
		}
	}
}
