/*
 * Handles the migration wizard's page events. It turns submodule captions into short table names,
 * and it resets a directory style's model by deleting its zipped model file and then rebuilding
 * it. It keeps grid filters, drop-down lists and primary-directory flags in step with
 * DirectoryTable, the field-mapping tables and MigrateTables. StartOver sets the shared
 * ignoreEvents flag so that the grid focus handlers stay idle while directory state is rebuilt.
 * Edits to the defaults preview lock wizard navigation until the preview is reloaded. Many link
 * handlers open the instructions window on a named section of WizardInstructions.xml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NetSpell.SpellChecker.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Controllers;
using UpgradeTables;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMigrationWizard : XtraForm
	{		
			
		/// <summary>
		/// Trims the caption and returns its short table name. Several captions share one target:
		/// Objects and Catalog Records give "objects", Item Level and Library give "biblio", and
		/// Locality and Sites give "site". An unknown caption comes back exactly as passed,
		/// untrimmed, so "Widgets " stays "Widgets ". A null argument throws on Trim.
		/// </summary>
		private string SubModule2TableVisual(string subModuleName)
		{
			//Geared toward final destination
			switch (subModuleName.Trim())
			{
				case "Objects":
					return "objects";
				case "Master Contexts":
					return "mstrcxt";
				case "Contexts":
					return "context";
				case "Artifacts":
					return "artifact";
				case "Catalog Records":
					return "objects";
				case "Accessions":
					return "access";
				case "Artist":
					return "artist";
				case "Exhibits":
					return "exhibt";
				case "Loans In":
					return "oloanf";
				case "Loans Out":
					return "oloant";
				case "Deaccessions":
					return "deac";
				case "Locality":
				case "Sites":
					return "site";
				case "Restrictions":
					return "restrict";
				case "Conservation":
					return "conserv";
				case "Maintenance":
					return "maint";
				case "Collection Level":
					return "group";
				case "Series Level":
					return "series";
				case "File Unit Level":
					return "fileunit";
				case "Item Level":
					return "biblio";
				case "Library":
					return "biblio";
				case "Name and Address":
					return "patron";
				case "Generic A":
					return "gena";
				case "Generic B":
					return "genb";
				default:
					return subModuleName;
			}				
		}

		/// <summary>
		/// Only an explicit Yes in the confirmation reaches StartOver; any other answer leaves the
		/// mappings untouched.
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			//Start the current direcotry style over
			if (QuickForms.Sure("Restarting work on this directory style (" + 
				comboDirectories.Text.Trim().ToUpper() + ") will discard all current field mappings, settings in the wizard and any label changes" +
				Environment.NewLine + "that were made in the Proficio model directory during this process.  Other directory styles will not be affected." + Environment.NewLine +
				 "Please be patient." + Environment.NewLine +
				Environment.NewLine + 
				"Are you sure you want to delete the current " +
				comboDirectories.Text.Trim().ToUpper() + " model, discard current work, and completely restart this directory style?") !=DialogResult.Yes)
			{
				return;
			}
			// Passes the combo text untrimmed; getDirectoryField is what resolves it to the
			// directory row.
			StartOver(comboDirectories.Text);

		}

		/// <summary>
		/// Rebuilds one directory style from scratch. It deletes the zipped model file the style
		/// was built from, deletes the style's directory, and then reruns the directory analysis as
		/// on first selection.
		/// </summary>
		private void StartOver(string directory)
		{
			// Set so the grid focus handlers ignore the row changes caused by deleting the
			// directory and reanalysing.
			ignoreEvents = true;
			//This unzips the Proficio model and sets it up just like when the wizard runs when you select a directory the first time.
			//It does not make a label change or a field mapping change.
			string directoryType = getDirectoryField(directory, "ProficioDirectoryType");
			string likeDirectory = getDirectoryField(directory, "LikeDirectory");
			// Both names are trimmed, have spaces replaced by underscores and are prefixed, so
			// "Fine Art" becomes ModelPrefix + "Fine_Art".
			string likeDirectoryStrip = ModelPrefix + getDirectoryField(likeDirectory, "Name").Trim().Replace(" ", "_");
			string directoryStrip = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
			string directoryBase = directoryStrip;
			// When the style is like another directory, the base name and the collection style
			// both come from that directory. The zip deleted is then the one the style was based
			// on.
			if ((likeDirectory != string.Empty) && (likeDirectory != directoryStrip))
			{
				directoryBase = likeDirectoryStrip;
				directoryType = getDirectoryField(likeDirectory, "ProficioDirectoryType");
			}
			// Enum.Parse throws if the stored type is empty or is not an ECollectionStyle member
			// name.
			ECollectionStyle type = (ECollectionStyle)Enum.Parse(typeof (ECollectionStyle), directoryType);
			string modelName = DataManagementControllerBase.GetModelDatabaseName(type, directoryBase) + ".zip";
			string modelPath = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, "data\\models"), modelName);
			// The zip lives under ServerRootPath\data\models; a missing file is simply skipped.
			if (File.Exists(modelPath)) File.Delete(modelPath);
			
			//Delete the Proficio directory.
			DeleteProficioDirectory(directory);

			//Reset the directory analysis
			DirectoryAnalysis(true);
			ignoreEvents = false;
		}

		/// <summary>
		/// Rebuilds the like-directory drop-down for the focused row and sets whether the compare
		/// link is available. All errors are swallowed, so a bad row leaves the previous list and
		/// link state in place.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			try 
			{
				if (ignoreEvents) return;
				int index = gridView1.FocusedRowHandle;
				if (index <0) return;
				// Turns the view's row handle into a data-source index; the bounds check keeps
				// group rows and stale handles out.
				index = gridView1.GetDataSourceRowIndex(index);
				if (index >- 1 && index < DirectoryTable.DefaultView.Count) 
				{
					//Check to see if this is a like to
					string LikeDir = DirectoryTable.DefaultView[index]["LikeDirectory"].ToString();
					string currentType = DirectoryTable.DefaultView[index]["ProficioDirectoryType"].ToString();
					try
					{
						// BeginInit/EndInit batch the item changes. The list starts with a blank
						// entry so the like-directory value can be cleared.
						repositoryItemComboBox4.BeginInit();
						repositoryItemComboBox4.Items.Clear();
						repositoryItemComboBox4.Items.Add("");
						// Scans every table row, not only filtered ones. It offers only
						// directories of the same type that are not like another directory,
						// meaning LikeDirectory is empty or names the row itself.
						foreach(DataRow dr in DirectoryTable.DefaultView.Table.Rows)
						{
							if (currentType == dr["ProficioDirectoryType"].ToString()) 
							{
								if ((dr["LikeDirectory"].ToString() == string.Empty) || (dr["LikeDirectory"].ToString() == dr["Caption"].ToString()))
								{
									repositoryItemComboBox4.Items.Add(dr["Caption"].ToString());
								}		
							}						
						}
						repositoryItemComboBox4.Sorted = true;
						repositoryItemComboBox4.EndInit();
					}
					catch{}
					//Enable / disable button to compare field mappings.
					if ((LikeDir == string.Empty) || (LikeDir == DirectoryTable.DefaultView[index]["Caption"].ToString()))
					{
						linkCompare.Enabled = false;
					}
					else
					{
						linkCompare.Enabled = true; 
					}
				}				
			}
			catch {}
		}


		/// <summary>
		/// The link's own text holds the state: "Show Advanced View" means the five extra columns
		/// are hidden now and will be shown.
		/// </summary>
		private void linkLabel5_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (linkLabel5.Text == "Show Advanced View")
			{
				linkLabel5.Text = "Show Simplified View";
				//Unhide the following columns:
				//LikeDirectory
				//ProficioDirectoryType
				//ProficioTwoLetterCode
				//vBCmthd
				//PrimaryDirectory
				gridColumn68.Visible = true;
				gridColumn70.Visible = true;
				gridColumn71.Visible = true;
				gridColumn72.Visible = true;
				gridColumn74.Visible = true;
			}
			else
			{
				linkLabel5.Text = "Show Advanced View";
				//Hide the following columns:
				//LikeDirectory
				//ProficioDirectoryType
				//ProficioTwoLetterCode
				//vBCmthd
				//PrimaryDirectory
				gridColumn68.Visible = false;
				gridColumn70.Visible = false;
				gridColumn71.Visible = false;
				gridColumn72.Visible = false;
				gridColumn74.Visible = false;
			}
		}

		/// <summary>
		/// Each of these links opens a non-modal instructions window on one section of
		/// WizardInstructions.xml in UpgradePath.
		/// </summary>
		private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Introduction");
			frm.Show();
		}

		private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Directory Analysis");
			frm.Show();
		}

		private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Mapping Fields");
			frm.Show();
		}

		private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Mapping Fields");
			frm.Show();
		}

		/// <summary>
		/// Leaving page 9 turns the wizard's update button back on.
		/// </summary>
		private void wizardPage9_Leave(object sender, EventArgs e)		
		{
			wizardControl1.EnableUpdateButton = Crownwood.Magic.Controls.WizardControl.Status.Yes;
		}

		private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MoveSelectedToMapped();	
		}

		private void linkLabel12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Jumps straight to the wizard page at zero-based index 5.
			wizardControl1.SelectedIndex = 5;	
		}

		/// <summary>
		/// After a directory row is edited, recomputes its two-letter code from
		/// ProficioDirectoryType. An unknown type name throws from Enum.Parse.
		/// </summary>
		private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
		{
			int index = gridView1.FocusedRowHandle;
			if (index <0) return;
			index = gridView1.GetDataSourceRowIndex(index);
			if (index >- 1 && index < DirectoryTable.DefaultView.Count) 
			{
				DirectoryTable.DefaultView[index]["ProficioTwoLetterCode"] = 
					CollectionStyleItem.GetTwoLetterCode((ECollectionStyle)Enum.Parse(typeof(ECollectionStyle),DirectoryTable.DefaultView[index]["ProficioDirectoryType"].ToString()));
			}		
		
		}

		private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CreateChecklist();
		}

		/// <summary>
		/// Builds a fresh checklist table on each call, shows it in the checklist grid and opens a
		/// print preview.
		/// </summary>
		private void CreateChecklist()
		{
			//Create a table of directory types and loop through the Proficio model, and rertun a checklist for printing.
			CheckListTable = new DataTable("CheckList");
			CheckListTable.DefaultView.Table.Columns.Add("CheckListLine");
			int step = 1;
			AddLine(DateTime.Now.ToShortDateString());
			AddLine(step.ToString() + ". Define directory types");
			AddLine("Directory Styles to review:");
			//List directory styles
			int dirCount=0;
			// The first pass counts the styles that are not like another directory, because the
			// second pass prints "n of dirCount" and needs the total first.
			foreach(DataRow dr in DirectoryTable.DefaultView.Table.Rows)
			{
				//But don't include like tos.
				if ((dr["LikeDirectory"].ToString() == string.Empty) || (dr["Caption"].ToString() == dr["LikeDirectory"].ToString()))
				{
					string likes = getAllLikeDirs(dr["Caption"].ToString());
					if (likes != string.Empty) 
					{
						likes = " (Also includes " + likes + ")";
					}
					AddLine("     ___  " + dr["Caption"].ToString().Trim() + likes);
					dirCount++;
				}
			}
			step++;
			AddLine("");
			//Loop through each directory type
			int typeCount = 1;
			foreach(DataRow dr in DirectoryTable.DefaultView.Table.Rows)
			{
				//But don't include like tos.
				if ((dr["LikeDirectory"].ToString() == string.Empty) || (dr["Caption"].ToString() == dr["LikeDirectory"].ToString()))
				{
					// With two such styles X and Y, this prints "2. Directory Style 1 of 2 X" and
					// "3. Directory Style 2 of 2 Y", since step 1 is the header.
					AddLine(step.ToString() + ". Directory Style " 
						+ typeCount.ToString() + " of " + dirCount.ToString() + " " 
						+ dr["Caption"].ToString().Trim());
					AddLine("     ___  Determine submodules to migrate");
					AddLine("     ___  Map fields");
					AddLine("     ___  Configure Proficio model for directory style " + dr["Caption"].ToString().Trim());
					AddLine("     ___  Map Supplementals");
					AddLine("     ___  Migrate data");
					AddLine("     ___  Review migrated data");
					AddLine("");
					step++;
					typeCount++;
				}
			}

			//Build grid and print;
			gridChecklist.DataSource = CheckListTable.DefaultView;
			gridChecklist.RefreshDataSource();
			// ComponentPrinter prints the grid itself, so the preview shows exactly the rows just
			// added.
			ComponentPrinter printer = new ComponentPrinter(gridChecklist);
			printer.ShowPreview(this,new DefaultLookAndFeel().LookAndFeel);
		}
	
		/// <summary>
		/// Returns the comma-separated captions of every row whose LikeDirectory equals the given
		/// name. This includes a row whose LikeDirectory names itself. Rows B and C give "B, C"; no
		/// rows give "".
		/// </summary>
		private string getAllLikeDirs(string directory)
		{
			string returnString = "";
			// Doubling single quotes keeps a caption like "O'Neil" from breaking the
			// DataTable.Select expression.
			DataRow[] rows = DirectoryTable.Select("LikeDirectory = '" + directory.Replace("'", "''") + "'");
			foreach (DataRow dr in rows)
			{
				returnString = returnString + dr["Caption"].ToString() + ", ";
			}			
			// Strips the separator left after the last caption.
			if (returnString.EndsWith(", ")) returnString = returnString.Substring(0,returnString.Length-2);
			return returnString;
		}

		private void AddLine(string LineText)
		{
			DataRow dr = CheckListTable.DefaultView.Table.NewRow();
			dr["CheckListLine"] = LineText;
			CheckListTable.DefaultView.Table.Rows.Add(dr);	
		
		}
		
		private void comboSubmodule_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetFilters();		
		}

		/// <summary>
		/// Applies the directory and submodule choices to every mapping grid. Core and common grids
		/// match the submodule on DestinationTable, while the unmapped, mapped and all-mapped grids
		/// match it on SourceTable. For directory "Art" and submodule "Objects", the mapped grids
		/// get "[Directory] = 'Art' and [SourceTable] = 'Objects'". An empty combo contributes no
		/// condition.
		/// </summary>
		private void SetFilters()
		{
			string DirectoryFilter = "";
			string SubModuleFilter = "";
			string SubModuleFilter2 = "";
			string LikeDirectoryFilter = "";
			if (comboDirectories.Text.Trim() != string.Empty)
			{
				DirectoryFilter = "[Directory] = '" + comboDirectories.Text.Trim().Replace("'", "''") + "'";
				LikeDirectoryFilter =  "[LikeDirectory] = '" + comboDirectories.Text.Trim().Replace("'", "''") + "'";
			}

			if (comboSubmodule.Text.Trim() != string.Empty)
			{
				SubModuleFilter = "[SourceTable] = '" + comboSubmodule.Text.Trim().Replace("'", "''") + "'";
				SubModuleFilter2 = "[DestinationTable] = '" + comboSubmodule.Text.Trim().Replace("'", "''") + "'";
			}

			//Combine filters
			if (DirectoryFilter != string.Empty)
			{
				if (SubModuleFilter != string.Empty)
				{
					SubModuleFilter = DirectoryFilter + " and " + SubModuleFilter;
				}
				else
				{
					SubModuleFilter = DirectoryFilter;
				}
				if (SubModuleFilter2 != string.Empty)
				{
					SubModuleFilter2 = DirectoryFilter + " and " + SubModuleFilter2;
				}
				else
				{
					SubModuleFilter2 = DirectoryFilter;
				}
			}

			((ColumnView)gridCoreFields.ViewCollection[0]).ActiveFilterString = SubModuleFilter2;
			((ColumnView)gridCommonFields.ViewCollection[0]).ActiveFilterString = SubModuleFilter2;
			((ColumnView)gridUnmappedFields.ViewCollection[0]).ActiveFilterString = SubModuleFilter;
			((ColumnView)gridMappedFields.ViewCollection[0]).ActiveFilterString = SubModuleFilter;
			((ColumnView)gridSupplemental.ViewCollection[0]).ActiveFilterString = DirectoryFilter;
			MigrateTables.DefaultView.RowFilter = DirectoryFilter;
			
			((ColumnView)gridRecordCounts.ViewCollection[0]).ActiveFilterString = DirectoryFilter + " or " + LikeDirectoryFilter;
			((ColumnView)gridAllMappedFields.ViewCollection[0]).ActiveFilterString = SubModuleFilter;
			//Refresh subtabs.
			gridView2_FocusedRowChanged(null, null);
			gridView3_FocusedRowChanged(null, null);
			gridView4_FocusedRowChanged(null, null);
			gridView5_FocusedRowChanged(null, null);

			gridRecordCounts.DataSource = RecordCounts.DefaultView;
			gridRecordCounts.Refresh();
			gridMigrateTables.DataSource = MigrateTables.DefaultView;
			gridMigrateTables.Refresh();
		}
				
		/// <summary>
		/// For seven wizard pages, finds the help row whose WizardType is the page title followed
		/// by " Tab" and puts its caption and text on that page's panel. Only the first matching
		/// row is used. A missing file returns silently and any other error is swallowed.
		/// </summary>
		private void AddTabHelp()
		{
			try{
				//Load xml file
				if (!File.Exists(Path.Combine(UpgradePath,"WizardInstructions.xml"))) return;
				DataTable dt = new DataTable("WizardInstructions");
				dt.ReadXml(Path.Combine(UpgradePath,"WizardInstructions.xml"));

				DataRow[] drs = dt.Select("WizardType = '" + wizardPage1.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl1);
				}
				
				drs = dt.Select("WizardType = '" + wizardPage2.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl2);
				}

				drs = dt.Select("WizardType = '" + wizardPage3.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl3);
				}

				// The page-to-panel pairing is not sequential: page 7 uses panelControl5, page 9
				// panelControl7, page 8 panelControl6 and page 10 panelControl4.
				drs = dt.Select("WizardType = '" + wizardPage7.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl5);
				}

				drs = dt.Select("WizardType = '" + wizardPage9.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl7);
				}

				drs = dt.Select("WizardType = '" + wizardPage8.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl6);
				}

				drs = dt.Select("WizardType = '" + wizardPage10.Title + " Tab'");
				if (drs.Length >0)
				{
					AddHelp(drs[0]["Caption"].ToString(),drs[0] ["Instructions"].ToString(),panelControl4);
				}
				
			}
			catch (Exception){}			
		}

		/// <summary>
		/// Adds a bold caption label at the top of the panel and a help label below it. For a
		/// 400×300 panel, the text label sits at (2,22) and measures 380×250. The panel name is
		/// added to each label's name so labels on different panels get distinct names.
		/// </summary>
		private void AddHelp(string caption, string help, PanelControl panel)
		{
			LabelControl label1 = new LabelControl();
			label1.Location = new Point(2,2);
			label1.Name = "label1" + panel.Name;
			label1.Size = new Size(panel.Size.Width-20,20);
			label1.Font = new Font("Tahoma", 11F,FontStyle.Bold,GraphicsUnit.World);
			label1.TabIndex = 1;
			label1.Text = caption;
			LabelControl label2 = new LabelControl();
			label2.Location = new Point(2,22);
			label2.Name = "label2" + panel.Name;
			label2.Size = new Size(panel.Size.Width-20,panel.Size.Height-50);
			label2.TabIndex = 1;
			label2.Text = help;
			panel.Controls.Add(label1);
			panel.Controls.Add(label2);
		}


		private void wizardPage3_Enter(object sender, EventArgs e)
		{
			rebuildComboSubmodule();
		}
		
		/// <summary>
		/// Lists only tables flagged MigrateTable for the selected directory. The leading blank
		/// item lets SetFilters drop the submodule condition.
		/// </summary>
		private void rebuildComboSubmodule()
		{
			//Rebuild the table combo box for the selected directory.
			comboSubmodule.Items.Clear();
			comboSubmodule.Items.Add("");
			foreach(DataRow dr in MigrateTables.DefaultView.Table.Rows)
			{
				// The MigrateTable column must hold a bool for the cast. The directory match is
				// exact and case-sensitive against the untrimmed combo text.
				if (((bool)dr["MigrateTable"]) && (dr["directory"].ToString() == comboDirectories.Text))
				{
					comboSubmodule.Items.Add(dr["TableName"].ToString());
				}
			}
		}


		private void linkLabel10_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Mapping Fields");
			frm.Show();
		}

		/// <summary>
		/// Resets the model for one directory. In order, it deletes the directory, deletes the zip
		/// named after the directory's own name rather than a like base, recreates the directory,
		/// and reloads the mapping labels from the new defaults.
		/// </summary>
		private void linkUndoModelUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			//Ask for confirmation
			if (QuickForms.Sure("This function will do the following:" + Environment.NewLine + "1) Delete the Proficio Model for the the directory style" + Environment.NewLine + "2) Create a new directory based on the standard Proficio model" + Environment.NewLine + "3) Update the field mapping tabs to reflect this change" + Environment.NewLine +
				"Are you sure you want undo updates to the Proficio model for directory: " + comboUpdateDefaults.Text.Trim() + "?") != DialogResult.Yes) {return;}
			
			//Delete the chosen directory from proficio.  This will delete the directory, but not the map.
			DeleteProficioDirectory(comboUpdateDefaults.Text.Trim());
			string directoryType = getDirectoryField(comboUpdateDefaults.Text.Trim(), "ProficioDirectoryType");
			string likeDirectoryStrip = ModelPrefix + getDirectoryField(comboUpdateDefaults.Text.Trim(), "Name").Trim().Replace(" ", "_");
			ECollectionStyle type = (ECollectionStyle)Enum.Parse(typeof (ECollectionStyle), directoryType);
			string modelName = DataManagementControllerBase.GetModelDatabaseName(type, likeDirectoryStrip) + ".zip";
			string modelPath = Path.Combine(Path.Combine(SystemOptions.Instance.ServerRootPath, "data\\models"), modelName);
			if (File.Exists(modelPath)) File.Delete(modelPath);
			//Copy Like model to directory.
			CreateCustomDirectory(comboUpdateDefaults.Text.Trim());

			//Update mapping tables to reflect this change.
			UpdateMappingTables(comboUpdateDefaults.Text.Trim());
		}
		/// <summary>
		/// Connects a Defaults query to the directory's "defaults" connection from SystemMetadata.
		/// It refreshes the labels in the four mapping tables, redraws their grids and then
		/// rebuilds the supplemental mapped fields.
		/// </summary>
		private void UpdateMappingTables(string directory)
		{
			string directoryBase = ModelPrefix + getDirectoryField(directory, "Name").Trim().Replace(" ", "_");
			DataDirectoryInfo dataDirectoryInfo = SystemMetadata.Instance[directoryBase];
			Defaults ProficioDefaults = new Defaults();
			ProficioDefaults.ConnectionString = dataDirectoryInfo.ConnectionStrings["defaults"];
			
			UpdateMappingTable(ProficioDefaults, CoreFieldsTable, directory);
			UpdateMappingTable(ProficioDefaults, CommonFieldsTable, directory);
			UpdateMappingTable(ProficioDefaults, MappedFieldsTable, directory);
			UpdateMappingTable(ProficioDefaults, UnmappedFieldsTable, directory);
			
			gridCoreFields.RefreshDataSource();
			gridCommonFields.RefreshDataSource();
			gridMappedFields.RefreshDataSource();
			gridUnmappedFields.RefreshDataSource();
			//Set up mapped fields for supplemental library.
			SetUpMappedFields();
		}

		/// <summary>
		/// For each row of the given directory, matched trimmed and case-insensitively, converts
		/// DestinationTable with SubModule2Table and looks up the defaults row for that database
		/// and field. Rows with no table or no field are skipped. When no defaults row matches, the
		/// row keeps its old label, format and sub-labels.
		/// </summary>
		private void UpdateMappingTable(Defaults proficioDefaults, DataTable theTable, string directory)
		{
			foreach(DataRow dr in theTable.DefaultView.Table.Rows)
			{
				if (dr["Directory"].ToString().ToLower().Trim() == directory.ToLower().Trim())
				{
					//Update the proficio label, fmt_memo and format
					string destinationTable = SubModule2Table(dr["DestinationTable"].ToString());
					string destinationField =dr["DestinationField"].ToString();
					if (destinationTable != string.Empty && destinationField != string.Empty)
					{
						// The same Defaults object is reused for every row; both Where values are
						// overwritten before each Load.
						proficioDefaults.Where.Database.Value = destinationTable;
						proficioDefaults.Where.Database.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
						proficioDefaults.Where.Field_name.Value = destinationField;
						proficioDefaults.Where.Field_name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
						proficioDefaults.Where.Field_name.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
						proficioDefaults.Query.Load();

						if (proficioDefaults.DefaultView.Count > 0)
						{
							// Only the first matching defaults row supplies field_lbl,
							// RedFieldType and fmt_memo.
							dr["DestinationLabel"] =proficioDefaults.DefaultView[0]["field_lbl"].ToString();
							dr["DestinationFieldFmt"] = proficioDefaults.DefaultView[0]["RedFieldType"].ToString();
							dr["DestinationSubLabels"] = proficioDefaults.DefaultView[0]["fmt_memo"].ToString();
						}
					}
				}
				
			}
		}
		/// <summary>
		/// Chooses by the inner tab control's page, not the wizard's. Index 0 and any index above 4
		/// refresh nothing.
		/// </summary>
		private void wizardControl1_TabIndexChanged(object sender, EventArgs e)
		{
			switch (xtraTabControl1.SelectedTabPageIndex)
			{
				case 1:
					//Visual Directories
					gridView2_FocusedRowChanged(null, null);
					break;
				case 2:
					//Field Mapping
					gridView3_FocusedRowChanged(null, null);
					break;
				case 3:
					//Supplemental Mapping
					gridView4_FocusedRowChanged(null, null);
					break;

				case 4:
					//Supplemental Mapping
					gridView5_FocusedRowChanged(null, null);
					break;
			}		
		
		}

		private void xtraTabControl1_Enter(object sender, EventArgs e)
		{
			switch (xtraTabControl1.SelectedTabPageIndex)
			{
				case 1:
					gridView2_FocusedRowChanged(null, null);
					break;
				case 2:
					gridView3_FocusedRowChanged(null, null);
					break;
				case 3:
					gridView4_FocusedRowChanged(null, null);
					break;
				case 4:
					gridView5_FocusedRowChanged(null, null);
					break;
			}
		}

		private void xtraTabControl1_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any checkbox edit in the preview marks it changed and locks navigation until the preview
		/// is reloaded.
		/// </summary>
		private void repositoryItemCheckEdit6_EditValueChanged(object sender, EventArgs e)
		{
			DefaultsPreviewChanged = true;
			disableOtherTabs();
		}

		private void repositoryItemCheckEdit7_EditValueChanged(object sender, EventArgs e)
		{
			DefaultsPreviewChanged = true;
			disableOtherTabs();
		}

		/// <summary>
		/// Rebuilds the preview table from scratch, rebinds the grid, clears the changed flag and
		/// unlocks navigation.
		/// </summary>
		private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			//Reload with no changes.
			if (QuickForms.Sure("Are you sure you want to discard your changes to the preview?") != DialogResult.Yes) {return;}
			newUpdateDefaultsPreviewTable();
			gridDefaultUpdatePreview.DataSource = UpdateDefaultsPreviewTable.DefaultView;
			gridDefaultUpdatePreview.Refresh();
			DefaultsPreviewChanged = false;
			enableOtherTabs();
		}

		private void enableOtherTabs()
		{
			wizardControl1.TabControl.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.ShowAlways;
			wizardControl1.NextButton.Enabled = true;
			wizardControl1.BackButton.Enabled = true;
		}

		/// <summary>
		/// Hides the wizard tabs and disables Next and Back, so the user cannot leave the page with
		/// unsaved preview edits.
		/// </summary>
		private void disableOtherTabs()
		{
			wizardControl1.TabControl.HideTabsMode = Crownwood.Magic.Controls.TabControl.HideTabsModes.HideAlways;
			wizardControl1.NextButton.Enabled = false;
			wizardControl1.BackButton.Enabled = false;
		}

		/// <summary>
		/// Sets PrimaryDirectory from the focused cell's value before the change. If that value is
		/// anything other than "no", the flag is cleared. If it is "no", the flag is set only for a
		/// directory that is not like another one. ChangesMade is set even when no row is focused.
		/// </summary>
		private void repositoryItemComboBox1_SelectedValueChanged(object sender, EventArgs e)
		{
			ChangesMade = true;
			int index = gridView1.FocusedRowHandle;
			string oldYes = gridView1.FocusedValue.ToString().ToLower();
			string oldNo;
			if (oldYes == "no")
			{
				oldNo = "yes";
			}
			else
			{
				oldNo = "no";
			}
			if (index <0) return;
			index = gridView1.GetDataSourceRowIndex(index);
			if (oldNo == "no")
			{
				//It's turned off, so it doesn't mater which one this is.
				DirectoryTable.DefaultView[index]["PrimaryDirectory"] = false;
			}
			else
			{
				//It's not off, so it must mean that
				//This is turning a primarty on... which is automatic
				//or this is turning a non primary on which means it should be off.
				if ((DirectoryTable.DefaultView[index]["LikeDirectory"].ToString() == string.Empty) ||
					(DirectoryTable.DefaultView[index]["caption"].ToString() == DirectoryTable.DefaultView[index]["LikeDirectory"].ToString()))
				{
					//This should be the primary directory
					DirectoryTable.DefaultView[index]["PrimaryDirectory"] = true;
				}
				else
				{
					DirectoryTable.DefaultView[index]["PrimaryDirectory"] = false;
				}
			}			
		}

		private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Visual Directories");
			frm.Show();
		}

		private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Directory Analysis");
			frm.Show();
		}

		private void linkLabel17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Supplemental Mapping");
			frm.Show();
		}

		private void linkLabel18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Update Proficio Model");
			frm.Show();
		}

		private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Copy Mapping");
			frm.Show();
		}

		private void linkLabel20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Migrate Data");
			frm.Show();
		}

		private void linkLabel26_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FormMigrationWizardInstructions frm = new FormMigrationWizardInstructions(Path.Combine(UpgradePath,"WizardInstructions.xml"),"Upgrade Review");
			frm.Show();
		}

		/// <summary>
		/// Refills drop-down 39 with a blank " " entry plus each known supplemental caption not yet
		/// used as a TargetSupplementalCaption, so a caption can be chosen once. It does nothing
		/// while events are ignored or before the captions are loaded.
		/// </summary>
		private void gridView6_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (ignoreEvents) return;
			if (AllSupplmentals == null) return;
			repositoryItemComboBox39.BeginInit();
			repositoryItemComboBox39.Items.Clear();
			repositoryItemComboBox39.Items.Add(" ");
			//All series I've been able to find use " " for a blank...  If I'm wrong, it's easy to change because of this tweak.
			foreach(string s in AllSupplmentals)
			{
				//Only use if it doesn't already exist and isn't filled in yet.
				//If filled in, it can't be changed.
				DataRow[] drs = SupplementalTable.Select("TargetSupplementalCaption = '" + s.Replace("'", "''") + "'");
				if (drs.Length == 0) repositoryItemComboBox39.Items.Add(s);
			}
			repositoryItemComboBox39.Sorted = true;
			repositoryItemComboBox39.EndInit();
		}
	}
}
