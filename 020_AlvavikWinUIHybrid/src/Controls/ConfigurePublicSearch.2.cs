/*
 * Lays out the archive settings, browse and search tab controls, fills their choice lists and
 * wires link and selection events to handler methods the partial class must define.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Alvavik.WinUIHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using AMS.Profile;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Collections.Generic;

namespace Alvavik.WinUIHybrid.Controls {
	/// <summary>
	/// Prompt user to Configures the Public Interface and its components
	/// </summary>
    public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl { // UI_Control 2015 - Generic designer replaces (System.Windows.Forms.UserControl) with (DevExpress.XtraEditors.XtraUserControl)
        #region Windows Methods
        /// <summary>
        /// panel1 is 332 pixels tall but holds controls down to y=496, so AutoScroll makes the
        /// lower search fields reachable.
        /// </summary>
        private void InitializeComponentPart3() {
            this.label179.Size = new System.Drawing.Size(77, 13);
            this.label179.TabIndex = 62;
            this.label179.Text = "Artist Link Title";
            // 
            // textARResultComment
            // 
            this.textARResultComment.Location = new System.Drawing.Point(333, 442);
            this.textARResultComment.Name = "textARResultComment";
            this.textARResultComment.Size = new System.Drawing.Size(232, 20);
            this.textARResultComment.TabIndex = 19;
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(144, 445);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(122, 13);
            this.label176.TabIndex = 61;
            this.label176.Text = "Heading For Results List";
            // 
            // comboARShowPageSize
            // 
            this.comboARShowPageSize.FormattingEnabled = true;
            this.comboARShowPageSize.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboARShowPageSize.Location = new System.Drawing.Point(334, 385);
            this.comboARShowPageSize.Name = "comboARShowPageSize";
            this.comboARShowPageSize.Size = new System.Drawing.Size(76, 21);
            this.comboARShowPageSize.TabIndex = 17;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(146, 388);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(117, 13);
            this.label170.TabIndex = 58;
            this.label170.Text = "Show Page Size Option";
            // 
            // comboARBrowseSubjectsOnly
            // 
            this.comboARBrowseSubjectsOnly.FormattingEnabled = true;
            this.comboARBrowseSubjectsOnly.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboARBrowseSubjectsOnly.Location = new System.Drawing.Point(622, 358);
            this.comboARBrowseSubjectsOnly.Name = "comboARBrowseSubjectsOnly";
            this.comboARBrowseSubjectsOnly.Size = new System.Drawing.Size(76, 21);
            this.comboARBrowseSubjectsOnly.TabIndex = 16;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(433, 361);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(111, 13);
            this.label168.TabIndex = 17;
            this.label168.Text = "Browse Subjects Only";
            // 
            // comboSeachOnlyArch
            // 
            this.comboSeachOnlyArch.FormattingEnabled = true;
            this.comboSeachOnlyArch.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboSeachOnlyArch.Location = new System.Drawing.Point(334, 358);
            this.comboSeachOnlyArch.Name = "comboSeachOnlyArch";
            this.comboSeachOnlyArch.Size = new System.Drawing.Size(76, 21);
            this.comboSeachOnlyArch.TabIndex = 15;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(145, 361);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(106, 13);
            this.label164.TabIndex = 49;
            this.label164.Text = "Hide Browse Options";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(146, 332);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(158, 13);
            this.label162.TabIndex = 47;
            this.label162.Text = "Advanced Search Select Option";
            // 
            // comboAdvancedSelectOptionArch
            // 
            this.comboAdvancedSelectOptionArch.FormattingEnabled = true;
            this.comboAdvancedSelectOptionArch.Items.AddRange(new object[] {
            "Use pull down control",
            "Use multiple selection screen"});
            this.comboAdvancedSelectOptionArch.Location = new System.Drawing.Point(334, 331);
            this.comboAdvancedSelectOptionArch.Name = "comboAdvancedSelectOptionArch";
            this.comboAdvancedSelectOptionArch.Size = new System.Drawing.Size(150, 21);
            this.comboAdvancedSelectOptionArch.TabIndex = 14;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(420, 122);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(134, 13);
            this.label160.TabIndex = 45;
            this.label160.Text = "Browse Image Click Option";
            // 
            // comboImageClickArch
            // 
            this.comboImageClickArch.FormattingEnabled = true;
            this.comboImageClickArch.Items.AddRange(new object[] {
            "No Action",
            "Show Image",
            "Show Image as PDF"});
            this.comboImageClickArch.Location = new System.Drawing.Point(563, 118);
            this.comboImageClickArch.Name = "comboImageClickArch";
            this.comboImageClickArch.Size = new System.Drawing.Size(135, 21);
            this.comboImageClickArch.TabIndex = 5;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(146, 305);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(112, 13);
            this.label156.TabIndex = 37;
            this.label156.Text = "Show Lexicon Options";
            // 
            // comboLexiconOptionsArch
            // 
            this.comboLexiconOptionsArch.FormattingEnabled = true;
            this.comboLexiconOptionsArch.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboLexiconOptionsArch.Location = new System.Drawing.Point(334, 304);
            this.comboLexiconOptionsArch.Name = "comboLexiconOptionsArch";
            this.comboLexiconOptionsArch.Size = new System.Drawing.Size(76, 21);
            this.comboLexiconOptionsArch.TabIndex = 13;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(146, 278);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(133, 13);
            this.label155.TabIndex = 35;
            this.label155.Text = "Show Image Select Option";
            // 
            // comboImageSearchArch
            // 
            this.comboImageSearchArch.FormattingEnabled = true;
            this.comboImageSearchArch.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboImageSearchArch.Location = new System.Drawing.Point(334, 277);
            this.comboImageSearchArch.Name = "comboImageSearchArch";
            this.comboImageSearchArch.Size = new System.Drawing.Size(76, 21);
            this.comboImageSearchArch.TabIndex = 12;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(146, 251);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(102, 13);
            this.label154.TabIndex = 33;
            this.label154.Text = "Show Search Levels";
            // 
            // comboSearchLevelsArch
            // 
            this.comboSearchLevelsArch.FormattingEnabled = true;
            this.comboSearchLevelsArch.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboSearchLevelsArch.Location = new System.Drawing.Point(334, 250);
            this.comboSearchLevelsArch.Name = "comboSearchLevelsArch";
            this.comboSearchLevelsArch.Size = new System.Drawing.Size(76, 21);
            this.comboSearchLevelsArch.TabIndex = 11;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(146, 199);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(152, 13);
            this.label153.TabIndex = 31;
            this.label153.Text = "Show Email Item Request Link ";
            // 
            // comboShowEmail
            // 
            this.comboShowEmail.FormattingEnabled = true;
            this.comboShowEmail.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboShowEmail.Location = new System.Drawing.Point(334, 198);
            this.comboShowEmail.Name = "comboShowEmail";
            this.comboShowEmail.Size = new System.Drawing.Size(76, 21);
            this.comboShowEmail.TabIndex = 9;
            // 
            // textSpecialInterestTitleArchives
            // 
            this.textSpecialInterestTitleArchives.Location = new System.Drawing.Point(334, 224);
            this.textSpecialInterestTitleArchives.Name = "textSpecialInterestTitleArchives";
            this.textSpecialInterestTitleArchives.Size = new System.Drawing.Size(232, 20);
            this.textSpecialInterestTitleArchives.TabIndex = 10;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(145, 227);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(155, 13);
            this.label152.TabIndex = 28;
            this.label152.Text = "Special Interest Checkbox Title";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(420, 148);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(195, 13);
            this.label142.TabIndex = 27;
            this.label142.Text = "Restrict Hot Links Search to Word Type";
            // 
            // comboWordTypeArch
            // 
            this.comboWordTypeArch.FormattingEnabled = true;
            this.comboWordTypeArch.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboWordTypeArch.Location = new System.Drawing.Point(622, 147);
            this.comboWordTypeArch.Name = "comboWordTypeArch";
            this.comboWordTypeArch.Size = new System.Drawing.Size(76, 21);
            this.comboWordTypeArch.TabIndex = 7;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(145, 173);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(161, 13);
            this.label124.TabIndex = 25;
            this.label124.Text = "Use Icons instead of Thumbnails";
            // 
            // comboUseIconsArchives
            // 
            this.comboUseIconsArchives.FormattingEnabled = true;
            this.comboUseIconsArchives.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboUseIconsArchives.Location = new System.Drawing.Point(333, 172);
            this.comboUseIconsArchives.Name = "comboUseIconsArchives";
            this.comboUseIconsArchives.Size = new System.Drawing.Size(76, 21);
            this.comboUseIconsArchives.TabIndex = 8;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(145, 147);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(170, 13);
            this.label104.TabIndex = 23;
            this.label104.Text = "Enable Global Search for Hot Links";
            // 
            // comboGlobalSearchArchives
            // 
            this.comboGlobalSearchArchives.FormattingEnabled = true;
            this.comboGlobalSearchArchives.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboGlobalSearchArchives.Location = new System.Drawing.Point(333, 146);
            this.comboGlobalSearchArchives.Name = "comboGlobalSearchArchives";
            this.comboGlobalSearchArchives.Size = new System.Drawing.Size(76, 21);
            this.comboGlobalSearchArchives.TabIndex = 6;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(145, 122);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(137, 13);
            this.label64.TabIndex = 21;
            this.label64.Text = "Allow Right Click on Images";
            // 
            // comboAllowRightClickArchives
            // 
            this.comboAllowRightClickArchives.FormattingEnabled = true;
            this.comboAllowRightClickArchives.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboAllowRightClickArchives.Location = new System.Drawing.Point(334, 120);
            this.comboAllowRightClickArchives.Name = "comboAllowRightClickArchives";
            this.comboAllowRightClickArchives.Size = new System.Drawing.Size(76, 21);
            this.comboAllowRightClickArchives.TabIndex = 4;
            // 
            // imageListARDirectories
            // 
            this.imageListARDirectories.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.imageListARDirectories.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageListARDirectories.ItemHeight = 15;
            this.imageListARDirectories.Location = new System.Drawing.Point(0, 0);
            this.imageListARDirectories.Name = "imageListARDirectories";
            this.imageListARDirectories.Size = new System.Drawing.Size(139, 515);
            this.imageListARDirectories.TabIndex = 0;
            this.imageListARDirectories.SelectedIndexChanged += new System.EventHandler(this.imageListARDirectories_SelectedIndexChanged);
            // 
            // statusBar2
            // 
            this.statusBar2.Location = new System.Drawing.Point(0, 515);
            this.statusBar2.Name = "statusBar2";
            this.statusBar2.Size = new System.Drawing.Size(707, 22);
            this.statusBar2.TabIndex = 18;
            // 
            // LinkARAddNew
            // 
            this.LinkARAddNew.AutoSize = true;
            this.LinkARAddNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkARAddNew.Location = new System.Drawing.Point(344, 476);
            this.LinkARAddNew.Name = "LinkARAddNew";
            this.LinkARAddNew.Size = new System.Drawing.Size(50, 13);
            this.LinkARAddNew.TabIndex = 20;
            this.LinkARAddNew.TabStop = true;
            this.LinkARAddNew.Text = "Add New";
            this.LinkARAddNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkARAddNew_LinkClicked);
            // 
            // LinkARDelete
            // 
            this.LinkARDelete.AutoSize = true;
            this.LinkARDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkARDelete.Location = new System.Drawing.Point(421, 476);
            this.LinkARDelete.Name = "LinkARDelete";
            this.LinkARDelete.Size = new System.Drawing.Size(38, 13);
            this.LinkARDelete.TabIndex = 21;
            this.LinkARDelete.TabStop = true;
            this.LinkARDelete.Text = "Delete";
            this.LinkARDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkARDelete_LinkClicked);
            // 
            // LinkARSaveClose
            // 
            this.LinkARSaveClose.AutoSize = true;
            this.LinkARSaveClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkARSaveClose.Location = new System.Drawing.Point(485, 476);
            this.LinkARSaveClose.Name = "LinkARSaveClose";
            this.LinkARSaveClose.Size = new System.Drawing.Size(81, 13);
            this.LinkARSaveClose.TabIndex = 22;
            this.LinkARSaveClose.TabStop = true;
            this.LinkARSaveClose.Text = "Save and Close";
            this.LinkARSaveClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkARSaveClose_LinkClicked);
            // 
            // LinkARClose
            // 
            this.LinkARClose.AutoSize = true;
            this.LinkARClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkARClose.Location = new System.Drawing.Point(651, 476);
            this.LinkARClose.Name = "LinkARClose";
            this.LinkARClose.Size = new System.Drawing.Size(33, 13);
            this.LinkARClose.TabIndex = 24;
            this.LinkARClose.TabStop = true;
            this.LinkARClose.Text = "Close";
            this.LinkARClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkARClose_LinkClicked);
            // 
            // LinkARSave
            // 
            this.LinkARSave.AutoSize = true;
            this.LinkARSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkARSave.Location = new System.Drawing.Point(593, 476);
            this.LinkARSave.Name = "LinkARSave";
            this.LinkARSave.Size = new System.Drawing.Size(31, 13);
            this.LinkARSave.TabIndex = 23;
            this.LinkARSave.TabStop = true;
            this.LinkARSave.Text = "Save";
            this.LinkARSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkARSave_LinkClicked);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(146, 49);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(142, 13);
            this.label56.TabIndex = 8;
            this.label56.Text = "Directory or Model Directory";
            // 
            // ARDirectory
            // 
            this.ARDirectory.FormattingEnabled = true;
            this.ARDirectory.Location = new System.Drawing.Point(334, 46);
            this.ARDirectory.Name = "ARDirectory";
            this.ARDirectory.Size = new System.Drawing.Size(232, 21);
            this.ARDirectory.TabIndex = 1;
            this.ARDirectory.SelectedIndexChanged += new System.EventHandler(this.ARDirectory_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(145, 23);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(36, 13);
            this.label57.TabIndex = 6;
            this.label57.Text = "Scope";
            this.label57.Visible = false;
            // 
            // ARScope
            // 
            this.ARScope.FormattingEnabled = true;
            this.ARScope.Location = new System.Drawing.Point(334, 21);
            this.ARScope.Name = "ARScope";
            this.ARScope.Size = new System.Drawing.Size(232, 21);
            this.ARScope.TabIndex = 0;
            this.ARScope.Visible = false;
            // 
            // linkLabel18
            // 
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Location = new System.Drawing.Point(581, 97);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(42, 13);
            this.linkLabel18.TabIndex = 4;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Text = "Browse";
            // 
            // ArchivesMasterPage
            // 
            this.ArchivesMasterPage.Location = new System.Drawing.Point(334, 95);
            this.ArchivesMasterPage.Name = "ArchivesMasterPage";
            this.ArchivesMasterPage.Size = new System.Drawing.Size(232, 20);
            this.ArchivesMasterPage.TabIndex = 3;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(145, 97);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(103, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "Master Page Layout";
            // 
            // ArchivesMainTitle
            // 
            this.ArchivesMainTitle.Location = new System.Drawing.Point(334, 71);
            this.ArchivesMainTitle.Name = "ArchivesMainTitle";
            this.ArchivesMainTitle.Size = new System.Drawing.Size(232, 20);
            this.ArchivesMainTitle.TabIndex = 2;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(145, 73);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(52, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "Main Title";
            // 
            // ARBrowseSeriesFieldTab
            // 
            this.ARBrowseSeriesFieldTab.Controls.Add(this.textARBrowseStartingWithHeading);
            this.ARBrowseSeriesFieldTab.Controls.Add(this.label173);
            this.ARBrowseSeriesFieldTab.Controls.Add(this.textAROrganizeByHeading);
            this.ARBrowseSeriesFieldTab.Controls.Add(this.label174);
            this.ARBrowseSeriesFieldTab.Controls.Add(this.ARBrowseFields);
            this.ARBrowseSeriesFieldTab.Name = "ARBrowseSeriesFieldTab";
            this.ARBrowseSeriesFieldTab.Size = new System.Drawing.Size(707, 537);
            this.ARBrowseSeriesFieldTab.Text = "Browse";
            // 
            // textARBrowseStartingWithHeading
            // 
            this.textARBrowseStartingWithHeading.EditValue = "Browse starting with: ";
            this.textARBrowseStartingWithHeading.Location = new System.Drawing.Point(427, 8);
            this.textARBrowseStartingWithHeading.Name = "textARBrowseStartingWithHeading";
            this.textARBrowseStartingWithHeading.Size = new System.Drawing.Size(120, 20);
            this.textARBrowseStartingWithHeading.TabIndex = 29;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(273, 11);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(150, 13);
            this.label173.TabIndex = 30;
            this.label173.Text = "Browse Starting With Heading";
            // 
            // textAROrganizeByHeading
            // 
            this.textAROrganizeByHeading.EditValue = "Organize by: ";
            this.textAROrganizeByHeading.Location = new System.Drawing.Point(146, 8);
            this.textAROrganizeByHeading.Name = "textAROrganizeByHeading";
            this.textAROrganizeByHeading.Size = new System.Drawing.Size(93, 20);
            this.textAROrganizeByHeading.TabIndex = 27;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(5, 11);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(107, 13);
            this.label174.TabIndex = 28;
            this.label174.Text = "Organize By Heading";
            // 
            // ARBrowseFields
            // 
            this.ARBrowseFields.Location = new System.Drawing.Point(2, 33);
            this.ARBrowseFields.Name = "ARBrowseFields";
            this.ARBrowseFields.SelectedTabPage = this.ARBrowseGroupSortTab;
            this.ARBrowseFields.Size = new System.Drawing.Size(699, 483);
            this.ARBrowseFields.TabIndex = 23;
            this.ARBrowseFields.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ARBrowseGroupSortTab,
            this.ARBrowseSeriesSortTab,
            this.ARBrowseFileUnitSortTab,
            this.ARBrowseBiblioSortTab});
            // 
            // ARBrowseGroupSortTab
            // 
            this.ARBrowseGroupSortTab.Controls.Add(this.label61);
            this.ARBrowseGroupSortTab.Controls.Add(this.label60);
            this.ARBrowseGroupSortTab.Controls.Add(this.ARGroupBrowseFields);
            this.ARBrowseGroupSortTab.Controls.Add(this.ARGroupSort);
            this.ARBrowseGroupSortTab.Name = "ARBrowseGroupSortTab";
            this.ARBrowseGroupSortTab.Size = new System.Drawing.Size(693, 455);
            this.ARBrowseGroupSortTab.Text = "Collection";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Dock = System.Windows.Forms.DockStyle.Top;
            this.label61.Location = new System.Drawing.Point(0, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(69, 13);
            this.label61.TabIndex = 24;
            this.label61.Text = "Organize By:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(3, 213);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(115, 13);
            this.label60.TabIndex = 23;
            this.label60.Text = "Results fields to show:";
            // 
            // ARGroupBrowseFields
            // 
            this.ARGroupBrowseFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARGroupBrowseFields.Appearance.Options.UseFont = true;
            this.ARGroupBrowseFields.Location = new System.Drawing.Point(1, 232);
            this.ARGroupBrowseFields.Name = "ARGroupBrowseFields";
            this.ARGroupBrowseFields.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.ARGroupBrowseFields.Size = new System.Drawing.Size(688, 252);
            this.ARGroupBrowseFields.TabIndex = 1;
            // 
            // ARGroupSort
            // 
            this.ARGroupSort.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARGroupSort.Appearance.Options.UseFont = true;
            this.ARGroupSort.Location = new System.Drawing.Point(0, 49);
            this.ARGroupSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ARGroupSort.Name = "ARGroupSort";
            this.ARGroupSort.PickListLabel = "Available Sorts";
            this.ARGroupSort.SelectedLabel = "Selected Sorts";
            this.ARGroupSort.Size = new System.Drawing.Size(693, 167);
            this.ARGroupSort.TabIndex = 0;
            // 
            // ARBrowseSeriesSortTab
            // 
            this.ARBrowseSeriesSortTab.Controls.Add(this.label98);
            this.ARBrowseSeriesSortTab.Controls.Add(this.label99);
            this.ARBrowseSeriesSortTab.Controls.Add(this.ARSeriesBrowseFields);
            this.ARBrowseSeriesSortTab.Controls.Add(this.ARSeriesSort);
            this.ARBrowseSeriesSortTab.Name = "ARBrowseSeriesSortTab";
            this.ARBrowseSeriesSortTab.Size = new System.Drawing.Size(693, 455);
            this.ARBrowseSeriesSortTab.Text = "Series";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Dock = System.Windows.Forms.DockStyle.Top;
            this.label98.Location = new System.Drawing.Point(0, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(69, 13);
            this.label98.TabIndex = 28;
            this.label98.Text = "Organize By:";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(3, 213);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(115, 13);
            this.label99.TabIndex = 27;
            this.label99.Text = "Results fields to show:";
            // 
            // ARSeriesBrowseFields
            // 
            this.ARSeriesBrowseFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSeriesBrowseFields.Appearance.Options.UseFont = true;
            this.ARSeriesBrowseFields.Location = new System.Drawing.Point(1, 232);
            this.ARSeriesBrowseFields.Name = "ARSeriesBrowseFields";
            this.ARSeriesBrowseFields.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.ARSeriesBrowseFields.Size = new System.Drawing.Size(688, 252);
            this.ARSeriesBrowseFields.TabIndex = 1;
            // 
            // ARSeriesSort
            // 
            this.ARSeriesSort.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSeriesSort.Appearance.Options.UseFont = true;
            this.ARSeriesSort.Location = new System.Drawing.Point(0, 49);
            this.ARSeriesSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ARSeriesSort.Name = "ARSeriesSort";
            this.ARSeriesSort.PickListLabel = "Available Sorts";
            this.ARSeriesSort.SelectedLabel = "Selected Sorts";
            this.ARSeriesSort.Size = new System.Drawing.Size(693, 167);
            this.ARSeriesSort.TabIndex = 0;
            // 
            // ARBrowseFileUnitSortTab
            // 
            this.ARBrowseFileUnitSortTab.Controls.Add(this.label100);
            this.ARBrowseFileUnitSortTab.Controls.Add(this.label101);
            this.ARBrowseFileUnitSortTab.Controls.Add(this.ARFileUnitBrowseFields);
            this.ARBrowseFileUnitSortTab.Controls.Add(this.ARFileUnitSort);
            this.ARBrowseFileUnitSortTab.Name = "ARBrowseFileUnitSortTab";
            this.ARBrowseFileUnitSortTab.Size = new System.Drawing.Size(693, 455);
            this.ARBrowseFileUnitSortTab.Text = "File Unit";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Dock = System.Windows.Forms.DockStyle.Top;
            this.label100.Location = new System.Drawing.Point(0, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(69, 13);
            this.label100.TabIndex = 28;
            this.label100.Text = "Organize By:";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(3, 213);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(115, 13);
            this.label101.TabIndex = 27;
            this.label101.Text = "Results fields to show:";
            // 
            // ARFileUnitBrowseFields
            // 
            this.ARFileUnitBrowseFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARFileUnitBrowseFields.Appearance.Options.UseFont = true;
            this.ARFileUnitBrowseFields.Location = new System.Drawing.Point(1, 232);
            this.ARFileUnitBrowseFields.Name = "ARFileUnitBrowseFields";
            this.ARFileUnitBrowseFields.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.ARFileUnitBrowseFields.Size = new System.Drawing.Size(688, 252);
            this.ARFileUnitBrowseFields.TabIndex = 26;
            // 
            // ARFileUnitSort
            // 
            this.ARFileUnitSort.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARFileUnitSort.Appearance.Options.UseFont = true;
            this.ARFileUnitSort.Location = new System.Drawing.Point(0, 49);
            this.ARFileUnitSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ARFileUnitSort.Name = "ARFileUnitSort";
            this.ARFileUnitSort.PickListLabel = "Available Sorts";
            this.ARFileUnitSort.SelectedLabel = "Selected Sorts";
            this.ARFileUnitSort.Size = new System.Drawing.Size(693, 167);
            this.ARFileUnitSort.TabIndex = 25;
            // 
            // ARBrowseBiblioSortTab
            // 
            this.ARBrowseBiblioSortTab.Controls.Add(this.label102);
            this.ARBrowseBiblioSortTab.Controls.Add(this.label103);
            this.ARBrowseBiblioSortTab.Controls.Add(this.ARBiblioBrowseFields);
            this.ARBrowseBiblioSortTab.Controls.Add(this.ARBiblioSort);
            this.ARBrowseBiblioSortTab.Name = "ARBrowseBiblioSortTab";
            this.ARBrowseBiblioSortTab.Size = new System.Drawing.Size(693, 455);
            this.ARBrowseBiblioSortTab.Text = "Item Level";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Dock = System.Windows.Forms.DockStyle.Top;
            this.label102.Location = new System.Drawing.Point(0, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(69, 13);
            this.label102.TabIndex = 28;
            this.label102.Text = "Organize By:";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(3, 213);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(115, 13);
            this.label103.TabIndex = 27;
            this.label103.Text = "Results fields to show:";
            // 
            // ARBiblioBrowseFields
            // 
            this.ARBiblioBrowseFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARBiblioBrowseFields.Appearance.Options.UseFont = true;
            this.ARBiblioBrowseFields.Location = new System.Drawing.Point(1, 200);
            this.ARBiblioBrowseFields.Name = "ARBiblioBrowseFields";
            this.ARBiblioBrowseFields.SelectedColumns = new Alvavik.BusinessHybrid.IPseudoFieldMetadata[0];
            this.ARBiblioBrowseFields.Size = new System.Drawing.Size(688, 252);
            this.ARBiblioBrowseFields.TabIndex = 26;
            // 
            // ARBiblioSort
            // 
            this.ARBiblioSort.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARBiblioSort.Appearance.Options.UseFont = true;
            this.ARBiblioSort.Location = new System.Drawing.Point(0, 17);
            this.ARBiblioSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ARBiblioSort.Name = "ARBiblioSort";
            this.ARBiblioSort.PickListLabel = "Available Sorts";
            this.ARBiblioSort.SelectedLabel = "Selected Sorts";
            this.ARBiblioSort.Size = new System.Drawing.Size(693, 167);
            this.ARBiblioSort.TabIndex = 25;
            // 
            // ARBrowseFileUnitFieldTab
            // 
            this.ARBrowseFileUnitFieldTab.Controls.Add(this.panel1);
            this.ARBrowseFileUnitFieldTab.Controls.Add(this.label62);
            this.ARBrowseFileUnitFieldTab.Controls.Add(this.ARSearchFields);
            this.ARBrowseFileUnitFieldTab.Name = "ARBrowseFileUnitFieldTab";
            this.ARBrowseFileUnitFieldTab.Size = new System.Drawing.Size(707, 537);
            this.ARBrowseFileUnitFieldTab.Text = "Search";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.comboArSubject8);
            this.panel1.Controls.Add(this.label132);
            this.panel1.Controls.Add(this.comboArSubject7);
            this.panel1.Controls.Add(this.label131);
            this.panel1.Controls.Add(this.comboArSubject6);
            this.panel1.Controls.Add(this.label130);
            this.panel1.Controls.Add(this.comboArSubject5);
            this.panel1.Controls.Add(this.label129);
            this.panel1.Controls.Add(this.comboArSubject4);
            this.panel1.Controls.Add(this.label128);
            this.panel1.Controls.Add(this.comboArSubject3);
            this.panel1.Controls.Add(this.label127);
            this.panel1.Controls.Add(this.comboArSubject2);
            this.panel1.Controls.Add(this.label126);
            this.panel1.Controls.Add(this.comboArSubject1);
            this.panel1.Controls.Add(this.label125);
            this.panel1.Controls.Add(this.ARSearchSelect8);
            this.panel1.Controls.Add(this.ARSearchType8);
            this.panel1.Controls.Add(this.label111);
            this.panel1.Controls.Add(this.ARSearchExample8);
            this.panel1.Controls.Add(this.ARSearchTitle8);
            this.panel1.Controls.Add(this.label112);
            this.panel1.Controls.Add(this.label113);
            this.panel1.Controls.Add(this.ARSearchSelect7);
            this.panel1.Controls.Add(this.ARSearchType7);
            this.panel1.Controls.Add(this.label108);
            this.panel1.Controls.Add(this.ARSearchExample7);
            this.panel1.Controls.Add(this.ARSearchTitle7);
            this.panel1.Controls.Add(this.label109);
            this.panel1.Controls.Add(this.label110);
            this.panel1.Controls.Add(this.ARSearchSelect6);
            this.panel1.Controls.Add(this.ARSearchType6);
            this.panel1.Controls.Add(this.label105);
            this.panel1.Controls.Add(this.ARSearchExample6);
            this.panel1.Controls.Add(this.ARSearchTitle6);
            this.panel1.Controls.Add(this.label106);
            this.panel1.Controls.Add(this.label107);
            this.panel1.Controls.Add(this.label79);
            this.panel1.Controls.Add(this.ARSearchSelect5);
            this.panel1.Controls.Add(this.ARSearchType5);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.ARSearchExample5);
            this.panel1.Controls.Add(this.ARSearchTitle5);
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.label68);
            this.panel1.Controls.Add(this.ARSearchSelect4);
            this.panel1.Controls.Add(this.ARSearchType4);
            this.panel1.Controls.Add(this.label69);
            this.panel1.Controls.Add(this.ARSearchExample4);
            this.panel1.Controls.Add(this.ARSearchTitle4);
            this.panel1.Controls.Add(this.label70);
            this.panel1.Controls.Add(this.label71);
            this.panel1.Controls.Add(this.ARSearchSelect3);
            this.panel1.Controls.Add(this.ARSearchType3);
            this.panel1.Controls.Add(this.label72);
            this.panel1.Controls.Add(this.ARSearchExample3);
            this.panel1.Controls.Add(this.ARSearchTitle3);
            this.panel1.Controls.Add(this.label73);
            this.panel1.Controls.Add(this.label74);
            this.panel1.Controls.Add(this.ARSearchSelect2);
            this.panel1.Controls.Add(this.ARSearchType2);
            this.panel1.Controls.Add(this.label75);
            this.panel1.Controls.Add(this.ARSearchExample2);
            this.panel1.Controls.Add(this.ARSearchTitle2);
            this.panel1.Controls.Add(this.label76);
            this.panel1.Controls.Add(this.label77);
            this.panel1.Controls.Add(this.ARSearchSelect1);
            this.panel1.Controls.Add(this.ARSearchType1);
            this.panel1.Controls.Add(this.label78);
            this.panel1.Controls.Add(this.ARSearchExample1);
            this.panel1.Controls.Add(this.ARSearchTitle1);
            this.panel1.Controls.Add(this.label80);
            this.panel1.Controls.Add(this.label81);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(691, 332);
            this.panel1.TabIndex = 58;
            // 
            // comboArSubject8
            // 
            this.comboArSubject8.FormattingEnabled = true;
            this.comboArSubject8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject8.Location = new System.Drawing.Point(555, 496);
            this.comboArSubject8.Name = "comboArSubject8";
            this.comboArSubject8.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject8.TabIndex = 40;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(565, 481);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(89, 13);
            this.label132.TabIndex = 160;
            this.label132.Text = "Select Subjects 8";
            // 
            // comboArSubject7
            // 
            this.comboArSubject7.FormattingEnabled = true;
            this.comboArSubject7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject7.Location = new System.Drawing.Point(555, 433);
            this.comboArSubject7.Name = "comboArSubject7";
            this.comboArSubject7.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject7.TabIndex = 35;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(565, 418);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(89, 13);
            this.label131.TabIndex = 158;
            this.label131.Text = "Select Subjects 7";
            // 
            // comboArSubject6
            // 
            this.comboArSubject6.FormattingEnabled = true;
            this.comboArSubject6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject6.Location = new System.Drawing.Point(556, 368);
            this.comboArSubject6.Name = "comboArSubject6";
            this.comboArSubject6.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject6.TabIndex = 30;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(566, 353);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(89, 13);
            this.label130.TabIndex = 156;
            this.label130.Text = "Select Subjects 6";
            // 
            // comboArSubject5
            // 
            this.comboArSubject5.FormattingEnabled = true;
            this.comboArSubject5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject5.Location = new System.Drawing.Point(555, 303);
            this.comboArSubject5.Name = "comboArSubject5";
            this.comboArSubject5.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject5.TabIndex = 25;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(565, 288);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(89, 13);
            this.label129.TabIndex = 154;
            this.label129.Text = "Select Subjects 5";
            // 
            // comboArSubject4
            // 
            this.comboArSubject4.FormattingEnabled = true;
            this.comboArSubject4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject4.Location = new System.Drawing.Point(556, 239);
            this.comboArSubject4.Name = "comboArSubject4";
            this.comboArSubject4.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject4.TabIndex = 20;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(566, 224);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(89, 13);
            this.label128.TabIndex = 152;
            this.label128.Text = "Select Subjects 4";
            // 
            // comboArSubject3
            // 
            this.comboArSubject3.FormattingEnabled = true;
            this.comboArSubject3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject3.Location = new System.Drawing.Point(555, 176);
            this.comboArSubject3.Name = "comboArSubject3";
            this.comboArSubject3.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject3.TabIndex = 15;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(565, 161);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(89, 13);
            this.label127.TabIndex = 14;
            this.label127.Text = "Select Subjects 3";
            // 
            // comboArSubject2
            // 
            this.comboArSubject2.FormattingEnabled = true;
            this.comboArSubject2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject2.Location = new System.Drawing.Point(556, 114);
            this.comboArSubject2.Name = "comboArSubject2";
            this.comboArSubject2.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject2.TabIndex = 9;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(566, 99);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(89, 13);
            this.label126.TabIndex = 148;
            this.label126.Text = "Select Subjects 2";
            // 
            // comboArSubject1
            // 
            this.comboArSubject1.FormattingEnabled = true;
            this.comboArSubject1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.comboArSubject1.Location = new System.Drawing.Point(555, 51);
            this.comboArSubject1.Name = "comboArSubject1";
            this.comboArSubject1.Size = new System.Drawing.Size(114, 21);
            this.comboArSubject1.TabIndex = 4;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(565, 36);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(89, 13);
            this.label125.TabIndex = 146;
            this.label125.Text = "Select Subjects 1";
            // 
            // ARSearchSelect8
            // 
            this.ARSearchSelect8.AutoSize = true;
            this.ARSearchSelect8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect8.Location = new System.Drawing.Point(627, 463);
            this.ARSearchSelect8.Name = "ARSearchSelect8";
            this.ARSearchSelect8.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect8.TabIndex = 38;
            this.ARSearchSelect8.TabStop = true;
            this.ARSearchSelect8.Text = "Select";
            this.ARSearchSelect8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect8_LinkClicked);
            // 
            // ARSearchType8
            // 
            this.ARSearchType8.Location = new System.Drawing.Point(474, 460);
            this.ARSearchType8.Name = "ARSearchType8";
            this.ARSearchType8.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType8.TabIndex = 37;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(379, 463);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(70, 13);
            this.label111.TabIndex = 145;
            this.label111.Text = "Field 8 Types";
            // 
            // ARSearchExample8
            // 
            this.ARSearchExample8.Location = new System.Drawing.Point(135, 484);
            this.ARSearchExample8.Name = "ARSearchExample8";
            this.ARSearchExample8.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample8.TabIndex = 39;
            this.ARSearchExample8.UseOptimizedRendering = true;
            // 
            // ARSearchTitle8
            // 
            this.ARSearchTitle8.Location = new System.Drawing.Point(135, 460);
            this.ARSearchTitle8.Name = "ARSearchTitle8";
            this.ARSearchTitle8.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle8.TabIndex = 36;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(27, 463);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(74, 13);
            this.label112.TabIndex = 144;
            this.label112.Text = "Search Field 8";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(27, 486);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(81, 13);
            this.label113.TabIndex = 143;
            this.label113.Text = "Field 8 Example";
            // 
            // ARSearchSelect7
            // 
            this.ARSearchSelect7.AutoSize = true;
            this.ARSearchSelect7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect7.Location = new System.Drawing.Point(627, 398);
            this.ARSearchSelect7.Name = "ARSearchSelect7";
            this.ARSearchSelect7.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect7.TabIndex = 33;
            this.ARSearchSelect7.TabStop = true;
            this.ARSearchSelect7.Text = "Select";
            this.ARSearchSelect7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect7_LinkClicked);
            // 
            // ARSearchType7
            // 
            this.ARSearchType7.Location = new System.Drawing.Point(474, 395);
            this.ARSearchType7.Name = "ARSearchType7";
            this.ARSearchType7.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType7.TabIndex = 32;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(379, 398);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(70, 13);
            this.label108.TabIndex = 138;
            this.label108.Text = "Field 7 Types";
            // 
            // ARSearchExample7
            // 
            this.ARSearchExample7.Location = new System.Drawing.Point(135, 419);
            this.ARSearchExample7.Name = "ARSearchExample7";
            this.ARSearchExample7.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample7.TabIndex = 34;
            this.ARSearchExample7.UseOptimizedRendering = true;
            // 
            // ARSearchTitle7
            // 
            this.ARSearchTitle7.Location = new System.Drawing.Point(135, 395);
            this.ARSearchTitle7.Name = "ARSearchTitle7";
            this.ARSearchTitle7.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle7.TabIndex = 31;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(27, 398);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(74, 13);
            this.label109.TabIndex = 137;
            this.label109.Text = "Search Field 7";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(27, 421);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(81, 13);
            this.label110.TabIndex = 136;
            this.label110.Text = "Field 7 Example";
            // 
            // ARSearchSelect6
            // 
            this.ARSearchSelect6.AutoSize = true;
            this.ARSearchSelect6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect6.Location = new System.Drawing.Point(627, 333);
            this.ARSearchSelect6.Name = "ARSearchSelect6";
            this.ARSearchSelect6.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect6.TabIndex = 28;
            this.ARSearchSelect6.TabStop = true;
            this.ARSearchSelect6.Text = "Select";
            this.ARSearchSelect6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect6_LinkClicked);
            // 
            // ARSearchType6
            // 
            this.ARSearchType6.Location = new System.Drawing.Point(474, 330);
            this.ARSearchType6.Name = "ARSearchType6";
            this.ARSearchType6.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType6.TabIndex = 27;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(379, 333);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(70, 13);
            this.label105.TabIndex = 131;
            this.label105.Text = "Field 6 Types";
            // 
            // ARSearchExample6
            // 
            this.ARSearchExample6.Location = new System.Drawing.Point(135, 354);
            this.ARSearchExample6.Name = "ARSearchExample6";
            this.ARSearchExample6.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample6.TabIndex = 29;
            this.ARSearchExample6.UseOptimizedRendering = true;
            // 
            // ARSearchTitle6
            // 
            this.ARSearchTitle6.Location = new System.Drawing.Point(135, 330);
            this.ARSearchTitle6.Name = "ARSearchTitle6";
            this.ARSearchTitle6.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle6.TabIndex = 26;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(27, 333);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(74, 13);
            this.label106.TabIndex = 130;
            this.label106.Text = "Search Field 6";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(27, 356);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(81, 13);
            this.label107.TabIndex = 129;
            this.label107.Text = "Field 6 Example";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 1);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(121, 13);
            this.label79.TabIndex = 124;
            this.label79.Text = "Advanced Search Fields";
            // 
            // ARSearchSelect5
            // 
            this.ARSearchSelect5.AutoSize = true;
            this.ARSearchSelect5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect5.Location = new System.Drawing.Point(627, 268);
            this.ARSearchSelect5.Name = "ARSearchSelect5";
            this.ARSearchSelect5.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect5.TabIndex = 23;
            this.ARSearchSelect5.TabStop = true;
            this.ARSearchSelect5.Text = "Select";
            this.ARSearchSelect5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect5_LinkClicked);
            // 
            // ARSearchType5
            // 
            this.ARSearchType5.Location = new System.Drawing.Point(474, 265);
            this.ARSearchType5.Name = "ARSearchType5";
            this.ARSearchType5.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType5.TabIndex = 22;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(379, 268);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(70, 13);
            this.label66.TabIndex = 123;
            this.label66.Text = "Field 5 Types";
            // 
            // ARSearchExample5
            // 
            this.ARSearchExample5.Location = new System.Drawing.Point(135, 289);
            this.ARSearchExample5.Name = "ARSearchExample5";
            this.ARSearchExample5.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample5.TabIndex = 24;
            this.ARSearchExample5.UseOptimizedRendering = true;
            // 
            // ARSearchTitle5
            // 
            this.ARSearchTitle5.Location = new System.Drawing.Point(135, 265);
            this.ARSearchTitle5.Name = "ARSearchTitle5";
            this.ARSearchTitle5.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle5.TabIndex = 21;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(27, 268);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(74, 13);
            this.label67.TabIndex = 122;
            this.label67.Text = "Search Field 5";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(27, 291);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(81, 13);
            this.label68.TabIndex = 121;
            this.label68.Text = "Field 5 Example";
            // 
            // ARSearchSelect4
            // 
            this.ARSearchSelect4.AutoSize = true;
            this.ARSearchSelect4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect4.Location = new System.Drawing.Point(627, 205);
            this.ARSearchSelect4.Name = "ARSearchSelect4";
            this.ARSearchSelect4.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect4.TabIndex = 18;
            this.ARSearchSelect4.TabStop = true;
            this.ARSearchSelect4.Text = "Select";
            this.ARSearchSelect4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect4_LinkClicked);
            // 
            // ARSearchType4
            // 
            this.ARSearchType4.Location = new System.Drawing.Point(474, 202);
            this.ARSearchType4.Name = "ARSearchType4";
            this.ARSearchType4.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType4.TabIndex = 17;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(379, 205);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(70, 13);
            this.label69.TabIndex = 120;
            this.label69.Text = "Field 4 Types";
            // 
            // ARSearchExample4
            // 
            this.ARSearchExample4.Location = new System.Drawing.Point(135, 226);
            this.ARSearchExample4.Name = "ARSearchExample4";
            this.ARSearchExample4.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample4.TabIndex = 19;
            this.ARSearchExample4.UseOptimizedRendering = true;
            // 
            // ARSearchTitle4
            // 
            this.ARSearchTitle4.Location = new System.Drawing.Point(135, 202);
            this.ARSearchTitle4.Name = "ARSearchTitle4";
            this.ARSearchTitle4.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle4.TabIndex = 16;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(27, 205);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(74, 13);
            this.label70.TabIndex = 119;
            this.label70.Text = "Search Field 4";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(27, 228);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(81, 13);
            this.label71.TabIndex = 118;
            this.label71.Text = "Field 4 Example";
            // 
            // ARSearchSelect3
            // 
            this.ARSearchSelect3.AutoSize = true;
            this.ARSearchSelect3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect3.Location = new System.Drawing.Point(627, 142);
            this.ARSearchSelect3.Name = "ARSearchSelect3";
            this.ARSearchSelect3.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect3.TabIndex = 12;
            this.ARSearchSelect3.TabStop = true;
            this.ARSearchSelect3.Text = "Select";
            this.ARSearchSelect3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect3_LinkClicked);
            // 
            // ARSearchType3
            // 
            this.ARSearchType3.Location = new System.Drawing.Point(474, 139);
            this.ARSearchType3.Name = "ARSearchType3";
            this.ARSearchType3.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType3.TabIndex = 11;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(379, 142);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(70, 13);
            this.label72.TabIndex = 117;
            this.label72.Text = "Field 3 Types";
            // 
            // ARSearchExample3
            // 
            this.ARSearchExample3.Location = new System.Drawing.Point(135, 162);
            this.ARSearchExample3.Name = "ARSearchExample3";
            this.ARSearchExample3.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample3.TabIndex = 13;
            this.ARSearchExample3.UseOptimizedRendering = true;
            // 
            // ARSearchTitle3
            // 
            this.ARSearchTitle3.Location = new System.Drawing.Point(135, 139);
            this.ARSearchTitle3.Name = "ARSearchTitle3";
            this.ARSearchTitle3.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle3.TabIndex = 10;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(27, 142);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(74, 13);
            this.label73.TabIndex = 116;
            this.label73.Text = "Search Field 3";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 164);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(81, 13);
            this.label74.TabIndex = 115;
            this.label74.Text = "Field 3 Example";
            // 
            // ARSearchSelect2
            // 
            this.ARSearchSelect2.AutoSize = true;
            this.ARSearchSelect2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect2.Location = new System.Drawing.Point(627, 79);
            this.ARSearchSelect2.Name = "ARSearchSelect2";
            this.ARSearchSelect2.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect2.TabIndex = 7;
            this.ARSearchSelect2.TabStop = true;
            this.ARSearchSelect2.Text = "Select";
            this.ARSearchSelect2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect2_LinkClicked);
            // 
            // ARSearchType2
            // 
            this.ARSearchType2.Location = new System.Drawing.Point(474, 76);
            this.ARSearchType2.Name = "ARSearchType2";
            this.ARSearchType2.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType2.TabIndex = 6;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(379, 79);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(70, 13);
            this.label75.TabIndex = 114;
            this.label75.Text = "Field 2 Types";
            // 
            // ARSearchExample2
            // 
            this.ARSearchExample2.Location = new System.Drawing.Point(135, 99);
            this.ARSearchExample2.Name = "ARSearchExample2";
            this.ARSearchExample2.Size = new System.Drawing.Size(412, 36);
            this.ARSearchExample2.TabIndex = 8;
            this.ARSearchExample2.UseOptimizedRendering = true;
            // 
            // ARSearchTitle2
            // 
            this.ARSearchTitle2.Location = new System.Drawing.Point(135, 76);
            this.ARSearchTitle2.Name = "ARSearchTitle2";
            this.ARSearchTitle2.Size = new System.Drawing.Size(232, 20);
            this.ARSearchTitle2.TabIndex = 5;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(27, 79);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(74, 13);
            this.label76.TabIndex = 113;
            this.label76.Text = "Search Field 2";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(27, 101);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(81, 13);
            this.label77.TabIndex = 112;
            this.label77.Text = "Field 2 Example";
            // 
            // ARSearchSelect1
            // 
            this.ARSearchSelect1.AutoSize = true;
            this.ARSearchSelect1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ARSearchSelect1.Location = new System.Drawing.Point(627, 17);
            this.ARSearchSelect1.Name = "ARSearchSelect1";
            this.ARSearchSelect1.Size = new System.Drawing.Size(36, 13);
            this.ARSearchSelect1.TabIndex = 2;
            this.ARSearchSelect1.TabStop = true;
            this.ARSearchSelect1.Text = "Select";
            this.ARSearchSelect1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ARSearchSelect1_LinkClicked);
            // 
            // ARSearchType1
            // 
            this.ARSearchType1.Location = new System.Drawing.Point(474, 14);
            this.ARSearchType1.Name = "ARSearchType1";
            this.ARSearchType1.Size = new System.Drawing.Size(134, 20);
            this.ARSearchType1.TabIndex = 1;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(379, 17);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(70, 13);
            this.label78.TabIndex = 111;
            this.label78.Text = "Field 1 Types";
        }
        #endregion        
    }
}
