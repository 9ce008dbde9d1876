/*
 * Displays one DEFAULTS field-definition record in a tabbed summary view. The tabs hold general
 * and security fields, label/help and advanced property sub-controls, a MARC cross-reference grid
 * and an object properties grid. BindDataControls gives the data directory to the help
 * sub-control, runs the base binding and decides which optional tabs show. UpdateForSecurity then
 * sets the Advanced tab, the lock message and read-only state from the user's rights and the
 * field's lock flag. The two grids load on demand when their tab is selected, or on Show while
 * that tab is already selected. View, Edit and Add links open record forms through
 * FieldRecordLinker, and Delete links remove selected rows from the held entity, save it and
 * reload.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;

using DevExpress.XtraReports;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Forms;
using MyGeneration.dOOdads;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Alvavik.CommonHybrid;

using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
 


namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
	public class SummaryViewDefaults : SummaryViewDefaultsBase
	{
		/// <summary>
		/// Shown in labelRecordLocked by UpdateForSecurity when the field is locked and the user
		/// lacks FIELDS_UPDATE_DEFINITION rights; in that case the form is also made read-only.
		/// </summary>
		public const string RecordLockedText = "Field properties for this field are locked.";
		/// <summary>
		/// Empty text used for unlocked fields in both rights branches, which clears any lock
		/// message left in the label from an earlier record.
		/// </summary>
		public const string RecordNotLockedText = "";
		/// <summary>
		/// Shown instead of RecordLockedText when the field is locked but the user holds
		/// FIELDS_UPDATE_DEFINITION rights, so nothing is made read-only.
		/// </summary>
		public const string RecordLockedSystemDesignerText = "As a System_Designer, you can modify these field properties even though they're locked.";	
		protected const int Uninitialized = -1;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageHelp;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMarc;

		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
		private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
		private Alvavik.WinUIControls.CategoryHeaderDoubleGradient categoryHeaderDoubleGradient1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
		private Alvavik.WinUIHybrid.Controls.CommonDefaultsDeftypeProperties commonDefaultsDeftypeProperties1;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderFunctions;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderGroups;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderFieldName;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderWordType;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderOrder;
		private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderTableName;
		private System.Windows.Forms.Label labelRecordLocked;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageAdvanced;
		private Alvavik.WinUIHybrid.Controls.CommonDefaultsDeftypeAdvancedProperties commonDefaultsDeftypeAdvancedProperties1;
		private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
		private DevExpress.XtraEditors.TextEdit textEditDictionary;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.Label labelSuppName;
		private System.Windows.Forms.LinkLabel linkView;
		private System.Windows.Forms.LinkLabel linkAdd;
		private System.Windows.Forms.LinkLabel linkDelete;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
		private System.Windows.Forms.LinkLabel linkEdit;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageObjectProperties;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine2;
		private System.Windows.Forms.LinkLabel linkLabel4;
		/// <summary>
		/// Entity holding the MARC rows for the current field. It is replaced with a new instance
		/// on every load or refresh, and DeleteRecords saves it after deleting rows from it.
		/// </summary>
		private MyGeneration.dOOdads.BusinessEntity marcxref;
		/// <summary>
		/// Entity holding the object properties rows for the current field. It is replaced on every
		/// load or refresh, and DeleteRecordsObjP saves it after deleting rows from it.
		/// </summary>
		private MyGeneration.dOOdads.BusinessEntity objectproperties;
   
        public SummaryViewDefaults():base()
		{
			InitializeComponent();
            // Attached after InitializeComponent because the tab control exists only from then on.
            // This handler drives the on-demand loading of both grids.
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
        }

        /// <summary>
        /// Loads a grid only when its tab becomes the selected page, so no query runs for tabs that
        /// are never opened. Each selection queries again, so returning to a tab picks up changes
        /// made elsewhere.
        /// </summary>
        void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPageMarc)
            {
                GetMarcData();
            }

            if (e.Page == xtraTabPageObjectProperties)
            {
                GetObjectPropertiesData();
            }
        }
        /// <summary>
        /// Queries object properties rows whose artifact field name matches the current DEFAULTS
        /// field and binds them to gridControl2 with three read-only columns. Any exception in the
        /// whole method, from the connection string lookup to the binding, stops the load where it
        /// happened and ends in the same informational message.
        /// </summary>
        private void GetObjectPropertiesData()
        {
            try
            {
                objectproperties = Alvavik.BusinessHybrid.Entities.EntityFactory.CreateNewEntity(EntityTableNames.OBJECTPROPERTIES);
                objectproperties.ConnectionString = dataDirectoryInfo.ConnectionStrings["objectproperties"];
                // Trimmed so that surrounding spaces in the stored value take no part in the
                // match; a null field name throws and lands in the outer catch.
                string field_name = DefaultsInstance.s_Field_name.Trim();
               
                
                // Only an ObjectPropertiesData entity is queried. If the factory returns another
                // type, no query runs and the grid is still bound to that entity's DefaultView.
                if (objectproperties is ObjectPropertiesData)
                {
                    ((ObjectPropertiesData)objectproperties).GetObjectPropertiesByArtifactFieldName(field_name);
                }
                gridControl2.Visible = true;

                // The grid itself is never edited; changes go through the forms opened by the
                // links. MultiSelect lets View, Edit and Delete act on several rows at once.
                gridView2.OptionsBehavior.Editable = false;
                gridView2.OptionsSelection.MultiSelect = true;
                // Columns are cleared and rebuilt on every load, so repeated tab selections never
                // add duplicate columns.
                gridView2.Columns.Clear();

                DevExpress.XtraGrid.Columns.GridColumn labelgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                labelgridColumn.Name = "Artifact_fieldname";
                // FieldName must match the entity's column name, or this column stays empty.
                labelgridColumn.FieldName = "artifact_fieldname";


                // The caption is the data dictionary's label for this column. Any lookup failure,
                // such as the table or field missing from the dictionary, falls back to the fixed
                // caption in the catch.
                try
                {
                    labelgridColumn.Caption = dataDirectoryInfo["objectproperties"].FieldData["artifact_fieldname"].AnyLabel;
                }
                catch
                {
                    labelgridColumn.Caption = "Artifact Field";
                }

                labelgridColumn.VisibleIndex = 0;
                gridView2.Columns.Add(labelgridColumn);


                DevExpress.XtraGrid.Columns.GridColumn objgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                objgridColumn.Name = "Object_fieldname";
                objgridColumn.FieldName = "object_fieldname";

                try
                {
                    objgridColumn.Caption = dataDirectoryInfo["objectproperties"].FieldData["object_fieldname"].AnyLabel;
                }
                catch
                {
                    objgridColumn.Caption = "Object field";

                }
                objgridColumn.VisibleIndex = 1;
                gridView2.Columns.Add(objgridColumn);
                
                DevExpress.XtraGrid.Columns.GridColumn editgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                editgridColumn.Name = "Edit_status";
                editgridColumn.FieldName = "edit_status";
                try
                {
                    editgridColumn.Caption = dataDirectoryInfo["objectproperties"].FieldData["edit_status"].AnyLabel;
                }
                catch
                {
                    editgridColumn.Caption = "Edit Status";
                }
                editgridColumn.VisibleIndex = 2;
                gridView2.Columns.Add(editgridColumn);
                
                gridView2.BestFitColumns();
                // Clearing the data source first makes the grid let go of the previous entity's
                // view before the new one is bound.
                gridControl2.DataSource = null;
                gridControl2.DataSource = objectproperties.DefaultView;
            }
            catch
            {
                // Shown for any exception raised during the load, not only when the table has no
                // rows for this directory.
                QuickForms.NormalMessage("No ObjectProperties data exists for this directory");


            }
        }
        /// <summary>
        /// The base class shows the record first. A grid is then reloaded only if its tab is
        /// already the selected page, because SelectedPageChanged does not fire when the selected
        /// page stays the same.
        /// </summary>
        public override void Show(object primaryKey)
        {
            base.Show(primaryKey);

            if (xtraTabControl1.SelectedTabPage == xtraTabPageMarc)
            {
                GetMarcData();
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPageObjectProperties)
            {
                GetObjectPropertiesData();
            }
        }

        /// <summary>
        /// True only when a DEFAULTS row is loaded and the entities info for the table named in its
        /// Database value reports MARC support. With no row loaded, or no entities info, the MARC
        /// tab is hidden.
        /// </summary>
        public bool ShouldShowMarcTabPage
        {
            get
            {
                if (DefaultsInstance != null && DefaultsInstance.RowCount > 0)
                {
                    EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(DefaultsInstance.s_Database);
                    return (entitiesInfo != null && entitiesInfo.SupportsMARC);
                }
                return false;
            }
        }
        /// <summary>
        /// Same test as ShouldShowMarcTabPage, but reads the SupportsObjectProperties flag to
        /// decide the object properties tab.
        /// </summary>
        public bool ShouldShowObjectPropertiesTabPage
        {
            get
            {
                if (DefaultsInstance != null && DefaultsInstance.RowCount > 0)
                {
                    EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(DefaultsInstance.s_Database);
                    return (entitiesInfo != null && entitiesInfo.SupportsObjectProperties);
                }
                return false;
            }
        }
       
       
 
		/// <summary>
		/// Order matters here. The help sub-control gets the data directory before
		/// base.BindDataControls runs, and the tab visibility and security updates run only after
		/// the binding has finished.
		/// </summary>
		public override void BindDataControls()
		{
            commonDefaultsDeftypeProperties1.setDataDirectoryInfo(dataDirectoryInfo);
            base.BindDataControls();
            this.xtraTabPageMarc.PageVisible = this.ShouldShowMarcTabPage;
            this.xtraTabPageObjectProperties.PageVisible = this.ShouldShowObjectPropertiesTabPage;		
            // Replaces the designer text "Defaults" with the data source name and the DEFAULTS
            // table name joined by " - ".
            this.textEditDictionary.EditValue = DataDirectoryInfo.GetDataSource() + " - " + EntityTableNames.DEFAULTS.ToString();
			
			UpdateForSecurity();
		}
		
		/// <summary>
		/// True when the data dictionary marks the field described by this record as locked. It
		/// needs exactly one loaded row and a non-empty Database value. Example: Database "BOOKS "
		/// and Field_name "TITLE" read DataDirectoryInfo["BOOKS"].FieldData["TITLE"].RecordLocked.
		/// Any exception, such as an unknown table or field, is published and counts as not locked.
		/// </summary>
		public override bool RecordLocked
		{
			get
			{
				if (	DefaultsInstance != null
					&& DefaultsInstance.RowCount == 1 
					&& ! RedString.Empty(DefaultsInstance.Database))
				{
					try
					{
						return DataDirectoryInfo[DefaultsInstance.Database.Trim()].FieldData[DefaultsInstance.Field_name.Trim()].RecordLocked;
					}
					catch(Exception ex)
					{
                        ExceptionManager.Publish(ex);
					}
				}
				return false;
			}
		}
	
		/// <summary>
		/// Applies the user's rights and the field's lock to this view, with rights checked against
		/// the data directory's name. FIELDS_UPDATE_DEFINITION decides the Advanced tab, the lock
		/// message and whether anything becomes read-only. For unlocked fields,
		/// FIELDS_UPDATE_DEFINITION_TYPE and the customization type decide which general fields
		/// stay editable.
		/// </summary>
		protected void UpdateForSecurity()
		{
			bool userHasExpectedRights = RedSecurity.CurrentPrincipal.HasRights(DataDirectoryInfo.Name, ESecurityRights.FIELDS_UPDATE_DEFINITION,null);
			
			xtraTabPageAdvanced.PageVisible = userHasExpectedRights;

			// The help sub-control receives the lock flag in every case, before either branch
			// below runs.
			commonDefaultsDeftypeProperties1.UpdateForSecurity(this.RecordLocked);
			
			// Users with the rights keep every control editable, even on a locked field; only the
			// label text changes. The return skips the customization and link settings further
			// down, so for these users the links keep whatever visibility and enabled state they
			// already have.
			if( userHasExpectedRights)
			{
				if (RecordLocked)
				{
					 labelRecordLocked.Text = RecordLockedSystemDesignerText;
				}
				else
				{
					 labelRecordLocked.Text = RecordNotLockedText;
				}
				return;
			}
			else
			{
				
				// Locked field without rights: one whole-form read-only call replaces the
				// per-control settings used in the unlocked branch.
				if( this.RecordLocked)
				{
					labelRecordLocked.Text = RecordLockedText;
					RedDataBinding.MakeAllReadOnly(DataDirectoryInfo.Name);
				}
				else
				{
					labelRecordLocked.Text = RecordNotLockedText;
                    // Word type stays editable only when the customization is not GenericCustomer
                    // and the user holds FIELDS_UPDATE_DEFINITION_TYPE. Failing either test makes
                    // it read-only. Example: a GenericCustomer user who has the type right still
                    // gets a read-only word type.
                    if (Alvavik.BusinessHybrid.Customization.Instance.CustomizationType == CustomizationType.GenericCustomer || !Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(DataDirectoryInfo.Name, Alvavik.BusinessHybrid.Security.ESecurityRights.FIELDS_UPDATE_DEFINITION_TYPE, null))
                    {
                        redControlHolderWordType.ReadOnly = true;
                    }

                    // Without the type right, the security functions, security groups and order
                    // fields are locked as well.
                    if (!Alvavik.BusinessHybrid.Security.RedSecurity.CurrentPrincipal.HasRights(DataDirectoryInfo.Name, Alvavik.BusinessHybrid.Security.ESecurityRights.FIELDS_UPDATE_DEFINITION_TYPE, null))
                    {
                        redControlHolderFunctions.ReadOnly = true;
                        redControlHolderGroups.ReadOnly    = true;
                        redControlHolderOrder.ReadOnly     = true;

                    }
					// Table and field name are the values RecordLocked and the grid queries look
					// up by. In this branch they are read-only whatever the type right.
					redControlHolderTableName.ReadOnly = true;
					redControlHolderFieldName.ReadOnly = true;
				}
			}
            // Reached only by users without FIELDS_UPDATE_DEFINITION. GenericCustomer
            // installations hide all four MARC links, View included.
            if (Alvavik.BusinessHybrid.Customization.Instance.CustomizationType == CustomizationType.GenericCustomer)
            {
                linkAdd.Visible    = false;
                linkDelete.Visible = false;
                linkEdit.Visible   = false;
                linkView.Visible   = false;
            }
            // Because the rights branch returns early, userHasExpectedRights is false whenever
            // these lines run. Add, Delete and Edit therefore end disabled, while View keeps its
            // enabled state.
            linkAdd.Enabled    = userHasExpectedRights;
            linkDelete.Enabled = userHasExpectedRights;
            linkEdit.Enabled   = userHasExpectedRights;
		}
        /// <summary>
        /// Queries the MARC cross-reference rows for the current field and table and binds them to
        /// gridControl1 with four read-only columns. MarcxrefData and MarcxrefDataOld expose the
        /// same query, and the type checks pick whichever class the factory returned. If it is
        /// neither, the grid binds without either query running. Any exception shows the no-mapping
        /// message.
        /// </summary>
        private void GetMarcData()
        {
            try
            {
                marcxref = Alvavik.BusinessHybrid.Entities.EntityFactory.CreateNewEntity(EntityTableNames.MARCXREF);
                marcxref.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcxref"];
                string field_name = DefaultsInstance.s_Field_name.Trim();
                // Both values are trimmed before the query, in the same way RecordLocked trims
                // them for its lookup.
                string database = DefaultsInstance.s_Database.Trim();
                if (marcxref is MarcxrefData)
                {
                    ((MarcxrefData)marcxref).GetMarcxrefByFieldName(field_name, database);
                }
                if (marcxref is MarcxrefDataOld)
                {
                    ((MarcxrefDataOld)marcxref).GetMarcxrefByFieldName(field_name, database);
                }


                gridControl1.Visible = true;

                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsSelection.MultiSelect = true;
                // RefreshMarcData keeps the columns created here and does not rebuild them, so it
                // relies on this method having run at least once.
                gridView1.Columns.Clear();

                DevExpress.XtraGrid.Columns.GridColumn labelgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                labelgridColumn.Name = "Label";
                // The lower-case FieldName must match the entity's column name exactly for the
                // column to show data.
                labelgridColumn.FieldName = "label";


                try
                {
                    labelgridColumn.Caption = dataDirectoryInfo["marcxref"].FieldData["label"].AnyLabel;
                }
                catch
                {
                    // The fallback caption differs from the column name, so without dictionary
                    // metadata the "label" column is headed "Description".
                    labelgridColumn.Caption = "Description";
                }

                labelgridColumn.VisibleIndex = 0;
                gridView1.Columns.Add(labelgridColumn);


                DevExpress.XtraGrid.Columns.GridColumn ordergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                ordergridColumn.Name = "Order";
                ordergridColumn.FieldName = "order";

                try
                {
                    ordergridColumn.Caption = dataDirectoryInfo["marcxref"].FieldData["order"].AnyLabel;
                }
                catch
                {
                    ordergridColumn.Caption = "Order";

                }
                ordergridColumn.VisibleIndex = 1;
                gridView1.Columns.Add(ordergridColumn);



                DevExpress.XtraGrid.Columns.GridColumn tagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                tagColumn.Name = "Tag";
                tagColumn.FieldName = "tag";
                try
                {
                    tagColumn.Caption = dataDirectoryInfo["marcxref"].FieldData["tag"].AnyLabel;
                }
                catch
                {
                    tagColumn.Caption = "Tag";
                }
                tagColumn.VisibleIndex = 2;
                gridView1.Columns.Add(tagColumn);

                DevExpress.XtraGrid.Columns.GridColumn subtagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                subtagColumn.Name = "Subfield";
                subtagColumn.FieldName = "subfield";
                try
                {
                    subtagColumn.Caption = dataDirectoryInfo["marcxref"].FieldData["subfield"].AnyLabel;
                }
                catch
                {
                    subtagColumn.Caption = "Subtag";
                }
                subtagColumn.VisibleIndex = 3;
                gridView1.Columns.Add(subtagColumn);

                gridView1.BestFitColumns();
                gridControl1.DataSource = null;
                // The grid is bound to the entity's DefaultView, which is why CurrentMarcxrefRow
                // can cast its rows to DataRowView.
                gridControl1.DataSource = marcxref.DefaultView;
            }
            catch
            {
                QuickForms.NormalMessage("No MARC mapping exists for this directory");


            }
        }
        /// <summary>
        /// Focuses and selects the grid row whose primaryKeyColumn value equals primaryKeyValue,
        /// scanning row handles from 0 up to RowCount. It returns true at once when the focused row
        /// already has that id, and false when no row matches, leaving the selection unchanged.
        /// Example: after a delete, -1 is passed; an empty grid also reports -1 and returns true,
        /// while a grid with rows has no id of -1 and returns false.
        /// </summary>
        protected bool FindMarcGridRow(int primaryKeyValue, string primaryKeyColumn)
        {
            if (CurrentMarcxrefId == primaryKeyValue)
            {
                return true;
            }
            else
            {
                for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
                {
                    // The cast expects the key column to hold an int. A null or another type
                    // throws, and RefreshMarcData publishes that exception.
                    int potentialMarcId = (int)gridView1.GetDataRow(rowHandle)[primaryKeyColumn];
                    if( potentialMarcId == primaryKeyValue)
                    {
                        // The selection is cleared first so that only the found row stays selected
                        // under MultiSelect. The row is scrolled into view before it is focused
                        // and selected.
                        gridView1.ClearSelection();
                        gridView1.MakeRowVisible(rowHandle,false);
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Same search as FindMarcGridRow, run over gridView2 and compared with
        /// CurrentObjectPropertiesId.
        /// </summary>
        protected bool FindObjectPropertiesGridRow(int primaryKeyValue, string primaryKeyColumn)
        {
            if (CurrentObjectPropertiesId == primaryKeyValue)
            {
                return true;
            }
            else
            {
                for (int rowHandle = 0; rowHandle < gridView2.RowCount; rowHandle++)
                {
                    int potentialMarcId = (int)gridView2.GetDataRow(rowHandle)[primaryKeyColumn];
                    if (potentialMarcId == primaryKeyValue)
                    {
                        gridView2.ClearSelection();
                        gridView2.MakeRowVisible(rowHandle, false);
                        gridView2.FocusedRowHandle = rowHandle;
                        gridView2.SelectRow(rowHandle);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Reloads the MARC entity for the current field and rebinds gridControl1, then tries to
        /// focus the row with primaryKeyValue. Unlike GetMarcData, it keeps the existing columns
        /// and publishes errors instead of showing a message. primaryKeyValue must be a boxed int;
        /// any other type makes the cast throw, and that exception is published.
        /// </summary>
        private void RefreshMarcData(object primaryKeyValue)
        {
            try
            {
                // Unbinding first stops the grid from holding the previous entity's view while the
                // new entity is created and queried.
                gridControl1.DataSource = null;
                marcxref = Alvavik.BusinessHybrid.Entities.EntityFactory.CreateNewEntity(EntityTableNames.MARCXREF);
                marcxref.ConnectionString = dataDirectoryInfo.ConnectionStrings["marcxref"];
                string field_name = DefaultsInstance.s_Field_name.Trim();
                string database = DefaultsInstance.s_Database.Trim();
                if (marcxref is MarcxrefData)
                {
                    ((MarcxrefData)marcxref).GetMarcxrefByFieldName(field_name, database);
                }
                if (marcxref is MarcxrefDataOld)
                {
                    ((MarcxrefDataOld)marcxref).GetMarcxrefByFieldName(field_name, database);
                }

                gridControl1.DataSource = marcxref.DefaultView;
                FindMarcGridRow((int)primaryKeyValue, MarcxrefData.ColumnNames.id);

            }
            catch (Exception e)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
            }
        }
        /// <summary>
        /// Object properties counterpart of RefreshMarcData. It matches rows by artifact field name
        /// only and focuses the new row by ObjectPropertiesData.ColumnNames.ID.
        /// </summary>
        private void RefreshObjectPropertiesData(object primaryKeyValue)
        {
            try
            {
                gridControl2.DataSource = null;
                objectproperties = Alvavik.BusinessHybrid.Entities.EntityFactory.CreateNewEntity(EntityTableNames.OBJECTPROPERTIES);
                objectproperties.ConnectionString = dataDirectoryInfo.ConnectionStrings["objectproperties"];
              
                string field_name = DefaultsInstance.s_Field_name.Trim();
               
                if (objectproperties is ObjectPropertiesData)
                {
                    ((ObjectPropertiesData)objectproperties).GetObjectPropertiesByArtifactFieldName(field_name);
                }

                gridControl2.DataSource = objectproperties.DefaultView;
                FindObjectPropertiesGridRow((int)primaryKeyValue, ObjectPropertiesData.ColumnNames.ID);

            }
            catch (Exception e)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
            }
        }
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Only when called from Dispose() is the designer container disposed with the
			// components it tracks; the base class runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryViewDefaults));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.textEditDictionary = new DevExpress.XtraEditors.TextEdit();
            this.redLabelCaption4 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.labelRecordLocked = new System.Windows.Forms.Label();
            this.redLabelCaption2 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderFunctions = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption12 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderGroups = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.categoryHeaderDoubleGradient1 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.redLabelCaption11 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderFieldName = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption5 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderWordType = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.redLabelCaption3 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderOrder = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.categoryHeaderDoubleGradient2 = new Alvavik.WinUIControls.CategoryHeaderDoubleGradient();
            this.redLabelCaption1 = new Alvavik.WinUIHybrid.Controls.RedLabelCaption();
            this.redControlHolderTableName = new Alvavik.WinUIHybrid.Controls.RedControlHolder();
            this.xtraTabPageHelp = new DevExpress.XtraTab.XtraTabPage();
            this.commonDefaultsDeftypeProperties1 = new Alvavik.WinUIHybrid.Controls.CommonDefaultsDeftypeProperties();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.commonDefaultsDeftypeAdvancedProperties1 = new Alvavik.WinUIHybrid.Controls.CommonDefaultsDeftypeAdvancedProperties();
            this.xtraTabPageMarc = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelSuppName = new System.Windows.Forms.Label();
            this.linkView = new System.Windows.Forms.LinkLabel();
            this.linkAdd = new System.Windows.Forms.LinkLabel();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.doubleGradiantLine1 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.linkEdit = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabPageObjectProperties = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.doubleGradiantLine2 = new Alvavik.WinUIControls.DoubleGradiantLine();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDictionary.Properties)).BeginInit();
            this.xtraTabPageHelp.SuspendLayout();
            this.xtraTabPageAdvanced.SuspendLayout();
            this.xtraTabPageMarc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPageObjectProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveCancelPanel1
            // 
            this.saveCancelPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.saveCancelPanel1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveCancelPanel1.Appearance.Options.UseBackColor = true;
            this.saveCancelPanel1.Appearance.Options.UseFont = true;
            this.saveCancelPanel1.Location = new System.Drawing.Point(0, 484);
            this.saveCancelPanel1.Size = new System.Drawing.Size(672, 20);
            this.saveCancelPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(672, 484);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageHelp,
            this.xtraTabPageAdvanced,
            this.xtraTabPageMarc,
            this.xtraTabPageObjectProperties});
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.textEditDictionary);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption4);
            this.xtraTabPageGeneral.Controls.Add(this.labelRecordLocked);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption2);
            this.xtraTabPageGeneral.Controls.Add(this.redControlHolderFunctions);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption12);
            this.xtraTabPageGeneral.Controls.Add(this.redControlHolderGroups);
            this.xtraTabPageGeneral.Controls.Add(this.categoryHeaderDoubleGradient1);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption11);
            this.xtraTabPageGeneral.Controls.Add(this.redControlHolderFieldName);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption5);
            this.xtraTabPageGeneral.Controls.Add(this.redControlHolderWordType);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption3);
            this.xtraTabPageGeneral.Controls.Add(this.redControlHolderOrder);
            this.xtraTabPageGeneral.Controls.Add(this.categoryHeaderDoubleGradient2);
            this.xtraTabPageGeneral.Controls.Add(this.redLabelCaption1);
            this.xtraTabPageGeneral.Controls.Add(this.redControlHolderTableName);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Size = new System.Drawing.Size(665, 455);
            this.xtraTabPageGeneral.Text = "General/Security";
            // 
            // textEditDictionary
            // 
            this.textEditDictionary.EditValue = "Defaults";
            this.textEditDictionary.Location = new System.Drawing.Point(128, 96);
            this.textEditDictionary.Name = "textEditDictionary";
            this.textEditDictionary.Properties.ReadOnly = true;
            this.textEditDictionary.Size = new System.Drawing.Size(200, 20);
            this.textEditDictionary.TabIndex = 4;
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = null;
            this.redLabelCaption4.BindingTableName = null;
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 96);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption4.TabIndex = 77;
            this.redLabelCaption4.Text = "Dictionary";
            // 
            // labelRecordLocked
            // 
            this.labelRecordLocked.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecordLocked.Location = new System.Drawing.Point(8, 216);
            this.labelRecordLocked.Name = "labelRecordLocked";
            this.labelRecordLocked.Size = new System.Drawing.Size(656, 23);
            this.labelRecordLocked.TabIndex = 76;
            this.labelRecordLocked.Text = "The settings for this field are locked.";
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = null;
            this.redLabelCaption2.BindingTableName = null;
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(344, 168);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(80, 17);
            this.redLabelCaption2.TabIndex = 75;
            this.redLabelCaption2.Text = "Functions";
            // 
            // redControlHolderFunctions
            // 
            this.redControlHolderFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolderFunctions.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFunctions.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFunctions, "SECURITYFUNCTIONS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFunctions, "DEFAULTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderFunctions, false);
            this.redControlHolderFunctions.CarryOver = false;
            this.redControlHolderFunctions.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderFunctions.DataDirectoryInfo = null;
            this.redControlHolderFunctions.FieldMetadata = null;
            this.redControlHolderFunctions.FieldName = "SECURITYFUNCTIONS";
            this.redControlHolderFunctions.Lexicon = null;
            this.redControlHolderFunctions.Location = new System.Drawing.Point(424, 168);
            this.redControlHolderFunctions.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFunctions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFunctions.Name = "redControlHolderFunctions";
            this.redControlHolderFunctions.OverRideAuthority = "";
            this.redControlHolderFunctions.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NORMAL;
            this.redControlHolderFunctions.ParentTerm = null;
            this.redControlHolderFunctions.ReadOnly = false;
            this.redControlHolderFunctions.Size = new System.Drawing.Size(237, 20);
            this.redControlHolderFunctions.TabIndex = 6;
            this.redControlHolderFunctions.TableName = "DEFAULTS";
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = null;
            this.redLabelCaption12.BindingTableName = null;
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(8, 168);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption12.TabIndex = 73;
            this.redLabelCaption12.Text = "Groups";
            // 
            // redControlHolderGroups
            // 
            this.redControlHolderGroups.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderGroups.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderGroups, "SECURITYGROUPS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderGroups, "DEFAULTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderGroups, false);
            this.redControlHolderGroups.CarryOver = false;
            this.redControlHolderGroups.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderGroups.DataDirectoryInfo = null;
            this.redControlHolderGroups.FieldMetadata = null;
            this.redControlHolderGroups.FieldName = "SECURITYGROUPS";
            this.redControlHolderGroups.Lexicon = null;
            this.redControlHolderGroups.Location = new System.Drawing.Point(128, 168);
            this.redControlHolderGroups.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderGroups.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderGroups.Name = "redControlHolderGroups";
            this.redControlHolderGroups.OverRideAuthority = "";
            this.redControlHolderGroups.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NORMAL;
            this.redControlHolderGroups.ParentTerm = null;
            this.redControlHolderGroups.ReadOnly = false;
            this.redControlHolderGroups.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderGroups.TabIndex = 5;
            this.redControlHolderGroups.TableName = "DEFAULTS";
            // 
            // categoryHeaderDoubleGradient1
            // 
            this.categoryHeaderDoubleGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient1.Caption = "Security";
            this.categoryHeaderDoubleGradient1.Image = null;
            this.categoryHeaderDoubleGradient1.Location = new System.Drawing.Point(8, 128);
            this.categoryHeaderDoubleGradient1.Name = "categoryHeaderDoubleGradient1";
            this.categoryHeaderDoubleGradient1.ShowImage = false;
            this.categoryHeaderDoubleGradient1.Size = new System.Drawing.Size(651, 32);
            this.categoryHeaderDoubleGradient1.TabIndex = 71;
            this.categoryHeaderDoubleGradient1.TabStop = false;
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = null;
            this.redLabelCaption11.BindingTableName = null;
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(344, 48);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(80, 17);
            this.redLabelCaption11.TabIndex = 70;
            this.redLabelCaption11.Text = "Field Name";
            // 
            // redControlHolderFieldName
            // 
            this.redControlHolderFieldName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolderFieldName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFieldName.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFieldName, "FIELD_NAME");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFieldName, "DEFAULTS");
            this.redControlHolderFieldName.CarryOver = false;
            this.redControlHolderFieldName.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderFieldName.DataDirectoryInfo = null;
            this.redControlHolderFieldName.FieldMetadata = null;
            this.redControlHolderFieldName.FieldName = "FIELD_NAME";
            this.redControlHolderFieldName.Lexicon = null;
            this.redControlHolderFieldName.Location = new System.Drawing.Point(424, 48);
            this.redControlHolderFieldName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFieldName.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFieldName.Name = "redControlHolderFieldName";
            this.redControlHolderFieldName.OverRideAuthority = "";
            this.redControlHolderFieldName.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NORMAL;
            this.redControlHolderFieldName.ParentTerm = null;
            this.redControlHolderFieldName.ReadOnly = false;
            this.redControlHolderFieldName.Size = new System.Drawing.Size(237, 20);
            this.redControlHolderFieldName.TabIndex = 1;
            this.redControlHolderFieldName.TableName = "DEFAULTS";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = null;
            this.redLabelCaption5.BindingTableName = null;
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(8, 72);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption5.TabIndex = 60;
            this.redLabelCaption5.Text = "Word Type";
            // 
            // redControlHolderWordType
            // 
            this.redControlHolderWordType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderWordType.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderWordType, "WORD_TYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderWordType, "DEFAULTS");
            this.redControlHolderWordType.CarryOver = false;
            this.redControlHolderWordType.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderWordType.DataDirectoryInfo = null;
            this.redControlHolderWordType.FieldMetadata = null;
            this.redControlHolderWordType.FieldName = "WORD_TYPE";
            this.redControlHolderWordType.Lexicon = null;
            this.redControlHolderWordType.Location = new System.Drawing.Point(128, 72);
            this.redControlHolderWordType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderWordType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderWordType.Name = "redControlHolderWordType";
            this.redControlHolderWordType.OverRideAuthority = "";
            this.redControlHolderWordType.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NORMAL;
            this.redControlHolderWordType.ParentTerm = null;
            this.redControlHolderWordType.ReadOnly = false;
            this.redControlHolderWordType.Size = new System.Drawing.Size(56, 20);
            this.redControlHolderWordType.TabIndex = 2;
            this.redControlHolderWordType.TableName = "DEFAULTS";
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = null;
            this.redLabelCaption3.BindingTableName = null;
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(376, 72);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(48, 17);
            this.redLabelCaption3.TabIndex = 56;
            this.redLabelCaption3.Text = "Order";
            // 
            // redControlHolderOrder
            // 
            this.redControlHolderOrder.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderOrder.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderOrder, "ORDER");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderOrder, "DEFAULTS");
            this.redControlHolderOrder.CarryOver = false;
            this.redControlHolderOrder.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderOrder.DataDirectoryInfo = null;
            this.redControlHolderOrder.FieldMetadata = null;
            this.redControlHolderOrder.FieldName = "ORDER";
            this.redControlHolderOrder.Lexicon = null;
            this.redControlHolderOrder.Location = new System.Drawing.Point(424, 72);
            this.redControlHolderOrder.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderOrder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderOrder.Name = "redControlHolderOrder";
            this.redControlHolderOrder.OverRideAuthority = "";
            this.redControlHolderOrder.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NORMAL;
            this.redControlHolderOrder.ParentTerm = null;
            this.redControlHolderOrder.ReadOnly = false;
            this.redControlHolderOrder.Size = new System.Drawing.Size(56, 20);
            this.redControlHolderOrder.TabIndex = 3;
            this.redControlHolderOrder.TableName = "DEFAULTS";
            // 
            // categoryHeaderDoubleGradient2
            // 
            this.categoryHeaderDoubleGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryHeaderDoubleGradient2.Caption = "General Field Properties";
            this.categoryHeaderDoubleGradient2.Image = null;
            this.categoryHeaderDoubleGradient2.Location = new System.Drawing.Point(8, 8);
            this.categoryHeaderDoubleGradient2.Name = "categoryHeaderDoubleGradient2";
            this.categoryHeaderDoubleGradient2.ShowImage = false;
            this.categoryHeaderDoubleGradient2.Size = new System.Drawing.Size(651, 32);
            this.categoryHeaderDoubleGradient2.TabIndex = 52;
            this.categoryHeaderDoubleGradient2.TabStop = false;
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = null;
            this.redLabelCaption1.BindingTableName = null;
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 48);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption1.TabIndex = 12;
            this.redLabelCaption1.Text = "Field Table";
            // 
            // redControlHolderTableName
            // 
            this.redControlHolderTableName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderTableName.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderTableName, "DATABASE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderTableName, "DEFAULTS");
            this.redControlHolderTableName.CarryOver = false;
            this.redControlHolderTableName.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderTableName.DataDirectoryInfo = null;
            this.redControlHolderTableName.FieldMetadata = null;
            this.redControlHolderTableName.FieldName = "DATABASE";
            this.redControlHolderTableName.Lexicon = null;
            this.redControlHolderTableName.Location = new System.Drawing.Point(128, 48);
            this.redControlHolderTableName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderTableName.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderTableName.Name = "redControlHolderTableName";
            this.redControlHolderTableName.OverRideAuthority = "";
            this.redControlHolderTableName.OverRideType = Alvavik.CommonHybrid.ERedFieldType.NORMAL;
            this.redControlHolderTableName.ParentTerm = null;
            this.redControlHolderTableName.ReadOnly = false;
            this.redControlHolderTableName.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderTableName.TabIndex = 0;
            this.redControlHolderTableName.TableName = "DEFAULTS";
            // 
            // xtraTabPageHelp
            // 
            this.xtraTabPageHelp.Controls.Add(this.commonDefaultsDeftypeProperties1);
            this.xtraTabPageHelp.Name = "xtraTabPageHelp";
            this.xtraTabPageHelp.Size = new System.Drawing.Size(665, 455);
            this.xtraTabPageHelp.Text = "Default Label/Help";
            // 
            // commonDefaultsDeftypeProperties1
            // 
            this.commonDefaultsDeftypeProperties1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.IncludeAll;
            this.commonDefaultsDeftypeProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonDefaultsDeftypeProperties1.Entities = null;
            this.commonDefaultsDeftypeProperties1.Location = new System.Drawing.Point(0, 0);
            this.commonDefaultsDeftypeProperties1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonDefaultsDeftypeProperties1.ManualBindingChildren")));
            this.commonDefaultsDeftypeProperties1.Name = "commonDefaultsDeftypeProperties1";
            this.commonDefaultsDeftypeProperties1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonDefaultsDeftypeProperties1.SearchKeywords")));
            this.commonDefaultsDeftypeProperties1.Size = new System.Drawing.Size(665, 455);
            this.commonDefaultsDeftypeProperties1.TabIndex = 0;
            this.commonDefaultsDeftypeProperties1.UserHasExpectedRights = true;
            // 
            // xtraTabPageAdvanced
            // 
            this.xtraTabPageAdvanced.Controls.Add(this.commonDefaultsDeftypeAdvancedProperties1);
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            this.xtraTabPageAdvanced.Size = new System.Drawing.Size(665, 455);
            this.xtraTabPageAdvanced.Text = "Advanced";
            // 
            // commonDefaultsDeftypeAdvancedProperties1
            // 
            this.commonDefaultsDeftypeAdvancedProperties1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.IncludeAll;
            this.commonDefaultsDeftypeAdvancedProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonDefaultsDeftypeAdvancedProperties1.Entities = null;
            this.commonDefaultsDeftypeAdvancedProperties1.Location = new System.Drawing.Point(0, 0);
            this.commonDefaultsDeftypeAdvancedProperties1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("commonDefaultsDeftypeAdvancedProperties1.ManualBindingChildren")));
            this.commonDefaultsDeftypeAdvancedProperties1.Name = "commonDefaultsDeftypeAdvancedProperties1";
            this.commonDefaultsDeftypeAdvancedProperties1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("commonDefaultsDeftypeAdvancedProperties1.SearchKeywords")));
            this.commonDefaultsDeftypeAdvancedProperties1.Size = new System.Drawing.Size(665, 455);
            this.commonDefaultsDeftypeAdvancedProperties1.TabIndex = 0;
            this.commonDefaultsDeftypeAdvancedProperties1.UserHasExpectedRights = true;
            // 
            // xtraTabPageMarc
            // 
            this.xtraTabPageMarc.Controls.Add(this.gridControl1);
            this.xtraTabPageMarc.Controls.Add(this.panelControl2);
            this.xtraTabPageMarc.Controls.Add(this.label1);
            this.xtraTabPageMarc.Name = "xtraTabPageMarc";
            this.xtraTabPageMarc.Size = new System.Drawing.Size(665, 455);
            this.xtraTabPageMarc.Text = "MARC";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(665, 424);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelSuppName);
            this.panelControl2.Controls.Add(this.linkView);
            this.panelControl2.Controls.Add(this.linkAdd);
            this.panelControl2.Controls.Add(this.linkDelete);
            this.panelControl2.Controls.Add(this.doubleGradiantLine1);
            this.panelControl2.Controls.Add(this.linkEdit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(665, 31);
            this.panelControl2.TabIndex = 78;
            // 
            // labelSuppName
            // 
            this.labelSuppName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSuppName.BackColor = System.Drawing.Color.Transparent;
            this.labelSuppName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSuppName.Location = new System.Drawing.Point(1, 8);
            this.labelSuppName.Name = "labelSuppName";
            this.labelSuppName.Size = new System.Drawing.Size(481, 15);
            this.labelSuppName.TabIndex = 3;
            this.labelSuppName.Text = "MARC Mappings";
            // 
            // linkView
            // 
            this.linkView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkView.AutoSize = true;
            this.linkView.BackColor = System.Drawing.Color.Transparent;
            this.linkView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkView.Location = new System.Drawing.Point(488, 8);
            this.linkView.Name = "linkView";
            this.linkView.Size = new System.Drawing.Size(29, 13);
            this.linkView.TabIndex = 5;
            this.linkView.TabStop = true;
            this.linkView.Text = "View";
            this.linkView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkView_LinkClicked);
            // 
            // linkAdd
            // 
            this.linkAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkAdd.AutoSize = true;
            this.linkAdd.BackColor = System.Drawing.Color.Transparent;
            this.linkAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAdd.Location = new System.Drawing.Point(532, 8);
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.Size = new System.Drawing.Size(26, 13);
            this.linkAdd.TabIndex = 0;
            this.linkAdd.TabStop = true;
            this.linkAdd.Text = "Add";
            this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked);
            // 
            // linkDelete
            // 
            this.linkDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkDelete.AutoSize = true;
            this.linkDelete.BackColor = System.Drawing.Color.Transparent;
            this.linkDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDelete.Location = new System.Drawing.Point(611, 8);
            this.linkDelete.Name = "linkDelete";
            this.linkDelete.Size = new System.Drawing.Size(38, 13);
            this.linkDelete.TabIndex = 2;
            this.linkDelete.TabStop = true;
            this.linkDelete.Text = "Delete";
            this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
            // 
            // doubleGradiantLine1
            // 
            this.doubleGradiantLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine1.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine1.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.Location = new System.Drawing.Point(3, 27);
            this.doubleGradiantLine1.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine1.Name = "doubleGradiantLine1";
            this.doubleGradiantLine1.Size = new System.Drawing.Size(652, 3);
            this.doubleGradiantLine1.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine1.TabIndex = 4;
            this.doubleGradiantLine1.TabStop = false;
            this.doubleGradiantLine1.Thickness = 2;
            // 
            // linkEdit
            // 
            this.linkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkEdit.AutoSize = true;
            this.linkEdit.BackColor = System.Drawing.Color.Transparent;
            this.linkEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEdit.Location = new System.Drawing.Point(572, 8);
            this.linkEdit.Name = "linkEdit";
            this.linkEdit.Size = new System.Drawing.Size(25, 13);
            this.linkEdit.TabIndex = 1;
            this.linkEdit.TabStop = true;
            this.linkEdit.Text = "Edit";
            this.linkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdit_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(146, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(344, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "There is no MARC cross-reference information for this field";
            // 
            // xtraTabPageObjectProperties
            // 
            this.xtraTabPageObjectProperties.Controls.Add(this.gridControl2);
            this.xtraTabPageObjectProperties.Controls.Add(this.panelControl1);
            this.xtraTabPageObjectProperties.Name = "xtraTabPageObjectProperties";
            this.xtraTabPageObjectProperties.Size = new System.Drawing.Size(665, 455);
            this.xtraTabPageObjectProperties.Text = "Create Object Properties";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.gridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl2.Location = new System.Drawing.Point(0, 31);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(665, 424);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.linkLabel1);
            this.panelControl1.Controls.Add(this.linkLabel2);
            this.panelControl1.Controls.Add(this.linkLabel3);
            this.panelControl1.Controls.Add(this.doubleGradiantLine2);
            this.panelControl1.Controls.Add(this.linkLabel4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(665, 31);
            this.panelControl1.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(1, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(481, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Create Object Properties";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(488, 8);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "View";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(532, 8);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(26, 13);
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Add";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.Location = new System.Drawing.Point(611, 8);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(38, 13);
            this.linkLabel3.TabIndex = 2;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Delete";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // doubleGradiantLine2
            // 
            this.doubleGradiantLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleGradiantLine2.ColorChangeRatePercentage = 50;
            this.doubleGradiantLine2.EndingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine2.Location = new System.Drawing.Point(3, 27);
            this.doubleGradiantLine2.MiddleColor = System.Drawing.SystemColors.ActiveCaption;
            this.doubleGradiantLine2.Name = "doubleGradiantLine2";
            this.doubleGradiantLine2.Size = new System.Drawing.Size(652, 3);
            this.doubleGradiantLine2.StartingColor = System.Drawing.Color.Transparent;
            this.doubleGradiantLine2.TabIndex = 4;
            this.doubleGradiantLine2.TabStop = false;
            this.doubleGradiantLine2.Thickness = 2;
            // 
            // linkLabel4
            // 
            this.linkLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel4.Location = new System.Drawing.Point(572, 8);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(25, 13);
            this.linkLabel4.TabIndex = 1;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Edit";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // SummaryViewDefaults
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "SummaryViewDefaults";
            this.Size = new System.Drawing.Size(672, 504);
            this.Controls.SetChildIndex(this.saveCancelPanel1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDictionary.Properties)).EndInit();
            this.xtraTabPageHelp.ResumeLayout(false);
            this.xtraTabPageAdvanced.ResumeLayout(false);
            this.xtraTabPageMarc.ResumeLayout(false);
            this.xtraTabPageMarc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.xtraTabPageObjectProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

		}

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            GetMarcData();
        }
        /// <summary>
        /// Data row behind the focused MARC grid row. It is null when the grid is empty or when the
        /// focused handle is not below RowCount.
        /// </summary>
        public DataRow CurrentMarcxrefRow
        {
            get
            {
                if ((gridView1 != null && gridView1.RowCount > 0)
                    && gridView1.RowCount > gridView1.FocusedRowHandle)
                {
                    return ((DataRowView)gridView1.GetRow(gridView1.FocusedRowHandle)).Row;
                }
                return null;
            }
        }

        /// <summary>
        /// Same as CurrentMarcxrefRow, but reads the focused row of gridView2.
        /// </summary>
        public DataRow CurrentObjectPropertiesRow
        {
            get
            {
                if ((gridView2 != null && gridView2.RowCount > 0)
                    && gridView2.RowCount > gridView2.FocusedRowHandle)
                {
                    return ((DataRowView)gridView2.GetRow(gridView2.FocusedRowHandle)).Row;
                }
                return null;
            }
        }
		
        /// <summary>
        /// Id of the focused MARC row, or -1 when there is no row, the column is missing or its
        /// value is not an int; every exception becomes -1. FindMarcGridRow compares its key
        /// against this value.
        /// </summary>
        public int CurrentMarcxrefId
        {
            get
            {
                try
                {
                    return (int)CurrentMarcxrefRow[MarcxrefData.ColumnNames.id];
                }
                catch(Exception)
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Id of the focused object properties row, with the same -1 result on any failure.
        /// </summary>
        public int CurrentObjectPropertiesId
        {
            get
            {
                try
                {
                    return (int)CurrentObjectPropertiesRow[ObjectPropertiesData.ColumnNames.ID];
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Opens one record form for each selected MARC row in the given access mode, so selecting
        /// three rows opens three forms. Negative handles are skipped because they do not point at
        /// data rows, such as group rows. Each row's int "id" column is the key passed to
        /// ShowRecord.
        /// </summary>
        protected void ShowRecords(EDataAccessMode dataAccessMode)
        {
            DataRow dataRow;

            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    dataRow = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                    ShowRecord(dataAccessMode, (int)dataRow["id"]);
                }
            }
        }
        /// <summary>
        /// Object properties counterpart of ShowRecords, opening forms through ShowRecordObjP.
        /// </summary>
        protected void ShowRecordsObjP(EDataAccessMode dataAccessMode)
        {
            DataRow dataRow;

            for (int i = 0; i < gridView2.SelectedRowsCount; i++)
            {
                if (gridView2.GetSelectedRows()[i] >= 0)
                {
                    dataRow = gridView2.GetDataRow(gridView2.GetSelectedRows()[i]);
                    ShowRecordObjP(dataAccessMode, (int)dataRow["id"]);
                }
            }
        }
        /// <summary>
        /// The new modifier hides an inherited member named ShowRecord, so calls from this class
        /// resolve here. The record opens under the SUPP module name, and the resulting form is
        /// registered so its updates refresh the grid.
        /// </summary>
        private new void ShowRecord(Alvavik.CommonHybrid.EDataAccessMode dataAccessMode, int primaryKeyValue)
        {
            ModuleFormWithMenu form = Alvavik.WinUIHybrid.ApplicationFramework.FieldRecordLinker.LinkToRecordByID(primaryKeyValue, dataDirectoryInfo.Name,
                                                                                        ModuleNames.SUPP.ToString(), dataAccessMode);
            RegisterUpdate(form);
        }
        /// <summary>
        /// Opens an object properties record under the OBJECTPROPERTIES module name and registers
        /// the form in the same way.
        /// </summary>
        private void ShowRecordObjP(Alvavik.CommonHybrid.EDataAccessMode dataAccessMode, int primaryKeyValue)
        {
            ModuleFormWithMenu form = Alvavik.WinUIHybrid.ApplicationFramework.FieldRecordLinker.LinkToRecordByID(primaryKeyValue, dataDirectoryInfo.Name,
                                                                                        ModuleNames.OBJECTPROPERTIES.ToString(), dataAccessMode);
            RegisterUpdate(form);
        }
        /// <summary>
        /// View opens the selected rows read-only; linkEdit opens them in Update mode.
        /// </summary>
        private void linkView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowRecords(EDataAccessMode.Read);
        }

        /// <summary>
        /// Opens an insert form for a new MARC mapping, prefilled from the current record. The
        /// database and file values both take the DEFAULTS Database value, and the field value
        /// takes Field_name.
        /// </summary>
        private void linkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ModuleRecordStateInfo recordStateInfo = new ModuleRecordStateInfo();
            recordStateInfo.IgnoreCarryOver = true;

            // database
            EntityValueInfo valueInfo = new EntityValueInfo("Marcxref", MarcxrefData.ColumnNames.database, DefaultsInstance.s_Database);
            // Entries are stored under their Key, so assigning the same key again replaces the
            // earlier entry.
            recordStateInfo.ValueInfoHashtable[valueInfo.Key] = valueInfo;

            // file
            valueInfo = new EntityValueInfo("Marcxref", MarcxrefData.ColumnNames.file, DefaultsInstance.s_Database);
            recordStateInfo.ValueInfoHashtable[valueInfo.Key] = valueInfo;

            // field
            valueInfo = new EntityValueInfo("Marcxref", MarcxrefData.ColumnNames.field, DefaultsInstance.s_Field_name);
            recordStateInfo.ValueInfoHashtable[valueInfo.Key] = valueInfo;

            // Passes -1 as the id together with EDataAccessMode.Insert and the prefilled state.
            // RegisterUpdate then reloads the grid when that module raises DataUpdated.
            ModuleFormWithMenu form = Alvavik.WinUIHybrid.ApplicationFramework.FieldRecordLinker.LinkToRecordByID(-1, dataDirectoryInfo.Name,
                                                                                        ModuleNames.SUPP.ToString(), EDataAccessMode.Insert, recordStateInfo);
            RegisterUpdate(form);
        }

        private void linkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowRecords(EDataAccessMode.Update);
        }

        private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteRecords();
        }
        /// <summary>
        /// Collects the selected MARC rows, asks for confirmation showing their count, then marks
        /// each row deleted, saves the marcxref entity and reloads the grid. Rows are gathered
        /// before any delete because deleting from the bound view removes rows from it and shifts
        /// the handles that GetSelectedRows returns. Declining the prompt leaves everything
        /// unchanged.
        /// </summary>
        protected void DeleteRecords()
        {
            DataRow[] dataRows = new DataRow[gridView1.SelectedRowsCount];
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (gridView1.GetSelectedRows()[i] >= 0)
                {
                    dataRows[i] = gridView1.GetDataRow(gridView1.GetSelectedRows()[i]);
                }
            }
            if (QuickForms.Sure("Are you sure you want to permanently delete the [" + dataRows.Length.ToString() + "] selected MARC mapping record(s)?") == DialogResult.Yes)
            {
                foreach (DataRow dataRow in dataRows)
                {
                    dataRow.Delete();
                }
                // Save writes the deletions through the same entity the grid was bound to. The
                // refresh then queries again, and because -1 matches no row id, the search changes
                // no selection.
                marcxref.Save();
                RefreshMarcData(-1);
            }
        }
        /// <summary>
        /// Object properties counterpart of DeleteRecords. It saves the objectproperties entity and
        /// reloads gridView2.
        /// </summary>
        protected void DeleteRecordsObjP()
        {
            DataRow[] dataRows = new DataRow[gridView2.SelectedRowsCount];
            for (int i = 0; i < gridView2.SelectedRowsCount; i++)
            {
                if (gridView2.GetSelectedRows()[i] >= 0)
                {
                    dataRows[i] = gridView2.GetDataRow(gridView2.GetSelectedRows()[i]);
                }
            }
            if (QuickForms.Sure("Are you sure you want to permanently delete the [" + dataRows.Length.ToString() + "] selected Object Properties record(s)?") == DialogResult.Yes)
            {
                foreach (DataRow dataRow in dataRows)
                {
                    dataRow.Delete();
                }
                objectproperties.Save();
                RefreshObjectPropertiesData(-1);
            }
        }
        /// <summary>
        /// Subscribes TableModule_DataUpdated to the table module of a newly opened form, so this
        /// view reloads when that module raises DataUpdated. Nothing happens when the form, its
        /// active module info or its table module is null. The active module info must be a
        /// TableModuleInfo for the casts to succeed, and each call adds a new subscription.
        /// </summary>
        private void RegisterUpdate(ModuleFormWithMenu form)
        {
            if (form != null)
            {
                if (form.ActiveModuleInfo != null)
                {
                    if (((TableModuleInfo)form.ActiveModuleInfo).TableModule != null)
                    {
                        ((TableModuleInfo)form.ActiveModuleInfo).TableModule.DataUpdated += new TableModuleBase.DataUpdatedEventArgsDelegate(TableModule_DataUpdated);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the MARC grid and focuses the row whose key the event reports.
        /// </summary>
        private void TableModule_DataUpdated(object sender, DataUpdatedEventArgs ev)
        {
            RefreshMarcData(ev.PrimaryKeyValue);
        }

        /// <summary>
        /// The object properties links are linkLabel1 for View, linkLabel4 for Edit, linkLabel2 for
        /// Add and linkLabel3 for Delete.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteRecordsObjP();
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowRecordsObjP(EDataAccessMode.Update);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowRecordsObjP(EDataAccessMode.Read);
        }

        /// <summary>
        /// Opens an insert form for a new object properties record under the OBJECTPROPERTIES
        /// module name, with ARTIFACT_FIELDNAME prefilled from the current Field_name.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ModuleRecordStateInfo recordStateInfo = new ModuleRecordStateInfo();
            recordStateInfo.IgnoreCarryOver = true;

            // artifact_fieldname
            EntityValueInfo valueInfo = new EntityValueInfo("ObjectProperties", ObjectPropertiesData.ColumnNames.ARTIFACT_FIELDNAME, DefaultsInstance.s_Field_name);
            recordStateInfo.ValueInfoHashtable[valueInfo.Key] = valueInfo;

            valueInfo = new EntityValueInfo("ObjectProperties", ObjectPropertiesData.ColumnNames.ARTIFACT_FIELDNAME, DefaultsInstance.s_Field_name);
            recordStateInfo.ValueInfoHashtable[valueInfo.Key] = valueInfo;

            ModuleFormWithMenu form = Alvavik.WinUIHybrid.ApplicationFramework.FieldRecordLinker.LinkToRecordByID(-1, dataDirectoryInfo.Name,ModuleNames.OBJECTPROPERTIES.ToString(), EDataAccessMode.Insert, recordStateInfo);
            RegisterUpdate(form);
        }
	}
}
