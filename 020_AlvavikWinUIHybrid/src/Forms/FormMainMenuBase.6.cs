/*
 * Sets captions and IDs on menu items, builds the grid popup menu and split panes, then ends
 * initialization and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;


namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormMainMenuBase : RedFormBase
	{
		/// <summary>
		/// Setting the split container to child index 0 last puts it in front, so its Fill docking
		/// takes only the space the bar dock controls leave.
		/// </summary>
		private void InitializeComponentPart5()
		{
			// 
			// BarButtonItemRemoveDuplicatesTag
			// 
			this.BarButtonItemRemoveDuplicatesTag.Id = 136;
			this.BarButtonItemRemoveDuplicatesTag.Name = "BarButtonItemRemoveDuplicatesTag";
			// 
			// barButtonBrowseAuthorityTable
			// 
			this.barButtonBrowseAuthorityTable.Caption = "&Browse Authority Table";
			this.barButtonBrowseAuthorityTable.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonBrowseAuthorityTable.Id = 152;
			this.barButtonBrowseAuthorityTable.Name = "barButtonBrowseAuthorityTable";
			// 
			// barButtonZoom
			// 
			this.barButtonZoom.Caption = "&Zoom";
			this.barButtonZoom.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonZoom.Id = 153;
			this.barButtonZoom.Name = "barButtonZoom";
			// 
			// barButtonFieldProperties
			// 
			this.barButtonFieldProperties.Caption = "&Properties";
			this.barButtonFieldProperties.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonFieldProperties.Id = 154;
			this.barButtonFieldProperties.Name = "barButtonFieldProperties";
			// 
			// barButtonEmailField
			// 
			this.barButtonEmailField.Caption = "&Launch E-mail";
			this.barButtonEmailField.CategoryGuid = new System.Guid("f4d3c1ec-c373-46d3-b592-70363c209fa5");
			this.barButtonEmailField.Id = 155;
			this.barButtonEmailField.Name = "barButtonEmailField";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "barButtonItem1";
			this.barButtonItem1.Id = 184;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItemToolbarStandard
			// 
			this.barButtonItemToolbarStandard.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemToolbarStandard.Caption = "&Standard";
			this.barButtonItemToolbarStandard.CategoryGuid = new System.Guid("fee54699-1eee-4d07-995b-e01fbe4c36e0");
			this.barButtonItemToolbarStandard.Down = true;
			this.barButtonItemToolbarStandard.Enabled = false;
			this.barButtonItemToolbarStandard.Id = 189;
			this.barButtonItemToolbarStandard.Name = "barButtonItemToolbarStandard";
			// 
			// barButtonDeleteAllVisibleRecords
			// 
			this.barButtonDeleteAllVisibleRecords.Caption = "Delete &All Visible Records";
			this.barButtonDeleteAllVisibleRecords.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonDeleteAllVisibleRecords.Id = 203;
			this.barButtonDeleteAllVisibleRecords.Name = "barButtonDeleteAllVisibleRecords";
			// 
			// barButtonLocationUpdate
			// 
			this.barButtonLocationUpdate.Caption = "&Location Update";
			this.barButtonLocationUpdate.CategoryGuid = new System.Guid("bd220f1c-e39c-4883-bac7-cc1d6991bff1");
			this.barButtonLocationUpdate.Id = 208;
			this.barButtonLocationUpdate.Name = "barButtonLocationUpdate";
			// 
			// barButtonReclassifyTagSet
			// 
			this.barButtonReclassifyTagSet.Caption = "Reclassify Tag Set";
			this.barButtonReclassifyTagSet.CategoryGuid = new System.Guid("dbca8b09-a38f-4a0c-8d90-651e311a6ee0");
			this.barButtonReclassifyTagSet.Id = 219;
			this.barButtonReclassifyTagSet.Name = "barButtonReclassifyTagSet";
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = "barStaticItem2";
			this.barStaticItem2.Id = 237;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem3
			// 
			this.barStaticItem3.Caption = "barStaticItem3";
			this.barStaticItem3.Id = 238;
			this.barStaticItem3.Name = "barStaticItem3";
			this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem4
			// 
			this.barStaticItem4.Caption = "barStaticItem4";
			this.barStaticItem4.Id = 239;
			this.barStaticItem4.Name = "barStaticItem4";
			this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "barButtonItem5";
			this.barButtonItem5.Id = 241;
			this.barButtonItem5.Name = "barButtonItem5";
			// 
			// _transferReportsSubItem
			// 
			this._transferReportsSubItem.Caption = "&Transfer";
			this._transferReportsSubItem.Id = 267;
			this._transferReportsSubItem.Name = "_transferReportsSubItem";
			// 
			// _transferTemplatesSubmenu
			// 
			this._transferTemplatesSubmenu.Caption = "T&ransfer Templates";
			this._transferTemplatesSubmenu.Id = 271;
			this._transferTemplatesSubmenu.Name = "_transferTemplatesSubmenu";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// popupGridMenu
			// 
			this.popupGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonGet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewHierarchy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdateMyListView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopyRecord, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonUpdateDataSelectionCriteria, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClearFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemAddItemsToTagSet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemAddAllVisibleToTagSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemRemoveSelectedItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemActivateTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItemClearCurrentTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUseHierarchicalRanges, true)});
			this.popupGridMenu.Manager = this.barManager1;
			this.popupGridMenu.Name = "popupGridMenu";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.AppearanceCaption.Font = new System.Drawing.Font("Arial", 10F);
			this.splitContainerControl1.AppearanceCaption.Options.UseFont = true;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 304);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.splitContainerControl1.Panel1.AppearanceCaption.Options.UseFont = true;
			this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
			this.splitContainerControl1.Panel1.ShowCaption = true;
			this.splitContainerControl1.Panel1.Text = "Navigation Pane";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.splitContainerControl1.Panel2.AppearanceCaption.Options.UseFont = true;
			this.splitContainerControl1.Panel2.Controls.Add(this.mainPane1);
			this.splitContainerControl1.Size = new System.Drawing.Size(1028, 373);
			this.splitContainerControl1.SplitterPosition = 204;
			this.splitContainerControl1.TabIndex = 8;
			// 
			// navBarControl1
			// 
			this.navBarControl1.ActiveGroup = null;
			this.navBarControl1.ContentButtonHint = null;
			this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navBarControl1.Location = new System.Drawing.Point(0, 0);
			this.navBarControl1.Name = "navBarControl1";
			this.navBarControl1.OptionsNavPane.ExpandedWidth = 204;
			this.navBarControl1.Size = new System.Drawing.Size(204, 373);
			this.navBarControl1.TabIndex = 0;
			this.navBarControl1.Text = "navBarControl1";
			// 
			// mainPane1
			// 
			this.mainPane1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mainPane1.AppearanceCaption.Options.UseFont = true;
			this.mainPane1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPane1.Location = new System.Drawing.Point(0, 0);
			this.mainPane1.Name = "mainPane1";
			this.mainPane1.Padding = new System.Windows.Forms.Padding(1);
			this.mainPane1.Size = new System.Drawing.Size(819, 373);
			this.mainPane1.TabIndex = 0;
			// 
			// barLargeButtonExportGIS
			// 
			this.barLargeButtonExportGIS.Caption = "Export GIS";
			this.barLargeButtonExportGIS.Id = 293;
			this.barLargeButtonExportGIS.Name = "barLargeButtonExportGIS";
			// 
			// FormMainMenuBase
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(1028, 702);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.Name = "FormMainMenuBase";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainMenuBase_FormClosing);
			this.Controls.SetChildIndex(this.barDockControl1, 0);
			this.Controls.SetChildIndex(this.barDockControl2, 0);
			this.Controls.SetChildIndex(this.barDockControl4, 0);
			this.Controls.SetChildIndex(this.barDockControl3, 0);
			this.Controls.SetChildIndex(this.splitContainerControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxListViews)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemWordSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupGridMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainPane1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
