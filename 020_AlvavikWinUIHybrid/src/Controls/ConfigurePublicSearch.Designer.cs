using AMS.Profile;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Collections.Generic;
using MyGeneration;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.Controls
{
	public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl
	{
		private void InitializeComponent()
		{
			ConfigurePublicSearchTabControl = new DevExpress.XtraTab.XtraTabControl();
			Collections = new DevExpress.XtraTab.XtraTabPage();
			CollectionsDirectories = new DevExpress.XtraTab.XtraTabControl();
			CollectionsMainSettings = new DevExpress.XtraTab.XtraTabPage();
			linkLabel20 = new LinkLabel();
			textArtistLink = new DevExpress.XtraEditors.TextEdit();
			textResultComment = new DevExpress.XtraEditors.TextEdit();
			label175 = new Label();
			comboBrowseSubjectsOnly = new ComboBox();
			label167 = new Label();
			label166 = new Label();
			comboShowPageSize = new ComboBox();
			label165 = new Label();
			comboSearchOnly = new ComboBox();
			label163 = new Label();
			label161 = new Label();
			comboAdvancedSelectOption = new ComboBox();
			label159 = new Label();
			comboImageClick = new ComboBox();
			label157 = new Label();
			comboLexiconOptions = new ComboBox();
			label158 = new Label();
			comboImageSearch = new ComboBox();
			textSpecialInterestTitle = new DevExpress.XtraEditors.TextEdit();
			label151 = new Label();
			label141 = new Label();
			comboWordType = new ComboBox();
			label123 = new Label();
			comboUseIcons = new ComboBox();
			label83 = new Label();
			comboGlobalSearch = new ComboBox();
			label63 = new Label();
			comboAllowRightClick = new ComboBox();
			LinkAdd = new LinkLabel();
			LinkDelete = new LinkLabel();
			LinkSaveClose = new LinkLabel();
			LinkClose = new LinkLabel();
			imageListColDirectories = new DevExpress.XtraEditors.ImageListBoxControl();
			LinkSave = new LinkLabel();
			label9 = new Label();
			DataDirectory = new ComboBox();
			label3 = new Label();
			Scope = new ComboBox();
			linkLabel1 = new LinkLabel();
			CollectionsMasterPage = new DevExpress.XtraEditors.TextEdit();
			label2 = new Label();
			CollectionsMainTitle = new DevExpress.XtraEditors.TextEdit();
			label1 = new Label();
			statusBar1 = new StatusBar();
			CollectionsBrowse = new DevExpress.XtraTab.XtraTabPage();
			textBrowseStartingWithHeading = new DevExpress.XtraEditors.TextEdit();
			label172 = new Label();
			textOrganizeByHeading = new DevExpress.XtraEditors.TextEdit();
			label171 = new Label();
			label15 = new Label();
			ColBrowseFields = new AdvancedColumnsPicker();
			label8 = new Label();
			ColBrowseUsage = new DevExpress.XtraEditors.MemoEdit();
			ColBrowseInstructions = new DevExpress.XtraEditors.MemoEdit();
			label7 = new Label();
			ColBrowseScope = new ComboBox();
			ColBrowseHeading = new DevExpress.XtraEditors.TextEdit();
			label5 = new Label();
			label6 = new Label();
			sortPicker1 = new SortPicker();
			CollelctionsSearch = new DevExpress.XtraTab.XtraTabPage();
			panel2 = new Panel();
			comboColSubject8 = new ComboBox();
			label140 = new Label();
			comboColSubject7 = new ComboBox();
			label139 = new Label();
			comboColSubject6 = new ComboBox();
			label138 = new Label();
			comboColSubject5 = new ComboBox();
			label137 = new Label();
			comboColSubject4 = new ComboBox();
			label136 = new Label();
			comboColSubject3 = new ComboBox();
			label135 = new Label();
			comboColSubject2 = new ComboBox();
			label134 = new Label();
			comboColSubject1 = new ComboBox();
			label133 = new Label();
			ColSearchSelect8 = new LinkLabel();
			ColSearchType8 = new DevExpress.XtraEditors.TextEdit();
			label120 = new Label();
			ColSearchExample8 = new DevExpress.XtraEditors.MemoEdit();
			ColSearchTitle8 = new DevExpress.XtraEditors.TextEdit();
			label121 = new Label();
			label122 = new Label();
			ColSearchSelect7 = new LinkLabel();
			ColSearchSelect6 = new LinkLabel();
			ColSearchType6 = new DevExpress.XtraEditors.TextEdit();
			ColSearchType7 = new DevExpress.XtraEditors.TextEdit();
			label114 = new Label();
			ColSearchExample6 = new DevExpress.XtraEditors.MemoEdit();
			label117 = new Label();
			ColSearchTitle6 = new DevExpress.XtraEditors.TextEdit();
			label115 = new Label();
			ColSearchExample7 = new DevExpress.XtraEditors.MemoEdit();
			label116 = new Label();
			ColSearchTitle7 = new DevExpress.XtraEditors.TextEdit();
			label119 = new Label();
			ColSearchSelect5 = new LinkLabel();
			label118 = new Label();
			ColSearchType5 = new DevExpress.XtraEditors.TextEdit();
			label23 = new Label();
			ColSearchExample5 = new DevExpress.XtraEditors.MemoEdit();
			ColSearchTitle5 = new DevExpress.XtraEditors.TextEdit();
			label24 = new Label();
			label25 = new Label();
			ColSearchSelect4 = new LinkLabel();
			ColSearchType4 = new DevExpress.XtraEditors.TextEdit();
			label20 = new Label();
			ColSearchExample4 = new DevExpress.XtraEditors.MemoEdit();
			ColSearchTitle4 = new DevExpress.XtraEditors.TextEdit();
			label21 = new Label();
			label22 = new Label();
			ColSearchSelect3 = new LinkLabel();
			ColSearchType3 = new DevExpress.XtraEditors.TextEdit();
			label17 = new Label();
			ColSearchExample3 = new DevExpress.XtraEditors.MemoEdit();
			ColSearchTitle3 = new DevExpress.XtraEditors.TextEdit();
			label18 = new Label();
			label19 = new Label();
			ColSearchSelect2 = new LinkLabel();
			ColSearchType2 = new DevExpress.XtraEditors.TextEdit();
			label14 = new Label();
			ColSearchExample2 = new DevExpress.XtraEditors.MemoEdit();
			ColSearchTitle2 = new DevExpress.XtraEditors.TextEdit();
			labela13 = new Label();
			label16 = new Label();
			ColSearchSelect1 = new LinkLabel();
			ColSearchType1 = new DevExpress.XtraEditors.TextEdit();
			label13 = new Label();
			label12 = new Label();
			ColSearchExample1 = new DevExpress.XtraEditors.MemoEdit();
			ColSearchTitle1 = new DevExpress.XtraEditors.TextEdit();
			label10 = new Label();
			label11 = new Label();
			label26 = new Label();
			ColSearchFields = new AdvancedColumnsPicker();
			CollectionsDetail = new DevExpress.XtraTab.XtraTabPage();
			label28 = new Label();
			ColImageFields = new AdvancedColumnsPicker();
			label27 = new Label();
			ColDetailFields = new AdvancedColumnsPicker();
			Artist = new DevExpress.XtraTab.XtraTabPage();
			label177 = new Label();
			advancedColumnsArtist = new AdvancedColumnsPicker();
			CollSubjects = new DevExpress.XtraTab.XtraTabPage();
			colHotSubjects = new AdvancedColumnsPicker();
			BrowseSubjects = new DevExpress.XtraTab.XtraTabPage();
			colBrowseSubjects = new AdvancedColumnsPicker();
			MobileOptions = new DevExpress.XtraTab.XtraTabPage();
			label169 = new Label();
			ColMobileFields = new AdvancedColumnsPicker();
			Archives4 = new DevExpress.XtraTab.XtraTabPage();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			ARBrowseGroupFieldTab = new DevExpress.XtraTab.XtraTabPage();
			textARArtistLink = new DevExpress.XtraEditors.TextEdit();
			label179 = new Label();
			textARResultComment = new DevExpress.XtraEditors.TextEdit();
			label176 = new Label();
			comboARShowPageSize = new ComboBox();
			label170 = new Label();
			comboARBrowseSubjectsOnly = new ComboBox();
			label168 = new Label();
			comboSeachOnlyArch = new ComboBox();
			label164 = new Label();
			label162 = new Label();
			comboAdvancedSelectOptionArch = new ComboBox();
			label160 = new Label();
			comboImageClickArch = new ComboBox();
			label156 = new Label();
			comboLexiconOptionsArch = new ComboBox();
			label155 = new Label();
			comboImageSearchArch = new ComboBox();
			label154 = new Label();
			comboSearchLevelsArch = new ComboBox();
			label153 = new Label();
			comboShowEmail = new ComboBox();
			textSpecialInterestTitleArchives = new DevExpress.XtraEditors.TextEdit();
			label152 = new Label();
			label142 = new Label();
			comboWordTypeArch = new ComboBox();
			label124 = new Label();
			comboUseIconsArchives = new ComboBox();
			label104 = new Label();
			comboGlobalSearchArchives = new ComboBox();
			label64 = new Label();
			comboAllowRightClickArchives = new ComboBox();
			imageListARDirectories = new DevExpress.XtraEditors.ImageListBoxControl();
			statusBar2 = new StatusBar();
			LinkARAddNew = new LinkLabel();
			LinkARDelete = new LinkLabel();
			LinkARSaveClose = new LinkLabel();
			LinkARClose = new LinkLabel();
			LinkARSave = new LinkLabel();
			label56 = new Label();
			ARDirectory = new ComboBox();
			label57 = new Label();
			ARScope = new ComboBox();
			linkLabel18 = new LinkLabel();
			ArchivesMasterPage = new DevExpress.XtraEditors.TextEdit();
			label58 = new Label();
			ArchivesMainTitle = new DevExpress.XtraEditors.TextEdit();
			label59 = new Label();
			ARBrowseSeriesFieldTab = new DevExpress.XtraTab.XtraTabPage();
			textARBrowseStartingWithHeading = new DevExpress.XtraEditors.TextEdit();
			label173 = new Label();
			textAROrganizeByHeading = new DevExpress.XtraEditors.TextEdit();
			label174 = new Label();
			ARBrowseFields = new DevExpress.XtraTab.XtraTabControl();
			ARBrowseGroupSortTab = new DevExpress.XtraTab.XtraTabPage();
			label61 = new Label();
			label60 = new Label();
			ARGroupBrowseFields = new AdvancedColumnsPicker();
			ARGroupSort = new SortPicker();
			ARBrowseSeriesSortTab = new DevExpress.XtraTab.XtraTabPage();
			label98 = new Label();
			label99 = new Label();
			ARSeriesBrowseFields = new AdvancedColumnsPicker();
			ARSeriesSort = new SortPicker();
			ARBrowseFileUnitSortTab = new DevExpress.XtraTab.XtraTabPage();
			label100 = new Label();
			label101 = new Label();
			ARFileUnitBrowseFields = new AdvancedColumnsPicker();
			ARFileUnitSort = new SortPicker();
			ARBrowseBiblioSortTab = new DevExpress.XtraTab.XtraTabPage();
			label102 = new Label();
			label103 = new Label();
			ARBiblioBrowseFields = new AdvancedColumnsPicker();
			ARBiblioSort = new SortPicker();
			ARBrowseFileUnitFieldTab = new DevExpress.XtraTab.XtraTabPage();
			panel1 = new Panel();
			comboArSubject8 = new ComboBox();
			label132 = new Label();
			comboArSubject7 = new ComboBox();
			label131 = new Label();
			comboArSubject6 = new ComboBox();
			label130 = new Label();
			comboArSubject5 = new ComboBox();
			label129 = new Label();
			comboArSubject4 = new ComboBox();
			label128 = new Label();
			comboArSubject3 = new ComboBox();
			label127 = new Label();
			comboArSubject2 = new ComboBox();
			label126 = new Label();
			comboArSubject1 = new ComboBox();
			label125 = new Label();
			ARSearchSelect8 = new LinkLabel();
			ARSearchType8 = new DevExpress.XtraEditors.TextEdit();
			label111 = new Label();
			ARSearchExample8 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle8 = new DevExpress.XtraEditors.TextEdit();
			label112 = new Label();
			label113 = new Label();
			ARSearchSelect7 = new LinkLabel();
			ARSearchType7 = new DevExpress.XtraEditors.TextEdit();
			label108 = new Label();
			ARSearchExample7 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle7 = new DevExpress.XtraEditors.TextEdit();
			label109 = new Label();
			label110 = new Label();
			ARSearchSelect6 = new LinkLabel();
			ARSearchType6 = new DevExpress.XtraEditors.TextEdit();
			label105 = new Label();
			ARSearchExample6 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle6 = new DevExpress.XtraEditors.TextEdit();
			label106 = new Label();
			label107 = new Label();
			label79 = new Label();
			ARSearchSelect5 = new LinkLabel();
			ARSearchType5 = new DevExpress.XtraEditors.TextEdit();
			label66 = new Label();
			ARSearchExample5 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle5 = new DevExpress.XtraEditors.TextEdit();
			label67 = new Label();
			label68 = new Label();
			ARSearchSelect4 = new LinkLabel();
			ARSearchType4 = new DevExpress.XtraEditors.TextEdit();
			label69 = new Label();
			ARSearchExample4 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle4 = new DevExpress.XtraEditors.TextEdit();
			label70 = new Label();
			label71 = new Label();
			ARSearchSelect3 = new LinkLabel();
			ARSearchType3 = new DevExpress.XtraEditors.TextEdit();
			label72 = new Label();
			ARSearchExample3 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle3 = new DevExpress.XtraEditors.TextEdit();
			label73 = new Label();
			label74 = new Label();
			ARSearchSelect2 = new LinkLabel();
			ARSearchType2 = new DevExpress.XtraEditors.TextEdit();
			label75 = new Label();
			ARSearchExample2 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle2 = new DevExpress.XtraEditors.TextEdit();
			label76 = new Label();
			label77 = new Label();
			ARSearchSelect1 = new LinkLabel();
			ARSearchType1 = new DevExpress.XtraEditors.TextEdit();
			label78 = new Label();
			ARSearchExample1 = new DevExpress.XtraEditors.MemoEdit();
			ARSearchTitle1 = new DevExpress.XtraEditors.TextEdit();
			label80 = new Label();
			label81 = new Label();
			label62 = new Label();
			ARSearchFields = new DevExpress.XtraTab.XtraTabControl();
			ARGroupSearchFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARGroupSearchFields = new AdvancedColumnsPicker();
			ARSeriesSearchFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARSeriesSearchFields = new AdvancedColumnsPicker();
			ARFileUnitSearchFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARFileUnitSearchFields = new AdvancedColumnsPicker();
			ARBiblioSearchFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARBiblioSearchFields = new AdvancedColumnsPicker();
			ARBrowseBiblioFieldTab = new DevExpress.XtraTab.XtraTabPage();
			ARImageTabControl = new DevExpress.XtraTab.XtraTabControl();
			ARGroupImagesFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARGroupImageFields = new AdvancedColumnsPicker();
			ARSeriesImagesFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARSeriesImageFields = new AdvancedColumnsPicker();
			ARFileUnitImagesFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARFileUnitImageFields = new AdvancedColumnsPicker();
			ARBiblioImagesFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARBiblioImageFields = new AdvancedColumnsPicker();
			label65 = new Label();
			ARDetailFields = new DevExpress.XtraTab.XtraTabControl();
			ARGroupDetailFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARGroupDetailFields = new AdvancedColumnsPicker();
			ARSeriesDetailFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARSeriesDetailFields = new AdvancedColumnsPicker();
			ARFileUnitDetailFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARFileUnitDetailFields = new AdvancedColumnsPicker();
			ARBiblioDetailFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			ARBiblioDetailFields = new AdvancedColumnsPicker();
			label82 = new Label();
			ARArtistFieldTab = new DevExpress.XtraTab.XtraTabPage();
			label178 = new Label();
			advancedARArtistColumns = new AdvancedColumnsPicker();
			ARHotSubjects = new DevExpress.XtraTab.XtraTabPage();
			ARHotSubjectsPick = new AdvancedColumnsPicker();
			ARMobileOptions = new DevExpress.XtraTab.XtraTabPage();
			ARMobileFields = new DevExpress.XtraTab.XtraTabControl();
			ARMobileGroupFieldsTab = new DevExpress.XtraTab.XtraTabPage();
			label181 = new Label();
			label180 = new Label();
			ARGroupMobileFields = new AdvancedColumnsPicker();
			xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			label182 = new Label();
			ARSeriesMobileFields = new AdvancedColumnsPicker();
			xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			label183 = new Label();
			ARFileUnitMobileFields = new AdvancedColumnsPicker();
			xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			label184 = new Label();
			ARBiblioMobileFields = new AdvancedColumnsPicker();
			WelcomeDirectories = new DevExpress.XtraTab.XtraTabPage();
			gridAllDirectories = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			linkUpdate = new LinkLabel();
			linkUncheckAll = new LinkLabel();
			linkCheckAll = new LinkLabel();
			ArchivesMainSettings = new DevExpress.XtraTab.XtraTabPage();
			linkLabel2 = new LinkLabel();
			linkLabel3 = new LinkLabel();
			linkLabel4 = new LinkLabel();
			linkLabel5 = new LinkLabel();
			imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
			linkLabel6 = new LinkLabel();
			label4 = new Label();
			comboBox1 = new ComboBox();
			label29 = new Label();
			comboBox2 = new ComboBox();
			linkLabel7 = new LinkLabel();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			label30 = new Label();
			textEdit2 = new DevExpress.XtraEditors.TextEdit();
			label31 = new Label();
			ArchivesBrowse = new DevExpress.XtraTab.XtraTabPage();
			label32 = new Label();
			advancedColumnsPicker1 = new AdvancedColumnsPicker();
			label33 = new Label();
			memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
			label34 = new Label();
			comboBox3 = new ComboBox();
			textEdit3 = new DevExpress.XtraEditors.TextEdit();
			label35 = new Label();
			label36 = new Label();
			sortPicker2 = new SortPicker();
			ArchivesSearch = new DevExpress.XtraTab.XtraTabPage();
			label37 = new Label();
			advancedColumnsPicker2 = new AdvancedColumnsPicker();
			linkLabel8 = new LinkLabel();
			textEdit4 = new DevExpress.XtraEditors.TextEdit();
			label38 = new Label();
			memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
			textEdit5 = new DevExpress.XtraEditors.TextEdit();
			label39 = new Label();
			label40 = new Label();
			linkLabel9 = new LinkLabel();
			textEdit6 = new DevExpress.XtraEditors.TextEdit();
			label41 = new Label();
			memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
			textEdit7 = new DevExpress.XtraEditors.TextEdit();
			label42 = new Label();
			label43 = new Label();
			linkLabel10 = new LinkLabel();
			textEdit8 = new DevExpress.XtraEditors.TextEdit();
			label44 = new Label();
			memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
			textEdit9 = new DevExpress.XtraEditors.TextEdit();
			label45 = new Label();
			label46 = new Label();
			linkLabel11 = new LinkLabel();
			textEdit10 = new DevExpress.XtraEditors.TextEdit();
			label47 = new Label();
			memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
			textEdit11 = new DevExpress.XtraEditors.TextEdit();
			label48 = new Label();
			label49 = new Label();
			linkLabel12 = new LinkLabel();
			textEdit12 = new DevExpress.XtraEditors.TextEdit();
			label50 = new Label();
			label51 = new Label();
			memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
			textEdit13 = new DevExpress.XtraEditors.TextEdit();
			label52 = new Label();
			label53 = new Label();
			ArchivesDetail = new DevExpress.XtraTab.XtraTabPage();
			label54 = new Label();
			advancedColumnsPicker3 = new AdvancedColumnsPicker();
			label55 = new Label();
			advancedColumnsPicker4 = new AdvancedColumnsPicker();
			label84 = new Label();
			advancedColumnsPicker9 = new AdvancedColumnsPicker();
			label85 = new Label();
			memoEdit15 = new DevExpress.XtraEditors.MemoEdit();
			memoEdit16 = new DevExpress.XtraEditors.MemoEdit();
			label86 = new Label();
			comboBox7 = new ComboBox();
			textEdit27 = new DevExpress.XtraEditors.TextEdit();
			label87 = new Label();
			label88 = new Label();
			sortPicker4 = new SortPicker();
			label89 = new Label();
			advancedColumnsPicker10 = new AdvancedColumnsPicker();
			label90 = new Label();
			memoEdit17 = new DevExpress.XtraEditors.MemoEdit();
			memoEdit18 = new DevExpress.XtraEditors.MemoEdit();
			label91 = new Label();
			comboBox8 = new ComboBox();
			textEdit28 = new DevExpress.XtraEditors.TextEdit();
			label92 = new Label();
			label93 = new Label();
			sortPicker5 = new SortPicker();
			label94 = new Label();
			label95 = new Label();
			advancedColumnsPicker11 = new AdvancedColumnsPicker();
			sortPicker6 = new SortPicker();
			label96 = new Label();
			label97 = new Label();
			advancedColumnsPicker12 = new AdvancedColumnsPicker();
			sortPicker9 = new SortPicker();
			label143 = new Label();
			comboBox4 = new ComboBox();
			label144 = new Label();
			comboBox5 = new ComboBox();
			label145 = new Label();
			comboBox6 = new ComboBox();
			label146 = new Label();
			comboBox9 = new ComboBox();
			linkLabel13 = new LinkLabel();
			linkLabel14 = new LinkLabel();
			linkLabel15 = new LinkLabel();
			linkLabel16 = new LinkLabel();
			imageListBoxControl2 = new DevExpress.XtraEditors.ImageListBoxControl();
			linkLabel17 = new LinkLabel();
			label147 = new Label();
			comboBox10 = new ComboBox();
			label148 = new Label();
			comboBox11 = new ComboBox();
			linkLabel19 = new LinkLabel();
			textEdit14 = new DevExpress.XtraEditors.TextEdit();
			label149 = new Label();
			textEdit15 = new DevExpress.XtraEditors.TextEdit();
			label150 = new Label();
			statusBar3 = new StatusBar();

			((System.ComponentModel.ISupportInitialize)this.ConfigurePublicSearchTabControl).BeginInit();
			this.ConfigurePublicSearchTabControl.SuspendLayout();
			this.Collections.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.CollectionsDirectories).BeginInit();
			this.CollectionsDirectories.SuspendLayout();
			this.CollectionsMainSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textArtistLink.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textResultComment.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textSpecialInterestTitle.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageListColDirectories).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CollectionsMasterPage.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CollectionsMainTitle.Properties).BeginInit();
			this.CollectionsBrowse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textBrowseStartingWithHeading.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textOrganizeByHeading.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColBrowseUsage.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColBrowseInstructions.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColBrowseHeading.Properties).BeginInit();
			this.CollelctionsSearch.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchType1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchExample1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColSearchTitle1.Properties).BeginInit();
			this.CollectionsDetail.SuspendLayout();
			this.Artist.SuspendLayout();
			this.CollSubjects.SuspendLayout();
			this.BrowseSubjects.SuspendLayout();
			this.MobileOptions.SuspendLayout();
			this.Archives4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.ARBrowseGroupFieldTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textARArtistLink.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textARResultComment.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textSpecialInterestTitleArchives.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageListARDirectories).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ArchivesMasterPage.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ArchivesMainTitle.Properties).BeginInit();
			this.ARBrowseSeriesFieldTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textARBrowseStartingWithHeading.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textAROrganizeByHeading.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARBrowseFields).BeginInit();
			this.ARBrowseFields.SuspendLayout();
			this.ARBrowseGroupSortTab.SuspendLayout();
			this.ARBrowseSeriesSortTab.SuspendLayout();
			this.ARBrowseFileUnitSortTab.SuspendLayout();
			this.ARBrowseBiblioSortTab.SuspendLayout();
			this.ARBrowseFileUnitFieldTab.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchType1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchExample1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchTitle1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ARSearchFields).BeginInit();
			this.ARSearchFields.SuspendLayout();
			this.ARGroupSearchFieldsTab.SuspendLayout();
			this.ARSeriesSearchFieldsTab.SuspendLayout();
			this.ARFileUnitSearchFieldsTab.SuspendLayout();
			this.ARBiblioSearchFieldsTab.SuspendLayout();
			this.ARBrowseBiblioFieldTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ARImageTabControl).BeginInit();
			this.ARImageTabControl.SuspendLayout();
			this.ARGroupImagesFieldsTab.SuspendLayout();
			this.ARSeriesImagesFieldsTab.SuspendLayout();
			this.ARFileUnitImagesFieldsTab.SuspendLayout();
			this.ARBiblioImagesFieldsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ARDetailFields).BeginInit();
			this.ARDetailFields.SuspendLayout();
			this.ARGroupDetailFieldsTab.SuspendLayout();
			this.ARSeriesDetailFieldsTab.SuspendLayout();
			this.ARFileUnitDetailFieldsTab.SuspendLayout();
			this.ARBiblioDetailFieldsTab.SuspendLayout();
			this.ARArtistFieldTab.SuspendLayout();
			this.ARHotSubjects.SuspendLayout();
			this.ARMobileOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ARMobileFields).BeginInit();
			this.ARMobileFields.SuspendLayout();
			this.ARMobileGroupFieldsTab.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			this.xtraTabPage4.SuspendLayout();
			this.WelcomeDirectories.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridAllDirectories).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			this.ArchivesMainSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.imageListBoxControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit2.Properties).BeginInit();
			this.ArchivesBrowse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.memoEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit3.Properties).BeginInit();
			this.ArchivesSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textEdit4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit4.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit8.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit5.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit9.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit10.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit6.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit11.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit12.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit7.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit13.Properties).BeginInit();
			this.ArchivesDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.memoEdit15.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit16.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit27.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit17.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.memoEdit18.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit28.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageListBoxControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit14.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit15.Properties).BeginInit();
			base.SuspendLayout();
			//
			// ConfigurePublicSearchTabControl
			//
			this.ConfigurePublicSearchTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ConfigurePublicSearchTabControl.Location = new System.Drawing.Point(0, 0);
			this.ConfigurePublicSearchTabControl.Name = "ConfigurePublicSearchTabControl";
			this.ConfigurePublicSearchTabControl.SelectedTabPage = this.Collections;
			this.ConfigurePublicSearchTabControl.Size = new System.Drawing.Size(719, 593);
			this.ConfigurePublicSearchTabControl.TabIndex = 1;
			this.ConfigurePublicSearchTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.Collections,
				this.Archives4,
				this.WelcomeDirectories
			});
			this.ConfigurePublicSearchTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ConfigurePublicSearchTabControl_SelectedPageChanged);
			//
			// Collections
			//
			this.Collections.Controls.Add(this.CollectionsDirectories);
			this.Collections.Name = "Collections";
			this.Collections.Size = new System.Drawing.Size(713, 565);
			this.Collections.Text = "Collection Directories";
			//
			// CollectionsDirectories
			//
			this.CollectionsDirectories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CollectionsDirectories.Location = new System.Drawing.Point(0, 0);
			this.CollectionsDirectories.Name = "CollectionsDirectories";
			this.CollectionsDirectories.SelectedTabPage = this.CollectionsMainSettings;
			this.CollectionsDirectories.Size = new System.Drawing.Size(713, 565);
			this.CollectionsDirectories.TabIndex = 2;
			this.CollectionsDirectories.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.CollectionsMainSettings,
				this.CollectionsBrowse,
				this.CollelctionsSearch,
				this.CollectionsDetail,
				this.Artist,
				this.CollSubjects,
				this.BrowseSubjects,
				this.MobileOptions
			});
			//
			// CollectionsMainSettings
			//
			this.CollectionsMainSettings.Controls.Add(this.linkLabel20);
			this.CollectionsMainSettings.Controls.Add(this.textArtistLink);
			this.CollectionsMainSettings.Controls.Add(this.textResultComment);
			this.CollectionsMainSettings.Controls.Add(this.label175);
			this.CollectionsMainSettings.Controls.Add(this.comboBrowseSubjectsOnly);
			this.CollectionsMainSettings.Controls.Add(this.label167);
			this.CollectionsMainSettings.Controls.Add(this.label166);
			this.CollectionsMainSettings.Controls.Add(this.comboShowPageSize);
			this.CollectionsMainSettings.Controls.Add(this.label165);
			this.CollectionsMainSettings.Controls.Add(this.comboSearchOnly);
			this.CollectionsMainSettings.Controls.Add(this.label163);
			this.CollectionsMainSettings.Controls.Add(this.label161);
			this.CollectionsMainSettings.Controls.Add(this.comboAdvancedSelectOption);
			this.CollectionsMainSettings.Controls.Add(this.label159);
			this.CollectionsMainSettings.Controls.Add(this.comboImageClick);
			this.CollectionsMainSettings.Controls.Add(this.label157);
			this.CollectionsMainSettings.Controls.Add(this.comboLexiconOptions);
			this.CollectionsMainSettings.Controls.Add(this.label158);
			this.CollectionsMainSettings.Controls.Add(this.comboImageSearch);
			this.CollectionsMainSettings.Controls.Add(this.textSpecialInterestTitle);
			this.CollectionsMainSettings.Controls.Add(this.label151);
			this.CollectionsMainSettings.Controls.Add(this.label141);
			this.CollectionsMainSettings.Controls.Add(this.comboWordType);
			this.CollectionsMainSettings.Controls.Add(this.label123);
			this.CollectionsMainSettings.Controls.Add(this.comboUseIcons);
			this.CollectionsMainSettings.Controls.Add(this.label83);
			this.CollectionsMainSettings.Controls.Add(this.comboGlobalSearch);
			this.CollectionsMainSettings.Controls.Add(this.label63);
			this.CollectionsMainSettings.Controls.Add(this.comboAllowRightClick);
			this.CollectionsMainSettings.Controls.Add(this.LinkAdd);
			this.CollectionsMainSettings.Controls.Add(this.LinkDelete);
			this.CollectionsMainSettings.Controls.Add(this.LinkSaveClose);
			this.CollectionsMainSettings.Controls.Add(this.LinkClose);
			this.CollectionsMainSettings.Controls.Add(this.imageListColDirectories);
			this.CollectionsMainSettings.Controls.Add(this.LinkSave);
			this.CollectionsMainSettings.Controls.Add(this.label9);
			this.CollectionsMainSettings.Controls.Add(this.DataDirectory);
			this.CollectionsMainSettings.Controls.Add(this.label3);
			this.CollectionsMainSettings.Controls.Add(this.Scope);
			this.CollectionsMainSettings.Controls.Add(this.linkLabel1);
			this.CollectionsMainSettings.Controls.Add(this.CollectionsMasterPage);
			this.CollectionsMainSettings.Controls.Add(this.label2);
			this.CollectionsMainSettings.Controls.Add(this.CollectionsMainTitle);
			this.CollectionsMainSettings.Controls.Add(this.label1);
			this.CollectionsMainSettings.Controls.Add(this.statusBar1);
			this.CollectionsMainSettings.Name = "CollectionsMainSettings";
			this.CollectionsMainSettings.Size = new System.Drawing.Size(707, 537);
			this.CollectionsMainSettings.Text = "Main Settings";
			//
			// linkLabel20
			//
			this.linkLabel20.AutoSize = true;
			this.linkLabel20.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel20.Location = new System.Drawing.Point(344, 497);
			this.linkLabel20.Name = "linkLabel20";
			this.linkLabel20.Size = new System.Drawing.Size(172, 13);
			this.linkLabel20.TabIndex = 57;
			this.linkLabel20.TabStop = true;
			this.linkLabel20.Text = "Update Web Module Configuration";
			this.linkLabel20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel20_LinkClicked);
			//
			// textArtistLink
			//
			this.textArtistLink.Location = new System.Drawing.Point(336, 415);
			this.textArtistLink.Name = "textArtistLink";
			this.textArtistLink.Size = new System.Drawing.Size(232, 20);
			this.textArtistLink.TabIndex = 56;
			//
			// textResultComment
			//
			this.textResultComment.Location = new System.Drawing.Point(336, 442);
			this.textResultComment.Name = "textResultComment";
			this.textResultComment.Size = new System.Drawing.Size(232, 20);
			this.textResultComment.TabIndex = 18;
			//
			// label175
			//
			this.label175.AutoSize = true;
			this.label175.Location = new System.Drawing.Point(147, 445);
			this.label175.Name = "label175";
			this.label175.Size = new System.Drawing.Size(122, 13);
			this.label175.TabIndex = 55;
			this.label175.Text = "Heading For Results List";
			//
			// comboBrowseSubjectsOnly
			//
			this.comboBrowseSubjectsOnly.FormattingEnabled = true;
			this.comboBrowseSubjectsOnly.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboBrowseSubjectsOnly.Location = new System.Drawing.Point(622, 357);
			this.comboBrowseSubjectsOnly.Name = "comboBrowseSubjectsOnly";
			this.comboBrowseSubjectsOnly.Size = new System.Drawing.Size(76, 21);
			this.comboBrowseSubjectsOnly.TabIndex = 15;
			//
			// label167
			//
			this.label167.AutoSize = true;
			this.label167.Location = new System.Drawing.Point(433, 360);
			this.label167.Name = "label167";
			this.label167.Size = new System.Drawing.Size(111, 13);
			this.label167.TabIndex = 53;
			this.label167.Text = "Browse Subjects Only";
			//
			// label166
			//
			this.label166.AutoSize = true;
			this.label166.Location = new System.Drawing.Point(147, 418);
			this.label166.Name = "label166";
			this.label166.Size = new System.Drawing.Size(77, 13);
			this.label166.TabIndex = 51;
			this.label166.Text = "Artist Link Title";
			//
			// comboShowPageSize
			//
			this.comboShowPageSize.FormattingEnabled = true;
			this.comboShowPageSize.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboShowPageSize.Location = new System.Drawing.Point(336, 385);
			this.comboShowPageSize.Name = "comboShowPageSize";
			this.comboShowPageSize.Size = new System.Drawing.Size(76, 21);
			this.comboShowPageSize.TabIndex = 16;
			//
			// label165
			//
			this.label165.AutoSize = true;
			this.label165.Location = new System.Drawing.Point(147, 388);
			this.label165.Name = "label165";
			this.label165.Size = new System.Drawing.Size(117, 13);
			this.label165.TabIndex = 49;
			this.label165.Text = "Show Page Size Option";
			//
			// comboSearchOnly
			//
			this.comboSearchOnly.FormattingEnabled = true;
			this.comboSearchOnly.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboSearchOnly.Location = new System.Drawing.Point(335, 357);
			this.comboSearchOnly.Name = "comboSearchOnly";
			this.comboSearchOnly.Size = new System.Drawing.Size(76, 21);
			this.comboSearchOnly.TabIndex = 14;
			//
			// label163
			//
			this.label163.AutoSize = true;
			this.label163.Location = new System.Drawing.Point(146, 360);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(106, 13);
			this.label163.TabIndex = 47;
			this.label163.Text = "Hide Browse Options";
			//
			// label161
			//
			this.label161.AutoSize = true;
			this.label161.Location = new System.Drawing.Point(146, 332);
			this.label161.Name = "label161";
			this.label161.Size = new System.Drawing.Size(158, 13);
			this.label161.TabIndex = 45;
			this.label161.Text = "Advanced Search Select Option";
			//
			// comboAdvancedSelectOption
			//
			this.comboAdvancedSelectOption.FormattingEnabled = true;
			this.comboAdvancedSelectOption.Items.AddRange(new object[] {
				"Use pull down control",
				"Use multiple selection screen"
			});
			this.comboAdvancedSelectOption.Location = new System.Drawing.Point(335, 329);
			this.comboAdvancedSelectOption.Name = "comboAdvancedSelectOption";
			this.comboAdvancedSelectOption.Size = new System.Drawing.Size(150, 21);
			this.comboAdvancedSelectOption.TabIndex = 13;
			//
			// label159
			//
			this.label159.AutoSize = true;
			this.label159.Location = new System.Drawing.Point(420, 144);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(134, 13);
			this.label159.TabIndex = 43;
			this.label159.Text = "Browse Image Click Option";
			//
			// comboImageClick
			//
			this.comboImageClick.FormattingEnabled = true;
			this.comboImageClick.Items.AddRange(new object[] {
				"No Action",
				"Show Image",
				"Show Image as PDF"
			});
			this.comboImageClick.Location = new System.Drawing.Point(563, 140);
			this.comboImageClick.Name = "comboImageClick";
			this.comboImageClick.Size = new System.Drawing.Size(135, 21);
			this.comboImageClick.TabIndex = 6;
			//
			// label157
			//
			this.label157.AutoSize = true;
			this.label157.Location = new System.Drawing.Point(147, 303);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(112, 13);
			this.label157.TabIndex = 41;
			this.label157.Text = "Show Lexicon Options";
			//
			// comboLexiconOptions
			//
			this.comboLexiconOptions.FormattingEnabled = true;
			this.comboLexiconOptions.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboLexiconOptions.Location = new System.Drawing.Point(335, 302);
			this.comboLexiconOptions.Name = "comboLexiconOptions";
			this.comboLexiconOptions.Size = new System.Drawing.Size(76, 21);
			this.comboLexiconOptions.TabIndex = 12;
			//
			// label158
			//
			this.label158.AutoSize = true;
			this.label158.Location = new System.Drawing.Point(147, 272);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(133, 13);
			this.label158.TabIndex = 39;
			this.label158.Text = "Show Image Select Option";
			//
			// comboImageSearch
			//
			this.comboImageSearch.FormattingEnabled = true;
			this.comboImageSearch.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboImageSearch.Location = new System.Drawing.Point(335, 271);
			this.comboImageSearch.Name = "comboImageSearch";
			this.comboImageSearch.Size = new System.Drawing.Size(76, 21);
			this.comboImageSearch.TabIndex = 11;
			//
			// textSpecialInterestTitle
			//
			this.textSpecialInterestTitle.Location = new System.Drawing.Point(335, 241);
			this.textSpecialInterestTitle.Name = "textSpecialInterestTitle";
			this.textSpecialInterestTitle.Size = new System.Drawing.Size(232, 20);
			this.textSpecialInterestTitle.TabIndex = 10;
			//
			// label151
			//
			this.label151.AutoSize = true;
			this.label151.Location = new System.Drawing.Point(146, 244);
			this.label151.Name = "label151";
			this.label151.Size = new System.Drawing.Size(155, 13);
			this.label151.TabIndex = 26;
			this.label151.Text = "Special Interest Checkbox Title";
			//
			// label141
			//
			this.label141.AutoSize = true;
			this.label141.Location = new System.Drawing.Point(420, 179);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(195, 13);
			this.label141.TabIndex = 25;
			this.label141.Text = "Restrict Hot Links Search to Word Type";
			//
			// comboWordType
			//
			this.comboWordType.FormattingEnabled = true;
			this.comboWordType.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboWordType.Location = new System.Drawing.Point(622, 178);
			this.comboWordType.Name = "comboWordType";
			this.comboWordType.Size = new System.Drawing.Size(76, 21);
			this.comboWordType.TabIndex = 8;
			//
			// label123
			//
			this.label123.AutoSize = true;
			this.label123.Location = new System.Drawing.Point(146, 211);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(161, 13);
			this.label123.TabIndex = 23;
			this.label123.Text = "Use Icons instead of Thumbnails";
			//
			// comboUseIcons
			//
			this.comboUseIcons.FormattingEnabled = true;
			this.comboUseIcons.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboUseIcons.Location = new System.Drawing.Point(334, 210);
			this.comboUseIcons.Name = "comboUseIcons";
			this.comboUseIcons.Size = new System.Drawing.Size(76, 21);
			this.comboUseIcons.TabIndex = 9;
			//
			// label83
			//
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(146, 178);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(170, 13);
			this.label83.TabIndex = 21;
			this.label83.Text = "Enable Global Search for Hot Links";
			//
			// comboGlobalSearch
			//
			this.comboGlobalSearch.FormattingEnabled = true;
			this.comboGlobalSearch.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboGlobalSearch.Location = new System.Drawing.Point(334, 177);
			this.comboGlobalSearch.Name = "comboGlobalSearch";
			this.comboGlobalSearch.Size = new System.Drawing.Size(76, 21);
			this.comboGlobalSearch.TabIndex = 7;
			//
			// label63
			//
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(147, 142);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(137, 13);
			this.label63.TabIndex = 19;
			this.label63.Text = "Allow Right Click on Images";
			//
			// comboAllowRightClick
			//
			this.comboAllowRightClick.FormattingEnabled = true;
			this.comboAllowRightClick.Items.AddRange(new object[] {
				"Yes",
				"No"
			});
			this.comboAllowRightClick.Location = new System.Drawing.Point(334, 142);
			this.comboAllowRightClick.Name = "comboAllowRightClick";
			this.comboAllowRightClick.Size = new System.Drawing.Size(76, 21);
			this.comboAllowRightClick.TabIndex = 5;
			//
			// LinkAdd
			//
			this.LinkAdd.AutoSize = true;
			this.LinkAdd.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkAdd.Location = new System.Drawing.Point(344, 476);
			this.LinkAdd.Name = "LinkAdd";
			this.LinkAdd.Size = new System.Drawing.Size(50, 13);
			this.LinkAdd.TabIndex = 19;
			this.LinkAdd.TabStop = true;
			this.LinkAdd.Text = "Add New";
			this.LinkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAdd_LinkClicked);
			//
			// LinkDelete
			//
			this.LinkDelete.AutoSize = true;
			this.LinkDelete.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkDelete.Location = new System.Drawing.Point(421, 476);
			this.LinkDelete.Name = "LinkDelete";
			this.LinkDelete.Size = new System.Drawing.Size(38, 13);
			this.LinkDelete.TabIndex = 20;
			this.LinkDelete.TabStop = true;
			this.LinkDelete.Text = "Delete";
			this.LinkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkDelete_LinkClicked);
			//
			// LinkSaveClose
			//
			this.LinkSaveClose.AutoSize = true;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
