/*
 * Lets a user choose which fields appear in a public detailed record display, and in what order,
 * then writes that choice back as "order" values in a defaults table. The constructor picks the
 * table to configure. For archival, archives or AV collection styles the level combo chooses
 * GROUP, SERIES, FILEUNIT or BIBLIO; every other style uses OBJECTS. ResetEntities builds the
 * starting selection from that table's field metadata, plus the "special" table when it is a
 * sister entity, sorted by field order. It keeps a copy in saveFieldList so later changes can be
 * detected. UpdateDefaultsFile first pushes every order for those tables to 9999, then numbers the
 * picked fields 1, 6, 11 and so on; the OK, save links, cancel, close and level-change paths save
 * directly or after asking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	public class FormPublicSearchConfiguration : FormOkCancel
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose's null
		/// check skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ComboBoxEdit ArchiveLevel;
		private System.Windows.Forms.Label ArchivalLabel;
		private System.Windows.Forms.LinkLabel ArchiveSave;
		private Alvavik.WinUIHybrid.Controls.columnsPickerPublic columnsPicker1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Source of table metadata and connection strings; only the parameterised constructor sets
		/// it, so every method that reads it needs that constructor.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entitiesInfo;
		/// <summary>
		/// Table whose defaults are being edited; set by ResetEntities and read by SetPublicFields
		/// and UpdateDefaultsFile.
		/// </summary>
		private string masterTableName;
		/// <summary>
		/// Selection as last loaded or saved; UserMadeChanges compares the picker's current
		/// selection against it.
		/// </summary>
		private IPseudoFieldMetadata[] saveFieldList;

		public FormPublicSearchConfiguration()
		{
			//
			// Required for Windows Form Designer support
			//

            InitializeComponent();
        }

        /// <summary>
        /// Instantiate, set default fields
        /// </summary>
        /// <param name="DataDirectoryInfo"></param>
        public FormPublicSearchConfiguration(DataDirectoryInfo DataDirectoryInfo)
        {
            InitializeComponent();

            OKButtonText = "";
            dataDirectoryInfo = DataDirectoryInfo;

            HeaderCaption = "Public Search Configuration";
            HeaderSubCaption = "Please select the fields to include in the detailed record display";

            //Archive modes choose the level to configure, all other modes configure OBJECTS
            if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.ECS_ARCHIVAL
                || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ECS_ARCHIVES
                || dataDirectoryInfo.CollectionStyle == ECollectionStyle.ECS_AV)
            {
                // Runs while the combo still holds its designer value, and any index outside 0 to
                // 3 falls to the default branch and loads GROUP.
                ResetArchiveEntities();
            }
            else
            {
                // Non-archive styles always configure OBJECTS, so the level picker and its
                // separate save link are hidden.
                ArchiveLevel.Visible = false;
                ArchivalLabel.Visible = false;
                ArchiveSave.Visible = false;

                ResetEntities("OBJECTS");
            }
        }

        /// <summary>
        /// Loads the table that matches the selected archival level
        /// </summary>
        private void ResetArchiveEntities()
        {
            switch (ArchiveLevel.SelectedIndex)
            {
                case 0:
                    ResetEntities("GROUP");
                    break;
                case 1:
                    ResetEntities("SERIES");
                    break;
                case 2:
                    ResetEntities("FILEUNIT");
                    break;
                case 3:
                    ResetEntities("BIBLIO");
                    break;
                // Covers -1, which the combo reports when no item is selected.
                default:
                    ResetEntities("GROUP");
                    break;
            }
        }

        /// <summary>
        /// Loads the columns picker for the given table
        /// </summary>
        /// <param name="tableName"></param>
        private void ResetEntities(string tableName)
        {
            masterTableName = tableName;
            // entitiesInfo must be rebuilt before SetPublicFields, which checks its sister
            // entities for "special".
            entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(masterTableName);
            columnsPicker1.SelectedColumns = SetPublicFields();
            // Taken right after the selection is set, so the snapshot starts equal to the picker
            // and UserMadeChanges reports no change.
            saveFieldList = columnsPicker1.SelectedColumns;
            columnsPicker1.LoadUserControl(entitiesInfo, dataDirectoryInfo);
        }

        /// <summary>
        /// Sets the columns in use to the fields of the table (and the special
        /// table when present), sorted by their order in the defaults table
        /// </summary>
        private FieldMetadataManager[] SetPublicFields()
        {
            // The array is sized for every field of both tables; only the first fieldCount slots
            // get filled, because AddField can reject fields.
            int sortedListCount = dataDirectoryInfo[masterTableName].FieldData.FieldMetadataManagerSortedList.Count;
            if (entitiesInfo.SisterEntities.ContainsKey("special"))
            {
                sortedListCount += dataDirectoryInfo["special"].FieldData.FieldMetadataManagerSortedList.Count;
            }
            FieldMetadataManager[] fmArray = new FieldMetadataManager[sortedListCount];

            int fieldCount = 0;
            // AddField compares each label with the previous label it saw. lastField is never
            // reset, so the comparison carries across tables and across later ResetEntities calls.
            // With labels "Title", "Title", "Date" the second "Title" is dropped.
            foreach(FieldMetadataManager fm in dataDirectoryInfo[masterTableName].FieldData.FieldMetadataManagerSortedList.Values)
            {
                if(AddField(fm, "", masterTableName))
                {
                    fmArray[fieldCount] = fm;
                    fieldCount++;
                }
            }


            if (entitiesInfo.SisterEntities.ContainsKey("special"))
            {
                foreach (FieldMetadataManager fm in dataDirectoryInfo["special"].FieldData.FieldMetadataManagerSortedList.Values)
                {
                    if (AddField(fm, "", "special"))
                    {
                        fmArray[fieldCount] = fm;
                        fieldCount++;
                    }
                }
            }


            // Define a DataTable that holds the field order and the array index.
            DataTable table = new DataTable("fieldOrder");
            table.Columns.Add("order", typeof(Int32));
            table.Columns.Add("index", typeof(Int32));

            // Insert the fields, not yet in order.

            for (Int32 i = 0; i < fieldCount; i++)
            {
                DataRow row = table.DefaultView.Table.NewRow();
                FieldMetadataManager fm = fmArray[i];
                
                row["order"] = fm.FieldOrder;
                row["index"] = i;
                table.DefaultView.Table.Rows.Add(row);
            }

            // Sort rows by order.
            table.DefaultView.Sort = "order";

            //rank/index 
            FieldMetadataManager[] fArray = new FieldMetadataManager[fieldCount];
            // Reads only fieldCount view rows, so the unfilled null slots of fmArray never reach
            // the result.
            for (Int32 i = 0; i < fieldCount; i++)
            {
                int idx = (int)table.DefaultView[i]["index"];
                fArray[i] = fmArray[idx];
            }


            return fArray;
        }

        /// <summary>
        /// Checks to see if a change was made
        /// </summary>
        private bool UserMadeChanges()
        {
            // A different count is a change; otherwise names are compared position by position, so
            // a pure reorder also counts as a change.
            if(saveFieldList.Length!=columnsPicker1.SelectedColumns.Length)
            {
                return true;
            }

            for(int i=0; i<saveFieldList.Length; i++)
            {
                // Both sides are trimmed so padding in stored field names does not register as a
                // change.
                string fieldName1 = saveFieldList[i].FieldName.Trim();
                string fieldName2 = ((IPseudoFieldMetadata) columnsPicker1.SelectedColumns[i]).FieldName.Trim();
                if(!object.Equals(fieldName1,fieldName2))
                {
                    return true;
                }
            }

            return false;
        }

        private string lastField = "";

        /// <summary>
        /// Returns true when the field is to be listed
        /// </summary>
        /// <param name="fieldMetadata"></param>
        /// <param name="parentFieldLabel"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private bool AddField(FieldMetadataManager fieldMetadata, string parentFieldLabel, string tableName)
        {
            // A label equal to the one before is rejected without checking SkipFor.
            if (object.Equals(lastField, fieldMetadata.FieldLabel)) return false;
            lastField = fieldMetadata.FieldLabel;

            // Only an empty SkipFor lists the field; a null SkipFor is not equal to string.Empty,
            // so such fields are left out too.
            if (fieldMetadata.SkipFor == string.Empty)
            {
                return true;

            }
            else
            {
                return false;

            }

        }

        /// <summary>
        /// OK always saves, with no prompt and no change check.
        /// </summary>
        protected override void ok()
        {
            UpdateDefaultsFile();

            base.ok();
        }

        protected override void cancelForm()
        {
            // Setting AlreadyAsked first keeps the FormClosing handler from asking again. This
            // path asks even when UserMadeChanges would report nothing changed.
            if (!AlreadyAsked)
            {
                AlreadyAsked = true;
                if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                {
                    UpdateDefaultsFile();
                }
            }

            base.cancelForm();
        }

        /// <summary>
        /// only clears the ones it is setting, the others remain in use.
        /// </summary>
        protected void UpdateDefaultsFile()
        {
            // First pass loads every defaults row whose database column is the master table, or
            // "special" when present. It sets each order to 9999, so fields left out sort after
            // all picked ones.
            DefaultsEntities defaultsEntitiesClear = new DefaultsEntities();
            defaultsEntitiesClear.ConnectionString = dataDirectoryInfo.ConnectionStrings["DEFAULTS"];

            Alvavik.BusinessHybrid.Filter filterClear = new Alvavik.BusinessHybrid.Filter( "defaults", dataDirectoryInfo);
            filterClear.AddWhereClause(new
                Alvavik.BusinessHybrid.WhereClauseInfo( "database", "defaults", MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                MyGeneration.dOOdads.WhereParameter.Conj.And,  masterTableName, "" ) );

            if (entitiesInfo.SisterEntities.ContainsKey("special"))
            {
                filterClear.AddWhereClause(new
                Alvavik.BusinessHybrid.WhereClauseInfo( "database", "defaults", MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                MyGeneration.dOOdads.WhereParameter.Conj.Or, "special", "" ) );
            }


            filterClear.ApplyFilter( defaultsEntitiesClear );
            defaultsEntitiesClear.EntityForLoading.Query.Load();

            // clear out the order on all first
            for (int s = 0; s < defaultsEntitiesClear.EntityForLoading.DefaultView.Count; s++)
            {
                defaultsEntitiesClear.EntityForLoading.DefaultView[s]["order"]=9999;
            }
            defaultsEntitiesClear.EntityForLoading.Save();



            // Orders start at 1 and step by 5: the first picked field gets 1, the second 6, the
            // third 11. The step is taken only when a defaults row was found, so fields without a
            // row leave no gap.
            int order = 1;
            foreach (IPseudoFieldMetadata fieldMetadata in columnsPicker1.SelectedColumns)
            {


                // Load the defaults row of the field
                DefaultsEntities defaultsEntities = new DefaultsEntities();
                defaultsEntities.ConnectionString = dataDirectoryInfo.ConnectionStrings["DEFAULTS"];
                defaultsEntities.EntityForLoading.Query.FlushWhereParameters();


                // Each field gets a fresh entity and filter that match its own table and field
                // name together inside one parenthesised group.
                Alvavik.BusinessHybrid.Filter filter = new Alvavik.BusinessHybrid.Filter( "defaults", dataDirectoryInfo);
                filter.StartParen();
                filter.AddWhereClause(new
                    Alvavik.BusinessHybrid.WhereClauseInfo( "database", "defaults", MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                    MyGeneration.dOOdads.WhereParameter.Conj.And,  fieldMetadata.TableName, "" ) );
                filter.AddWhereClause(new
                    Alvavik.BusinessHybrid.WhereClauseInfo( "field_name", "defaults", MyGeneration.dOOdads.WhereParameter.Operand.Equal,
                    MyGeneration.dOOdads.WhereParameter.Conj.And,  fieldMetadata.FieldName, "" ) );

                filter.EndParen();

                filter.ApplyFilter( defaultsEntities );
                defaultsEntities.EntityForLoading.Query.Load();

                if (defaultsEntities.EntityForLoading.DefaultView.Count > 0)
                {
                    // Only the first matching row is updated.
                    defaultsEntities.EntityForLoading.DefaultView[0]["order"]=order;
                    defaultsEntities.EntityForLoading.Save();
                    order=order+5;
                }

            }

            // Metadata is reloaded so the new order is visible, and the snapshot is reset so the
            // saved selection no longer counts as a change.
            dataDirectoryInfo.ReloadTableMetadata();
            saveFieldList=columnsPicker1.SelectedColumns;
            QuickForms.NormalMessage("Your changes have been saved");
        }

        /// <summary>
        /// Returns the order of the row's field among the selected columns, or -1
        /// </summary>
        protected int isPublic(DataRow theRow)
        {
            // Returns the field's position in the selection times 5, so the third selected field
            // gives 10, or -1 when the name is not selected. Only the row's name is trimmed.
            string fieldName = theRow["field_name"].ToString().Trim();

            for (int i = 0; i < columnsPicker1.SelectedColumns.Length; i++)
            {
                IPseudoFieldMetadata fm = columnsPicker1.SelectedColumns[i];
                if (object.Equals(fm.FieldName, fieldName) )
                {
                    return (i * 5);
                }
            }

            return -1;

        }

        /// <summary>
        /// Once set, the level-change, cancel and close paths stop prompting; nothing in the form
        /// sets it back to false.
        /// </summary>
        private bool AlreadyAsked = false;

        private void ArchiveLevel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This prompt does not set AlreadyAsked, so each level change can ask again.
            // ResetArchiveEntities then always runs and reloads the selection, discarding picks
            // that were not saved.
            if (AlreadyAsked == false)
            {
                if (UserMadeChanges())
                {
                    if (QuickForms.Sure("Do you want to save your changes?") == DialogResult.Yes)
                        UpdateDefaultsFile();

                }
            }
            ResetArchiveEntities();

        }


        /// <summary>
        /// Saves the current level without closing, so the user can move on to another level.
        /// </summary>
        private void ArchiveSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            UpdateDefaultsFile();
        }


        /// <summary>
        /// Calls base.ok directly rather than ok, because the override would run UpdateDefaultsFile
        /// a second time.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            UpdateDefaultsFile();

            base.ok();

        }


        #region Designer generated code



        /// <summary>
        ///	Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ArchiveLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ArchivalLabel = new System.Windows.Forms.Label();
            this.ArchiveSave = new System.Windows.Forms.LinkLabel();
            this.columnsPicker1 = new Alvavik.WinUIHybrid.Controls.columnsPickerPublic();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiveLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Location = new System.Drawing.Point(0, 397);
            this.panel2.Size = new System.Drawing.Size(657, 28);
            this.panel2.Controls.SetChildIndex(this.linkLabel1, 0);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(657, 47);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // ArchiveLevel
            // 
            this.ArchiveLevel.EditValue = "Collection Level";
            this.ArchiveLevel.Location = new System.Drawing.Point(150, 54);
            this.ArchiveLevel.Name = "ArchiveLevel";
            this.ArchiveLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchiveLevel.Properties.Items.AddRange(new object[] {
            "Collection Level",
            "Series Level",
            "File Unit Level",
            "Item Level"});
            this.ArchiveLevel.Size = new System.Drawing.Size(164, 20);
            this.ArchiveLevel.TabIndex = 5;
            this.ArchiveLevel.SelectedIndexChanged += new System.EventHandler(this.ArchiveLevel_SelectedIndexChanged);
            // 
            // ArchivalLabel
            // 
            this.ArchivalLabel.AutoSize = true;
            this.ArchivalLabel.Location = new System.Drawing.Point(21, 58);
            this.ArchivalLabel.Name = "ArchivalLabel";
            this.ArchivalLabel.Size = new System.Drawing.Size(126, 13);
            this.ArchivalLabel.TabIndex = 6;
            this.ArchivalLabel.Text = "Select Archival Level";
            // 
            // ArchiveSave
            // 
            this.ArchiveSave.AutoSize = true;
            this.ArchiveSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArchiveSave.Location = new System.Drawing.Point(568, 61);
            this.ArchiveSave.Name = "ArchiveSave";
            this.ArchiveSave.Size = new System.Drawing.Size(36, 13);
            this.ArchiveSave.TabIndex = 7;
            this.ArchiveSave.TabStop = true;
            this.ArchiveSave.Text = "Save";
            this.ArchiveSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ArchiveSave_LinkClicked);
            // 
            // columnsPicker1
            // 
            this.columnsPicker1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnsPicker1.Location = new System.Drawing.Point(0, 88);
            this.columnsPicker1.Name = "columnsPicker1";
            this.columnsPicker1.OrderRelevant = true;
            this.columnsPicker1.ReadOnly = false;
            this.columnsPicker1.SelectedColumns = new Alvavik.BusinessHybrid.FieldMetadataManager[0];
            this.columnsPicker1.SelectedPseudoFields = null;
            this.columnsPicker1.Size = new System.Drawing.Size(657, 252);
            this.columnsPicker1.TabIndex = 8;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(456, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(97, 13);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Save and Close";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormPublicSearchConfiguration
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(657, 425);
            this.Controls.Add(this.columnsPicker1);
            this.Controls.Add(this.ArchiveSave);
            this.Controls.Add(this.ArchiveLevel);
            this.Controls.Add(this.ArchivalLabel);
            this.LinkOKVisible = true;
            this.Name = "FormPublicSearchConfiguration";
            this.Text = "Public Search Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPublicSearchConfiguration_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ArchivalLabel, 0);
            this.Controls.SetChildIndex(this.ArchiveLevel, 0);
            this.Controls.SetChildIndex(this.ArchiveSave, 0);
            this.Controls.SetChildIndex(this.columnsPicker1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiveLevel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose rather than a finalizer; the
            // base class then releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Asks at most once per form, and only when the selection differs from the last load or
        /// save.
        /// </summary>
        private void FormPublicSearchConfiguration_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (AlreadyAsked==false)
            {
                AlreadyAsked=true;
                if(UserMadeChanges())
                {
                    if(QuickForms.Sure("Do you want to save your changes?")==DialogResult.Yes)
                    {
                        UpdateDefaultsFile();
                    }
                }
            }
        }
	}
}
