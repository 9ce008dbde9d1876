/*
 * Builds and fills the in-memory DataTables behind the migration wizard's directory grid and
 * field-mapping combo boxes. PopulateDirectoryGrid reads the COLDEF, LIBDEF and ARCHDEF tables
 * under the chosen source folder's dbf subfolder into DirectoryTable. It uses IsEmpty and
 * FindRedirection to decide which directories to migrate, then UpdateDirectoryTable derives each
 * row's primary and exists flags. BuildAvailableProficioFieldsDir loads target field definitions
 * for one directory into AvailableProficioFields, and the two ...FieldsItems methods filter that
 * table and UnmappedFieldsTable by directory, table and field type to fill pairs of repository
 * combo boxes. ReservedProficioField is used both when loading fields and when filling the combo
 * boxes, so key and audit fields are left out of both.
 */
using AMS.Profile;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.FoxProInteroperability;
using Alvavik.UpgradeTables;
using Alvavik.WinUIControls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.SystemFramework;



namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
	{
		#region Local Methods
		/// <summary>
		/// Replaces AvailableProficioFields with a new table on every call, so rows loaded earlier
		/// for another directory are dropped rather than merged.
		/// </summary>
		private void BuildAvailableProficioFieldsDir(string directory)
		{
			AvailableProficioFields = new DataTable("AvailableProficioFields");
			AvailableProficioFields.Columns.Add("Directory");
			AvailableProficioFields.Columns.Add("TableName");
			AvailableProficioFields.Columns.Add("FieldName");
			AvailableProficioFields.Columns.Add("FieldLabel");
			AvailableProficioFields.Columns.Add("FieldSym");
			AvailableProficioFields.Columns.Add("FieldType");
			// Used is the only typed column; the "not used" filter in AvailableProficioFieldsItems
			// depends on it being boolean.
			AvailableProficioFields.Columns.Add("Used", typeof(bool));

			var dirPath = GetDirPath(directory);
			// The metadata key is ModelPrefix plus the directory's Name from DirectoryTable with
			// spaces replaced by underscores, e.g. Name "Fine Art" gives ModelPrefix + "Fine_Art".
			// An unknown caption makes getDirectoryField return an empty string, so only the
			// prefix is looked up.
			string dir = ModelPrefix + getDirectoryField(directory, "Name").Replace(" ", "_");
			dataDirectoryInfo = SystemMetadata.Instance[dir];
			// When no metadata is registered under that key, the table keeps its columns but gets
			// no rows.
			if (dataDirectoryInfo != null)
			{

				try
				{
					proficioDefaults = new Defaults();
					proficioDefaults.ConnectionString = dataDirectoryInfo.ConnectionStrings["defaults"];
					// Selects default rows whose Field_calc is LIKE an empty pattern, which has no
					// wildcard and so matches only empty values, and whose RedFieldType does not
					// begin with "sortable".
					proficioDefaults.Where.Field_calc.Value = "";
					proficioDefaults.Where.Field_calc.Operator =
											MyGeneration.dOOdads.WhereParameter.Operand.Like;
					proficioDefaults.Where.Field_calc.Conjuction =
										MyGeneration.dOOdads.WhereParameter.Conj.And;
					proficioDefaults.Where.RedFieldType.Value = "sortable%";
					proficioDefaults.Where.RedFieldType.Operator =
										MyGeneration.dOOdads.WhereParameter.Operand.NotLike;
					proficioDefaults.Where.RedFieldType.Conjuction =
										MyGeneration.dOOdads.WhereParameter.Conj.And;
					proficioDefaults.Query.Load();
				}
				catch (Exception)
				{
				}
				string fieldLabel;
				DataRow newRow;
				foreach (DataRow row in proficioDefaults.DefaultView.Table.Rows)
				{
					// A blank label falls back to LookInDefType, which returns a generated label
					// only when deftype has a labelled entry for the field; a field still without
					// a label is skipped.
					fieldLabel = row["field_lbl"].ToString().Trim();
					if (fieldLabel == string.Empty)
					{
						fieldLabel = LookInDefType(
							dataDirectoryInfo, row["field_name"].ToString());
					}
					if (fieldLabel != string.Empty)
					{
						// Reserved key and audit fields are not added, so they can never be
						// offered as mapping targets.
						if (ReservedProficioField(row["field_name"].ToString(),
							row["database"].ToString()))
						{
							continue;
						}
						newRow = AvailableProficioFields.DefaultView.Table.NewRow();
						newRow["Directory"] = directory;
						newRow["TableName"] = row["Database"].ToString();
						newRow["FieldName"] = row["Field_Name"].ToString();
						newRow["FieldSym"] = row["Field_sym"].ToString();
						newRow["FieldLabel"] = fieldLabel;

						// Used holds the result of IsProficioDefaultFieldUsed for this directory,
						// table and field; AvailableProficioFieldsItems offers only rows where it
						// is false.
						if (IsProficioDefaultFieldUsed(
							directory, row["Database"].ToString(),
							row["Field_Name"].ToString()))
						{
							newRow["Used"] = true;
						}
						else
						{
							newRow["Used"] =false;
						}

						newRow["FieldType"] = row["Field_Type"].ToString();
						AvailableProficioFields.DefaultView.Table.Rows.Add(newRow);
					}
				}
			}
		}
		/// <summary>
		/// Queries deftype for rows with this exact field name and a label greater than the empty
		/// string, i.e. a non-empty label. If any exist, it returns a generated label rather than
		/// the stored one; e.g. field " TITLE " gives "Field: title". Otherwise it returns an empty
		/// string, which tells the caller to skip the field.
		/// </summary>
		private string LookInDefType( 
				DataDirectoryInfo dataDirectoryInfo, string fieldName)
		{
			DefType deftype = new DefType();
			deftype.ConnectionString = dataDirectoryInfo.ConnectionStrings["deftype"];
			deftype.Where.Field_lbl.Value = "";
			deftype.Where.Field_lbl.Operator =
									MyGeneration.dOOdads.WhereParameter.Operand.GreaterThan;
			deftype.Where.Field_name.Value = fieldName;
			deftype.Where.Field_name.Operator =
									MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			deftype.Where.Field_name.Conjuction =
									MyGeneration.dOOdads.WhereParameter.Conj.And;
			deftype.Query.Load();
			if (deftype.DefaultView.Count > 0)
			{
				return "Field: " + fieldName.ToLower().Trim();
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// Checks to see if the field is a key field in proficio.
		/// </summary>
		/// <param name="fieldName">The field to check.</param>
		/// <returns>Yes or no.</returns>
		private bool ReservedProficioField(string fieldName, string tableName)
		{
			// Matching ignores case and surrounding spaces in both names. The first group of
			// fields is reserved in every table. The rest depend on the table, e.g. group_nbr is
			// reserved in series, fileunit and biblio but in no other table. Any name not listed
			// is never reserved.
			switch (fieldName.ToLower().Trim())
			{
				case "add_by":
				case "upd_by":
				case "change_by":
				case "add_dte":
				case "upd_dte":
				case "change_dte":
				case "image_key":
				case "imagekey":
				case "file_name":
				case "record_id":
				case "directory":
				case "dir_names":
					return true;
				// The test is inverted here: aq_source is reserved in every table except access.
				case "aq_source":
					if (tableName.ToLower().Trim() == "access")
					{
						return false;
					}
					else
					{
						return true;
					}
				case "categ_1":
					if (tableName.ToLower().Trim() == "library")
					{
						return true;
					}
					else
					{
						return false;
					}
				case "group_nbr":
					if (tableName.ToLower().Trim() == "series"
						|| tableName.ToLower().Trim() == "fileunit"
						|| tableName.ToLower().Trim() == "biblio")
					{
						return true;
					}
					else
					{
						return false;
					}
				// The number fields differ only in which tables reserve them; e.g. series_nbr is
				// reserved in fileunit and biblio but not in series, while fileunit_nbr is
				// reserved in fileunit itself.
				case "series_nbr":
					if (tableName.ToLower().Trim() == "fileunit"
						|| tableName.ToLower().Trim() == "biblio")
					{
						return true;
					}
					else
					{
						return false;
					}
				case "fileunit_nbr":
					if (tableName.ToLower().Trim() == "fileunit"
						|| tableName.ToLower().Trim() == "biblio")
					{
						return true;
					}
					else
					{
						return false;
					}
				case "biblio_nbr":
					if (tableName.ToLower().Trim() == "biblio")
					{
						return true;
					}
					else
					{
						return false;
					}
				default:
					return false;
			}
		}
		/// <summary>
		/// This method will fill the repository combobox for visual re:discovery fields
		/// that pertain to a given table and a given field type.
		/// </summary>
		private void AvailableVisualFieldsItems(string directory, string tableName, string fieldType)
		{

			try
			{
				// Memo fields and fields with no type are treated as character fields, both for
				// the requested type and for each candidate row below, so they can be matched with
				// each other.
				if (fieldType.ToLower() == "m" || fieldType == string.Empty)
				{
					fieldType = "c";
				}
				// Both combo boxes receive the same items, and each list starts with an empty
				// entry so a mapping can be cleared. Any exception here is swallowed, and EndInit
				// is still reached after the second block.
				repositoryItemComboBox25.BeginInit();
				repositoryItemComboBox25.Items.Clear();
				repositoryItemComboBox25.Items.Add("");
				repositoryItemComboBox26.BeginInit();
				repositoryItemComboBox26.Items.Clear();
				repositoryItemComboBox26.Items.Add("");
			}
			catch (System.Exception) { }
			try
			{
				// Candidates are unmapped source fields of this directory whose SourceTable equals
				// Table2SubModule's name for the table and whose destination field is blank after
				// trimming. Any exception from the filter or the loop is swallowed and keeps
				// whatever items were added so far.
				DataRow [] color = UnmappedFieldsTable.Select(
					"directory = '" + directory.Trim() +
					"' and sourceTable = '" + Table2SubModule(tableName, directory) +
					"' and trim(destinationfield) = '' ");
				string rowFieldType;
				foreach (DataRow row in color)
				{
					rowFieldType = row["SourceFieldType"].ToString().ToLower();
					if (rowFieldType == "m"  || rowFieldType == string.Empty)
					{
						rowFieldType = "c";
					}
					// The comparison is case-insensitive on both sides; e.g. a requested "M" and a
					// row type "c" both become "c" and match.
					if (fieldType.ToLower() == rowFieldType)
					{
						repositoryItemComboBox25.Items.Add(
							row["SourceLabel"].ToString());
						repositoryItemComboBox26.Items.Add(
							row["SourceLabel"].ToString());
					}
				}
			}
			catch (System.Exception) { }
			// Sorting is switched on after filling. The empty entry stays first, because an empty
			// string sorts before any label.
			repositoryItemComboBox25.Sorted = true;
			repositoryItemComboBox26.Sorted = true;
			repositoryItemComboBox25.EndInit();
			repositoryItemComboBox26.EndInit();
			// Only this visual-side fill calls SetUpMappedFields afterwards;
			// AvailableProficioFieldsItems does not.
			SetUpMappedFields();
		}
		/// <summary>
		/// This method will fill the repository combobox for proficio fields that pertain
		/// to a given table and a given field type.
		/// </summary>
		private void AvailableProficioFieldsItems(string directory, string tableName, string fieldType)
		{
			try
			{
				if (fieldType.ToLower() == "m" || fieldType == string.Empty)
				{
					fieldType = "c";
				}
				repositoryItemComboBox27.BeginInit();
				repositoryItemComboBox27.Items.Clear();
				repositoryItemComboBox27.Items.Add("");
				repositoryItemComboBox28.BeginInit();
				repositoryItemComboBox28.Items.Clear();
				repositoryItemComboBox28.Items.Add("");
			}
			catch (System.Exception) { }
			// "**Don't Map**" is added outside the try, so it appears even if clearing the lists
			// threw; it gives the user an explicit choice beside the empty entry.
			repositoryItemComboBox27.Items.Add("**Don't Map**");
			repositoryItemComboBox28.Items.Add("**Don't Map**");
			// Unlike the visual side, the table name is used as given and not passed through
			// Table2SubModule. Rows already marked Used are excluded through the boolean "not
			// used" test.
			DataRow [] rows = AvailableProficioFields.Select(
							"directory = '" + directory.Trim() +
							"' and tableName = '" + tableName + 
							"' and not used ");

			string rowFieldType;
			foreach(DataRow row in rows)
			{
				rowFieldType = row["FieldType"].ToString().ToLower();
				if (rowFieldType == "m" || rowFieldType == string.Empty)
				{
					rowFieldType = "c";
				}
				if (fieldType.ToLower() == rowFieldType)
				{
					// Reserved fields are checked again here, using the row's own field and table
					// names.
					if (ReservedProficioField(row["FieldName"].ToString(),
						row["TableName"].ToString()))
					{
						continue;
					}

					repositoryItemComboBox27.Items.Add(
						row["FieldLabel"].ToString());
					repositoryItemComboBox28.Items.Add(
						row["FieldLabel"].ToString());
				}
			}
			repositoryItemComboBox27.Sorted = true;
			repositoryItemComboBox28.Sorted = true;
			repositoryItemComboBox27.EndInit();
			repositoryItemComboBox28.EndInit();
		}
		/// <summary>
		/// Adds the fourteen string columns shared by the field-mapping tables. Each row pairs a
		/// source field (table, name, label, format, type, sub labels) with its destination
		/// counterpart, plus Directory and PrimarySyntaxField. Calling it twice on the same table
		/// throws, because DataTable column names must be unique.
		/// </summary>
		private void CreateFieldTable(System.Data.DataTable theTable)
		{
			theTable.DefaultView.Table.Columns.Add("SourceTable");
			theTable.DefaultView.Table.Columns.Add("SourceField");
			theTable.DefaultView.Table.Columns.Add("SourceLabel");
			theTable.DefaultView.Table.Columns.Add("SourceFieldFmt");
			theTable.DefaultView.Table.Columns.Add("SourceFieldType");
			theTable.DefaultView.Table.Columns.Add("SourceSubLabels");
			theTable.DefaultView.Table.Columns.Add("DestinationTable");
			theTable.DefaultView.Table.Columns.Add("DestinationField");
			theTable.DefaultView.Table.Columns.Add("DestinationLabel");
			theTable.DefaultView.Table.Columns.Add("DestinationFieldFmt");
			theTable.DefaultView.Table.Columns.Add("DestinationSubLabels");
			theTable.DefaultView.Table.Columns.Add("DestinationFieldType");
			theTable.DefaultView.Table.Columns.Add("Directory");
			theTable.DefaultView.Table.Columns.Add("PrimarySyntaxField");
		}
		/// <summary>
		/// Adds the columns of SupplementalTable, which must already exist. Each row pairs a source
		/// supplemental caption and number with a target caption and number, plus label and format
		/// text for each side; only the two number columns are typed as int.
		/// </summary>
		private void CreateSupplementalTable()
		{
			SupplementalTable.DefaultView.Table.Columns.Add("Directory");
			SupplementalTable.DefaultView.Table.Columns.Add("SourceSupplementalCaption");
			SupplementalTable.DefaultView.Table.Columns.Add("SourceSupplementalNumber",
				typeof(int));
			SupplementalTable.DefaultView.Table.Columns.Add("TargetSupplementalCaption");
			SupplementalTable.DefaultView.Table.Columns.Add("TargetSupplementalNumber", 
				typeof(int));
			SupplementalTable.DefaultView.Table.Columns.Add("SourceLabels");
			SupplementalTable.DefaultView.Table.Columns.Add("TargetLabels");
			SupplementalTable.DefaultView.Table.Columns.Add("SourceFormat");
			SupplementalTable.DefaultView.Table.Columns.Add("TargetFormat");
		}
		/// <summary>
		/// Copies the column names and data types of NormalizationXref into theTable, without any
		/// rows. An exception, such as a column name theTable already has, is swallowed and stops
		/// the copy at that column; columns added before it remain.
		/// </summary>
		private void cloneTable(System.Data.DataTable theTable)
		{
			try
			{
				foreach(DataColumn dc in NormalizationXref.DefaultView.Table.Columns)
				{
					theTable.DefaultView.Table.Columns.Add(dc.ColumnName, dc.DataType);
				}
			}
			catch(Exception) {}

		}
		/// <summary>
		/// Recomputes two derived columns for every row, overwriting whatever PrimaryDirectory
		/// values PopulateDirectoryGrid set.
		/// </summary>
		private void UpdateDirectoryTable()
		{
			foreach(DataRow dr in DirectoryTable.DefaultView.Table.Rows)
			{

				// Set the PrimaryDirectory flag.
				if (dr["LikeDirectory"].ToString().Trim() == "" 
					|| dr["caption"].ToString() == dr["likedirectory"].ToString())
				{
					dr["PrimaryDirectory"] = true;
				}
				else
				{
					dr["PrimaryDirectory"] = false;
				}
				// Migrate "no" overrides the like-directory test, so a directory that is not
				// migrated is never primary. E.g. a row with blank LikeDirectory and Migrate "Yes"
				// is primary, while one whose LikeDirectory names another caption is not. The
				// caption test is case-sensitive and untrimmed.
				if (dr["Migrate"].ToString().ToLower() == "no")
				{
					dr["PrimaryDirectory"] = false;
				}
				// Set the ProficioDirectoryExists member
				if (DirectoryInProficio(dr["Caption"].ToString()))
				{
					// Stored as the text Yes or No rather than a bool, like Migrate and Empty.
					dr["ProficioDirectoryExists"] = "Yes";
				}
				else
				{
					dr["ProficioDirectoryExists"] = "No";
				}
			}
		}
		private void CreateCoreFields()
		{
		}
		private void CreateCommonFields()
		{
		}
		private void CreateUnmappedFields()
		{
		}
		/// <summary>
		/// Creates DirectoryTable with every column as a string except PrimaryDirectory. Migrate,
		/// Empty and ProficioDirectoryExists hold the text Yes or No, and Migrate is compared
		/// case-insensitively elsewhere. It must run before PopulateDirectoryGrid fills the table.
		/// </summary>
		private void CreateDirectoryTable()
		{
			DirectoryTable = new DataTable("DirectoryTable");
			DirectoryTable.Columns.Add("Caption");
			DirectoryTable.Columns.Add("Name");
			DirectoryTable.Columns.Add("Path");
			DirectoryTable.Columns.Add("DirectoryType");
			DirectoryTable.Columns.Add("ProficioDirectoryType");
			DirectoryTable.Columns.Add("Migrate");
			DirectoryTable.Columns.Add("Empty");
			DirectoryTable.Columns.Add("LikeDirectory");
			DirectoryTable.Columns.Add("ProficioDirectoryExists");
			DirectoryTable.Columns.Add("ProficioTwoLetterCode");
			DirectoryTable.Columns.Add("PrimaryDirectory", typeof(bool));
		}

		/// <summary>
		/// Lets the user pick the source folder. A valid choice reloads the directory grid without
		/// forcing, so picking the folder already loaded changes nothing. The dialog is disposed in
		/// finally, whatever the outcome.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender,
			System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			try
			{
				if (DialogResult.OK == fbd.ShowDialog())
				{
					RedLocation.Text = fbd.SelectedPath;
					if (ValidateRedLocation())
					{
						PopulateDirectoryGrid(false);
					}
				}
			}
			catch (System.Exception except)
			{
				QuickForms.NormalMessage(except.Message);
			}
			finally
			{
				fbd.Dispose();
			}
		}
		/// <summary>
		/// Checks in order that a folder is given, that it exists, and that it contains dbf and
		/// fxp.win subfolders; the first failure shows a message and returns false. E.g. C:\Red
		/// passes only if both C:\Red\dbf and C:\Red\fxp.win exist.
		/// </summary>
		private bool ValidateRedLocation()
		{
			if (RedLocation.Text.Trim() == string.Empty)
			{
				QuickForms.NormalMessage(
					"Please select a Visual Re:discovery directory.");
				return false;
			}
			if (!System.IO.Directory.Exists(RedLocation.Text.Trim()))
			{
				QuickForms.NormalMessage(
					RedLocation.Text.Trim() + " directory does not exist.  " + 
					"Please select a valid Visual Re:discovery directory.");
				return false;
			}
			string dirPath = "";
			dirPath = System.IO.Path.Combine(RedLocation.Text.Trim(), "dbf");
			if (!System.IO.Directory.Exists(dirPath))
			{
				QuickForms.NormalMessage(
					dirPath.Trim() + " directory does not exist.  Please select a " + 
					"valid Visual Re:discovery directory.");
				return false;
			}
			dirPath = System.IO.Path.Combine(RedLocation.Text.Trim(), "fxp.win");
			if (!System.IO.Directory.Exists(dirPath))
			{
				QuickForms.NormalMessage(
					dirPath.Trim() + " directory does not exist.  Please select a " + 
					"valid Visual Re:discovery directory.");
				return false;
			}
			return true;
		}
		/// <summary>
		/// The page passes when the folder is valid and every row that names a LikeDirectory has
		/// the same DirectoryType as that directory, ignoring case; only the first mismatch is
		/// reported. A LikeDirectory caption missing from the table yields an empty type, so that
		/// row fails unless its own type is empty too.
		/// </summary>
		private bool ValidatePage0()
		{
			if (!ValidateRedLocation())
			{
				return false;
			}
			string linkDirectoryType;
			foreach(DataRow dr in DirectoryTable.DefaultView.Table.Rows)
			{
				if (dr["LikeDirectory"].ToString() != string.Empty)
				{
					linkDirectoryType = 
						getDirectoryField(dr["LikeDirectory"].ToString().ToLower(), 
						"DirectoryType").ToLower();
					if (dr["DirectoryType"].ToString().ToLower() != linkDirectoryType)
					{
						QuickForms.NormalMessage("Directory type for  " + 
							dr["Caption"].ToString() + " doesn't match the " + 
							"directory type for " + dr["LikeDirectory"].ToString());
						return false;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Returns the named column of the first row whose Caption matches, ignoring case, or an
		/// empty string when no row matches. An unknown column name throws from the DataRow
		/// indexer.
		/// </summary>
		private string getDirectoryField(string directoryCaption, string field)
		{
			foreach(DataRow dr in DirectoryTable.DefaultView.Table.Rows)
			{
				if (dr["Caption"].ToString().ToLower() == directoryCaption.ToLower())
				{
					return dr[field].ToString();
				}
			}
			return "";
		}
		/// <summary>
		/// Fills the directory chooser with an empty entry plus the caption of each row marked for
		/// migration that is primary. Primary means its LikeDirectory is blank or equals its own
		/// caption, compared here after trimming.
		/// </summary>
		private void SetUpPage2()
		{
			comboDirectories.Items.Clear();
			comboDirectories.Items.Add("");
			foreach (DataRow dr in DirectoryTable.DefaultView.Table.Rows)
			{
				if (dr["Migrate"].ToString().ToLower() == "yes")
				{
					if (dr["LikeDirectory"].ToString().Trim() == string.Empty 
						|| dr["LikeDirectory"].ToString().Trim() 
							== dr["Caption"].ToString().Trim())
					{
						comboDirectories.Items.Add(dr["Caption"].ToString());
					}
				}
			}
		}
		/// <summary>
		/// Offers to save only when ChangesMade is set, then asks for confirmation unless dontAsk
		/// is set. When inProficio is set, the wizard's marker is removed from
		/// FormMainMenuBase.RunningProcesses. With dontAsk set the marker is still removed, but
		/// Close is not called from here.
		/// </summary>
		private void wizardControl1_CancelClick(object sender, EventArgs e)
		{
			if (ChangesMade)
			{
				if (QuickForms.Sure("Do you want to save your changes?")
					== DialogResult.Yes)
				{
					SaveStatus();
				}
			}
			if (!dontAsk)
			{
				if (QuickForms.Sure(
					"Are you sure you want to exit the Migration Wizard?") 
					== DialogResult.Yes)
				{
					if (inProficio)
					{
						FormMainMenuBase.RunningProcesses =
							FormMainMenuBase.RunningProcesses.Replace(
							MigrationWizardRunning, "");
					}
					Close();
				}
			}
			else 
			{
				if (inProficio)
				{
					FormMainMenuBase.RunningProcesses =
						FormMainMenuBase.RunningProcesses.Replace(
						MigrationWizardRunning, "");
				}
			}
			
		}

		/// <summary>
		/// Rebuilds the like-directory choices: an empty entry meaning no like directory, followed
		/// by every caption in DirectoryTable in table order. It must run after DirectoryTable is
		/// filled, as PopulateDirectoryGrid does.
		/// </summary>
		private void LoadDirChoices()
		{
			repositoryItemComboBox4.Items.Clear();
			repositoryItemComboBox4.Items.Add("");
			foreach (DataRow row in DirectoryTable.DefaultView.Table.Rows)
			{
				repositoryItemComboBox4.Items.Add(
					row["Caption"].ToString());
			}
		}

	

		/// <summary>
		/// Rebuilds DirectoryTable from the three definition tables in the source dbf folder, then
		/// refreshes the choices, the derived flags and the grid. It returns at once when no folder
		/// is set, or when the folder equals the last one loaded and refresh is false.
		/// </summary>
		private void PopulateDirectoryGrid(bool refresh)
		{
			if (RedLocation.Text == string.Empty)
			{
				return;
			}
			if (currentRedLocation == RedLocation.Text && !refresh)
			{
				return;
			}

			try
			{
				string userbmpPath = System.IO.Path.Combine(RedLocation.Text,
					@"custom\user.bmp");
				if (System.IO.File.Exists(userbmpPath))
				{
					System.IO.FileInfo fInfoVRed = new System.IO.FileInfo(userbmpPath);
					long lenVRed = fInfoVRed.Length;

					string targetPath = System.IO.Path.Combine(
						SystemOptions.Instance.ServerRootPath, @"bin\user.bmp");

					System.IO.FileInfo fInfoProficio =
						new System.IO.FileInfo(targetPath);
					long lenProficio = fInfoProficio.Length;

					if (lenVRed != 40534
						&& lenVRed != lenProficio)
					{
						if (QuickForms.Sure("Do you want to use your Visual Re:discovery" +
							" logo in your Proficio version?")
							== DialogResult.Yes)
						{
							System.IO.File.Copy(userbmpPath, targetPath, true);
							// The home module's current image is disposed before the new one is
							// loaded, and the sync time is updated after the copy.
							var mod = ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_HomePage].Module as HomeModule;
							if (mod != null)
							{
								mod.RedImageBox.disposeOfImage();
							}
							mod = ModuleInfoCollection.Instance[ModulesRegistration.ModuleName_HomePage].Module as HomeModule;
							if (mod != null)
							{
								mod.RedImageBox.Image = new Bitmap("User.bmp");
							}
							SystemOptions.Instance.WorkstationSynchRequestTime =
								System.DateTime.Now;
						}
					}
				}
			}
			catch (System.Exception e)
			{
				QuickForms.NormalMessage("Unable to copy the user.bmp file..." +
						Environment.NewLine + e.Message + Environment.NewLine +
						"Continuing...");
			}

			try
			{
				// The folder is recorded before reading, so even a failed load counts as loaded,
				// and a later non-refresh call for the same folder returns early.
				currentRedLocation = RedLocation.Text;
				// Clearing first means the table holds only rows from this folder. If a definition
				// table cannot be opened, the method returns with the rows added so far and
				// without refreshing the choices, flags or grid.
				DirectoryTable.DefaultView.Table.Rows.Clear();
				TableInterface tableInterface = new TableInterface(
												System.IO.Path.Combine(RedLocation.Text,
												"dbf"), "COLDEF");

				DataTable coldef = new DataTable();
				try
				{
					coldef = tableInterface.SelectAll();
				}
				catch
				{
					QuickForms.NormalMessage(
						"Unable to open a required Visual Re:discovery file." +
						Environment.NewLine +
						"This is probably due to a user running Visual Re:discovery.");
					return;
				}
				int index;
				DataRow newRow;
				string libName;
			
				// Collection entries are kept only when their path exists. A path that starts with
				// ..\ has every ..\ removed and is joined to the source folder, e.g. ..\data\art
				// under C:\Red becomes C:\Red\data\art.
				for (index = 0; index < coldef.DefaultView.Count; index++)
				{
					newRow = DirectoryTable.DefaultView.Table.NewRow();
					newRow["Caption"] = coldef.DefaultView[index]["Head_ing"].ToString().Trim();
					libName = coldef.DefaultView[index]["Lib_name"].ToString().Trim();
					newRow["Name"] = libName;
					string path = coldef.DefaultView[index]["Dir_name"].ToString().Trim();
					if (path.StartsWith("..\\"))
					{
						path = path.Replace("..\\", "");
						path = System.IO.Path.Combine(RedLocation.Text.Trim(), path);
					}
					if (System.IO.Directory.Exists(path))
					{
						newRow["Path"] = path;
						newRow["DirectoryType"] = "Collections";
						// A space is appended so that a name ending in Art or Natural still
						// matches the word followed by a space; e.g. "Fine Art" becomes "fine art
						// " and maps to Art. The Natural test runs second, so a name containing
						// both words ends as NaturalHistory.
						string lName = libName + " ";
						newRow["ProficioDirectoryType"] = "CulturalResources";
						if (lName.ToLower().IndexOf("art ") > -1)
						{
							newRow["ProficioDirectoryType"] = "Art";
						}
						if (lName.ToLower().IndexOf("natural ") > -1)
						{
							newRow["ProficioDirectoryType"] = "NaturalHistory";
						}
						newRow["Migrate"] = "Yes";
						newRow["Empty"] = "No";
						newRow["PrimaryDirectory"] = true;
						// A collection whose objects table has fewer than EmptyThreshold records
						// is marked empty and not migrated.
						if (IsEmpty(path, "objects"))
						{
							newRow["Migrate"] = "No";
							newRow["Empty"] = "Yes";
							newRow["PrimaryDirectory"] = false;
						}
						// ProficioDirectoryType must be an ECollectionStyle member name. Otherwise
						// Enum.Parse throws, and the outer catch ends the whole load with an error
						// message.
						newRow["ProficioTwoLetterCode"] = 
							CollectionStyleItem.GetTwoLetterCode(
							(ECollectionStyle)Enum.Parse(typeof(ECollectionStyle),
							newRow["ProficioDirectoryType"].ToString()));
						DirectoryTable.DefaultView.Table.Rows.Add(newRow);
					}
				}

				// Now load library directories
				tableInterface = new TableInterface(
										System.IO.Path.Combine(RedLocation.Text,
										"dbf"), "LIBDEF");
				DataTable libdef = new DataTable();
				try
				{
					libdef = tableInterface.SelectAll();
				}
				catch
				{
					QuickForms.NormalMessage(
						"Unable to open a required Visual Re:discovery file." +
						Environment.NewLine +
						"This is probably due to a user running Visual Re:discovery.");
					return;
				}
				int scrn;
				for (index = 0; index < libdef.DefaultView.Count; index++)
				{
					newRow = DirectoryTable.DefaultView.Table.NewRow();
					newRow["Caption"] = libdef.DefaultView[index]["Head_ing"].ToString().Trim();
					newRow["Name"] = libdef.DefaultView[index]["Lib_name"].ToString().Trim();
					string path = libdef.DefaultView[index]["Dir_name"].ToString().Trim();
					if (path.StartsWith("..\\"))
					{
						path = path.Replace("..\\", "");
						path = System.IO.Path.Combine(RedLocation.Text.Trim(), path);
					}
					newRow["Path"] = path;
					// Library entries are kept even when the path does not exist. Scrn_no selects
					// the kind; a missing or unconvertible value leaves 3, so such entries become
					// archives, as do numbers not listed through the default case.
					scrn = 3;
					try
					{
						scrn = Convert.ToInt32(libdef.DefaultView[index]["Scrn_no"]);
					}
					catch { }
					// PrimaryDirectory is set here only for empty directories.
					// UpdateDirectoryTable later recomputes it for every row, and its Migrate rule
					// gives empty directories false again.
					newRow["Migrate"] = "Yes";
					newRow["Empty"] = "No";
					switch (scrn)
					{
						case 1:
							newRow["DirectoryType"] = "Library";
							newRow["ProficioDirectoryType"] = "Library";
							if (IsEmpty(path, "biblio"))
							{
								newRow["Migrate"] = "No";
								newRow["Empty"] = "Yes";
								newRow["PrimaryDirectory"] = false;
							}
							break;
						case 3: // archives
							newRow["DirectoryType"] = "Archives";
							newRow["ProficioDirectoryType"] = "Archives";
							// Archives count as empty only when all four levels are empty. &&
							// stops at the first table that is not empty, so the later tables are
							// not opened.
							if (IsEmpty(path, "group") 
									&& IsEmpty(path, "series")
									&& IsEmpty(path, "fileunit")
									&& IsEmpty(path, "biblio"))
							{
								newRow["Migrate"] = "No";
								newRow["PrimaryDirectory"] = false;
								newRow["Empty"] = "Yes";
							}
							break;
						case 4: // item archives
							newRow["DirectoryType"] = "ItemLevelArchives";
							newRow["ProficioDirectoryType"] = "ItemLevelArchives";
							if (IsEmpty(path, "biblio"))
							{
								newRow["Migrate"] = "No";
								newRow["Empty"] = "Yes";
								newRow["PrimaryDirectory"] = false;
							}
							break;
						default:
							newRow["DirectoryType"] = "Archives";
							newRow["ProficioDirectoryType"] = "Archives";
							if (IsEmpty(path, "group") 
									&& IsEmpty(path, "series")
									&& IsEmpty(path, "fileunit")
									&& IsEmpty(path, "biblio"))
							{
								newRow["Migrate"] = "No";
								newRow["PrimaryDirectory"] = false;
								newRow["Empty"] = "Yes";
							}
							break;
					}
					newRow["ProficioTwoLetterCode"] = 
						CollectionStyleItem.GetTwoLetterCode(
							(ECollectionStyle)Enum.Parse(typeof(ECollectionStyle),
							newRow["ProficioDirectoryType"].ToString()));
					DirectoryTable.DefaultView.Table.Rows.Add(newRow);
				}			

				// Now load archeology directories
				tableInterface = new TableInterface(
					System.IO.Path.Combine(RedLocation.Text,
					"dbf"), "ARCHDEF");
				DataTable archdef = new DataTable();
				try
				{
					archdef = tableInterface.SelectAll();
				}
				catch
				{
					QuickForms.NormalMessage(
						"Unable to open a required Visual Re:discovery file." +
						Environment.NewLine +
						"This is probably due to a user running Visual Re:discovery.");
					return;
				}
				// Archaeology entries need an existing path, like collections. They are empty only
				// when the site, mstrcxt, context, artifact and objects tables all are.
				for (index = 0; index < archdef.DefaultView.Count; index++)
				{
					newRow = DirectoryTable.DefaultView.Table.NewRow();
					newRow["Caption"] = archdef.DefaultView[index]["Head_ing"].ToString().Trim();
					libName = archdef.DefaultView[index]["Lib_name"].ToString().Trim();
					newRow["Name"] = libName;
					string path = archdef.DefaultView[index]["Dir_name"].ToString().Trim();
					if (path.StartsWith("..\\"))
					{
						path = path.Replace("..\\", "");
						path = System.IO.Path.Combine(RedLocation.Text.Trim(), path);
					}
					if (System.IO.Directory.Exists(path))
					{
						newRow["Path"] = path;
						newRow["DirectoryType"] = "Archeology";
						string lName = libName + " ";
						newRow["ProficioDirectoryType"] = "Archeology";
						newRow["Migrate"] = "Yes";
						newRow["Empty"] = "No";
						newRow["PrimaryDirectory"] = true;
						if (IsEmpty(path, "site")
								&& IsEmpty(path,"mstrcxt")
								&& IsEmpty(path,"context")
								&& IsEmpty(path,"artifact")
								&& IsEmpty(path,"objects"))
						{
							newRow["Migrate"] = "No";
							newRow["Empty"] = "Yes";
							newRow["PrimaryDirectory"] = false;
						}
						newRow["ProficioTwoLetterCode"] = 
							CollectionStyleItem.GetTwoLetterCode(
							(ECollectionStyle)Enum.Parse(typeof(ECollectionStyle),
							newRow["ProficioDirectoryType"].ToString()));
						DirectoryTable.DefaultView.Table.Rows.Add(newRow);
					}
				}			
				// Reached only when all three definition tables loaded. The choices list is
				// rebuilt, the derived flags are computed, and the grid is bound to the table's
				// default view.
				LoadDirChoices();
				UpdateDirectoryTable();
				gridDirectories.DataSource = DirectoryTable.DefaultView;
				gridDirectories.Refresh();
			
			}
			catch (System.Exception except)
			{
				QuickForms.NormalMessage(
					"Error encountered loading the list of " + 
					"Visual Re:discovery directories" + Environment.NewLine +
					except.Message);
			}
		}
		/// <summary>
		/// A file named &lt;table&gt;.red in the directory holds another directory to use for that
		/// table, and its whole text is returned untrimmed. Without the file, the directory itself
		/// is returned; e.g. objects.red in C:\Red\art redirects only the objects table.
		/// </summary>
		private string FindRedirection(string directory, string mainTable)
		{
			string dirPath = System.IO.Path.Combine(directory, mainTable.Trim() + ".red");
			if( System.IO.File.Exists(dirPath))
			{
				return System.IO.File.ReadAllText(dirPath);
			}
			else
			{
				return directory;
			}
		}
        /// <summary>
        /// Fetches at most EmptyThreshold key values with a top query and reports empty when fewer
        /// come back; e.g. with a threshold of 5, a table of 3 records is empty and one of 5 is
        /// not. A missing .dbf counts as empty.
        /// </summary>
        private bool IsEmpty(string dirPath, string mainTable)
        {
            try
            {
                dirPath = FindRedirection(dirPath, mainTable);
                if (!System.IO.File.Exists(
                	System.IO.Path.Combine(dirPath, mainTable + ".dbf")))
                {
                	return true;
                }

                TableInterface tableInterface =
                	new TableInterface(dirPath, mainTable);
                DataTable dataTable = new DataTable();
                try
                {
                	string keyField = "record_id";
                	// The context table is keyed on its context column; every other table is keyed
                	// on record_id.
                	if (mainTable.ToLower() == "context")
                	{
                		keyField = "context";
                	}
                	string sql = "select top " + EmptyThreshold.ToString() +
                		" " + keyField + " from " +
                		mainTable + " order by " + keyField;
                	dataTable = tableInterface.Select(sql);
                }
                catch (Exception exc)
                {
                	QuickForms.NormalMessage(
                		"Unable to open a required Visual Re:discovery file." +
                		Environment.NewLine +
                		"This is probably due to a user running Visual Re:discovery." +
                		Environment.NewLine + exc.Message);
                	// A query failure is reported and treated as not empty, so the directory stays
                	// marked for migration. Any other error in the method, such as an unreadable
                	// redirection file, is caught by the outer handler and counts as empty.
                	return false;
                }
                if (dataTable.DefaultView.Count < EmptyThreshold)
                {
                	return true;
                }
                else
                {
                	return false;
                }
            }
            catch (System.Exception) { return true; }
        }
		void RedLocation_Leave(object sender, EventArgs e)
		{
		}

		#endregion
	}
}
