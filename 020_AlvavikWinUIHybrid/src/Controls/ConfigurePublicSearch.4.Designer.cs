using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting.Management;
using DevExpress.Printing.Core.Native;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.RedInternet;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl
    {
        private void LoadArchivesPages(bool Reloading)
        {
            currentCategory = "Archives";
            if (!Reloading)
            {
                alreadyCheckedAR = false;
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.HierLibrary) // new Group Level
                {
                    currentTable = "Group";
                }
                else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.BiblioProject)
                {
                    currentTable = "Biblio";
                }
                else
                {
                    currentTable = "Library";
                }
                directoryLoaded = ARScope.Text;
                if (ARScope.Text == "Global")
                {
                    redInternetFunctions = new RedInternetFunctions("Global", currentCategory, connectionString);
                    string globalDirectory = redInternetFunctions.ModelDirectory;
                    if (globalDirectory == string.Empty)
                    {
                        globalDirectory = ARDirectory.Text;
                    }
                    try
                    {
                        ARDirectory.Text = globalDirectory;
                        dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(ARDirectory.Text);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else
                {
                    dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(ARDirectory.Text);
                    redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, currentCategory, connectionString);
                }
            }
            // make sure the correct redInternet function object is loaded.
            if (redInternetFunctions == null || redInternetFunctions.directory != dataDirectoryInfo.Name)
            {
                if (ARScope.Text == "Global")
                {
                    redInternetFunctions = new RedInternetFunctions("Global", currentCategory, connectionString);
                }
                else
                {
                    redInternetFunctions = new RedInternetFunctions(dataDirectoryInfo.Name, currentCategory, connectionString);
                }
            }
            ArchivesMainTitle.Text = redInternetFunctions.GetTableParameter("MainSettings", "MainTitle");
            ArchivesMasterPage.Text = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
            comboAllowRightClickArchives.Text = redInternetFunctions.GetTableParameter("MainSettings", "ContextMenu");
            textSpecialInterestTitleArchives.Text = redInternetFunctions.GetTableParameter("MainSettings", "SpecialInterestTitle");
            comboSearchLevelsArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowSearchLevels");
            comboImageSearchArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowImageSelect");
            comboLexiconOptionsArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowLexiconOptions");
            comboImageClickArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");
            comboAdvancedSelectOptionArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "AdvancedSelectOption");
            comboShowEmail.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowEmailLink");
            comboGlobalSearchArchives.Text = redInternetFunctions.GetTableParameter("MainSettings", "GlobalSearch");
            comboWordTypeArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "HotSubjectWordType");
            comboUseIconsArchives.Text = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
            comboSeachOnlyArch.Text = redInternetFunctions.GetTableParameter("MainSettings", "SearchOnly");
            textARResultComment.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "ResultComments");
            comboARShowPageSize.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize");
            textARArtistLink.Text = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");
            comboARBrowseSubjectsOnly.Text = redInternetFunctions.GetTableParameter("MainSettings", "BrowseSubjectsOnly");

            if (ARDirectory.Text == string.Empty)
            {
                disableArchivesPages();
                return;
            }
            try
            {
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.HierLibrary)
                {
                    enableTopHierLevels();
                }
                else
                {
                    disableTopHierLevels();
                }
                textAROrganizeByHeading.Text = redInternetFunctions.GetTableParameter("BrowsePage", "OrganizeHeading");
                textARBrowseStartingWithHeading.Text = redInternetFunctions.GetTableParameter("BrowsePage", "StartingHeading");
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.RowLibrary)
                {
                    ARBiblioSort.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allSorts = getSorts(redInternetFunctions.GetTableSettingType("BrowsePage"), "Library");
                    ARBiblioSort.LoadSelected(allSorts);
                    currentTable = "Library";
                    ARBiblioBrowseFields.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("BrowseResults"), "Library");
                    if (allFields != string.Empty)
                    {
                        ARBiblioBrowseFields.SelectedColumns = SetFields(allFields);
                    }
                    ARBiblioMobileFields.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("MobileFields"), "Library");
                    if (allFields != string.Empty)
                    {
                        ARBiblioMobileFields.SelectedColumns = SetFields(allFields);
                    }
                }
                else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.BiblioProject)
                {
                    ARBiblioSort.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allSorts = getSorts(redInternetFunctions.GetTableSettingType("BrowsePage"), "Biblio");
                    ARBiblioSort.LoadSelected(allSorts);
                    currentTable = "Biblio";
                    ARBiblioBrowseFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("BrowseResults"), "Biblio");
                    if (allFields != string.Empty)
                    {
                        ARBiblioBrowseFields.SelectedColumns = SetFields(allFields);
                    }
                    ARBiblioMobileFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("MobileFields"), "Biblio");
                    if (allFields != string.Empty)
                    {
                        ARBiblioMobileFields.SelectedColumns = SetFields(allFields);
                    }
                }
                else // Hierarchy
                {
                    ARGroupSort.LoadUserControl(groupInfo, dataDirectoryInfo);
                    ARSeriesSort.LoadUserControl(seriesInfo, dataDirectoryInfo);
                    ARFileUnitSort.LoadUserControl(fileUnitInfo, dataDirectoryInfo);
                    ARBiblioSort.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allSorts = getSorts(redInternetFunctions.GetTableSettingType("BrowsePage"), "Group");
                    ARGroupSort.LoadSelected(allSorts);
                    allSorts = getSorts(redInternetFunctions.GetTableSettingType("BrowsePage"), "Series");
                    ARSeriesSort.LoadSelected(allSorts);
                    allSorts = getSorts(redInternetFunctions.GetTableSettingType("BrowsePage"), "FileUnit");
                    ARFileUnitSort.LoadSelected(allSorts);
                    allSorts = getSorts(redInternetFunctions.GetTableSettingType("BrowsePage"), "Biblio");
                    ARBiblioSort.LoadSelected(allSorts);
                    ARGroupBrowseFields.LoadUserControl(groupInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("BrowseResults"), "Group");
                    if (allFields != string.Empty)
                    {
                        ARGroupBrowseFields.SelectedColumns = SetFields(allFields);
                    }
                    ARGroupMobileFields.LoadUserControl(groupInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("MobileFields"), "Group");
                    if (allFields != string.Empty)
                    {
                        ARGroupMobileFields.SelectedColumns = SetFields(allFields);
                    }
                    currentTable = "Series";
                    ARSeriesBrowseFields.LoadUserControl(seriesInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("BrowseResults"), "Series");
                    if (allFields != string.Empty)
                    {
                        ARSeriesBrowseFields.SelectedColumns = SetFields(allFields);
                    }
                    ARSeriesMobileFields.LoadUserControl(seriesInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("MobileFields"), "Series");
                    if (allFields != string.Empty)
                    {
                        ARSeriesMobileFields.SelectedColumns = SetFields(allFields);
                    }
                    currentTable = "FileUnit";
                    ARFileUnitBrowseFields.LoadUserControl(fileUnitInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("BrowseResults"), "FileUnit");
                    if (allFields != string.Empty)
                    {
                        ARFileUnitBrowseFields.SelectedColumns = SetFields(allFields);
                    }
                    ARFileUnitMobileFields.LoadUserControl(fileUnitInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("MobileFields"), "FileUnit");
                    if (allFields != string.Empty)
                    {
                        ARFileUnitMobileFields.SelectedColumns = SetFields(allFields);
                    }
                    currentTable = "Biblio";
                    ARBiblioBrowseFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("BrowseResults"), "Biblio");
                    if (allFields != string.Empty)
                    {
                        ARBiblioBrowseFields.SelectedColumns = SetFields(allFields);
                    }
                    ARBiblioMobileFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allFields = getFields(redInternetFunctions.GetTableSettingType("MobileFields"), "Biblio");
                    if (allFields != string.Empty)
                    {
                        ARBiblioMobileFields.SelectedColumns = SetFields(allFields);
                    }
                }

                advancedARArtistColumns.LoadUserControl(artistInfo, dataDirectoryInfo);
                allArtistFields = redInternetFunctions.GetTableSettingType("DetailArtistView");
                if (allArtistFields != string.Empty)
                {
                    advancedARArtistColumns.SelectedColumns = SetFields(allArtistFields, "artist", "field");
                }
                ARSearchTitle1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle1");
                ARSearchTitle2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle2");
                ARSearchTitle3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle3");
                ARSearchTitle4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle4");
                ARSearchTitle5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle5");
                ARSearchTitle6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle6");
                ARSearchTitle7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle7");
                ARSearchTitle8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle8");
                ARSearchType1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType1");
                ARSearchType2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType2");
                ARSearchType3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType3");
                ARSearchType4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType4");
                ARSearchType5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType5");
                ARSearchType6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType6");
                ARSearchType7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType7");
                ARSearchType8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType8");
                ARSearchExample1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample1");
                ARSearchExample2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample2");
                ARSearchExample3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample3");
                ARSearchExample4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample4");
                ARSearchExample5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample5");
                ARSearchExample6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample6");
                ARSearchExample7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample7");
                ARSearchExample8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample8");
                comboArSubject1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup1");
                comboArSubject2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup2");
                comboArSubject3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup3");
                comboArSubject4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup4");
                comboArSubject5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup5");
                comboArSubject6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup6");
                comboArSubject7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup7");
                comboArSubject8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookup8");
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.HierLibrary)
                {
                    ARGroupSearchFields.LoadUserControl(groupInfo, dataDirectoryInfo);
                    currentTable = "Group";
                    allSearchFields = getFields(redInternetFunctions.GetTableSettingType("SearchResults"), "Group");
                    if (allSearchFields != string.Empty)
                    {
                        ARGroupSearchFields.SelectedColumns = SetFields(allSearchFields);
                    }
                    currentTable = "Series";
                    ARSeriesSearchFields.LoadUserControl(seriesInfo, dataDirectoryInfo);
                    allSearchFields = getFields(redInternetFunctions.GetTableSettingType("SearchResults"), "Series");
                    if (allSearchFields != string.Empty)
                    {
                        ARSeriesSearchFields.SelectedColumns = SetFields(allSearchFields);
                    }
                    currentTable = "FileUnit";
                    ARFileUnitSearchFields.LoadUserControl(fileUnitInfo, dataDirectoryInfo);
                    allSearchFields = getFields(redInternetFunctions.GetTableSettingType("SearchResults"), "FileUnit");
                    if (allSearchFields != string.Empty)
                    {
                        ARFileUnitSearchFields.SelectedColumns = SetFields(allSearchFields);
                    }
                }
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.RowLibrary)
                {
                    currentTable = "Library";
                    ARBiblioSearchFields.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allSearchFields = getFields(redInternetFunctions.GetTableSettingType("SearchResults"), "Library");
                    if (allSearchFields != string.Empty)
                    {
                        ARBiblioSearchFields.SelectedColumns = SetFields(allSearchFields);
                    }
                }
                else
                {
                    currentTable = "Biblio";
                    ARBiblioSearchFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allSearchFields = getFields(redInternetFunctions.GetTableSettingType("SearchResults"), "Biblio");
                    if (allSearchFields != string.Empty)
                    {
                        ARBiblioSearchFields.SelectedColumns = SetFields(allSearchFields);
                    }
                }
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.HierLibrary)
                {
                    currentTable = "Group";
                    ARGroupDetailFields.LoadUserControl(groupInfo, dataDirectoryInfo);
                    allDetailFields = redInternetFunctions.GetTableSettingType("DetailGroupView");
                    if (allDetailFields != string.Empty)
                    {
                        ARGroupDetailFields.SelectedColumns = SetFields(allDetailFields);
                    }
                    currentTable = "Series";
                    ARSeriesDetailFields.LoadUserControl(seriesInfo, dataDirectoryInfo);
                    allDetailFields = redInternetFunctions.GetTableSettingType("DetailSeriesView");
                    if (allDetailFields != string.Empty)
                    {
                        ARSeriesDetailFields.SelectedColumns = SetFields(allDetailFields);
                    }
                    currentTable = "FileUnit";
                    ARFileUnitDetailFields.LoadUserControl(fileUnitInfo, dataDirectoryInfo);
                    allDetailFields = redInternetFunctions.GetTableSettingType("DetailFileUnitView");
                    if (allDetailFields != string.Empty)
                    {
                        ARFileUnitDetailFields.SelectedColumns = SetFields(allDetailFields);
                    }
                }
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.RowLibrary)
                {
                    currentTable = "Library";
                    ARBiblioDetailFields.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allDetailFields = redInternetFunctions.GetTableSettingType("DetailLibraryView");
                    if (allDetailFields != string.Empty)
                    {
                        ARBiblioDetailFields.SelectedColumns = SetFields(allDetailFields);
                    }
                }
                else // Project or Hierarchy
                {
                    currentTable = "Biblio";
                    ARBiblioDetailFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allDetailFields = redInternetFunctions.GetTableSettingType("DetailBiblioView");
                    if (allDetailFields != string.Empty)
                    {
                        ARBiblioDetailFields.SelectedColumns = SetFields(allDetailFields);
                    }
                }

                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.HierLibrary)
                {
                    currentTable = "Group";
                    ARGroupImageFields.LoadUserControl(groupInfo, dataDirectoryInfo);
                    allImageFields = getFields(redInternetFunctions.GetTableSettingType("ZoomedImage"), "Group");
                    if (allImageFields != string.Empty)
                    {
                        ARGroupImageFields.SelectedColumns = SetFields(allImageFields);
                    }
                    currentTable = "Series";
                    ARSeriesImageFields.LoadUserControl(seriesInfo, dataDirectoryInfo);
                    allImageFields = getFields(redInternetFunctions.GetTableSettingType("ZoomedImage"), "Series");
                    if (allImageFields != string.Empty)
                    {
                        ARSeriesImageFields.SelectedColumns = SetFields(allImageFields);
                    }
                    currentTable = "FileUnit";
                    ARFileUnitImageFields.LoadUserControl(fileUnitInfo, dataDirectoryInfo);
                    allImageFields = getFields(redInternetFunctions.GetTableSettingType("ZoomedImage"), "FileUnit");
                    if (allImageFields != string.Empty)
                    {
                        ARFileUnitImageFields.SelectedColumns = SetFields(allImageFields);
                    }
                }
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.RowLibrary)
                {
                    currentTable = "Library";
                    ARBiblioImageFields.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allImageFields = getFields(redInternetFunctions.GetTableSettingType("ZoomedImage"), "Library");
                    if (allImageFields != string.Empty)
                    {
                        ARBiblioImageFields.SelectedColumns = SetFields(allImageFields);
                    }
                }
                else
                {
                    currentTable = "Biblio";
                    ARBiblioImageFields.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allImageFields = getFields(redInternetFunctions.GetTableSettingType("ZoomedImage"), "Biblio");
                    if (allImageFields != string.Empty)
                    {
                        ARBiblioImageFields.SelectedColumns = SetFields(allImageFields);
                    }
                }
                if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.RowLibrary)
                {
                    currentTable = "Library";
                    ARHotSubjectsPick.LoadUserControl(libraryInfo, dataDirectoryInfo);
                    allHotSubjectFields = redInternetFunctions.GetTableSettingType("HotSubjects");
                    allHotSubjectFields = RemoveWordType(allHotSubjectFields);
                    if (allHotSubjectFields != string.Empty)
                    {
                        ARHotSubjectsPick.SelectedColumns = SetFields(allHotSubjectFields);
                    }
                }
                else
                {
                    currentTable = "Biblio";
                    ARHotSubjectsPick.LoadUserControl(biblioInfo, dataDirectoryInfo);
                    allHotSubjectFields = redInternetFunctions.GetTableSettingType("HotSubjects");
                    allHotSubjectFields = RemoveWordType(allHotSubjectFields);
                    if (allHotSubjectFields != string.Empty)
                    {
                        ARHotSubjectsPick.SelectedColumns = SetFields(allHotSubjectFields);
                    }
                }

                storeAllArchivesFields();
            }
            catch (System.Exception)
            {
            }
        }
        private string RemoveWordType(string stringField)
        {
            if (stringField.Trim() == string.Empty)
            {
                return "";
            }
            string returnString = "";
            int fieldPosition = stringField.IndexOf("::");
            if (fieldPosition == -1)
            {
                return stringField;
            }
            while (fieldPosition > -1)
            {
                returnString += stringField.Substring(0, fieldPosition);
                stringField = stringField.Substring(fieldPosition + 4);
                fieldPosition = stringField.IndexOf("::");
            }
            return returnString;
        }

        private string getSorts(string fullString, string tablePrefix)
        {
            string[] fullArray = fullString.Split(';');
            string fieldList = "";
            for (int i = 0; i < fullArray.Length; i++)
            {
                if (fullArray[i] != string.Empty &&
                    fullArray[i].Substring(0, tablePrefix.Length) == tablePrefix)
                {
                    fieldList += fullArray[i].ToLower().Replace(tablePrefix.ToLower() + "field", "field") + ";";
                }
            }
            return fieldList.ToLower().Replace(tablePrefix.ToLower() + "sort", "sort");
        }

        private string getFields(string fullString, string tablePrefix)
        {
            string[] fullArray = fullString.Split(';');
            string fieldList = "";
            for (int i = 0; i < fullArray.Length; i++)
            {
                if (fullArray[i] != string.Empty &&
                    fullArray[i].Substring(0, tablePrefix.Length) == tablePrefix)
                {
                    fieldList += fullArray[i].ToLower().Replace(tablePrefix.ToLower() + "field", "field") + ";";
                }
            }
            return fieldList;
        }

        private void storeAllCollectionsFields()
        {
            saveValues = new ArrayList();
            saveValues.Add(DataDirectory.Text);
            saveValues.Add(CollectionsMainTitle.Text);
            saveValues.Add(CollectionsMasterPage.Text);
            saveValues.Add(ColBrowseInstructions.Text);
            saveValues.Add(ColBrowseHeading.Text);
            saveValues.Add(ColBrowseUsage.Text);
            saveValues.Add(ColSearchTitle1.Text);
            saveValues.Add(ColSearchTitle2.Text);
            saveValues.Add(ColSearchTitle3.Text);
            saveValues.Add(ColSearchTitle4.Text);
            saveValues.Add(ColSearchTitle5.Text);
            saveValues.Add(ColSearchType1.Text);
            saveValues.Add(ColSearchType2.Text);
            saveValues.Add(ColSearchType3.Text);
            saveValues.Add(ColSearchType4.Text);
            saveValues.Add(ColSearchType5.Text);
            saveValues.Add(ColSearchExample1.Text);
            saveValues.Add(ColSearchExample2.Text);
            saveValues.Add(ColSearchExample3.Text);
            saveValues.Add(ColSearchExample4.Text);
            saveValues.Add(ColSearchExample5.Text);
            saveValues.Add(comboAllowRightClick.Text);
            saveValues.Add(comboGlobalSearch.Text);
            saveValues.Add(ColSearchTitle6.Text);
            saveValues.Add(ColSearchTitle7.Text);
            saveValues.Add(ColSearchTitle8.Text);
            saveValues.Add(ColSearchType6.Text);
            saveValues.Add(ColSearchType7.Text);
            saveValues.Add(ColSearchType8.Text);
            saveValues.Add(ColSearchExample6.Text);
            saveValues.Add(ColSearchExample7.Text);
            saveValues.Add(ColSearchExample8.Text);
            saveValues.Add(comboUseIcons.Text);
            saveValues.Add(comboColSubject1.Text);
            saveValues.Add(comboColSubject2.Text);
            saveValues.Add(comboColSubject3.Text);
            saveValues.Add(comboColSubject4.Text);
            saveValues.Add(comboColSubject5.Text);
            saveValues.Add(comboColSubject6.Text);
            saveValues.Add(comboColSubject7.Text);
            saveValues.Add(comboColSubject8.Text);
            saveValues.Add(comboWordType.Text);
            saveValues.Add(textSpecialInterestTitle.Text);
            saveValues.Add(comboImageSearch.Text);
            saveValues.Add(comboLexiconOptions.Text);
            saveValues.Add(comboImageClick.Text);
            saveValues.Add(comboAdvancedSelectOption.Text);
            saveValues.Add(comboSearchOnly.Text);
            saveValues.Add(comboBrowseSubjectsOnly.Text);
            saveValues.Add(comboShowPageSize.Text);
            saveValues.Add(textArtistLink.Text);
            saveValues.Add(textResultComment.Text);
            saveValues.Add(textAROrganizeByHeading.Text);
            saveValues.Add(textARBrowseStartingWithHeading.Text);
        }
    }
}
