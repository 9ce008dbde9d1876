/*
 * Tracks whether the Archives and Collections public-search settings have been edited since they
 * were last captured, and loads the data those settings depend on. storeAllArchivesFields
 * snapshots the Archives inputs into saveValuesAR, and ARDidAnyThingChange compares the live
 * inputs against that snapshot by position; DidAnyThingChange does the same for Collections
 * against saveValues. SetFields turns a semicolon-separated field selection into an array of field
 * metadata for the current data directory. LoadDirectoryItems fills the directory lists, and the
 * SelectedIndexChanged handlers reload the dependent pages unless autoChangeActionDisabled is set.
 * ARLookups and the LookUpAdds helpers fill the eight subject combos for each category.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{    
	public partial class ConfigurePublicSearch:  DevExpress.XtraEditors.XtraUserControl
	{

		/// <summary>
		/// Takes a positional snapshot of every Archives input, from index 0 to index 50.
		/// ARDidAnyThingChange reads the entries back by index, so any entry added, removed or
		/// reordered here must be matched there.
		/// </summary>
		private void storeAllArchivesFields()
		{

			// A new list replaces the old one, so an earlier snapshot is thrown away. saveValuesAR
			// stays null until this runs, and ARDidAnyThingChange treats a null snapshot as no
			// change.
			saveValuesAR = new System.Collections.ArrayList();
			saveValuesAR.Add(ARDirectory.Text);
			saveValuesAR.Add(ArchivesMainTitle.Text);
			saveValuesAR.Add(ArchivesMasterPage.Text);
			saveValuesAR.Add(ARSearchTitle1.Text);
			saveValuesAR.Add(ARSearchTitle2.Text);
			saveValuesAR.Add(ARSearchTitle3.Text);
			saveValuesAR.Add(ARSearchTitle4.Text);
			saveValuesAR.Add(ARSearchTitle5.Text);
			saveValuesAR.Add(ARSearchType1.Text);
			saveValuesAR.Add(ARSearchType2.Text);
			saveValuesAR.Add(ARSearchType3.Text);
			saveValuesAR.Add(ARSearchType4.Text);
			saveValuesAR.Add(ARSearchType5.Text);
			saveValuesAR.Add(ARSearchExample1.Text);
			saveValuesAR.Add(ARSearchExample2.Text);
			saveValuesAR.Add(ARSearchExample3.Text);
			saveValuesAR.Add(ARSearchExample4.Text);
			saveValuesAR.Add(ARSearchExample5.Text);
			saveValuesAR.Add(comboAllowRightClickArchives.Text);
			saveValuesAR.Add(comboGlobalSearchArchives.Text);
			saveValuesAR.Add(ARSearchExample6.Text);
			saveValuesAR.Add(ARSearchExample7.Text);
			saveValuesAR.Add(ARSearchExample8.Text);
			saveValuesAR.Add(ARSearchTitle6.Text);
			saveValuesAR.Add(ARSearchTitle7.Text);
			saveValuesAR.Add(ARSearchTitle8.Text);
			saveValuesAR.Add(ARSearchType6.Text);
			saveValuesAR.Add(ARSearchType7.Text);
			saveValuesAR.Add(ARSearchType8.Text);
			saveValuesAR.Add(comboUseIconsArchives.Text);
			saveValuesAR.Add(comboArSubject1.Text);
			saveValuesAR.Add(comboArSubject2.Text);
			saveValuesAR.Add(comboArSubject3.Text);
			saveValuesAR.Add(comboArSubject4.Text);
			saveValuesAR.Add(comboArSubject5.Text);
			saveValuesAR.Add(comboArSubject6.Text);
			saveValuesAR.Add(comboArSubject7.Text);
			saveValuesAR.Add(comboArSubject8.Text);
			saveValuesAR.Add(comboWordTypeArch.Text);
			saveValuesAR.Add(comboShowEmail.Text);
			saveValuesAR.Add(textSpecialInterestTitleArchives.Text);
			saveValuesAR.Add(comboSearchLevelsArch.Text);
			saveValuesAR.Add(comboImageSearchArch.Text);
			saveValuesAR.Add(comboLexiconOptionsArch.Text);
			saveValuesAR.Add(comboImageClickArch.Text);
			saveValuesAR.Add(comboAdvancedSelectOptionArch.Text);
			saveValuesAR.Add(comboSeachOnlyArch.Text);
			saveValuesAR.Add(comboARBrowseSubjectsOnly.Text);
			saveValuesAR.Add(comboARShowPageSize.Text);
			saveValuesAR.Add(textARArtistLink.Text);
			saveValuesAR.Add(textARResultComment.Text);

		}
		/// <summary>
		/// Reports whether any Archives setting differs from the storeAllArchivesFields snapshot.
		/// It first tests the shared flags, then the picker controls' own ChangesMade, then each
		/// text value by index. The first difference found returns true.
		/// </summary>
		private bool ARDidAnyThingChange()
		{

			// A change already recorded, for example by selecting a new directory, wins over every
			// other test.
			if (changesMade)
			{
				return true;
			}

			// While the Archives save link is disabled, there is nothing to save, so this reports
			// no change.
			if (!LinkARSave.Enabled)
			{
				return false;
			}

			// The comparison runs only once while alreadyCheckedAR is set. Later calls return
			// false until the flag is cleared, even if the user edits more fields.
			if (alreadyCheckedAR)
			{
				return false;
			}

			// The flag is set before any comparison, so a call that returns true also blocks the
			// next check.
			alreadyCheckedAR = true;

			// Without a snapshot there is no baseline, so this reports no change rather than
			// indexing a null list.
			if (saveValuesAR == null)
			{
				return false;
			}

			// Each picker keeps its own change flag. These are checked before the text fields
			// because the snapshot does not hold their contents.
			if (advancedARArtistColumns.ChangesMade)
			{
				return true;
			}

			if (ARGroupBrowseFields.ChangesMade)
			{
				return true;
			}

			if (ARGroupMobileFields.ChangesMade)
			{
				return true;
			}

			if (ARSeriesBrowseFields.ChangesMade)
			{
				return true;
			}

			if (ARSeriesMobileFields.ChangesMade)
			{
				return true;
			}

			if (ARFileUnitBrowseFields.ChangesMade)
			{
				return true;
			}

			if (ARFileUnitMobileFields.ChangesMade)
			{
				return true;
			}

			if (ARBiblioBrowseFields.ChangesMade)
			{
				return true;
			}

			if (ARBiblioMobileFields.ChangesMade)
			{
				return true;
			}

			if (ARGroupDetailFields.ChangesMade)
			{
				return true;
			}

			if (ARSeriesDetailFields.ChangesMade)
			{
				return true;
			}

			if (ARFileUnitDetailFields.ChangesMade)
			{
				return true;
			}

			if (ARBiblioDetailFields.ChangesMade)
			{
				return true;
			}

			if (ARGroupImageFields.ChangesMade)
			{
				return true;
			}

			if (ARSeriesImageFields.ChangesMade)
			{
				return true;
			}

			if (ARFileUnitImageFields.ChangesMade)
			{
				return true;
			}

			if (ARBiblioImageFields.ChangesMade)
			{
				return true;
			}

			if (ARHotSubjectsPick.ChangesMade)
			{
				return true;
			}

			if (ARGroupSearchFields.ChangesMade)
			{
				return true;
			}

			if (ARSeriesSearchFields.ChangesMade)
			{
				return true;
			}

			if (ARFileUnitSearchFields.ChangesMade)
			{
				return true;
			}

			if (ARBiblioSearchFields.ChangesMade)
			{
				return true;
			}

			if (ARGroupSort.ChangesMade)
			{
				return true;
			}

			if (ARSeriesSort.ChangesMade)
			{
				return true;
			}

			if (ARFileUnitSort.ChangesMade)
			{
				return true;
			}

			if (ARBiblioSort.ChangesMade)
			{
				return true;
			}

			// These two subject pickers are also checked by DidAnyThingChange, so an edit to them
			// counts as a change for both categories.
			if (colHotSubjects.ChangesMade)
			{
				return true;
			}
			if (colBrowseSubjects.ChangesMade)
			{
				return true;
			}

			// Each index must match the order of the Add calls in storeAllArchivesFields. The
			// string != operator compares values, so text that is retyped identically counts as
			// unchanged.
			if ((string)(saveValuesAR[0]) != ARDirectory.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[1]) != ArchivesMainTitle.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[2]) != ArchivesMasterPage.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[3]) != ARSearchTitle1.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[4]) != ARSearchTitle2.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[5]) != ARSearchTitle3.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[6]) != ARSearchTitle4.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[7]) != ARSearchTitle5.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[8]) != ARSearchType1.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[9]) != ARSearchType2.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[10]) != ARSearchType3.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[11]) != ARSearchType4.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[12]) != ARSearchType5.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[13]) != ARSearchExample1.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[14]) != ARSearchExample2.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[15]) != ARSearchExample3.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[16]) != ARSearchExample4.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[17]) != ARSearchExample5.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[18]) != comboAllowRightClickArchives.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[19]) != comboGlobalSearchArchives.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[20]) != ARSearchExample6.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[21]) != ARSearchExample7.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[22]) != ARSearchExample8.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[23]) != ARSearchTitle6.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[24]) != ARSearchTitle7.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[25]) != ARSearchTitle8.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[26]) != ARSearchType6.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[27]) != ARSearchType7.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[28]) != ARSearchType8.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[29]) != comboUseIconsArchives.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[30]) != comboArSubject1.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[31]) != comboArSubject2.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[32]) != comboArSubject3.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[33]) != comboArSubject4.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[34]) != comboArSubject5.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[35]) != comboArSubject6.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[36]) != comboArSubject7.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[37]) != comboArSubject8.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[38]) != comboWordTypeArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[39]) != comboShowEmail.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[40]) != textSpecialInterestTitleArchives.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[41]) != comboSearchLevelsArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[42]) != comboImageSearchArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[43]) != comboLexiconOptionsArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[44]) != comboImageClickArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[45]) != comboAdvancedSelectOptionArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[46]) != comboSeachOnlyArch.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[47]) != comboARBrowseSubjectsOnly.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[48]) != comboARShowPageSize.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[49]) != textARArtistLink.Text)
			{
				return true;
			}

			if ((string)(saveValuesAR[50]) != textARResultComment.Text)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Does the same job as ARDidAnyThingChange for the Collections tab, using changesMade,
		/// LinkSave, alreadyChecked and the saveValues snapshot. That snapshot has 54 positional
		/// entries, indices 0 to 53.
		/// </summary>
		private bool DidAnyThingChange()
		{

			if (changesMade)
			{
				return true;
			}

			if (!LinkSave.Enabled)
			{
				return false;
			}

			if (alreadyChecked)
			{
				return false;
			}

			// As in the Archives check, the flag is set before comparing, so only the first call
			// after a reset does the full comparison.
			alreadyChecked = true;

			if (saveValues == null)
			{
				return false;
			}

			// The Collections pickers, including the sort picker, are tested before the text
			// snapshot.
			if (ColBrowseFields.ChangesMade)
			{
				return true;
			}

			if (ColMobileFields.ChangesMade)
			{
				return true;
			}

			if (ColDetailFields.ChangesMade)
			{
				return true;
			}

			if (advancedColumnsArtist.ChangesMade)
			{
				return true;
			}

			 if (ColImageFields.ChangesMade)
			{
				return true;
			}

			if (ColSearchFields.ChangesMade)
			{
				return true;
			}


			if (colHotSubjects.ChangesMade)
			{
				return true;
			}
			if (colBrowseSubjects.ChangesMade)
			{
				return true;
			}

			if (sortPicker1.ChangesMade)
			{
				return true;
			}

			// Index order must match the order in which saveValues was filled. Index 0 is the data
			// directory, and the last two entries hold the organise-by and browse-starting-with
			// headings.
			if ((string)(saveValues[0]) != DataDirectory.Text)
			{
				return true ;
			}

			if ((string)(saveValues[1]) != CollectionsMainTitle.Text)
			{
				return true ;
			}

			if ((string)(saveValues[2]) != CollectionsMasterPage.Text)
			{
				return true ;
			}

			if ((string)(saveValues[3]) != ColBrowseInstructions.Text)
			{
				return true ;
			}

			if ((string)(saveValues[4]) != ColBrowseHeading.Text)
			{
				return true ;
			}

			if ((string)(saveValues[5]) != ColBrowseUsage.Text)
			{
				return true ;
			}

			if ((string)(saveValues[6]) != ColSearchTitle1.Text)
			{
				return true ;
			}

			if ((string)(saveValues[7]) != ColSearchTitle2.Text)
			{
				return true ;
			}

			if ((string)(saveValues[8]) != ColSearchTitle3.Text)
			{
				return true ;
			}

			if ((string)(saveValues[9]) != ColSearchTitle4.Text)
			{
				return true ;
			}

			if ((string)(saveValues[10]) != ColSearchTitle5.Text)
			{
				return true ;
			}

			if ((string)(saveValues[11]) != ColSearchType1.Text)
			{
				return true ;
			}

			if ((string)(saveValues[12]) != ColSearchType2.Text)
			{
				return true ;
			}

			if ((string)(saveValues[13]) != ColSearchType3.Text)
			{
				return true ;
			}

			if ((string)(saveValues[14]) != ColSearchType4.Text)
			{
				return true ;
			}

			if ((string)(saveValues[15]) != ColSearchType5.Text)
			{
				return true ;
			}

			if ((string)(saveValues[16]) != ColSearchExample1.Text)
			{
				return true ;
			}

			if ((string)(saveValues[17]) != ColSearchExample2.Text)
			{
				return true ;
			}

			if ((string)(saveValues[18]) != ColSearchExample3.Text)
			{
				return true ;
			}

			if ((string)(saveValues[19]) != ColSearchExample4.Text)
			{
				return true ;
			}

			if ((string)(saveValues[20]) != ColSearchExample5.Text)
			{
				return true ;
			}

			if ((string)(saveValues[21]) != comboAllowRightClick.Text)
			{
				return true ;
			}

			if ((string)(saveValues[22]) != comboGlobalSearch.Text)
			{
				return true ;
			}

			if ((string)(saveValues[23]) != ColSearchTitle6.Text)
			{
				return true ;
			}

			if ((string)(saveValues[24]) != ColSearchTitle7.Text)
			{
				return true ;
			}

			if ((string)(saveValues[25]) != ColSearchTitle8.Text)
			{
				return true ;
			}

			if ((string)(saveValues[26]) != ColSearchType6.Text)
			{
				return true ;
			}

			if ((string)(saveValues[27]) != ColSearchType7.Text)
			{
				return true ;
			}

			if ((string)(saveValues[28]) != ColSearchType8.Text)
			{
				return true ;
			}

			if ((string)(saveValues[29]) != ColSearchExample6.Text)
			{
				return true ;
			}

			if ((string)(saveValues[30]) != ColSearchExample7.Text)
			{
				return true ;
			}

			if ((string)(saveValues[31]) != ColSearchExample8.Text)
			{
				return true ;
			}

			if ((string)(saveValues[32]) != comboUseIcons.Text)
			{
				return true ;
			}
				

			if ((string)(saveValues[33]) != comboColSubject1.Text)
			{
				return true ;
			}

			if ((string)(saveValues[34]) != comboColSubject2.Text)
			{
				return true ;
			}

			if ((string)(saveValues[35]) != comboColSubject3.Text)
			{
				return true ;
			}

			if ((string)(saveValues[36]) != comboColSubject4.Text)
			{
				return true ;
			}

			if ((string)(saveValues[37]) != comboColSubject5.Text)
			{
				return true ;
			}

			if ((string)(saveValues[38])!= comboColSubject6.Text)
			{
				return true ;
			}

			if ((string)(saveValues[39]) != comboColSubject7.Text)
			{
				return true ;
			}

			if ((string)(saveValues[40]) != comboColSubject8.Text)
			{
				return true ;
			}
				
			if ((string)(saveValues[41])!= comboWordType.Text)
			{
				return true ;
			}
			
			if ((string)(saveValues[42]) != textSpecialInterestTitle.Text)
			{
				return true ;
			}

			if ((string)(saveValues[43])!= comboImageSearch.Text)
			{
				return true ;
			}
			
			if ((string)(saveValues[44])!= comboLexiconOptions.Text)
			{
				return true ;
			}
			
			if ((string)(saveValues[45])!= comboImageClick.Text)
			{
				return true ;
			}
				
			
			if ((string)(saveValues[46])!= comboAdvancedSelectOption.Text)
			{
				return true ;
			}

			if ((string)(saveValues[47])!= comboSearchOnly.Text)
			{
				return true ;
			}

			if ((string)(saveValues[48])!= comboBrowseSubjectsOnly.Text)
			{
				return true ;
			}

			if ((string)(saveValues[49])!= comboShowPageSize.Text)
			{
				return true ;
			}

			if ((string)(saveValues[50])!= textArtistLink.Text)
			{
				return true ;
			}

			if ((string)(saveValues[51])!= textResultComment.Text)
			{
				return true ;
			}

			if ((string)(saveValues[52])!= textAROrganizeByHeading.Text)
			{
				return true ;
			}

			if ((string)(saveValues[53])!= textARBrowseStartingWithHeading.Text)
			{
				return true ;
			}
			return false;

		}

     
            
		/// <summary>
		/// Uses the current table and the default key prefix "field", so the keys read are field1,
		/// field2, and so on.
		/// </summary>
		private IPseudoFieldMetadata [] SetFields(string selectedFields)
		{

			return SetFields(selectedFields,currentTable,"field");

		}

		/// <summary>
		/// Builds field metadata from a selection string whose entries are separated by ';'.
		/// Entries are read by the keys nameType+1, nameType+2 and so on until a key returns empty.
		/// Unresolved slots are dropped, and the survivors keep their order. An empty selection
		/// returns null. So does any exception inside the block, including one thrown for a null
		/// selection.
		/// </summary>
		private IPseudoFieldMetadata [] SetFields(string selectedFields,string tableName,string nameType)
		{

			try
			{

				if (selectedFields == string.Empty)
				{
					return null;
				}

				// The first pass only sizes the array. It counts entries whose text after the
				// first '=' is non-empty; for example, "field1=Title;field2=;field3=Date" gives j
				// = 2. An entry without '=' gives IndexOf of -1, so the whole entry counts as its
				// value.
				string [] searchFields = selectedFields.Split(';');

				int j = 0;
				for (int x = 0; x < searchFields.Length; x++)
				{
					if (searchFields[x].ToString() != string.Empty)
					{
						string fieldValue = searchFields[x].Substring( searchFields[x].IndexOf("=") + 1 );
						if (fieldValue != string.Empty)
						{
							j++;
						}
					}

				}

				FieldMetadataManager info;

				// The slots are filled by key number minus one. A key number larger than j throws,
				// and the catch below then makes the method return null.
				IPseudoFieldMetadata [] fields = new IPseudoFieldMetadata[j];
				int i = 1;
				string searchField = redInternetFunctions.GetParmeter(selectedFields,nameType + i.ToString());

				while (searchField != string.Empty)
				{
					// Only the part before the first ':' is used as the field name.
					string [] FieldQU = searchField.Split(':');
					string fieldName = FieldQU[0];

					string loadTableName = tableName;

					// Names starting with "spec_", in any case, are looked up in the "Special"
					// table instead of tableName.
					if ( fieldName.ToLower().StartsWith("spec_"))
					{
						loadTableName = "Special";
					}

					int subScript = -1;

					// A name like "Subjects __2" refers to a subfield. The base name "Subjects" is
					// looked up, and 2 becomes the subfield index.
					if (fieldName.IndexOf(" __") > -1)
					{
						fieldName =  fieldName.Substring(0, fieldName.IndexOf(" __") );


						info = dataDirectoryInfo[loadTableName].FieldData.GetFieldMetadataManager( fieldName );

						try
						{
							// If the text after " __" is not a number, subScript stays -1 and this
							// slot stays null. The slot is then dropped during compaction.
							subScript = Convert.ToInt32( FieldQU[0].Substring(FieldQU[0].IndexOf(" __") + 3) ) ;
						}
						catch
						{
						}

						if (subScript > - 1)
						{
							// Every metadata entry in the manager's hashtable writes into the same
							// slot, so the one enumerated last supplies the subfield.
							foreach(FieldMetadata fi in info.FieldMetadataHashtable.Values)
							{
								fields[i - 1] = (IPseudoFieldMetadata) fi.Subfields[ subScript ];
							}
						}

					}
					else
					{
						// Plain names store the manager itself, which is used as an
						// IPseudoFieldMetadata.
						info = dataDirectoryInfo[loadTableName].FieldData.GetFieldMetadataManager( fieldName );
						fields[i - 1] = info;
					}
					i ++;
					searchField = redInternetFunctions.GetParmeter(selectedFields,nameType + i.ToString());
				}

				// Compaction: count the non-null slots, then copy them in order. For example, [A,
				// null, C] becomes [A, C].
				int y = 0;
				foreach (IPseudoFieldMetadata z in fields)
				{
					if (z != null)
					{
						y++;
					}
				}

				IPseudoFieldMetadata [] returnFields = new IPseudoFieldMetadata [y];

				y = 0;
				int r = 0;
				foreach (IPseudoFieldMetadata z in fields)
				{
					if (z != null)
					{
						returnFields[y] = fields[r];
						y++;
					}
					r++;
				}

				return returnFields;
			}
			catch (System.Exception)
			{
			}
			return null;
		}

		/// <summary>
		/// Fills the directory list for "Collections" or "Archives". The first item is always
		/// "Global", followed by the Name of each directory row loaded for that category. Any other
		/// category does nothing.
		/// </summary>
		protected void LoadDirectoryItems(string Category)
		{

			switch (Category)
			{

				case "Collections":
					// The list is cleared before BeginUpdate, and each branch ends with EndUpdate
					// so the control repaints once after all items are added.
					imageListColDirectories.Items.Clear();
					imageListColDirectories.ImageList = WinUIHybrid.MainGlyphLists.Glyphs.SmallImages ;
					imageListColDirectories.Items.BeginUpdate();
					// LoadByCategory reloads databaseMetadata, so DefaultView holds only that
					// category's rows during the loop.
					databaseMetadata.LoadByCategory(Category);
					DevExpress.XtraEditors.Controls.ImageListBoxItem imageListBoxItem;
					// 16 is the glyph index in the shared small image list. Every item in both
					// branches uses it.
					imageListBoxItem = new DevExpress.XtraEditors.Controls.ImageListBoxItem( "Global" , 16);
					imageListColDirectories.Items.Add(imageListBoxItem);

					for (int i = 0; i < databaseMetadata.DefaultView.Count ; i++) 
					{
						DataRow row = databaseMetadata.DefaultView[i].Row;
						string Dir = (string) row["Name"].ToString();
						imageListBoxItem  = new DevExpress.XtraEditors.Controls.ImageListBoxItem( Dir , 16);
						imageListColDirectories.Items.Add(imageListBoxItem);
					}
					imageListColDirectories.Items.EndUpdate();
					break;
			
				case "Archives":
					imageListARDirectories.Items.Clear();
					imageListARDirectories.ImageList = WinUIHybrid.MainGlyphLists.Glyphs.SmallImages ;
					imageListARDirectories.Items.BeginUpdate();
					databaseMetadata.LoadByCategory(Category);
					DevExpress.XtraEditors.Controls.ImageListBoxItem imageListARBoxItem;
					imageListARBoxItem = new DevExpress.XtraEditors.Controls.ImageListBoxItem( "Global" , 16);
					imageListARDirectories.Items.Add(imageListARBoxItem);

					for (int i = 0; i < databaseMetadata.DefaultView.Count ; i++) 
					{
						DataRow row = databaseMetadata.DefaultView[i].Row;
						string Dir = (string) row["Name"].ToString();
						imageListARBoxItem  = new DevExpress.XtraEditors.Controls.ImageListBoxItem( Dir , 16);
						imageListARDirectories.Items.Add(imageListARBoxItem);
					}
					imageListARDirectories.Items.EndUpdate();

					// Selecting the first item, "Global", would normally fire the
					// directory-changed handler. The guard flag suppresses that handler, and
					// changesMade is cleared so that loading the list does not count as an edit.
					// The Collections branch makes no selection.
					autoChangeActionDisabled = true;
					imageListARDirectories.SelectedIndex = 0;
					autoChangeActionDisabled = false;
					changesMade = false;
					break;
				default:
					break;
			}

		}

		private void label6_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// User-driven directory changes reload the Collections pages and mark the settings as
		/// changed. Selections made in code while autoChangeActionDisabled is true are ignored.
		/// </summary>
		private void Directory_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			if (!autoChangeActionDisabled)
			{
				NewCollectionDirectory(true);
				changesMade = true;
			}

		}

		/// <summary>
		/// Loads everything that depends on the chosen Collections directory. The order is:
		/// directory metadata, lookups, one-row entity loads for the collections table and
		/// "artist", page enabling, the sort picker, and finally the pages. Each step relies on
		/// dataDirectoryInfo set at the start.
		/// </summary>
		private void NewCollectionDirectory(bool Reloading)
		{

			// An empty directory means the global scope. Only the functions object is replaced,
			// and dataDirectoryInfo and the pages are left as they were.
			if (DataDirectory.Text == string.Empty)
			{
				redInternetFunctions = new RedInternetFunctions("GLOBAL", "Collections");
				return;
			}

			dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(DataDirectory.Text);

			// An unknown directory name stops here, before any connection string is read from a
			// null object.
			if (dataDirectoryInfo == null)
			{
				return ;
			}

			ColLookups();

			entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(CollectionsTable);

			entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[ CollectionsTable];
			// Top = 1 limits each load to at most one row, which is enough for the entity's
			// schema.
			entitiesInfo.EntityForLoading.Query.Top = 1;
			entitiesInfo.EntityForLoading.Query.Load();

			artistInfo = EntitiesInfoFactory.CreateEntitiesInfo("artist");

			artistInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings["artist"];
			artistInfo.EntityForLoading.Query.Top = 1;
			artistInfo.EntityForLoading.Query.Load();

			if (DataDirectory.Text == string.Empty)
			{
				disableCollectionPages();
			}
			else
			{
				enableCollectionPages();
			}

			// The sort picker receives the freshly loaded entity and directory info, so it must
			// follow the loads above.
			sortPicker1.LoadUserControl(entitiesInfo,dataDirectoryInfo);

			LoadCollectionsPages(Reloading);

		}

		/// <summary>
		/// Archives counterpart of Directory_SelectedIndexChanged, with the same guard and the same
		/// effect on changesMade.
		/// </summary>
		private void ARDirectory_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			if (!autoChangeActionDisabled)
			{
				NewARDirectory(true);
				changesMade = true;
			}
		}

		/// <summary>
		/// Rebuilds the eight Archives subject combos from the distinct tbl_key values in tblfile,
		/// using the current dataDirectoryInfo connection. dataDirectoryInfo must therefore be set
		/// before this is called.
		/// </summary>
		private void ARLookups()
		{
			

			this.comboArSubject1.Items.Clear();
			this.comboArSubject2.Items.Clear();
			this.comboArSubject3.Items.Clear();
			this.comboArSubject4.Items.Clear();
			this.comboArSubject5.Items.Clear();
			this.comboArSubject6.Items.Clear();
			this.comboArSubject7.Items.Clear();
			this.comboArSubject8.Items.Clear();

			LookupData lookupData = new LookupData();
			// A single-space entry goes first in every combo, ahead of the database keys.
			ARLookUpAdds(" ");

			lookupData.ConnectionString = dataDirectoryInfo.ConnectionStrings["tblfile"];
			// The query returns the keys sorted and without duplicates, so each combo lists every
			// key once, in that order.
			lookupData.LoadFromSql("select distinct tbl_key  from tblfile order by tbl_key",null,System.Data.CommandType.Text);

			foreach(DataRow row in lookupData.DefaultView.Table.Rows)
			{
				// Keys that are empty or only whitespace are skipped, so the space entry added
				// above is the only blank choice.
				if ( row["tbl_key"].ToString().Trim() != string.Empty)
				{
					ARLookUpAdds( row["tbl_key"].ToString() );
				}
			}


		}

		/// <summary>
		/// Adds the same entry to all eight Archives subject combos, so their item lists stay
		/// identical.
		/// </summary>
		private void ARLookUpAdds(string TblEntry)
		{

			comboArSubject1.Items.Add( TblEntry );
			comboArSubject2.Items.Add( TblEntry );
			comboArSubject3.Items.Add( TblEntry );
			comboArSubject4.Items.Add( TblEntry );
			comboArSubject5.Items.Add( TblEntry );
			comboArSubject6.Items.Add( TblEntry );
			comboArSubject7.Items.Add( TblEntry );
			comboArSubject8.Items.Add( TblEntry );
		}


		/// <summary>
		/// Collections counterpart of ARLookUpAdds, which adds one entry to each of the eight
		/// Collections subject combos.
		/// </summary>
		private void ColLookUpAdds(string TblEntry)
		{
			

			comboColSubject1.Items.Add( TblEntry );
			comboColSubject2.Items.Add( TblEntry );
			comboColSubject3.Items.Add( TblEntry );
			comboColSubject4.Items.Add( TblEntry );
			comboColSubject5.Items.Add( TblEntry );
			comboColSubject6.Items.Add( TblEntry );
			comboColSubject7.Items.Add( TblEntry );
			comboColSubject8.Items.Add( TblEntry );

		}

	}
}
