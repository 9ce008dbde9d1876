using DevExpress.XtraTab;
namespace Alvavik.WinUIHybrid.Controls {
    public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl {
        private string directoryLoaded="";
        private string CollectionsTable = "OBJECTS";

        public ConfigurePublicSearch() {
            InitializeComponent();
            
            if (!DesignMode) {
                if (Alvavik.BusinessHybrid.SystemOptions.Instance.WebModuleLocation == string.Empty) {
                    linkLabel20.Visible = false;
                }

                connectionString = Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString;

                redInternetData = new Alvavik.BusinessHybrid.RedInternet.RedInternetData();
                redInternetData.ConnectionString = connectionString;
                redInternetData.LoadAll();

                // The next line is needed so that we can get tables and directories
                databaseMetadata = new Alvavik.BusinessHybrid.DatabaseMetadata();
                databaseMetadata.ConnectionString = connectionString;
                
                CollectionsSettings = new System.Collections.ArrayList();
                CollectionsSettings.Add("MainSettings");
                CollectionsSettings.Add("BrowsePage");
                CollectionsSettings.Add("BrowseResults");
                CollectionsSettings.Add("AdvancedSearch");
                CollectionsSettings.Add("SearchResults");
                CollectionsSettings.Add("Detail" + CollectionsTable + "View");
                CollectionsSettings.Add("ZoomedImage");

                Archives4Settings = new System.Collections.ArrayList();
                Archives4Settings.Add("MainSettings");
                Archives4Settings.Add("BrowsePage");
                Archives4Settings.Add("BrowseResults");
                Archives4Settings.Add("AdvancedSearch");
                Archives4Settings.Add("SearchResults");
                Archives4Settings.Add("DetailGroupView");
                Archives4Settings.Add("DetailSeriesView");
                Archives4Settings.Add("DetailFileUnitView");
                Archives4Settings.Add("DetailBiblioView");
                Archives4Settings.Add("ZoomedImage");

                Archives1Settings = new System.Collections.ArrayList();
                Archives1Settings.Add("MainSettings");
                Archives1Settings.Add("BrowsePage");
                Archives1Settings.Add("BrowseResults");
                Archives1Settings.Add("AdvancedSearch");
                Archives1Settings.Add("SearchResults");
                Archives1Settings.Add("DetailBiblioView");
                Archives1Settings.Add("ZoomedImage");

                LibrarySettings = Archives1Settings;
               
               
                LoadDirectoryItems("Collections");
                LoadDirectoryItems("Archives");

                imageListColDirectories.SelectedIndex = 0;

                MyInitCol(); 
                MyInitArch();
                resetCollectionsDirectory();
                LoadAllDirectories();
                Collections_Click();
                changesMade = false;
               
            }
        }

        private void MyInitCol() {
            ColBrowseFields.PickListCaption = "Available Fields";
            ColSearchFields.PickListCaption = "Available Fields";
            ColImageFields.PickListCaption = "Available Fields";
            ColDetailFields.PickListCaption = "Available Fields";
            colHotSubjects.PickListCaption = "Available Fields";
            colBrowseSubjects.PickListCaption = "Available Fields";
            advancedColumnsArtist.PickListCaption = "Available Fields";

            ColBrowseFields.SelecedListCaption     = "Selected Fields";
            ColSearchFields.SelecedListCaption     = "Selected Fields";
            ColImageFields.SelecedListCaption      = "Selected Fields";
            ColDetailFields.SelecedListCaption     = "Selected Fields";
            colHotSubjects.SelecedListCaption      = "Selected Fields";
            colBrowseSubjects.SelecedListCaption      = "Selected Fields";
            advancedColumnsArtist.SelecedListCaption      = "Selected Fields";
            ColMobileFields.PickListCaption = "Available Fields";
            ColMobileFields.SelecedListCaption = "Selected Fields";
        }

        private void MyInitArch() {
            ARGroupBrowseFields.PickListCaption = "Available Fields";
            ARGroupBrowseFields.PickListCaption = "Available Fields";
            ARGroupBrowseFields.PickListCaption = "Available Fields";
            ARSeriesBrowseFields.PickListCaption = "Available Fields";
            ARFileUnitBrowseFields.PickListCaption = "Available Fields";
            ARBiblioBrowseFields.PickListCaption = "Available Fields";

            ARGroupMobileFields.PickListCaption = "Available Fields";
            ARSeriesMobileFields.PickListCaption = "Available Fields";
            ARFileUnitMobileFields.PickListCaption = "Available Fields";
            ARBiblioMobileFields.PickListCaption = "Available Fields";

            ARGroupSearchFields.PickListCaption = "Available Fields";
            ARSeriesSearchFields.PickListCaption = "Available Fields";
            advancedColumnsPicker11.PickListCaption = "Available Fields";
            advancedColumnsPicker12.PickListCaption = "Available Fields";
            ARFileUnitSearchFields.PickListCaption = "Available Fields";
            ARBiblioSearchFields.PickListCaption = "Available Fields";

            ARGroupDetailFields.PickListCaption = "Available Fields";
            ARSeriesDetailFields.PickListCaption = "Available Fields";
            ARFileUnitDetailFields.PickListCaption = "Available Fields";
            ARBiblioDetailFields.PickListCaption = "Available Fields";

            ARGroupImageFields.PickListCaption = "Available Fields";
            ARSeriesImageFields.PickListCaption = "Available Fields";
            ARHotSubjectsPick.PickListCaption = "Available Fields";

            ARFileUnitImageFields.SelecedListCaption = "Selected Fields";
            ARBiblioImageFields.SelecedListCaption = "Selected Fields";
            ARHotSubjectsPick.SelecedListCaption = "Selected Fields";
            ARGroupBrowseFields.SelecedListCaption = "Selected Fields";
            ARSeriesBrowseFields.SelecedListCaption = "Selected Fields";
            ARFileUnitBrowseFields.SelecedListCaption = "Selected Fields";
            ARBiblioBrowseFields.SelecedListCaption = "Selected Fields";

            ARGroupMobileFields.SelecedListCaption = "Selected Fields";
            ARSeriesMobileFields.SelecedListCaption = "Selected Fields";
            ARFileUnitMobileFields.SelecedListCaption = "Selected Fields";
            ARBiblioMobileFields.SelecedListCaption = "Selected Fields";

            ARGroupSearchFields.SelecedListCaption = "Selected Fields";
            ARSeriesSearchFields.SelecedListCaption = "Selected Fields";
            advancedColumnsPicker11.SelecedListCaption = "Selected Fields";
            advancedColumnsPicker12.SelecedListCaption = "Selected Fields";
            ARFileUnitSearchFields.SelecedListCaption = "Selected Fields";
            ARBiblioSearchFields.SelecedListCaption = "Selected Fields";

            ARGroupDetailFields.SelecedListCaption = "Selected Fields";
            ARSeriesDetailFields.SelecedListCaption = "Selected Fields";
            ARFileUnitDetailFields.SelecedListCaption = "Selected Fields";
            ARBiblioDetailFields.SelecedListCaption = "Selected Fields";

            ARGroupImageFields.SelecedListCaption = "Selected Fields";
            ARSeriesImageFields.SelecedListCaption = "Selected Fields";
            ARFileUnitImageFields.SelecedListCaption = "Selected Fields";
            ARBiblioImageFields.SelecedListCaption = "Selected Fields";
            advancedARArtistColumns.PickListCaption = "Available Fields";
            advancedARArtistColumns.SelecedListCaption = "Selected Fields";

           
        }

        private void Collections_Click() {
            if (ARDidAnyThingChange()) {
                if (Alvavik.WinUIHybrid.Forms.QuickForms.Sure("Do you want to save your changes?") == System.Windows.Forms.DialogResult.Yes) {
                    SaveAllArchives();
                }
            }
            Scope.Items.Clear();
            Scope.Items.Add("Global");
            Scope.Items.Add("Directory");
            DataDirectory.Items.Clear();
            databaseMetadata.LoadByCategory("Collections");
            databaseMetadata.Sort = "Name";
            for (int i = 0; i < databaseMetadata.DefaultView.Count; i++) {
                DataDirectory.Items.Add(databaseMetadata.DefaultView[i]["Name"].ToString());
            }           
            if (DataDirectory.Text != string.Empty) {
                NewCollectionDirectory(false);
            }
        }

        private void disableCollectionPages() {
            CollectionsDirectories.TabPages[1].PageEnabled = false;
            CollectionsDirectories.TabPages[2].PageEnabled = false;
            CollectionsDirectories.TabPages[3].PageEnabled = false;
        }

        private void enableCollectionPages() {
            CollectionsDirectories.TabPages[1].PageEnabled = true;
            CollectionsDirectories.TabPages[2].PageEnabled = true;
            CollectionsDirectories.TabPages[3].PageEnabled = true;
        }

        private void disableArchivesPages() {
            xtraTabControl1.TabPages[1].PageEnabled = false;
            xtraTabControl1.TabPages[2].PageEnabled = false;
            xtraTabControl1.TabPages[3].PageEnabled = false;
        }

        private void enableArchivesPages() {
            xtraTabControl1.TabPages[1].PageEnabled = true;
            xtraTabControl1.TabPages[2].PageEnabled = true;
            xtraTabControl1.TabPages[3].PageEnabled = true;
        }

        private void disableTopHierLevels() {
            ARBrowseFields.TabPages[0].PageEnabled = false;
            ARBrowseFields.TabPages[1].PageEnabled = false;
            ARBrowseFields.TabPages[2].PageEnabled = false;
            ARSearchFields.TabPages[0].PageEnabled = false;
            ARSearchFields.TabPages[1].PageEnabled = false;
            ARSearchFields.TabPages[2].PageEnabled = false;
            ARImageTabControl.TabPages[0].PageEnabled = false;
            ARImageTabControl.TabPages[1].PageEnabled = false;
            ARImageTabControl.TabPages[2].PageEnabled = false;
            ARDetailFields.TabPages[0].PageEnabled = false;
            ARDetailFields.TabPages[1].PageEnabled = false;
            ARDetailFields.TabPages[2].PageEnabled = false;
            ARMobileFields.TabPages[0].PageEnabled = false;
            ARMobileFields.TabPages[1].PageEnabled = false;
            ARMobileFields.TabPages[2].PageEnabled = false;
        }

        private void enableTopHierLevels() {
            ARBrowseFields.TabPages[0].PageEnabled = true;
            ARBrowseFields.TabPages[1].PageEnabled = true;
            ARBrowseFields.TabPages[2].PageEnabled = true;
            ARSearchFields.TabPages[0].PageEnabled = true;
            ARSearchFields.TabPages[1].PageEnabled = true;
            ARSearchFields.TabPages[2].PageEnabled = true;
            ARImageTabControl.TabPages[0].PageEnabled = true;
            ARImageTabControl.TabPages[1].PageEnabled = true;
            ARImageTabControl.TabPages[2].PageEnabled = true;
            ARDetailFields.TabPages[0].PageEnabled = true;
            ARDetailFields.TabPages[1].PageEnabled = true;
            ARDetailFields.TabPages[2].PageEnabled = true;
            ARMobileFields.TabPages[0].PageEnabled = true;
            ARMobileFields.TabPages[1].PageEnabled = true;
            ARMobileFields.TabPages[2].PageEnabled = true;
        }

        private void LoadCollectionsPages(bool Reloading) {
            currentTable = CollectionsTable;
            currentCategory = "Collections";
            if (!Reloading) {
                alreadyChecked = false;
                currentTable = CollectionsTable;
                if (entitiesInfo == null) {
                    entitiesInfo =
                        Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(
                            CollectionsTable);
                }
                ColBrowseScope.Text = Scope.Text;
                directoryLoaded = Scope.Text;
                if (Scope.Text == "Global") {
                    redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions("Global",
                                                                                                          currentCategory,
                                                                                                          connectionString);
                    string t = redInternetFunctions.ModelDirectory;
                    if (t == string.Empty) {
                        t = DataDirectory.Text;
                    }
                    try {
                        DataDirectory.Text = t;
                        dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(DataDirectory.Text);
                    } catch (System.Exception) {
                    }
                } else {
                    dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(DataDirectory.Text);
                    redInternetFunctions = new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions(
                        dataDirectoryInfo.Name, currentCategory, connectionString);
                }
                if (dataDirectoryInfo == null) {
                    return;
                }
            } else {
                if (redInternetFunctions == null || redInternetFunctions.directory != dataDirectoryInfo.Name) {
                    if (Scope.Text == "Global") {
                        redInternetFunctions =
                            new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions("Global", currentCategory,
                                                                                            connectionString);
                    } else {
                        redInternetFunctions =
                            new Alvavik.BusinessHybrid.RedInternet.RedInternetFunctions(dataDirectoryInfo.Name,
                                                                                            currentCategory, connectionString);
                    }
                }
            }
            CollectionsMainTitle.Text = redInternetFunctions.GetTableParameter("MainSettings", "MainTitle");
            CollectionsMasterPage.Text = redInternetFunctions.GetTableParameter("MainSettings", "MasterPage");
            comboAllowRightClick.Text = redInternetFunctions.GetTableParameter("MainSettings", "ContextMenu");
            comboGlobalSearch.Text = redInternetFunctions.GetTableParameter("MainSettings", "GlobalSearch");
            comboWordType.Text = redInternetFunctions.GetTableParameter("MainSettings", "HotSubjectWordType");
            comboUseIcons.Text = redInternetFunctions.GetTableParameter("SearchResults", "UseIcons");
            comboImageSearch.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowImageSelect");
            comboLexiconOptions.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowLexiconOptions");
            comboImageClick.Text = redInternetFunctions.GetTableParameter("MainSettings", "ImageClickOption");
            comboAdvancedSelectOption.Text = redInternetFunctions.GetTableParameter("MainSettings",
                                                                                    "AdvancedSelectOption");
            comboSearchOnly.Text = redInternetFunctions.GetTableParameter("MainSettings", "SearchOnly");
            textSpecialInterestTitle.Text = redInternetFunctions.GetTableParameter("MainSettings",
                                                                                   "SpecialInterestTitle");
            comboShowPageSize.Text = redInternetFunctions.GetTableParameter("MainSettings", "ShowPageSize");
            textArtistLink.Text = redInternetFunctions.GetTableParameter("MainSettings", "Artistlink");
            comboBrowseSubjectsOnly.Text = redInternetFunctions.GetTableParameter("MainSettings", "BrowseSubjectsOnly");
            if (DataDirectory.Text == string.Empty) {
                disableCollectionPages();
                return;
            }
            try {
                enableCollectionPages();
                dataDirectoryInfo = databaseMetadata.GetDataDirectoryByName(DataDirectory.Text);
                sortPicker1.LoadUserControl(entitiesInfo, dataDirectoryInfo);

                ColBrowseInstructions.Text = redInternetFunctions.GetTableParameter("BrowsePage",
                                                                                    "HeadingInstructions");
                ColBrowseHeading.Text = redInternetFunctions.GetTableParameter("BrowsePage", "BrowseHeading");
                ColBrowseUsage.Text = redInternetFunctions.GetTableParameter("BrowsePage", "Text1");
                textOrganizeByHeading.Text = redInternetFunctions.GetTableParameter("BrowsePage",
                                                                                    "OrganizeHeading");
                textBrowseStartingWithHeading.Text = redInternetFunctions.GetTableParameter("BrowsePage",
                                                                                            "StartingHeading");
                allSorts = redInternetFunctions.GetTableSettingType("BrowsePage");
                sortPicker1.LoadSelected(allSorts);

                ColBrowseFields.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allFields = redInternetFunctions.GetTableSettingType("BrowseResults");
                if (allFields != string.Empty) {
                    ColBrowseFields.SelectedColumns = SetFields(allFields);
                }

                ColMobileFields.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allFields = redInternetFunctions.GetTableSettingType("MobileFields");
                if (allFields != string.Empty) {
                    ColMobileFields.SelectedColumns = SetFields(allFields);
                }

                ColSearchTitle1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle1");
                ColSearchTitle2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle2");
                ColSearchTitle3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle3");
                ColSearchTitle4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle4");
                ColSearchTitle5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle5");
                ColSearchTitle6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle6");
                ColSearchTitle7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle7");
                ColSearchTitle8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldTitle8");

                ColSearchType1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType1");
                ColSearchType2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType2");
                ColSearchType3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType3");
                ColSearchType4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType4");
                ColSearchType5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType5");
                ColSearchType6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType6");
                ColSearchType7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType7");
                ColSearchType8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldType8");

                ColSearchExample1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample1");
                ColSearchExample2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample2");
                ColSearchExample3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample3");
                ColSearchExample4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample4");
                ColSearchExample5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample5");
                ColSearchExample6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample6");
                ColSearchExample7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample7");
                ColSearchExample8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldSample8");

                comboColSubject1.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp1");
                comboColSubject2.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp2");
                comboColSubject3.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp3");
                comboColSubject4.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp4");
                comboColSubject5.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp5");
                comboColSubject6.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp6");
                comboColSubject7.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp7");
                comboColSubject8.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "FieldLookUp8");

                textResultComment.Text = redInternetFunctions.GetTableParameter("AdvancedSearch", "ResultComments");


                ColSearchFields.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allSearchFields = redInternetFunctions.GetTableSettingType("SearchResults");
                if (allSearchFields != string.Empty) {
                    ColSearchFields.SelectedColumns = SetFields(allSearchFields);
                }

                ColDetailFields.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allDetailFields = redInternetFunctions.GetTableSettingType("Detail" + CollectionsTable + "View");
                if (allDetailFields != string.Empty) {
                    ColDetailFields.SelectedColumns = SetFields(allDetailFields);
                }

                ColImageFields.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allImageFields = redInternetFunctions.GetTableSettingType("ZoomedImage");
                if (allImageFields != string.Empty) {
                    ColImageFields.SelectedColumns = SetFields(allImageFields);
                }

                advancedColumnsArtist.LoadUserControl(artistInfo, dataDirectoryInfo);
                allArtistFields = redInternetFunctions.GetTableSettingType("DetailArtistView");
                if (allArtistFields != string.Empty) {
                    advancedColumnsArtist.SelectedColumns = SetFields(allArtistFields, "artist", "field");
                }

                colHotSubjects.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allHotSubjectFields = redInternetFunctions.GetTableSettingType("HotSubjects");
                allHotSubjectFields = RemoveWordType(allHotSubjectFields);
                if (allHotSubjectFields != string.Empty) {
                    colHotSubjects.SelectedColumns = SetFields(allHotSubjectFields);
                }
                colBrowseSubjects.LoadUserControl(entitiesInfo, dataDirectoryInfo);
                allBrowseSubjectFields = redInternetFunctions.GetTableSettingType("BrowseSubjects");
                allBrowseSubjectFields = RemoveWordType(allBrowseSubjectFields);
                if (allBrowseSubjectFields != string.Empty) {
                    colBrowseSubjects.SelectedColumns = SetFields(allBrowseSubjectFields, "objects", "subject");
                }

                MyInitCol();  // Need to set these captions again
                storeAllCollectionsFields();
            } catch (System.Exception) {
            }
        }
    }
}
