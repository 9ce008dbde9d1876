/*
 * Loads subject lookups and per-directory entity metadata for the public search setup, and turns
 * the collections settings on the form into section/parameter pairs held by redInternetFunctions.
 * SaveAllCollections reads each text box, combo and column picker and writes one SetTableParameter
 * call per value. Each numbered list is preceded by a SetTableSettingType call for its section,
 * and SaveTableChanges commits everything at the end. dataDirectoryInfo, redInternetFunctions and
 * changesMade are shared by every method here. dataDirectoryInfo must point at a directory before
 * ColLookups or a save runs, and a null redInternetFunctions stops a save with a message.
 */
namespace Alvavik.WinUIHybrid.Controls
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using AMS.Profile;
	using System.Data;
	
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Card;
	using DevExpress.XtraGrid.Views.Layout;
	
	
	using Alvavik.WinUIControls;
	using Alvavik.WinUIHybrid.Forms;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.RedInternet;
	
	using Alvavik.BusinessHybrid.Entities;
	using Microsoft.VisualBasic;
	
	#region ConfigurePublicSearch
	public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Refills the eight advanced-search lookup combos from the distinct tbl_key values of
		/// tblfile, using the connection string that dataDirectoryInfo holds for "tblfile". The
		/// combos are cleared first, so calling this again does not pile up duplicate entries.
		/// </summary>
		private void ColLookups()
		{
			
			comboColSubject1.Items.Clear();
			comboColSubject2.Items.Clear();
			comboColSubject3.Items.Clear();
			comboColSubject4.Items.Clear();
			comboColSubject5.Items.Clear();
			comboColSubject6.Items.Clear();
			comboColSubject7.Items.Clear();
			comboColSubject8.Items.Clear();
			
			LookupData LookupDataBinding = new LookupData();
			LookupDataBinding.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];
			string qryLookup = "select distinct tbl_key " + 
				" from tblfile" + 
				" order by tbl_key";
			LookupDataBinding.LoadFromSql(qryLookup, null, CommandType.Text);
			
			// A single-space entry goes in before any key.
			ColLookUpAdds(" ");
			
			foreach (DataRow R in LookupDataBinding.DefaultView.Table.Rows)
			{
				// Keys that are empty or only whitespace are skipped. Keys that pass are added
				// untrimmed, so "ABC " keeps its trailing space.
				if (R["tbl_key"].ToString().Trim() != string.Empty)
					ColLookUpAdds(R["tbl_key"].ToString());
			}
		}
		
		/// <summary>
		/// Switches the archives section to the directory named in ARDirectory. An empty name falls
		/// back to a GLOBAL/Archives RedInternetFunctions and returns at once, so no entity tables
		/// are probed and no pages are loaded. A name with no matching directory also returns
		/// early.
		/// </summary>
		private void NewARDirectory(bool Reloading)
		{
			if (ARDirectory.Text == string.Empty)
			{
				redInternetFunctions = new RedInternetFunctions("GLOBAL", "Archives");
				return;
			}
			
			dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(ARDirectory.Text);
			if (dataDirectoryInfo == null)
				return;
			ARLookups();
			// Checked again after ARLookups, so no entity query runs against a null directory.
			if (dataDirectoryInfo == null)
				return;
			
			// Each entity info gets its own connection string from the directory and loads a query
			// capped at one row with Top = 1.
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ArchivesAndManuscripts)
			{
				groupInfo = EntitiesInfoFactory.CreateEntitiesInfo("Group");
				groupInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings["Group"];
				groupInfo.EntityForLoading.Query.Top = 1;
				groupInfo.EntityForLoading.Query.Load();
				
				seriesInfo = EntitiesInfoFactory.CreateEntitiesInfo("Series");
				seriesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings["Series"];
				seriesInfo.EntityForLoading.Query.Top = 1;
				seriesInfo.EntityForLoading.Query.Load();
				
				fileUnitInfo = EntitiesInfoFactory.CreateEntitiesInfo("FileUnit");
				fileUnitInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings["FileUnit"];
				fileUnitInfo.EntityForLoading.Query.Top = 1;
				fileUnitInfo.EntityForLoading.Query.Load();
				
			}
			
			// SeparateLibrary loads Library. Every other style loads Biblio, so an
			// ArchivesAndManuscripts directory ends up with Group, Series, FileUnit and Biblio.
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.SeparateLibrary)
			{
				libraryInfo = EntitiesInfoFactory.CreateEntitiesInfo("Library");
				libraryInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings["Library"];
				libraryInfo.EntityForLoading.Query.Top = 1;
				libraryInfo.EntityForLoading.Query.Load();
			}
			else
			{
				biblioInfo = EntitiesInfoFactory.CreateEntitiesInfo("Biblio");
				biblioInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings["Biblio"];
				biblioInfo.EntityForLoading.Query.Top = 1;
				biblioInfo.EntityForLoading.Query.Load();
			}
			
			
			
			
			if (ARDirectory.Text == string.Empty)
				disableArchivesPages();
			else
				enableArchivesPages();
			
			
			// Cleared before LoadArchivesPages runs. While it stays null, SaveAllCollections shows
			// "No directory is selected" and writes nothing.
			redInternetFunctions = null;
			
			LoadArchivesPages(Reloading);
			
		}
		
		private void CScopeBrowse_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
		
		private void ColBrowseInstructions_EditValueChanged(object sender, EventArgs e)
		{
			
		}
		
		private void ColBrowsesortColumnPicker_Load(object sender, EventArgs e)
		{
			
		}
		
		private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SaveAllCollections();
		}
		
		private void LinkARSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SaveAllArchives();
		}
		
		/// <summary>
		/// Writes every collections setting through redInternetFunctions, commits it and marks the
		/// form unchanged. Numbered keys start at 1 in each section, in the order the pickers
		/// return their selected columns.
		/// </summary>
		public void SaveAllCollections()
		{
			if (redInternetFunctions == null)
			{
				QuickForms.NormalMessage("No directory is selected");
				return;
			}
			
			redInternetFunctions.SetTableParameter("MainSettings", "MainTitle", CollectionsMainTitle.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "MasterPage", CollectionsMasterPage.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "ContextMenu", comboAllowRightClick.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "SpecialInterestTitle", textSpecialInterestTitle.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "GlobalSearch", comboGlobalSearch.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "ShowImageSelect", comboImageSearch.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "ShowLexiconOptions", comboLexiconOptions.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "ImageClickOption", comboImageClick.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "AdvancedSelectOption", comboAdvancedSelectOption.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "SearchOnly", comboSearchOnly.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "ShowPageSize", comboShowPageSize.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "Artistlink", textArtistLink.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "BrowseSubjectsOnly", comboBrowseSubjectsOnly.Text);
			redInternetFunctions.SetTableParameter("MainSettings", "HotSubjectWordType", comboWordType.Text);
			
			// Each list section is introduced by SetTableSettingType with an empty second argument
			// before its entries are written.
			redInternetFunctions.SetTableSettingType("BrowsePage", "");
			redInternetFunctions.SetTableParameter("BrowsePage", "HeadingInstructions", ColBrowseInstructions.Text);
			redInternetFunctions.SetTableParameter("BrowsePage", "BrowseHeading", ColBrowseHeading.Text);
			redInternetFunctions.SetTableParameter("BrowsePage", "Text1", ColBrowseUsage.Text);
			redInternetFunctions.SetTableParameter("BrowsePage", "OrganizeHeading", textOrganizeByHeading.Text);
			redInternetFunctions.SetTableParameter("BrowsePage", "StartingHeading", textBrowseStartingWithHeading.Text);
			redInternetFunctions.SetTableParameter("BrowsePage", "ResultComments", textResultComment.Text);
			
			// Each chosen sort is stored as "name:caption", where the caption is the ViewCaption
			// of that index in the CollectionsTable metadata. For example, sorts "Title" and
			// "Date" become SortField1 and SortField2.
			ArrayList mySortFieldNames = sortPicker1.GetSelectedSorts();
			
			int i = 0;
			for (int idx = 0; idx < mySortFieldNames.Count; idx++)
			{
				i = idx + 1;
				
				string s = mySortFieldNames[idx].ToString();
				string fieldName = dataDirectoryInfo[CollectionsTable].IndexViewData[s].ViewCaption.Trim();
				redInternetFunctions.SetTableParameter("BrowsePage", "SortField" + (i).ToString(), s + ":" + fieldName);
			}
			
			
			
			redInternetFunctions.SetTableSettingType("BrowseResults", "");
			
			// Labels are cut at the first comma and then at the first "(", without trimming.
			// "Title, main (245)" becomes "Title", and "Date (260)" becomes "Date " with the space
			// kept. A column with SubfieldIndex 1, FieldName "245" and label "Title" is written as
			// "245 __1:Title". A negative index writes "245:Title".
			IPseudoFieldMetadata[] Fields = ColBrowseFields.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				if (P.SubfieldIndex > -1)
					redInternetFunctions.SetTableParameter("BrowseResults", "Field" + i.ToString(), P.FieldName + " __" + P.SubfieldIndex + ":" + fieldName);
				else
					redInternetFunctions.SetTableParameter("BrowseResults", "Field" + i.ToString(), P.FieldName + ":" + fieldName);
				i++;
			}
			
			redInternetFunctions.SetTableSettingType("MobileFields", "");
			
			// Mobile fields use the same label cutting and "name __sub:label" format as browse
			// results.
			Fields = ColMobileFields.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				if (P.SubfieldIndex > -1)
					redInternetFunctions.SetTableParameter("MobileFields", "Field" + i.ToString(), P.FieldName + " __" + P.SubfieldIndex + ":" + fieldName);
				else
					redInternetFunctions.SetTableParameter("MobileFields", "Field" + i.ToString(), P.FieldName + ":" + fieldName);
				i++;
			}
			// The eight advanced-search rows are saved column by column as titles, types, samples
			// and lookups. The lookup values come from the combos that ColLookups fills.
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle1", ColSearchTitle1.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle2", ColSearchTitle2.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle3", ColSearchTitle3.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle4", ColSearchTitle4.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle5", ColSearchTitle5.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle6", ColSearchTitle6.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle7", ColSearchTitle7.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldTitle8", ColSearchTitle8.Text);
			
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType1", ColSearchType1.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType2", ColSearchType2.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType3", ColSearchType3.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType4", ColSearchType4.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType5", ColSearchType5.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType6", ColSearchType6.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType7", ColSearchType7.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldType8", ColSearchType8.Text);
			
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample1", ColSearchExample1.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample2", ColSearchExample2.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample3", ColSearchExample3.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample4", ColSearchExample4.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample5", ColSearchExample5.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample6", ColSearchExample6.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample7", ColSearchExample7.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldSample8", ColSearchExample8.Text);
			
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp1", comboColSubject1.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp2", comboColSubject2.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp3", comboColSubject3.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp4", comboColSubject4.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp5", comboColSubject5.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp6", comboColSubject6.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp7", comboColSubject7.Text);
			redInternetFunctions.SetTableParameter("AdvancedSearch", "FieldLookUp8", comboColSubject8.Text);
			
			// The same textResultComment value is also written under BrowsePage as ResultComments.
			redInternetFunctions.SetTableParameter("AdvancedSearch", "ResultComments", textResultComment.Text);
			
			redInternetFunctions.SetTableSettingType("SearchResults", "");
			redInternetFunctions.SetTableParameter("SearchResults", "UseIcons", comboUseIcons.Text);
			
			Fields = ColSearchFields.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				if (P.SubfieldIndex > -1)
					redInternetFunctions.SetTableParameter("SearchResults", "Field" + i.ToString(), P.FieldName + " __" + P.SubfieldIndex + ":" + fieldName);
				else
					redInternetFunctions.SetTableParameter("SearchResults", "Field" + i.ToString(), P.FieldName + ":" + fieldName);
				i++;
			}
			
			// The detail section name is built from CollectionsTable, e.g. "Detail" + table +
			// "View", so it matches whichever collections table is active.
			redInternetFunctions.SetTableSettingType("Detail" + CollectionsTable + "View", "");
			
			Fields = ColDetailFields.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				if (P.SubfieldIndex > -1)
					redInternetFunctions.SetTableParameter("Detail" + CollectionsTable + "View", "Field" + i.ToString(), P.FieldName + " __" + P.SubfieldIndex + ":" + fieldName);
				else
					redInternetFunctions.SetTableParameter("Detail" + CollectionsTable + "View", "Field" + i.ToString(), P.FieldName + ":" + fieldName);
				i++;
			}
			
			
			//ARTIST
			redInternetFunctions.SetTableSettingType("DetailArtistView", "");
			
			// Artist detail fields follow the same format as the other detail lists, in their own
			// DetailArtistView section.
			Fields = advancedColumnsArtist.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				if (P.SubfieldIndex > -1)
					redInternetFunctions.SetTableParameter("DetailArtistView", "Field" + i.ToString(), P.FieldName + " __" + P.SubfieldIndex + ":" + fieldName);
				else
					redInternetFunctions.SetTableParameter("DetailArtistView", "Field" + i.ToString(), P.FieldName + ":" + fieldName);
				i++;
			}
			
			
			
			redInternetFunctions.SetTableSettingType("ZoomedImage", "");
			
			Fields = ColImageFields.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				if (P.SubfieldIndex > -1)
					redInternetFunctions.SetTableParameter("ZoomedImage", "Field" + i.ToString(), P.FieldName + " __" + P.SubfieldIndex + ":" + fieldName);
				else
					redInternetFunctions.SetTableParameter("ZoomedImage", "Field" + i.ToString(), P.FieldName + ":" + fieldName);
				i++;
			}
			
			// Hot subjects never get a subfield suffix. When comboWordType reads "yes" in any
			// letter case, "::" + WordType + "=" is appended, giving "650:Subject::<word type>=".
			redInternetFunctions.SetTableSettingType("HotSubjects", "");
			Fields = colHotSubjects.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string newVal = "";
				if (comboWordType.Text.ToLower() == "yes")
					newVal = "::" + P.WordType + "=";
				
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				redInternetFunctions.SetTableParameter("HotSubjects", "Field" + i.ToString(), P.FieldName + ":" + fieldName + newVal);
				i++;
			}
			
			// Browse subjects are keyed Subject1, Subject2 and so on instead of FieldN, but
			// otherwise match the hot subject format.
			redInternetFunctions.SetTableSettingType("BrowseSubjects", "");
			Fields = colBrowseSubjects.SelectedColumns;
			i = 1;
			foreach (IPseudoFieldMetadata P in Fields)
			{
				string newVal = "";
				if (comboWordType.Text.ToLower() == "yes")
					newVal = "::" + P.WordType + "=";
				
				string fieldName = P.FieldLabel;
				if (fieldName.IndexOf(",") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf(","));
				if (fieldName.IndexOf("(") > -1)
					fieldName = fieldName.Substring(0, fieldName.IndexOf("("));
				
				redInternetFunctions.SetTableParameter("BrowseSubjects", "Subject" + i.ToString(), P.FieldName + ":" + fieldName + newVal);
				i++;
			}
			
			
			// Only a scope of "global", compared case-insensitively, records DataDirectory as the
			// global model directory before the commit.
			if (Scope.Text.ToLower() == "global")
			{
				redInternetFunctions.SetGlobalModelDirectory(DataDirectory.Text);
			}
			
			// The commit happens before any change flag is reset. The form-level flag and each
			// picker's ChangesMade are cleared only after it, and storeAllCollectionsFields runs
			// last.
			redInternetFunctions.SaveTableChanges();
			changesMade = false;
			
			ColBrowseFields.ChangesMade = false;
			ColMobileFields.ChangesMade = false;
			ColDetailFields.ChangesMade = false;
			advancedColumnsArtist.ChangesMade = false;
			ColImageFields.ChangesMade = false;
			ColSearchFields.ChangesMade = false;
			colHotSubjects.ChangesMade = false;
			colBrowseSubjects.ChangesMade = false;
			sortPicker1.ChangesMade = false;
			storeAllCollectionsFields();
		}
		
		/// <summary>
		/// Asks about saving before dataDirectoryInfo is replaced. SaveAllCollections reads
		/// dataDirectoryInfo for sort captions, so the pending changes are saved against the old
		/// directory.
		/// </summary>
		private void imageListColDirectories_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DidAnyThingChange())
			{
				if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
				{
					SaveAllCollections();
				}
			}
			
			// "global" resolves the real directory through getGlobalModelDirectory("COLLECTIONS")
			// and shows it in DataDirectory. Any other value names the directory directly.
			if (imageListColDirectories.SelectedValue.ToString().ToLower() == "global")
			{
				
				// autoChangeActionDisabled is raised only while DataDirectory.Text is assigned
				// here, and lowered straight after.
				autoChangeActionDisabled = true;
				DataDirectory.Text = getGlobalModelDirectory("COLLECTIONS");
				autoChangeActionDisabled = false;
				dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(DataDirectory.Text);
				
			}
			else
			{
				dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(imageListColDirectories.SelectedValue.ToString());
			}
			// changesMade is cleared after the reset, so the newly loaded directory starts out
			// counted as unchanged.
			resetCollectionsDirectory();
			changesMade = false;
		}
	}
	#endregion
}
