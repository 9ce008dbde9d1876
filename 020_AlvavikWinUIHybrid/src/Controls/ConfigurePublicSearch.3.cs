/*
 * Continues the designer layout of the public search settings control, giving its tab pages, field
 * pickers, directory grid and links fixed positions and sizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alvavik.BusinessHybrid;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.Controls
{
	public partial class ConfigurePublicSearch : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Only sets properties and wires handlers on existing controls, so they must be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart4()
		{
			//
			// ARSearchExample1
			//
			this.ARSearchExample1.Location = new System.Drawing.Point(135, 37);
			this.ARSearchExample1.Name = "ARSearchExample1";
			this.ARSearchExample1.Size = new System.Drawing.Size(412, 36);
			this.ARSearchExample1.TabIndex = 3;
			this.ARSearchExample1.UseOptimizedRendering = true;
			// 
			// ARSearchTitle1
			// 
			this.ARSearchTitle1.Location = new System.Drawing.Point(135, 14);
			this.ARSearchTitle1.Name = "ARSearchTitle1";
			this.ARSearchTitle1.Size = new System.Drawing.Size(232, 20);
			this.ARSearchTitle1.TabIndex = 0;
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(27, 17);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(74, 13);
			this.label80.TabIndex = 110;
			this.label80.Text = "Search Field 1";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(27, 39);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(81, 13);
			this.label81.TabIndex = 108;
			this.label81.Text = "Field 1 Example";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(3, 335);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(115, 13);
			this.label62.TabIndex = 57;
			this.label62.Text = "Results fields to show:";
			// 
			// ARSearchFields
			// 
			this.ARSearchFields.Location = new System.Drawing.Point(1, 351);
			this.ARSearchFields.Name = "ARSearchFields";
			this.ARSearchFields.SelectedTabPage = this.ARGroupSearchFieldsTab;
			this.ARSearchFields.Size = new System.Drawing.Size(699, 185);
			this.ARSearchFields.TabIndex = 55;
			this.ARSearchFields.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ARGroupSearchFieldsTab,
            this.ARSeriesSearchFieldsTab,
            this.ARFileUnitSearchFieldsTab,
            this.ARBiblioSearchFieldsTab});
			// 
			// ARGroupSearchFieldsTab
			// 
			this.ARGroupSearchFieldsTab.Controls.Add(this.ARGroupSearchFields);
			this.ARGroupSearchFieldsTab.Name = "ARGroupSearchFieldsTab";
			this.ARGroupSearchFieldsTab.Size = new System.Drawing.Size(693, 157);
			this.ARGroupSearchFieldsTab.Text = "Collection";
			// 
			// ARGroupSearchFields
			// 
			this.ARGroupSearchFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARGroupSearchFields.Appearance.Options.UseFont = true;
			this.ARGroupSearchFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARGroupSearchFields.Location = new System.Drawing.Point(0, 0);
			this.ARGroupSearchFields.Name = "ARGroupSearchFields";
			this.ARGroupSearchFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARGroupSearchFields.Size = new System.Drawing.Size(693, 157);
			this.ARGroupSearchFields.TabIndex = 0;
			// 
			// ARSeriesSearchFieldsTab
			// 
			this.ARSeriesSearchFieldsTab.Controls.Add(this.ARSeriesSearchFields);
			this.ARSeriesSearchFieldsTab.Name = "ARSeriesSearchFieldsTab";
			this.ARSeriesSearchFieldsTab.Size = new System.Drawing.Size(693, 157);
			this.ARSeriesSearchFieldsTab.Text = "Series";
			// 
			// ARSeriesSearchFields
			// 
			this.ARSeriesSearchFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARSeriesSearchFields.Appearance.Options.UseFont = true;
			this.ARSeriesSearchFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARSeriesSearchFields.Location = new System.Drawing.Point(0, 0);
			this.ARSeriesSearchFields.Name = "ARSeriesSearchFields";
			this.ARSeriesSearchFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARSeriesSearchFields.Size = new System.Drawing.Size(693, 157);
			this.ARSeriesSearchFields.TabIndex = 24;
			// 
			// ARFileUnitSearchFieldsTab
			// 
			this.ARFileUnitSearchFieldsTab.Controls.Add(this.ARFileUnitSearchFields);
			this.ARFileUnitSearchFieldsTab.Name = "ARFileUnitSearchFieldsTab";
			this.ARFileUnitSearchFieldsTab.Size = new System.Drawing.Size(693, 157);
			this.ARFileUnitSearchFieldsTab.Text = "File Unit";
			// 
			// ARFileUnitSearchFields
			// 
			this.ARFileUnitSearchFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARFileUnitSearchFields.Appearance.Options.UseFont = true;
			this.ARFileUnitSearchFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARFileUnitSearchFields.Location = new System.Drawing.Point(0, 0);
			this.ARFileUnitSearchFields.Name = "ARFileUnitSearchFields";
			this.ARFileUnitSearchFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARFileUnitSearchFields.Size = new System.Drawing.Size(693, 157);
			this.ARFileUnitSearchFields.TabIndex = 24;
			// 
			// ARBiblioSearchFieldsTab
			// 
			this.ARBiblioSearchFieldsTab.Controls.Add(this.ARBiblioSearchFields);
			this.ARBiblioSearchFieldsTab.Name = "ARBiblioSearchFieldsTab";
			this.ARBiblioSearchFieldsTab.Size = new System.Drawing.Size(693, 157);
			this.ARBiblioSearchFieldsTab.Text = "Item Level";
			// 
			// ARBiblioSearchFields
			// 
			this.ARBiblioSearchFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARBiblioSearchFields.Appearance.Options.UseFont = true;
			this.ARBiblioSearchFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARBiblioSearchFields.Location = new System.Drawing.Point(0, 0);
			this.ARBiblioSearchFields.Name = "ARBiblioSearchFields";
			this.ARBiblioSearchFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARBiblioSearchFields.Size = new System.Drawing.Size(693, 157);
			this.ARBiblioSearchFields.TabIndex = 24;
			//
			// ARBrowseBiblioFieldTab
			//
			this.ARBrowseBiblioFieldTab.Controls.Add(ARImageTabControl);
			this.ARBrowseBiblioFieldTab.Controls.Add(label65);
			this.ARBrowseBiblioFieldTab.Controls.Add(this.ARDetailFields);
			this.ARBrowseBiblioFieldTab.Controls.Add(label82);
			this.ARBrowseBiblioFieldTab.Name = "ARBrowseBiblioFieldTab";
			this.ARBrowseBiblioFieldTab.Size = new System.Drawing.Size(707, 537);
			this.ARBrowseBiblioFieldTab.Text = "Detail Page";
			// 
			// ARImageTabControl
			// 
			this.ARImageTabControl.Location = new System.Drawing.Point(1, 296);
			this.ARImageTabControl.Name = "ARImageTabControl";
			this.ARImageTabControl.SelectedTabPage = this.ARGroupImagesFieldsTab;
			this.ARImageTabControl.Size = new System.Drawing.Size(699, 231);
			this.ARImageTabControl.TabIndex = 58;
			this.ARImageTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.ARGroupImagesFieldsTab,
				this.ARSeriesImagesFieldsTab,
				this.ARFileUnitImagesFieldsTab,
				this.ARBiblioImagesFieldsTab});
			// 
			// ARGroupImagesFieldsTab
			// 
			this.ARGroupImagesFieldsTab.Controls.Add(this.ARGroupImageFields);
			this.ARGroupImagesFieldsTab.Name = "ARGroupImagesFieldsTab";
			this.ARGroupImagesFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARGroupImagesFieldsTab.Text = "Collection";
			// 
			// ARGroupImageFields
			// 
			this.ARGroupImageFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARGroupImageFields.Appearance.Options.UseFont = true;
			this.ARGroupImageFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARGroupImageFields.Location = new System.Drawing.Point(0, 0);
			this.ARGroupImageFields.Name = "ARGroupImageFields";
			this.ARGroupImageFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARGroupImageFields.Size = new System.Drawing.Size(693, 203);
			this.ARGroupImageFields.TabIndex = 22;
			// 
			// ARSeriesImagesFieldsTab
			// 
			this.ARSeriesImagesFieldsTab.Controls.Add(this.ARSeriesImageFields);
			this.ARSeriesImagesFieldsTab.Name = "ARSeriesImagesFieldsTab";
			this.ARSeriesImagesFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARSeriesImagesFieldsTab.Text = "Series";
			// 
			// ARSeriesImageFields
			// 
			this.ARSeriesImageFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARSeriesImageFields.Appearance.Options.UseFont = true;
			this.ARSeriesImageFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARSeriesImageFields.Location = new System.Drawing.Point(0, 0);
			this.ARSeriesImageFields.Name = "ARSeriesImageFields";
			this.ARSeriesImageFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARSeriesImageFields.Size = new System.Drawing.Size(693, 203);
			this.ARSeriesImageFields.TabIndex = 24;
			// 
			// ARFileUnitImagesFieldsTab
			// 
			this.ARFileUnitImagesFieldsTab.Controls.Add(this.ARFileUnitImageFields);
			this.ARFileUnitImagesFieldsTab.Name = "ARFileUnitImagesFieldsTab";
			this.ARFileUnitImagesFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARFileUnitImagesFieldsTab.Text = "File Unit";
			// 
			// ARFileUnitImageFields
			// 
			this.ARFileUnitImageFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARFileUnitImageFields.Appearance.Options.UseFont = true;
			this.ARFileUnitImageFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARFileUnitImageFields.Location = new System.Drawing.Point(0, 0);
			this.ARFileUnitImageFields.Name = "ARFileUnitImageFields";
			this.ARFileUnitImageFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARFileUnitImageFields.Size = new System.Drawing.Size(693, 203);
			this.ARFileUnitImageFields.TabIndex = 24;
			// 
			// ARBiblioImagesFieldsTab
			// 
			this.ARBiblioImagesFieldsTab.Controls.Add(this.ARBiblioImageFields);
			this.ARBiblioImagesFieldsTab.Name = "ARBiblioImagesFieldsTab";
			this.ARBiblioImagesFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARBiblioImagesFieldsTab.Text = "Item Level";
			// 
			// ARBiblioImageFields
			// 
			this.ARBiblioImageFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARBiblioImageFields.Appearance.Options.UseFont = true;
			this.ARBiblioImageFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARBiblioImageFields.Location = new System.Drawing.Point(0, 0);
			this.ARBiblioImageFields.Name = "ARBiblioImageFields";
			this.ARBiblioImageFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARBiblioImageFields.Size = new System.Drawing.Size(693, 203);
			this.ARBiblioImageFields.TabIndex = 24;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(3, 9);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(137, 13);
			this.label65.TabIndex = 57;
			this.label65.Text = "Detail results display fields:";
			// 
			// ARDetailFields
			// 
			this.ARDetailFields.Location = new System.Drawing.Point(1, 29);
			this.ARDetailFields.Name = "ARDetailFields";
			this.ARDetailFields.SelectedTabPage = this.ARGroupDetailFieldsTab;
			this.ARDetailFields.Size = new System.Drawing.Size(699, 231);
			this.ARDetailFields.TabIndex = 56;
			this.ARDetailFields.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ARGroupDetailFieldsTab,
            this.ARSeriesDetailFieldsTab,
            this.ARFileUnitDetailFieldsTab,
            this.ARBiblioDetailFieldsTab});
			// 
			// ARGroupDetailFieldsTab
			// 
			this.ARGroupDetailFieldsTab.Controls.Add(this.ARGroupDetailFields);
			this.ARGroupDetailFieldsTab.Name = "ARGroupDetailFieldsTab";
			this.ARGroupDetailFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARGroupDetailFieldsTab.Text = "Collection";
			// 
			// ARGroupDetailFields
			// 
			this.ARGroupDetailFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARGroupDetailFields.Appearance.Options.UseFont = true;
			this.ARGroupDetailFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARGroupDetailFields.Location = new System.Drawing.Point(0, 0);
			this.ARGroupDetailFields.Name = "ARGroupDetailFields";
			this.ARGroupDetailFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARGroupDetailFields.Size = new System.Drawing.Size(693, 203);
			this.ARGroupDetailFields.TabIndex = 22;
			// 
			// ARSeriesDetailFieldsTab
			// 
			this.ARSeriesDetailFieldsTab.Controls.Add(this.ARSeriesDetailFields);
			this.ARSeriesDetailFieldsTab.Name = "ARSeriesDetailFieldsTab";
			this.ARSeriesDetailFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARSeriesDetailFieldsTab.Text = "Series";
			// 
			// ARSeriesDetailFields
			// 
			this.ARSeriesDetailFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARSeriesDetailFields.Appearance.Options.UseFont = true;
			this.ARSeriesDetailFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARSeriesDetailFields.Location = new System.Drawing.Point(0, 0);
			this.ARSeriesDetailFields.Name = "ARSeriesDetailFields";
			this.ARSeriesDetailFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARSeriesDetailFields.Size = new System.Drawing.Size(693, 203);
			this.ARSeriesDetailFields.TabIndex = 24;
			// 
			// ARFileUnitDetailFieldsTab
			// 
			this.ARFileUnitDetailFieldsTab.Controls.Add(this.ARFileUnitDetailFields);
			this.ARFileUnitDetailFieldsTab.Name = "ARFileUnitDetailFieldsTab";
			this.ARFileUnitDetailFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARFileUnitDetailFieldsTab.Text = "File Unit";
			// 
			// ARFileUnitDetailFields
			// 
			this.ARFileUnitDetailFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARFileUnitDetailFields.Appearance.Options.UseFont = true;
			this.ARFileUnitDetailFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARFileUnitDetailFields.Location = new System.Drawing.Point(0, 0);
			this.ARFileUnitDetailFields.Name = "ARFileUnitDetailFields";
			this.ARFileUnitDetailFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARFileUnitDetailFields.Size = new System.Drawing.Size(693, 203);
			this.ARFileUnitDetailFields.TabIndex = 24;
			// 
			// ARBiblioDetailFieldsTab
			// 
			this.ARBiblioDetailFieldsTab.Controls.Add(this.ARBiblioDetailFields);
			this.ARBiblioDetailFieldsTab.Name = "ARBiblioDetailFieldsTab";
			this.ARBiblioDetailFieldsTab.Size = new System.Drawing.Size(693, 203);
			this.ARBiblioDetailFieldsTab.Text = "Item Level";
			// 
			// ARBiblioDetailFields
			// 
			this.ARBiblioDetailFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARBiblioDetailFields.Appearance.Options.UseFont = true;
			this.ARBiblioDetailFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARBiblioDetailFields.Location = new System.Drawing.Point(0, 0);
			this.ARBiblioDetailFields.Name = "ARBiblioDetailFields";
			this.ARBiblioDetailFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARBiblioDetailFields.Size = new System.Drawing.Size(693, 203);
			this.ARBiblioDetailFields.TabIndex = 24;
			//
			// label82
			//
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(3, 270);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(133, 13);
			this.label82.TabIndex = 26;
			this.label82.Text = "Detail image display fields:";
			// 
			// ARArtistFieldTab
			// 
			this.ARArtistFieldTab.Controls.Add(this.label178);
			this.ARArtistFieldTab.Controls.Add(this.advancedARArtistColumns);
			this.ARArtistFieldTab.Name = "ARArtistFieldTab";
			this.ARArtistFieldTab.Size = new System.Drawing.Size(707, 537);
			this.ARArtistFieldTab.Text = "Artist/Maker Page";
			// 
			// label178
			// 
			this.label178.AutoSize = true;
			this.label178.Location = new System.Drawing.Point(6, 9);
			this.label178.Name = "label178";
			this.label178.Size = new System.Drawing.Size(169, 13);
			this.label178.TabIndex = 28;
			this.label178.Text = "Artist/Maker results display fields:";
			// 
			// advancedARArtistColumns
			// 
			this.advancedARArtistColumns.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.advancedARArtistColumns.Appearance.Options.UseFont = true;
			this.advancedARArtistColumns.Location = new System.Drawing.Point(21, 41);
			this.advancedARArtistColumns.Name = "advancedARArtistColumns";
			this.advancedARArtistColumns.SelectedColumns = new IPseudoFieldMetadata[0];
			this.advancedARArtistColumns.Size = new System.Drawing.Size(664, 199);
			this.advancedARArtistColumns.TabIndex = 27;
			// 
			// ARHotSubjects
			// 
			this.ARHotSubjects.Controls.Add(this.ARHotSubjectsPick);
			this.ARHotSubjects.Name = "ARHotSubjects";
			this.ARHotSubjects.Size = new System.Drawing.Size(707, 537);
			this.ARHotSubjects.Text = "Hot Subjects";
			// 
			// ARHotSubjectsPick
			// 
			this.ARHotSubjectsPick.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARHotSubjectsPick.Appearance.Options.UseFont = true;
			this.ARHotSubjectsPick.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARHotSubjectsPick.Location = new System.Drawing.Point(0, 0);
			this.ARHotSubjectsPick.Name = "ARHotSubjectsPick";
			this.ARHotSubjectsPick.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARHotSubjectsPick.Size = new System.Drawing.Size(707, 537);
			this.ARHotSubjectsPick.TabIndex = 25;
			// 
			// ARMobileOptions
			// 
			this.ARMobileOptions.Controls.Add(this.ARMobileFields);
			this.ARMobileOptions.Name = "ARMobileOptions";
			this.ARMobileOptions.Size = new System.Drawing.Size(707, 537);
			this.ARMobileOptions.Text = "Mobile Options";
			// 
			// ARMobileFields
			// 
			this.ARMobileFields.Location = new System.Drawing.Point(6, 8);
			this.ARMobileFields.Name = "ARMobileFields";
			this.ARMobileFields.SelectedTabPage = this.ARMobileGroupFieldsTab;
			this.ARMobileFields.Size = new System.Drawing.Size(699, 483);
			this.ARMobileFields.TabIndex = 24;
			this.ARMobileFields.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ARMobileGroupFieldsTab,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
			// 
			// ARMobileGroupFieldsTab
			// 
			this.ARMobileGroupFieldsTab.Controls.Add(this.label181);
			this.ARMobileGroupFieldsTab.Controls.Add(this.label180);
			this.ARMobileGroupFieldsTab.Controls.Add(this.ARGroupMobileFields);
			this.ARMobileGroupFieldsTab.Name = "ARMobileGroupFieldsTab";
			this.ARMobileGroupFieldsTab.Size = new System.Drawing.Size(693, 455);
			this.ARMobileGroupFieldsTab.Text = "Collection";
			// 
			// label181
			// 
			this.label181.AutoSize = true;
			this.label181.Location = new System.Drawing.Point(3, 6);
			this.label181.Name = "label181";
			this.label181.Size = new System.Drawing.Size(179, 13);
			this.label181.TabIndex = 25;
			this.label181.Text = "Fields to show in the Mobile Module:";
			// 
			// label180
			// 
			this.label180.AutoSize = true;
			this.label180.Dock = System.Windows.Forms.DockStyle.Top;
			this.label180.Location = new System.Drawing.Point(0, 461);
			this.label180.Name = "label180";
			this.label180.Size = new System.Drawing.Size(0, 13);
			this.label180.TabIndex = 24;
			// 
			// ARGroupMobileFields
			// 
			this.ARGroupMobileFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARGroupMobileFields.Appearance.Options.UseFont = true;
			this.ARGroupMobileFields.Dock = System.Windows.Forms.DockStyle.Top;
			this.ARGroupMobileFields.Location = new System.Drawing.Point(0, 0);
			this.ARGroupMobileFields.Name = "ARGroupMobileFields";
			this.ARGroupMobileFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARGroupMobileFields.Size = new System.Drawing.Size(693, 461);
			this.ARGroupMobileFields.TabIndex = 1;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.label182);
			this.xtraTabPage2.Controls.Add(this.ARSeriesMobileFields);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(693, 455);
			this.xtraTabPage2.Text = "Series";
			// 
			// label182
			// 
			this.label182.AutoSize = true;
			this.label182.Location = new System.Drawing.Point(3, 5);
			this.label182.Name = "label182";
			this.label182.Size = new System.Drawing.Size(179, 13);
			this.label182.TabIndex = 26;
			this.label182.Text = "Fields to show in the Mobile Module:";
			// 
			// ARSeriesMobileFields
			// 
			this.ARSeriesMobileFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARSeriesMobileFields.Appearance.Options.UseFont = true;
			this.ARSeriesMobileFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARSeriesMobileFields.Location = new System.Drawing.Point(0, 0);
			this.ARSeriesMobileFields.Name = "ARSeriesMobileFields";
			this.ARSeriesMobileFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARSeriesMobileFields.Size = new System.Drawing.Size(693, 455);
			this.ARSeriesMobileFields.TabIndex = 1;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.label183);
			this.xtraTabPage3.Controls.Add(this.ARFileUnitMobileFields);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(693, 455);
			this.xtraTabPage3.Text = "File Unit";
			// 
			// label183
			// 
			this.label183.AutoSize = true;
			this.label183.Location = new System.Drawing.Point(3, 5);
			this.label183.Name = "label183";
			this.label183.Size = new System.Drawing.Size(179, 13);
			this.label183.TabIndex = 27;
			this.label183.Text = "Fields to show in the Mobile Module:";
			// 
			// ARFileUnitMobileFields
			// 
			this.ARFileUnitMobileFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARFileUnitMobileFields.Appearance.Options.UseFont = true;
			this.ARFileUnitMobileFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARFileUnitMobileFields.Location = new System.Drawing.Point(0, 0);
			this.ARFileUnitMobileFields.Name = "ARFileUnitMobileFields";
			this.ARFileUnitMobileFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARFileUnitMobileFields.Size = new System.Drawing.Size(693, 455);
			this.ARFileUnitMobileFields.TabIndex = 26;
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.label184);
			this.xtraTabPage4.Controls.Add(this.ARBiblioMobileFields);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(693, 455);
			this.xtraTabPage4.Text = "Item Level";
			// 
			// label184
			// 
			this.label184.AutoSize = true;
			this.label184.Location = new System.Drawing.Point(3, 4);
			this.label184.Name = "label184";
			this.label184.Size = new System.Drawing.Size(179, 13);
			this.label184.TabIndex = 27;
			this.label184.Text = "Fields to show in the Mobile Module:";
			// 
			// ARBiblioMobileFields
			// 
			this.ARBiblioMobileFields.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ARBiblioMobileFields.Appearance.Options.UseFont = true;
			this.ARBiblioMobileFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ARBiblioMobileFields.Location = new System.Drawing.Point(0, 0);
			this.ARBiblioMobileFields.Name = "ARBiblioMobileFields";
			this.ARBiblioMobileFields.SelectedColumns = new IPseudoFieldMetadata[0];
			this.ARBiblioMobileFields.Size = new System.Drawing.Size(693, 455);
			this.ARBiblioMobileFields.TabIndex = 26;
			// 
			// WelcomeDirectories
			// 
			this.WelcomeDirectories.Controls.Add(this.gridAllDirectories);
			this.WelcomeDirectories.Controls.Add(this.linkUpdate);
			this.WelcomeDirectories.Controls.Add(this.linkUncheckAll);
			this.WelcomeDirectories.Controls.Add(this.linkCheckAll);
			this.WelcomeDirectories.Name = "WelcomeDirectories";
			this.WelcomeDirectories.Size = new System.Drawing.Size(713, 565);
			this.WelcomeDirectories.Text = "Global Directories";
			this.WelcomeDirectories.Enter += new System.EventHandler(this.WelcomeDirectories_Enter);
			// 
			// gridAllDirectories
			// 
			this.gridAllDirectories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gridAllDirectories.Location = new System.Drawing.Point(39, 14);
			this.gridAllDirectories.MainView = this.gridView1;
			this.gridAllDirectories.Name = "gridAllDirectories";
			this.gridAllDirectories.Size = new System.Drawing.Size(632, 490);
			this.gridAllDirectories.TabIndex = 10;
			this.gridAllDirectories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
			this.gridView1.GridControl = this.gridAllDirectories;
			this.gridView1.Name = "gridView1";
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Directory Name";
			this.gridColumn1.FieldName = "DirectoryCaption";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Directory Type";
			this.gridColumn2.FieldName = "DirectoryType";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Show on Menu";
			this.gridColumn3.FieldName = "IncludeDirectory";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Show for Mobile";
			this.gridColumn4.FieldName = "IncludeMobile";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			// 
			// linkUpdate
			// 
			this.linkUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkUpdate.AutoSize = true;
			this.linkUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkUpdate.Location = new System.Drawing.Point(373, 524);
			this.linkUpdate.Name = "linkUpdate";
			this.linkUpdate.Size = new System.Drawing.Size(150, 13);
			this.linkUpdate.TabIndex = 9;
			this.linkUpdate.TabStop = true;
			this.linkUpdate.Text = "Update Global Directory Menu";
			this.linkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpdate_LinkClicked);
			// 
			// linkUncheckAll
			// 
			this.linkUncheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkUncheckAll.AutoSize = true;
			this.linkUncheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkUncheckAll.Location = new System.Drawing.Point(279, 524);
			this.linkUncheckAll.Name = "linkUncheckAll";
			this.linkUncheckAll.Size = new System.Drawing.Size(61, 13);
			this.linkUncheckAll.TabIndex = 8;
			this.linkUncheckAll.TabStop = true;
			this.linkUncheckAll.Text = "Uncheck All";
			this.linkUncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUncheckAll_LinkClicked);
			// 
			// linkCheckAll
			// 
			this.linkCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.linkCheckAll.AutoSize = true;
			this.linkCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkCheckAll.Location = new System.Drawing.Point(196, 524);
			this.linkCheckAll.Name = "linkCheckAll";
			this.linkCheckAll.Size = new System.Drawing.Size(50, 13);
			this.linkCheckAll.TabIndex = 7;
			this.linkCheckAll.TabStop = true;
			this.linkCheckAll.Text = "Check All";
			this.linkCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckAllLink_Checked);
			//
			// ArchivesMainSettings
			//
			this.ArchivesMainSettings.Controls.Add(this.linkLabel2);
			this.ArchivesMainSettings.Controls.Add(this.linkLabel3);
			this.ArchivesMainSettings.Controls.Add(this.linkLabel4);
			this.ArchivesMainSettings.Controls.Add(this.linkLabel5);
			this.ArchivesMainSettings.Controls.Add(this.imageListBoxControl1);
			this.ArchivesMainSettings.Controls.Add(this.linkLabel6);
			this.ArchivesMainSettings.Controls.Add(this.label4);
			this.ArchivesMainSettings.Controls.Add(this.comboBox1);
			this.ArchivesMainSettings.Controls.Add(this.label29);
			this.ArchivesMainSettings.Controls.Add(this.comboBox2);
			this.ArchivesMainSettings.Controls.Add(this.linkLabel7);
			this.ArchivesMainSettings.Controls.Add(this.textEdit1);
			this.ArchivesMainSettings.Controls.Add(this.label30);
			this.ArchivesMainSettings.Controls.Add(this.textEdit2);
			this.ArchivesMainSettings.Controls.Add(this.label31);
			this.ArchivesMainSettings.Name = "ArchivesMainSettings";
			this.ArchivesMainSettings.Size = new System.Drawing.Size(701, 533);
			this.ArchivesMainSettings.Text = "Main Settings";
			//
			// linkLabel2
			//
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(344, 450);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(51, 13);
			this.linkLabel2.TabIndex = 14;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Add New";
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Location = new System.Drawing.Point(421, 450);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(38, 13);
			this.linkLabel3.TabIndex = 13;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Delete";
			// 
			// linkLabel4
			// 
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Location = new System.Drawing.Point(485, 450);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(82, 13);
			this.linkLabel4.TabIndex = 12;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Save and Close";
			// 
			// linkLabel5
			// 
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Location = new System.Drawing.Point(651, 450);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(33, 13);
			this.linkLabel5.TabIndex = 11;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Close";
			// 
			// imageListBoxControl1
			// 
			this.imageListBoxControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.imageListBoxControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.imageListBoxControl1.ItemHeight = 15;
			this.imageListBoxControl1.Location = new System.Drawing.Point(0, 0);
			this.imageListBoxControl1.Name = "imageListBoxControl1";
			this.imageListBoxControl1.Size = new System.Drawing.Size(139, 533);
			this.imageListBoxControl1.TabIndex = 10;
			// 
			// linkLabel6
			// 
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.Location = new System.Drawing.Point(593, 450);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(32, 13);
			this.linkLabel6.TabIndex = 9;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Save";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(145, 57);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(138, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Directory or Model Directory";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(334, 55);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(232, 21);
			this.comboBox1.TabIndex = 7;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(145, 23);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(38, 13);
			this.label29.TabIndex = 6;
			this.label29.Text = "Scope";
			// 
			// comboBox2
			// 
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(334, 21);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(232, 21);
			this.comboBox2.TabIndex = 5;
			this.comboBox2.Visible = false;
			// 
			// linkLabel7
			// 
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel7.Location = new System.Drawing.Point(581, 118);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(42, 13);
			this.linkLabel7.TabIndex = 4;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Browse";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(334, 115);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(232, 20);
			this.textEdit1.TabIndex = 3;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(145, 118);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(102, 13);
			this.label30.TabIndex = 2;
			this.label30.Text = "Master Page Layout";
			// 
			// textEdit2
			// 
			this.textEdit2.Location = new System.Drawing.Point(334, 89);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size(232, 20);
			this.textEdit2.TabIndex = 1;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(145, 92);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 13);
			this.label31.TabIndex = 0;
			this.label31.Text = "Main Title";
			//
			// ArchivesBrowse
			//
			this.ArchivesBrowse.Controls.Add(this.label32);
			this.ArchivesBrowse.Controls.Add(this.advancedColumnsPicker1);
			this.ArchivesBrowse.Controls.Add(this.label33);
			this.ArchivesBrowse.Controls.Add(this.memoEdit1);
			this.ArchivesBrowse.Controls.Add(this.memoEdit2);
			this.ArchivesBrowse.Controls.Add(this.label34);
			this.ArchivesBrowse.Controls.Add(this.comboBox3);
			this.ArchivesBrowse.Controls.Add(this.textEdit3);
			this.ArchivesBrowse.Controls.Add(this.label35);
			this.ArchivesBrowse.Controls.Add(this.label36);
			this.ArchivesBrowse.Controls.Add(this.sortPicker2);
			this.ArchivesBrowse.Name = "ArchivesBrowse";
			this.ArchivesBrowse.Size = new System.Drawing.Size(701, 533);
			this.ArchivesBrowse.Text = "Browse";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(3, 294);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(112, 13);
			this.label32.TabIndex = 22;
			this.label32.Text = "Results fields to show:";
			// 
			// advancedColumnsPicker1
			// 
			this.advancedColumnsPicker1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.advancedColumnsPicker1.Appearance.Options.UseFont = true;
			this.advancedColumnsPicker1.Location = new System.Drawing.Point(13, 311);
			this.advancedColumnsPicker1.Name = "advancedColumnsPicker1";
			this.advancedColumnsPicker1.SelectedColumns = new IPseudoFieldMetadata[0];
			this.advancedColumnsPicker1.Size = new System.Drawing.Size(664, 211);
			this.advancedColumnsPicker1.TabIndex = 21;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(3, 112);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(67, 13);
			this.label33.TabIndex = 20;
			this.label33.Text = "Organize By:";
			// 
			// memoEdit1
			// 
			this.memoEdit1.Location = new System.Drawing.Point(200, 74);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(428, 36);
			this.memoEdit1.TabIndex = 19;
			this.memoEdit1.UseOptimizedRendering = true;
			// 
			// memoEdit2
			// 
			this.memoEdit2.Location = new System.Drawing.Point(200, 6);
			this.memoEdit2.Name = "memoEdit2";
			this.memoEdit2.Size = new System.Drawing.Size(428, 36);
			this.memoEdit2.TabIndex = 18;
			this.memoEdit2.UseOptimizedRendering = true;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(59, 76);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(95, 13);
			this.label34.TabIndex = 15;
			this.label34.Text = "Usage Instructions";
			// 
			// comboBox3
			// 
			this.comboBox3.Enabled = false;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(200, 6);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(232, 21);
			this.comboBox3.TabIndex = 12;
			this.comboBox3.Visible = false;
			// 
			// textEdit3
			// 
			this.textEdit3.Location = new System.Drawing.Point(200, 48);
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Size = new System.Drawing.Size(232, 20);
			this.textEdit3.TabIndex = 10;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(59, 51);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(85, 13);
			this.label35.TabIndex = 9;
			this.label35.Text = "Browse Heading";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(59, 8);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(89, 13);
			this.label36.TabIndex = 7;
			this.label36.Text = "Page Instructions";
			// 
			// sortPicker2
			// 
			this.sortPicker2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sortPicker2.Appearance.Options.UseFont = true;
			this.sortPicker2.Location = new System.Drawing.Point(20, 129);
			this.sortPicker2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sortPicker2.Name = "sortPicker2";
			this.sortPicker2.PickListLabel = "Available Sorts";
			this.sortPicker2.SelectedLabel = "Selected Sorts";
			this.sortPicker2.Size = new System.Drawing.Size(657, 167);
			this.sortPicker2.TabIndex = 8;
			// 
			// ArchivesSearch
			// 
			this.ArchivesSearch.Controls.Add(this.label37);
			this.ArchivesSearch.Controls.Add(this.advancedColumnsPicker2);
			this.ArchivesSearch.Controls.Add(this.linkLabel8);
			this.ArchivesSearch.Controls.Add(this.textEdit4);
			this.ArchivesSearch.Controls.Add(this.label38);
			this.ArchivesSearch.Controls.Add(this.memoEdit3);
			this.ArchivesSearch.Controls.Add(this.textEdit5);
			this.ArchivesSearch.Controls.Add(this.label39);
			this.ArchivesSearch.Controls.Add(this.label40);
			this.ArchivesSearch.Controls.Add(this.linkLabel9);
			this.ArchivesSearch.Controls.Add(this.textEdit6);
			this.ArchivesSearch.Controls.Add(this.label41);
			this.ArchivesSearch.Controls.Add(this.memoEdit4);
			this.ArchivesSearch.Controls.Add(this.textEdit7);
			this.ArchivesSearch.Controls.Add(this.label42);
			this.ArchivesSearch.Controls.Add(this.label43);
			this.ArchivesSearch.Controls.Add(this.linkLabel10);
			this.ArchivesSearch.Controls.Add(this.textEdit8);
			this.ArchivesSearch.Controls.Add(this.label44);
			this.ArchivesSearch.Controls.Add(this.memoEdit5);
			this.ArchivesSearch.Controls.Add(this.textEdit9);
			this.ArchivesSearch.Controls.Add(this.label45);
			this.ArchivesSearch.Controls.Add(this.label46);
			this.ArchivesSearch.Controls.Add(this.linkLabel11);
			this.ArchivesSearch.Controls.Add(this.textEdit10);
			this.ArchivesSearch.Controls.Add(this.label47);
			this.ArchivesSearch.Controls.Add(this.memoEdit6);
			this.ArchivesSearch.Controls.Add(this.textEdit11);
			this.ArchivesSearch.Controls.Add(this.label48);
			this.ArchivesSearch.Controls.Add(this.label49);
			this.ArchivesSearch.Controls.Add(this.linkLabel12);
			this.ArchivesSearch.Controls.Add(this.textEdit12);
			this.ArchivesSearch.Controls.Add(this.label50);
			this.ArchivesSearch.Controls.Add(this.label51);
			this.ArchivesSearch.Controls.Add(this.memoEdit7);
			this.ArchivesSearch.Controls.Add(this.textEdit13);
			this.ArchivesSearch.Controls.Add(this.label52);
			this.ArchivesSearch.Controls.Add(this.label53);
			this.ArchivesSearch.Name = "ArchivesSearch";
			this.ArchivesSearch.Size = new System.Drawing.Size(701, 533);
			this.ArchivesSearch.Text = "Search";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(0, 347);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(112, 13);
			this.label37.TabIndex = 56;
			this.label37.Text = "Results fields to show:";
			// 
			// advancedColumnsPicker2
			// 
			this.advancedColumnsPicker2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.advancedColumnsPicker2.Appearance.Options.UseFont = true;
			this.advancedColumnsPicker2.Location = new System.Drawing.Point(7, 365);
			this.advancedColumnsPicker2.Name = "advancedColumnsPicker2";
			this.advancedColumnsPicker2.SelectedColumns = new IPseudoFieldMetadata[0];
			this.advancedColumnsPicker2.Size = new System.Drawing.Size(688, 164);
			this.advancedColumnsPicker2.TabIndex = 55;
			// 
			// linkLabel8
			// 
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.Location = new System.Drawing.Point(621, 288);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(37, 13);
			this.linkLabel8.TabIndex = 54;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Select";
			// 
			// textEdit4
			// 
			this.textEdit4.Location = new System.Drawing.Point(468, 285);
			this.textEdit4.Name = "textEdit4";
			this.textEdit4.Size = new System.Drawing.Size(134, 20);
			this.textEdit4.TabIndex = 53;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(373, 288);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(70, 13);
			this.label38.TabIndex = 52;
			this.label38.Text = "Field 5 Types";
			// 
			// memoEdit3
			// 
			this.memoEdit3.Location = new System.Drawing.Point(129, 310);
			this.memoEdit3.Name = "memoEdit3";
			this.memoEdit3.Size = new System.Drawing.Size(428, 36);
			this.memoEdit3.TabIndex = 51;
			this.memoEdit3.UseOptimizedRendering = true;
			// 
			// textEdit5
			// 
			this.textEdit5.Location = new System.Drawing.Point(129, 285);
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Size = new System.Drawing.Size(232, 20);
			this.textEdit5.TabIndex = 50;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(21, 288);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(75, 13);
			this.label39.TabIndex = 49;
			this.label39.Text = "Search Field 5";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(21, 312);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(81, 13);
			this.label40.TabIndex = 48;
			this.label40.Text = "Field 5 Example";
			// 
			// linkLabel9
			// 
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Location = new System.Drawing.Point(621, 220);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(37, 13);
			this.linkLabel9.TabIndex = 47;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Select";
			// 
			// textEdit6
			// 
			this.textEdit6.Location = new System.Drawing.Point(468, 217);
			this.textEdit6.Name = "textEdit6";
			this.textEdit6.Size = new System.Drawing.Size(134, 20);
			this.textEdit6.TabIndex = 46;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(373, 220);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(70, 13);
			this.label41.TabIndex = 45;
			this.label41.Text = "Field 4 Types";
			// 
			// memoEdit4
			// 
			this.memoEdit4.Location = new System.Drawing.Point(129, 242);
			this.memoEdit4.Name = "memoEdit4";
			this.memoEdit4.Size = new System.Drawing.Size(428, 36);
			this.memoEdit4.TabIndex = 44;
			this.memoEdit4.UseOptimizedRendering = true;
			// 
			// textEdit7
			// 
			this.textEdit7.Location = new System.Drawing.Point(129, 217);
			this.textEdit7.Name = "textEdit7";
			this.textEdit7.Size = new System.Drawing.Size(232, 20);
			this.textEdit7.TabIndex = 43;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(21, 220);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(75, 13);
			this.label42.TabIndex = 42;
			this.label42.Text = "Search Field 4";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(21, 244);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(81, 13);
			this.label43.TabIndex = 41;
			this.label43.Text = "Field 4 Example";
			// 
			// linkLabel10
			// 
			this.linkLabel10.AutoSize = true;
			this.linkLabel10.Location = new System.Drawing.Point(621, 153);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(37, 13);
			this.linkLabel10.TabIndex = 40;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Select";
			// 
			// textEdit8
			// 
			this.textEdit8.Location = new System.Drawing.Point(468, 150);
			this.textEdit8.Name = "textEdit8";
			this.textEdit8.Size = new System.Drawing.Size(134, 20);
			this.textEdit8.TabIndex = 39;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(373, 153);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(70, 13);
			this.label44.TabIndex = 38;
			this.label44.Text = "Field 3 Types";
			// 
			// memoEdit5
			// 
			this.memoEdit5.Location = new System.Drawing.Point(129, 174);
			this.memoEdit5.Name = "memoEdit5";
			this.memoEdit5.Size = new System.Drawing.Size(428, 36);
			this.memoEdit5.TabIndex = 37;
			this.memoEdit5.UseOptimizedRendering = true;
			// 
			// textEdit9
			// 
			this.textEdit9.Location = new System.Drawing.Point(129, 150);
			this.textEdit9.Name = "textEdit9";
			this.textEdit9.Size = new System.Drawing.Size(232, 20);
			this.textEdit9.TabIndex = 36;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(21, 153);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(75, 13);
			this.label45.TabIndex = 35;
			this.label45.Text = "Search Field 3";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(21, 176);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(81, 13);
			this.label46.TabIndex = 34;
			this.label46.Text = "Field 3 Example";
			// 
			// linkLabel11
			// 
			this.linkLabel11.AutoSize = true;
			this.linkLabel11.Location = new System.Drawing.Point(621, 86);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(37, 13);
			this.linkLabel11.TabIndex = 33;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Text = "Select";
			// 
			// textEdit10
			// 
			this.textEdit10.Location = new System.Drawing.Point(468, 83);
			this.textEdit10.Name = "textEdit10";
			this.textEdit10.Size = new System.Drawing.Size(134, 20);
			this.textEdit10.TabIndex = 32;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(373, 86);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(70, 13);
			this.label47.TabIndex = 31;
			this.label47.Text = "Field 2 Types";
			// 
			// memoEdit6
			// 
			this.memoEdit6.Location = new System.Drawing.Point(129, 107);
			this.memoEdit6.Name = "memoEdit6";
			this.memoEdit6.Size = new System.Drawing.Size(428, 36);
			this.memoEdit6.TabIndex = 30;
			this.memoEdit6.UseOptimizedRendering = true;
			// 
			// textEdit11
			// 
			this.textEdit11.Location = new System.Drawing.Point(129, 83);
			this.textEdit11.Name = "textEdit11";
			this.textEdit11.Size = new System.Drawing.Size(232, 20);
			this.textEdit11.TabIndex = 29;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(21, 86);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(75, 13);
			this.label48.TabIndex = 28;
			this.label48.Text = "Search Field 2";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(21, 109);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(81, 13);
			this.label49.TabIndex = 27;
			this.label49.Text = "Field 2 Example";
			// 
			// linkLabel12
			// 
			this.linkLabel12.AutoSize = true;
			this.linkLabel12.Location = new System.Drawing.Point(621, 20);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(37, 13);
			this.linkLabel12.TabIndex = 26;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Text = "Select";
			// 
			// textEdit12
			// 
			this.textEdit12.Location = new System.Drawing.Point(468, 17);
			this.textEdit12.Name = "textEdit12";
			this.textEdit12.Size = new System.Drawing.Size(134, 20);
			this.textEdit12.TabIndex = 25;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(373, 20);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(70, 13);
			this.label50.TabIndex = 24;
			this.label50.Text = "Field 1 Types";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(0, -1);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(123, 13);
			this.label51.TabIndex = 23;
			this.label51.Text = "Advanced Search Fields";
			// 
			// memoEdit7
			// 
			this.memoEdit7.Location = new System.Drawing.Point(129, 41);
			this.memoEdit7.Name = "memoEdit7";
		}

	}

}
