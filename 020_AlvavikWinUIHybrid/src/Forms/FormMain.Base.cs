/*
 * Configures the main menu form's DevExpress bars in the style of designer setup code. It sets the
 * caption, id, category and visibility of the help, test, toolbar, status-bar and command items,
 * and wires their click handlers. It then fills each bar and submenu with its links in display
 * order. Dock rows and columns place the top toolbars and the bottom status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Linq;
using Microsoft.VisualBasic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Frames;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors.Repository;
using FoxPro;
using UpgradeTables;
using Alvavik.Common;
using Alvavik.FormUtility;
using Alvavik.MacroUtility;
using Alvavik.Macro;
using Alvavik.Data;
using Alvavik.Description;
using Alvavik.Taxonomy;
using Alvavik.Lexicon;
using Alvavik.Intake;
using Alvavik.Catalog;
using Alvavik.Location;
using Alvavik.Conservation;
using Alvavik.Curation;
using Alvavik.Repatriation;
using Alvavik.Bibliography;
using Alvavik.DataLayerMediator;
using Alvavik.TagSet;
using Alvavik.Users;
using Alvavik.Library;
using Alvavik.Hybrid;
using Alvavik.NAGPRAEnhanced;
using Alvavik.Common.Crypto;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.LibraryPackages;
using Alvavik.WinUIHybrid.FormLaunchers;
using Alvavik.WinUIHybrid.LibraryViews;
using Alvavik.FoxProInteroperability;
using Alvavik.Macro.MacroBusinessObjects;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMainMenuBase : RedFormBase
    {
        /// <summary>
        /// Every bar and item field it touches must already hold an instance, or the first
        /// assignment throws. Items marked OnlyInCustomizing appear only while the user customizes
        /// the bars. A LinkPersistInfo built with true starts a new group, so a separator comes
        /// before that link. The quick-search link is set to a width of 112, and the progress link
        /// in the status bar to 122.
        /// </summary>
        private void InitializeComponentPart4()
        {


            this.BarButtonButtonBarHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonButtonBarHelp_ItemClick);
            this.BarButtonHelpKeyboardShortcuts.Caption = "&Keyboard Shortcuts";
            this.BarButtonHelpKeyboardShortcuts.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonHelpKeyboardShortcuts.Id = 112;
            this.BarButtonHelpKeyboardShortcuts.Name = "BarButtonHelpKeyboardShortcuts";
            this.BarButtonHelpKeyboardShortcuts.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.BarButtonHelpKeyboardShortcuts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonHelpKeyboardShortcuts_ItemClick);
            this.BarButtonHelpRightClickOptions.Caption = "&Right Click Options";
            this.BarButtonHelpRightClickOptions.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonHelpRightClickOptions.Id = 113;
            this.BarButtonHelpRightClickOptions.Name = "BarButtonHelpRightClickOptions";
            this.BarButtonHelpRightClickOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.BarButtonHelpRightClickOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonHelpRightClickOptions_ItemClick);
            this.BarButtonTechnicalSupport.Caption = "&Technical Support";
            this.BarButtonTechnicalSupport.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonTechnicalSupport.Id = 114;
            this.BarButtonTechnicalSupport.Name = "BarButtonTechnicalSupport";
            this.BarButtonTechnicalSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.BarButtonTechnicalSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTechnicalSupport_ItemClick);
            this.BarButtonTrainingModule.Caption = "&Training Module";
            this.BarButtonTrainingModule.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonTrainingModule.Id = 116;
            this.BarButtonTrainingModule.Name = "BarButtonTrainingModule";
            this.BarButtonTrainingModule.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.BarButtonTrainingModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTrainingModule_ItemClick);
            this.BarButtonAboutAlvavik.Caption = "&About Re:discovery";
            this.BarButtonAboutAlvavik.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonAboutAlvavik.Id = 115;
            this.BarButtonAboutAlvavik.Name = "BarButtonAboutAlvavik";
            this.BarButtonAboutAlvavik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonAboutAlvavik_ItemClick);
            // 
            // BarSubItemTest
            // 
            this.BarSubItemTest.Caption = "Te&st";
            this.BarSubItemTest.Id = 46;
            this.BarSubItemTest.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTestViewIndexItems),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonOperation2),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTestOperation1),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTestFoxPro),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTestRegularExpressions),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTestAdvancedColumnPicker),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTestFormattedMemo),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCompareSpeedBetweenViewAndTables),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTestPortableScope),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemForceSaveofAllRecords),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateModelDirectories),new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemExcelPaleoImport)});
            this.BarSubItemTest.Name = "BarSubItemTest";
            // 
            // BarButtonTestViewIndexItems
            // 
            this.BarButtonTestViewIndexItems.Caption = "View Index Items";
            this.BarButtonTestViewIndexItems.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.BarButtonTestViewIndexItems.Id = 45;
            this.BarButtonTestViewIndexItems.Name = "BarButtonTestViewIndexItems";
            // 
            // BarButtonOperation2
            // 
            this.BarButtonOperation2.Caption = "Pop-up test window";
            this.BarButtonOperation2.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.BarButtonOperation2.Id = 35;
            this.BarButtonOperation2.Name = "BarButtonOperation2";
            // 
            // BarButtonTestOperation1
            // 
            this.BarButtonTestOperation1.Caption = "&Operation 1";
            this.BarButtonTestOperation1.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.BarButtonTestOperation1.Id = 34;
            this.BarButtonTestOperation1.ImageIndex = 4;
            this.BarButtonTestOperation1.Name = "BarButtonTestOperation1";
            this.BarButtonTestOperation1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonTestFoxPro
            // 
            this.barButtonTestFoxPro.Caption = "Lexicon Test Form";
            this.barButtonTestFoxPro.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonTestFoxPro.Id = 62;
            this.barButtonTestFoxPro.Name = "barButtonTestFoxPro";
            this.barButtonTestFoxPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTestFoxPro_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Test Designer Thing";
            this.barButtonItem3.Id = 125;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Test User Security Rights";
            this.barButtonItem4.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonItem4.Id = 147;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonTestRegularExpressions
            // 
            this.barButtonTestRegularExpressions.Caption = "Test Regular Expressions";
            this.barButtonTestRegularExpressions.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonTestRegularExpressions.Id = 149;
            this.barButtonTestRegularExpressions.Name = "barButtonTestRegularExpressions";
            this.barButtonTestRegularExpressions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTestRegularExpressions_ItemClick);
            // 
            // barButtonTestAdvancedColumnPicker
            // 
            this.barButtonTestAdvancedColumnPicker.Caption = "Test Advanced Column Picker";
            this.barButtonTestAdvancedColumnPicker.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonTestAdvancedColumnPicker.Id = 150;
            this.barButtonTestAdvancedColumnPicker.Name = "barButtonTestAdvancedColumnPicker";
            this.barButtonTestAdvancedColumnPicker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTestAdvancedColumnPicker_ItemClick);
            // 
            // barButtonTestFormattedMemo
            // 
            this.barButtonTestFormattedMemo.Caption = "Test Formatted Memo Edit";
            this.barButtonTestFormattedMemo.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonTestFormattedMemo.Id = 151;
            this.barButtonTestFormattedMemo.Name = "barButtonTestFormattedMemo";
            this.barButtonTestFormattedMemo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTestFormattedMemo_ItemClick_1);
            // 
            // barButtonCompareSpeedBetweenViewAndTables
            // 
            this.barButtonCompareSpeedBetweenViewAndTables.Caption = "Compare speed between view and tables";
            this.barButtonCompareSpeedBetweenViewAndTables.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonCompareSpeedBetweenViewAndTables.Id = 157;
            this.barButtonCompareSpeedBetweenViewAndTables.Name = "barButtonCompareSpeedBetweenViewAndTables";
            // 
            // barButtonTestPortableScope
            // 
            this.barButtonTestPortableScope.Caption = "Test Portable Scope";
            this.barButtonTestPortableScope.Id = 178;
            this.barButtonTestPortableScope.Name = "barButtonTestPortableScope";
            // 
            // barButtonCreateModelDirectories
            // 
            this.barButtonCreateModelDirectories.Caption = "Create Model Directories";
            this.barButtonCreateModelDirectories.CategoryGuid = new System.Guid("ca2a44e7-fae6-46a6-8139-d57c8e6ee47f");
            this.barButtonCreateModelDirectories.Id = 246;
            this.barButtonCreateModelDirectories.Name = "barButtonCreateModelDirectories";
            this.barButtonCreateModelDirectories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateModelDirectories_ItemClick);
            // 
            // barLargeButtonItemExcelPaleoImport
            // 
            this.barLargeButtonItemExcelPaleoImport.Caption = "Excel Paleo Import";
            this.barLargeButtonItemExcelPaleoImport.Id = 253;
            this.barLargeButtonItemExcelPaleoImport.Name = "barLargeButtonItemExcelPaleoImport";
            this.barLargeButtonItemExcelPaleoImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemExcelPaleoImport_ItemClick);

            // 
            // bar5
            // 
            this.bar5.BarName = "Custom 5";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 1;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBack),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonForward),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonNavigationPane),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonListView),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonRecordView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateMarcRecords, true),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCirculationFunctions),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveandClose, true),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveandAddAnother),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCancel),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewHierarchy, true),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseHierarchicalRanges),new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemViewDropDown, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFirst),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPrevious),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonNext),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonLast),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonGet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFind),new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemQuickSearch, "", true, true, true, 112),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonSetNewListView),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonWordSearch),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonUpdateDataSelectionCriteria),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClearFilter),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemActivateTag),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemClearCurrentTag),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd, true),new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarButtonModify, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopyRecord),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRefresh),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonQuickReport, true),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReportWriter),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFullView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintPreview),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGoToLexicon, true),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonUserHelp)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main Tool Bar";
            // 
            // barEditItemViewDropDown
            // 
            this.barEditItemViewDropDown.Caption = "Sort";
            this.barEditItemViewDropDown.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.barEditItemViewDropDown.Edit = this.repositoryItemComboBoxListViews;
            this.barEditItemViewDropDown.Hint = "Sort";
            this.barEditItemViewDropDown.Id = 47;
            this.barEditItemViewDropDown.Name = "barEditItemViewDropDown";
            this.barEditItemViewDropDown.Width = 120;
            // 
            // repositoryItemComboBoxListViews
            // 
            this.repositoryItemComboBoxListViews.AutoHeight = false;
            this.repositoryItemComboBoxListViews.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxListViews.Name = "repositoryItemComboBoxListViews";
            // 
            // barEditItemQuickSearch
            // 
            this.barEditItemQuickSearch.Caption = "Quick Search";
            this.barEditItemQuickSearch.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.barEditItemQuickSearch.Edit = this.repositoryItemWordSearch;
            this.barEditItemQuickSearch.Hint = "Quick Search";
            this.barEditItemQuickSearch.Id = 87;
            this.barEditItemQuickSearch.Name = "barEditItemQuickSearch";
            // 
            // repositoryItemWordSearch
            // 
            this.repositoryItemWordSearch.AutoHeight = false;
            this.repositoryItemWordSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemWordSearch.ImmediatePopup = false;
            this.repositoryItemWordSearch.Name = "repositoryItemWordSearch";
            // 
            // BarButtonSetNewListView
            // 
            this.BarButtonSetNewListView.Caption = "Perform Word Search";
            this.BarButtonSetNewListView.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarButtonSetNewListView.Hint = "Perform Word Search";
            this.BarButtonSetNewListView.Id = 48;
            this.BarButtonSetNewListView.ImageIndex = 27;
            this.BarButtonSetNewListView.Name = "BarButtonSetNewListView";

            // 
            // bar2
            // 
            this.bar2.BarName = "BuildTagSet";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 2;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(101, 256);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTagSetManagement),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemActivateTag),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemClearCurrentTag),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemAddAllVisibleToTagSet),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemAddItemsToTagSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRemoveSelectedItems),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemStartBuildingTagSet),new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonGenerateRandomRecords)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.Text = "Tag Set Bar";
            // 
            // bar3
            // 
            this.bar3.BarName = "ActiveTagSet";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 3;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.Text = "Active Tag Set Bar";
            this.bar3.Visible = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BarName = "StatusBar";
            this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemFilter),new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTag),new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAction),new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemProgress, "", false, true, true, 122),new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRowCount)});
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            this.StatusBar.Text = "Status Bar";
            // 
            // barStaticItemFilter
            // 
            this.barStaticItemFilter.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItemFilter.CategoryGuid = new System.Guid("e236742d-adb7-4a8e-b578-8234456ac569");
            this.barStaticItemFilter.Id = 140;
            this.barStaticItemFilter.Name = "barStaticItemFilter";
            this.barStaticItemFilter.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemFilter.Width = 180;
            // 
            // barStaticItemTag
            // 
            this.barStaticItemTag.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemTag.CategoryGuid = new System.Guid("e236742d-adb7-4a8e-b578-8234456ac569");
            this.barStaticItemTag.Id = 141;
            this.barStaticItemTag.Name = "barStaticItemTag";
            this.barStaticItemTag.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemTag.Width = 170;
            // 
            // barStaticItemAction
            // 
            this.barStaticItemAction.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemAction.Caption = "Ready";
            this.barStaticItemAction.CategoryGuid = new System.Guid("e236742d-adb7-4a8e-b578-8234456ac569");
            this.barStaticItemAction.Id = 142;
            this.barStaticItemAction.Name = "barStaticItemAction";
            this.barStaticItemAction.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemAction.Width = 150;
            this.barEditItemProgress.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barEditItemProgress.Caption = "test1";
            this.barEditItemProgress.CategoryGuid = new System.Guid("e236742d-adb7-4a8e-b578-8234456ac569");
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar1;
            this.barEditItemProgress.EditValue = "0";
            this.barEditItemProgress.Id = 139;
            this.barEditItemProgress.Name = "barEditItemProgress";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barStaticItemMode
            // 
            this.barStaticItemMode.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemMode.CategoryGuid = new System.Guid("e236742d-adb7-4a8e-b578-8234456ac569");
            this.barStaticItemMode.Id = 143;
            this.barStaticItemMode.Name = "barStaticItemMode";
            this.barStaticItemMode.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemMode.Width = 100;
            // 
            // barStaticItemRowCount
            // 
            this.barStaticItemRowCount.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemRowCount.Id = 240;
            this.barStaticItemRowCount.Name = "barStaticItemRowCount";
            this.barStaticItemRowCount.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItemRowCount.Width = 100;
            this.bar4.BarName = "Custom Options";
            this.bar4.DockCol = 1;
            this.bar4.DockRow = 3;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUserSecurityProfileReport),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAuditTrailReport),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNAGPRAItemsReport),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNAGPRAInventoryReport)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.Text = "Custom Options";
            // 
            // barButtonItemUserSecurityProfileReport
            // 
            this.barButtonItemUserSecurityProfileReport.Caption = "User Security Profile Report";
            this.barButtonItemUserSecurityProfileReport.CategoryGuid = new System.Guid("de8c0148-a7a4-426d-beb3-15d3ad639880");
            this.barButtonItemUserSecurityProfileReport.Id = 241;
            this.barButtonItemUserSecurityProfileReport.Name = "barButtonItemUserSecurityProfileReport";
            // 
            // barButtonItemAuditTrailReport
            // 
            this.barButtonItemAuditTrailReport.Caption = "Audit Trail Report";
            this.barButtonItemAuditTrailReport.CategoryGuid = new System.Guid("de8c0148-a7a4-426d-beb3-15d3ad639880");
            this.barButtonItemAuditTrailReport.Id = 241;
            this.barButtonItemAuditTrailReport.Name = "barButtonItemAuditTrailReport";
            // 
            // barButtonItemNAGPRAItemsReport
            // 
            this.barButtonItemNAGPRAItemsReport.Caption = "NAGPRA Items Report";
            this.barButtonItemNAGPRAItemsReport.CategoryGuid = new System.Guid("de8c0148-a7a4-426d-beb3-15d3ad639880");
            this.barButtonItemNAGPRAItemsReport.Id = 243;
            this.barButtonItemNAGPRAItemsReport.Name = "barButtonItemNAGPRAItemsReport";
            // 
            // barButtonItemNAGPRAInventoryReport
            // 
            this.barButtonItemNAGPRAInventoryReport.Caption = "NAGPRA Inventory Report";
            this.barButtonItemNAGPRAInventoryReport.CategoryGuid = new System.Guid("de8c0148-a7a4-426d-beb3-15d3ad639880");
            this.barButtonItemNAGPRAInventoryReport.Id = 244;
            this.barButtonItemNAGPRAInventoryReport.Name = "barButtonItemNAGPRAInventoryReport";
            this.bar6.BarName = "Circulation";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 4;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCirculationFunctions),new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCirculationWithSelectedItems),new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCirculationReports),new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCirculationStatus),new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCirculationItemActivity)});
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.MultiLine = true;
            this.bar6.Text = "Circulation";
            // 
            // barLargeButtonItemCirculationReports
            // 
            this.barLargeButtonItemCirculationReports.Caption = "Circulation Reports";
            this.barLargeButtonItemCirculationReports.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barLargeButtonItemCirculationReports.Id = 263;
            this.barLargeButtonItemCirculationReports.Name = "barLargeButtonItemCirculationReports";
            // 
            // barLargeButtonItemCirculationStatus
            // 
            this.barLargeButtonItemCirculationStatus.Caption = "Status Report";
            this.barLargeButtonItemCirculationStatus.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barLargeButtonItemCirculationStatus.Id = 263;
            this.barLargeButtonItemCirculationStatus.Name = "barLargeButtonItemCirculationStatus";
            // 
            // barLargeButtonItemCirculationItemActivity
            // 
            this.barLargeButtonItemCirculationItemActivity.Caption = "Activity Report";
            this.barLargeButtonItemCirculationItemActivity.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.barLargeButtonItemCirculationItemActivity.Id = 263;
            this.barLargeButtonItemCirculationItemActivity.Name = "barLargeButtonItemCirculationItemActivity";
            // 
            // bar8
            // 
            this.bar8.BarName = "GridGroupBar";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 5;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._collapseAllGroupButton),new DevExpress.XtraBars.LinkPersistInfo(this._expandAllGroupButton)});
            this.bar8.OptionsBar.AllowQuickCustomization = false;
            this.bar8.OptionsBar.DrawDragBorder = false;
            this.bar8.Text = "Grid Group";
            // 
            // _collapseAllGroupButton
            // 
            this._collapseAllGroupButton.Caption = "Collapse All";
            this._collapseAllGroupButton.Id = 288;
            this._collapseAllGroupButton.Name = "_collapseAllGroupButton";
            // 
            // _expandAllGroupButton
            // 
            this._expandAllGroupButton.Caption = "Expand All";
            this._expandAllGroupButton.Id = 289;
            this._expandAllGroupButton.Name = "_expandAllGroupButton";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1028, 304);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 677);
            this.barDockControl2.Size = new System.Drawing.Size(1028, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 304);
            this.barDockControl3.Size = new System.Drawing.Size(0, 373);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1028, 304);
            this.barDockControl4.Size = new System.Drawing.Size(0, 373);
            // 
            // BarSubItemActions
            // 
            this.BarSubItemActions.Caption = "&Actions";
            this.BarSubItemActions.Id = 26;
            this.BarSubItemActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonGetDirectorySize)});
            this.BarSubItemActions.Name = "BarSubItemActions";
            // 
            // BarButtonGetDirectorySize
            // 
            this.BarButtonGetDirectorySize.Caption = "&Get Directory Size";
            this.BarButtonGetDirectorySize.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
            this.BarButtonGetDirectorySize.Id = 100;
            this.BarButtonGetDirectorySize.Name = "BarButtonGetDirectorySize";
            // 
            // BarButtonLogOff
            // 
            this.BarButtonLogOff.Caption = "Log &Off";
            this.BarButtonLogOff.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.BarButtonLogOff.Id = 33;
            this.BarButtonLogOff.Name = "BarButtonLogOff";
            // 
            // BarButtonWorkOffline
            // 
            this.BarButtonWorkOffline.Caption = "&Work Off-line";
            this.BarButtonWorkOffline.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.BarButtonWorkOffline.Id = 36;
            this.BarButtonWorkOffline.Name = "BarButtonWorkOffline";
            // 
            // BarSubItemList
            // 
            this.BarSubItemList.Caption = "&List";
            this.BarSubItemList.Id = 38;
            this.BarSubItemList.Name = "BarSubItemList";
            // 
            // BarSubItemAdvanced
            // 
            this.BarSubItemAdvanced.Caption = "&Advanced";
            this.BarSubItemAdvanced.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarSubItemAdvanced.Id = 43;
            this.BarSubItemAdvanced.Name = "BarSubItemAdvanced";
            // 
            // BarSubItemTagFiles
            // 
            this.BarSubItemTagFiles.Caption = "&Tag Files";
            this.BarSubItemTagFiles.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarSubItemTagFiles.Id = 44;
            this.BarSubItemTagFiles.Name = "BarSubItemTagFiles";
            // 
            // barButtonLaptopUpdate
            // 
            this.barButtonLaptopUpdate.Caption = "Laptop &Update";
            this.barButtonLaptopUpdate.CategoryGuid = new System.Guid("a4228681-056d-4019-850e-4353d2ab48ca");
            this.barButtonLaptopUpdate.Id = 52;
            this.barButtonLaptopUpdate.Name = "barButtonLaptopUpdate";
            // 
            // BarButtonRedo
            // 
            this.BarButtonRedo.Caption = "&Redo";
            this.BarButtonRedo.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
            this.BarButtonRedo.Id = 56;
            this.BarButtonRedo.ImageIndex = 28;
            this.BarButtonRedo.Name = "BarButtonRedo";
            // 
            // BarButtonRecordImages
            // 
            this.BarButtonRecordImages.Caption = "&Record Images";
            this.BarButtonRecordImages.CategoryGuid = new System.Guid("8fc20619-5caf-4699-9668-21a1e94661cb");
            this.BarButtonRecordImages.Id = 57;
            this.BarButtonRecordImages.ImageIndex = 36;
            this.BarButtonRecordImages.Name = "BarButtonRecordImages";
            // 
            // BarButtonAutoAdd
            // 
            this.BarButtonAutoAdd.Caption = "A&uto Add";
            this.BarButtonAutoAdd.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
            this.BarButtonAutoAdd.Id = 75;
            this.BarButtonAutoAdd.Name = "BarButtonAutoAdd";
            // 
            // barButtonSaveSelectionAsTagFile
            // 
            this.barButtonSaveSelectionAsTagFile.Caption = "&Save Selection as Tag File";
            this.barButtonSaveSelectionAsTagFile.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.barButtonSaveSelectionAsTagFile.Id = 79;
            this.barButtonSaveSelectionAsTagFile.ImageIndex = 15;
            this.barButtonSaveSelectionAsTagFile.Name = "barButtonSaveSelectionAsTagFile";
            // 
            // barButtonSaveDataSelectionCriteria
            // 
            this.barButtonSaveDataSelectionCriteria.Caption = "&Save Data Selection Criteria";
            this.barButtonSaveDataSelectionCriteria.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.barButtonSaveDataSelectionCriteria.Id = 80;
            this.barButtonSaveDataSelectionCriteria.ImageIndex = 15;
            this.barButtonSaveDataSelectionCriteria.Name = "barButtonSaveDataSelectionCriteria";
            // 
            // BarButtonCountRecords
            // 
            this.BarButtonCountRecords.Caption = "Co&unt Records";
            this.BarButtonCountRecords.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarButtonCountRecords.Id = 86;
            this.BarButtonCountRecords.ImageIndex = 112;
            this.BarButtonCountRecords.Name = "BarButtonCountRecords";
            // 
            // BarButtonReindexFiles
            // 
            this.BarButtonReindexFiles.Caption = "&Reindex Files";
            this.BarButtonReindexFiles.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonReindexFiles.Id = 89;
            this.BarButtonReindexFiles.Name = "BarButtonReindexFiles";
            // 
            // BarButtonDiagnostics
            // 
            this.BarButtonDiagnostics.Caption = "&Diagnostics";
            this.BarButtonDiagnostics.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonDiagnostics.Id = 92;
            this.BarButtonDiagnostics.ImageIndex = 41;
            this.BarButtonDiagnostics.Name = "BarButtonDiagnostics";
            // 
            // BarButtonReplaceLexiconClass
            // 
            this.BarButtonReplaceLexiconClass.Caption = "&Replace Lexicon Class";
            this.BarButtonReplaceLexiconClass.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonReplaceLexiconClass.Id = 93;
            this.BarButtonReplaceLexiconClass.ImageIndex = 38;
            this.BarButtonReplaceLexiconClass.Name = "BarButtonReplaceLexiconClass";
            // 
            // BarButtonResetMultiuserAccess
            // 
            this.BarButtonResetMultiuserAccess.Caption = "&Reset Multiuser Access";
            this.BarButtonResetMultiuserAccess.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonResetMultiuserAccess.Id = 94;
            this.BarButtonResetMultiuserAccess.Name = "BarButtonResetMultiuserAccess";
            // 
            // BarButtonStartSweep
            // 
            this.BarButtonStartSweep.Caption = "&Start Sweep";
            this.BarButtonStartSweep.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonStartSweep.Id = 95;
            this.BarButtonStartSweep.Name = "BarButtonStartSweep";
            // 
            // BarButtonUpdateAlvavikSetup
            // 
            this.BarButtonUpdateAlvavikSetup.Caption = "&Update Alvavik Setup";
            this.BarButtonUpdateAlvavikSetup.CategoryGuid = new System.Guid("397e1e79-a758-40ae-86a9-b491634c371f");
            this.BarButtonUpdateAlvavikSetup.Id = 96;
            this.BarButtonUpdateAlvavikSetup.Name = "BarButtonUpdateAlvavikSetup";
            // 
            // BarButtonRequestConservation
            // 
            this.BarButtonRequestConservation.Caption = "&Request Conservation";
            this.BarButtonRequestConservation.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
            this.BarButtonRequestConservation.Id = 103;
            this.BarButtonRequestConservation.Name = "BarButtonRequestConservation";
            // 
            // BarButtonExportConservation
            // 
            this.BarButtonExportConservation.Caption = "&Export Conservation";
            this.BarButtonExportConservation.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
            this.BarButtonExportConservation.Id = 104;
            this.BarButtonExportConservation.Name = "BarButtonExportConservation";
            // 
            // BarButtonImportConservation
            // 
            this.BarButtonImportConservation.Caption = "&Import Conservation";
            this.BarButtonImportConservation.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
            this.BarButtonImportConservation.Id = 105;
            this.BarButtonImportConservation.Name = "BarButtonImportConservation";
            // 
            // BarButtonUpdateConservation
            // 
            this.BarButtonUpdateConservation.Caption = "&Update Conservation";
            this.BarButtonUpdateConservation.CategoryGuid = new System.Guid("126c3ae8-d76f-4afb-ba29-d6c3e59deb8b");
            this.BarButtonUpdateConservation.Id = 106;
            this.BarButtonUpdateConservation.Name = "BarButtonUpdateConservation";
            // 
            // BarButtonFieldHelp
            // 
            this.BarButtonFieldHelp.Caption = "&Field Help";
            this.BarButtonFieldHelp.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonFieldHelp.Id = 108;
            this.BarButtonFieldHelp.ImageIndex = 35;
            this.BarButtonFieldHelp.Name = "BarButtonFieldHelp";
            // 
            // BarButtonDynamicHelp
            // 
            this.BarButtonDynamicHelp.Caption = "&Dynamic Help";
            this.BarButtonDynamicHelp.CategoryGuid = new System.Guid("1745426d-426d-4ea3-8e13-db0c465251d2");
            this.BarButtonDynamicHelp.Id = 109;
            this.BarButtonDynamicHelp.ImageIndex = 35;
            this.BarButtonDynamicHelp.Name = "BarButtonDynamicHelp";
            this.BarButtonDynamicHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // BarButtonNavBarQuickActions
            // 
            this.BarButtonNavBarQuickActions.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonNavBarQuickActions.Caption = "&Quick Actions";
            this.BarButtonNavBarQuickActions.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.BarButtonNavBarQuickActions.Id = 119;
            this.BarButtonNavBarQuickActions.Name = "BarButtonNavBarQuickActions";
            // 
            // BarButtonNavBarDynamicHelp
            // 
            this.BarButtonNavBarDynamicHelp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonNavBarDynamicHelp.Caption = "&Dynamic Help";
            this.BarButtonNavBarDynamicHelp.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.BarButtonNavBarDynamicHelp.Id = 120;
            this.BarButtonNavBarDynamicHelp.Name = "BarButtonNavBarDynamicHelp";
            // 
            // BarButtonNavBarSupplementals
            // 
            this.BarButtonNavBarSupplementals.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonNavBarSupplementals.Caption = "&Supplementals";
            this.BarButtonNavBarSupplementals.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.BarButtonNavBarSupplementals.Id = 121;
            this.BarButtonNavBarSupplementals.Name = "BarButtonNavBarSupplementals";
            // 
            // BarButtonNavBarTagFileBuilder
            // 
            this.BarButtonNavBarTagFileBuilder.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonNavBarTagFileBuilder.Caption = "&Tag File Builder";
            this.BarButtonNavBarTagFileBuilder.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.BarButtonNavBarTagFileBuilder.Id = 122;
            this.BarButtonNavBarTagFileBuilder.Name = "BarButtonNavBarTagFileBuilder";
            // 
            // BarButtonNavBarReminders
            // 
            this.BarButtonNavBarReminders.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BarButtonNavBarReminders.Caption = "&Reminders";
            this.BarButtonNavBarReminders.CategoryGuid = new System.Guid("02c52488-98bb-4e77-a9f2-2f3073c82d8e");
            this.BarButtonNavBarReminders.Id = 123;
            this.BarButtonNavBarReminders.Name = "BarButtonNavBarReminders";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 124;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // BarSubItemTagSetBuilding
            // 
            this.BarSubItemTagSetBuilding.Caption = "Tag Set Building";
            this.BarSubItemTagSetBuilding.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarSubItemTagSetBuilding.Id = 126;
            this.BarSubItemTagSetBuilding.Name = "BarSubItemTagSetBuilding";
            // 
            // BarSubItemActiveTagSet
            // 
            this.BarSubItemActiveTagSet.Caption = "Active Tag Set";
            this.BarSubItemActiveTagSet.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarSubItemActiveTagSet.Id = 127;
            this.BarSubItemActiveTagSet.Name = "BarSubItemActiveTagSet";
            // 
            // BarButtonItemCreateSuppTag
            // 
            this.BarButtonItemCreateSuppTag.Caption = "Create Supplemental Tag Set";
            this.BarButtonItemCreateSuppTag.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
            this.BarButtonItemCreateSuppTag.Id = 132;
            this.BarButtonItemCreateSuppTag.Name = "BarButtonItemCreateSuppTag";
            // 
            // BarButtonItemRemoveDuplicatesTag
            // 
            this.BarButtonItemRemoveDuplicatesTag.Caption = "Remove Duplicates from Tag Set";
            this.BarButtonItemRemoveDuplicatesTag.CategoryGuid = new System.Guid("708fc74e-2e51-4fd1-991b-55845fe23426");
        }
    }
}
