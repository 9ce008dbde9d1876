using System.Collections;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls {
	
	
	public partial class ConfigurePublicSearch {
		
		public void SaveAllArchives() {
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "MainTitle", ArchivesMainTitle.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "MasterPage", ArchivesMasterPage.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ContextMenu", comboAllowRightClickArchives.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "HotSubjectWordType", comboWordTypeArch.Text);
            redInternetFunctions.SetTableParameter(
			    "MainSettings", "SpecialInterestTitle", this.textSpecialInterestTitleArchives.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ShowEmailLink", comboShowEmail.Text);                
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ShowSearchLevels", comboSearchLevelsArch.Text);                
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ShowImageSelect", comboImageSearchArch.Text);                
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ShowLexiconOptions", comboLexiconOptionsArch.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "GlobalSearch", comboGlobalSearchArchives.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ImageClickOption", comboImageClickArch.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "AdvancedSelectOption", comboAdvancedSelectOptionArch.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "SearchOnly", comboSeachOnlyArch.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "ShowPageSize", comboARShowPageSize.Text);
			redInternetFunctions.SetTableParameter(
				"MainSettings", "Artistlink", this.textARArtistLink.Text);
		    redInternetFunctions.SetTableParameter(
			    "MainSettings", "BrowseSubjectsOnly", comboARBrowseSubjectsOnly.Text);
		
		    /* Browse Page */
		    redInternetFunctions.SetTableSettingType("BrowsePage", "");
		    redInternetFunctions.SetTableParameter(
			    "BrowsePage", "ResultComments", this.textARResultComment.Text);
		    redInternetFunctions.SetTableParameter(
			    "BrowsePage", "OrganizeHeading", this.textAROrganizeByHeading.Text);
		    redInternetFunctions.SetTableParameter(
			    "BrowsePage", "StartingHeading", this.textARBrowseStartingWithHeading.Text);
		    ArrayList sorts;
		    int counter = 0;
		    if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
			    //Museum
			    sorts = ARBiblioSort.GetSelectedSorts();
			    for (int loop = 0; loop < sorts.Count; loop++) {
				    counter = loop + 1;
				    string viewName = sorts[loop].ToString();
				    string viewAlias = 
					    dataDirectoryInfo["Library"].IndexViewData[viewName].ViewCaption.Trim();
				    redInternetFunctions.SetTableParameter(
					    "BrowsePage", "LibrarySort" + counter.ToString(), 
					    viewName + ":" + viewAlias);
			    }
			
		    } else {
			    //Archives
			    sorts = ARGroupSort.GetSelectedSorts();
			    for (int loop = 0; loop < sorts.Count; loop++) {
				    counter = loop + 1;
				    string viewName = sorts[loop].ToString();
				    string viewAlias = 
					    dataDirectoryInfo["Group"].IndexViewData[viewName].ViewCaption.Trim();
				    redInternetFunctions.SetTableParameter(
					    "BrowsePage", "GroupSort" + counter.ToString(), viewName + ":" + viewAlias);
			    }
			    sorts = ARSeriesSort.GetSelectedSorts();
			    counter = 0;
			    for (int loop = 0; loop < sorts.Count; loop++) {
				    counter = loop + 1;
				    string viewName = sorts[loop].ToString();
				    string viewAlias = 
					    dataDirectoryInfo["Series"].IndexViewData[viewName].ViewCaption.Trim();
				    redInternetFunctions.SetTableParameter(
					    "BrowsePage", "SeriesSort" + counter.ToString(), viewName + ":" + viewAlias);
			    }
			    sorts = ARFileUnitSort.GetSelectedSorts();
			    counter = 0;
			    for (int loop = 0; loop < sorts.Count; loop++) {
				    counter = loop + 1;
				    string viewName = sorts[loop].ToString();
				    string viewAlias = 
					    dataDirectoryInfo["FileUnit"].IndexViewData[viewName].ViewCaption.Trim();
				    redInternetFunctions.SetTableParameter(
					    "BrowsePage", "FileUnitSort" + counter.ToString(), viewName + ":" + viewAlias);
			    }
			    sorts = ARBiblioSort.GetSelectedSorts();
			    counter = 0;
			    for (int loop = 0; loop < sorts.Count; loop++) {
				    counter = loop + 1;
				    string viewName = sorts[loop].ToString();
					string viewAlias = dataDirectoryInfo["Biblio"]
						.IndexViewData[viewName].ViewCaption.Trim();
				    redInternetFunctions.SetTableParameter(
					    "BrowsePage", "BiblioSort" + counter.ToString(), viewName + ":" + viewAlias);
				}
			}
			
			
			
			/* Browse Results */
			redInternetFunctions.SetTableSettingType("BrowseResults", "");
			
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
				//Museum
				IPseudoFieldMetadata[] columns = ARBiblioBrowseFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "LibraryField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "LibraryField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				//Mobile
				columns = ARBiblioMobileFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "LibraryField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "LibraryField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
			
			} else {
				//Archives
				IPseudoFieldMetadata[] columns = ARGroupBrowseFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "GroupField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "GroupField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				//Mobile
				columns = ARGroupMobileFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "GroupField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "GroupField" + counter.ToString(), column.FieldName + ":" + label);
					}
					counter++;
				}
				
				
				columns = ARSeriesBrowseFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "SeriesField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "SeriesField" + counter.ToString(), column.FieldName + ":" + label);
					}
					counter++;
				}
				//Mobile
				columns = ARSeriesMobileFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "SeriesField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "SeriesField" + counter.ToString(), column.FieldName + ":" + label);
					}
					counter++;
				}

				
				
				columns = ARFileUnitBrowseFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "FileUnitField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "FileUnitField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				//Mobile
				columns = ARFileUnitMobileFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "FileUnitField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "FileUnitField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}

				
				
				columns = ARBiblioBrowseFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "BiblioField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"BrowseResults", "BiblioField" + counter.ToString(), column.FieldName + ":" + label);
					}
					counter++;
				}
				//Mobile
				columns = ARBiblioMobileFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "BiblioField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"MobileFields", "BiblioField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
			}
			
			
			
			/* Detail Artist Page */
			redInternetFunctions.SetTableSettingType("DetailArtistView", "");
			IPseudoFieldMetadata[] artistFields = advancedARArtistColumns.SelectedColumns;
			counter = 1;
			foreach (IPseudoFieldMetadata column in artistFields) {
				var label = column.FieldLabel;
				if (label.IndexOf(",") > -1)
					label = label.Substring(0, label.IndexOf(","));
				if (label.IndexOf("(") > -1)
					label = label.Substring(0, label.IndexOf("("));
				
				if (column.SubfieldIndex > -1) {
					redInternetFunctions.SetTableParameter(
						"DetailArtistView", "Field" + counter.ToString(), 
						column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
				} else {
					redInternetFunctions.SetTableParameter(
						"DetailArtistView", "Field" + counter.ToString(), column.FieldName + ":" + label);
				}
				counter++;
			}
			
			
			
			/* Advanced Search */
			redInternetFunctions.SetTableSettingType("AdvancedSearch", "");
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "ResultComments", this.textARResultComment.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle1", ARSearchTitle1.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle2", ARSearchTitle2.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle3", ARSearchTitle3.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle4", ARSearchTitle4.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle5", ARSearchTitle5.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle6", ARSearchTitle6.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle7", ARSearchTitle7.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldTitle8", ARSearchTitle8.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType1", ARSearchType1.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType2", ARSearchType2.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType3", ARSearchType3.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType4", ARSearchType4.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType5", ARSearchType5.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType6", ARSearchType6.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType7", ARSearchType7.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldType8", ARSearchType8.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample1", ARSearchExample1.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample2", ARSearchExample2.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample3", ARSearchExample3.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample4", ARSearchExample4.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample5", ARSearchExample5.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample6", ARSearchExample6.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample7", ARSearchExample7.Text);
			redInternetFunctions.SetTableParameter(
				"AdvancedSearch", "FieldSample8", ARSearchExample8.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup1", comboArSubject1.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup2", comboArSubject2.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup3", comboArSubject3.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup4", comboArSubject4.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup5", comboArSubject5.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup6", comboArSubject6.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup7", comboArSubject7.Text);
		    redInternetFunctions.SetTableParameter(
			    "AdvancedSearch", "FieldLookup8", comboArSubject8.Text);


			redInternetFunctions.SetTableSettingType("SearchResults", "");
			redInternetFunctions.SetTableParameter(
				"SearchResults", "UseIcons", comboUseIconsArchives.Text);
			
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
				//Museum
				IPseudoFieldMetadata[] columns = ARBiblioSearchFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "LibraryField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "LibraryField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}

			} else {
				//Archives
				IPseudoFieldMetadata[] columns = ARGroupSearchFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "GroupField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "GroupField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}

				
				columns = ARSeriesSearchFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "SeriesField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "SeriesField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}

				
				columns = ARFileUnitSearchFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "FileUnitField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "FileUnitField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}

				
				columns = ARBiblioSearchFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "BiblioField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"SearchResults", "BiblioField" + counter.ToString(), column.FieldName + ":" + label);
					}
					counter++;
				}
			}
			
			
			
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
				//Museum
				redInternetFunctions.SetTableSettingType("DetailLibraryView", "");
			} else {
				//Archives
				redInternetFunctions.SetTableSettingType("DetailGroupView", "");
				redInternetFunctions.SetTableSettingType("DetailSeriesView", "");
				redInternetFunctions.SetTableSettingType("DetailFileUnitView", "");
				redInternetFunctions.SetTableSettingType("DetailBiblioView", "");
			}
			
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
				//Museum
				IPseudoFieldMetadata[] columns = ARBiblioDetailFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"DetailLibraryView", "Field" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"DetailLibraryView", "Field" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
			} else {
				//Archives
				IPseudoFieldMetadata[] columns = ARGroupDetailFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"DetailGroupView", "Field" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"DetailGroupView", "Field" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				
				columns = ARSeriesDetailFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"DetailSeriesView", "Field" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"DetailSeriesView", "Field" + counter.ToString(), column.FieldName + ":" + label);
					}
					counter++;
				}

				
				columns = ARFileUnitDetailFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"DetailFileUnitView", "Field" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"DetailFileUnitView", "Field" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}

				
				columns = ARBiblioDetailFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"DetailBiblioView", "Field" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"DetailBiblioView", "Field" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
			}



				
				
			/* Zoomed Image Configuration */
			
			redInternetFunctions.SetTableSettingType("ZoomedImage", "");
			
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
				//Museum
				IPseudoFieldMetadata[] columns = ARBiblioImageFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "LibraryField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "LibraryField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
			} else {
				//Archives
				IPseudoFieldMetadata[] columns = ARGroupImageFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "GroupField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "GroupField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				
				columns = ARSeriesImageFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "SeriesField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "SeriesField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				columns = ARFileUnitImageFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "FileUnitField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "FileUnitField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
				columns = ARBiblioImageFields.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string label = column.FieldLabel;
					if (label.IndexOf(",") > -1)
						label = label.Substring(0, label.IndexOf(","));
					if (label.IndexOf("(") > -1)
						label = label.Substring(0, label.IndexOf("("));
					
					if (column.SubfieldIndex > -1) {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "BiblioField" + counter.ToString(), 
							column.FieldName + " __" + column.SubfieldIndex.ToString() + ":" + label);
					} else {
						redInternetFunctions.SetTableParameter(
							"ZoomedImage", "BiblioField" + counter.ToString(), 
							column.FieldName + ":" + label);
					}
					counter++;
				}
			}



			
			
			/* Hot Subjects Configuration */
			
			redInternetFunctions.SetTableSettingType("HotSubjects", "");
			
			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Museum) {
				//Museum
				IPseudoFieldMetadata[] columns = ARHotSubjectsPick.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string field = column.FieldLabel;
					string wordType = "";
					if (comboWordTypeArch.Text.ToLower() == "yes")
						wordType = "::" + column.WordType + "=";
					if (field.IndexOf(",") > -1)
						field = field.Substring(0, field.IndexOf(","));
					if (field.IndexOf("(") > -1)
						field = field.Substring(0, field.IndexOf("("));
					
					redInternetFunctions.SetTableParameter(
						"HotSubjects", "Field" + counter.ToString(), column.FieldName + ":" + field + wordType);
					counter++;
				}

			} else {
				//Archives
				IPseudoFieldMetadata[] columns = ARHotSubjectsPick.SelectedColumns;
				counter = 1;
				foreach (IPseudoFieldMetadata column in columns) {
					string field = column.FieldLabel;
					string wordType = "";
					if (comboWordTypeArch.Text.ToLower() == "yes")
						wordType = "::" + column.WordType + "=";
					if (field.IndexOf(",") > -1)
						field = field.Substring(0, field.IndexOf(","));
					if (field.IndexOf("(") > -1)
						field = field.Substring(0, field.IndexOf("("));
					
					redInternetFunctions.SetTableParameter(
						"HotSubjects", "Field" + counter.ToString(), column.FieldName + ":" + field + wordType);
					counter++;
				}
			}
			
			
			if (Scope.Text.ToLower() == "global") {
				redInternetFunctions.SetGlobalModelDirectory(ARDirectory.Text);
			}
			
			redInternetFunctions.SaveTableChanges();

			changesMade = false;
			ARGroupBrowseFields.ChangesMade = false;
			ARGroupMobileFields.ChangesMade = false;
			ARSeriesBrowseFields.ChangesMade = false;
			ARSeriesMobileFields.ChangesMade = false;
			ARFileUnitBrowseFields.ChangesMade = false;
			ARFileUnitMobileFields.ChangesMade = false;
			ARBiblioBrowseFields.ChangesMade = false;
			ARBiblioMobileFields.ChangesMade = false;
			ARGroupDetailFields.ChangesMade = false;
			ARSeriesDetailFields.ChangesMade = false;
			ARFileUnitDetailFields.ChangesMade = false;
			ARBiblioDetailFields.ChangesMade = false;
			ARGroupImageFields.ChangesMade = false;
			ARSeriesImageFields.ChangesMade = false;
			ARFileUnitImageFields.ChangesMade = false;
			ARBiblioImageFields.ChangesMade = false;
			ARHotSubjectsPick.ChangesMade = false;
			ARGroupSearchFields.ChangesMade = false;
			ARSeriesSearchFields.ChangesMade = false;
			ARFileUnitSearchFields.ChangesMade = false;
			ARBiblioSearchFields.ChangesMade = false;
			ARGroupSort.ChangesMade = false;
			ARSeriesSort.ChangesMade = false;
			ARFileUnitSort.ChangesMade = false;
			ARBiblioSort.ChangesMade = false;
			colHotSubjects.ChangesMade = false;
			colBrowseSubjects.ChangesMade = false;
			advancedARArtistColumns.ChangesMade = false;

			storeAllArchivesFields();
			QuickForms.NormalMessage("Your changes have been saved.");
		}
	}
}
