/*
 * Adapts archive series records to the shared entity framework, using SeriesData as both master
 * entity and master view. Besides column mappings, it gives a composite readable key of group_nbr
 * and series_nbr. Before each row is saved it rebuilds the sort fields and may send a status
 * email. Save is overridden to walk every row, collect changed fields, write an audit trail,
 * persist and optionally reclassify. The association interface edits the current row's Assoc_id
 * string and saves it at once, outside that Save path; the draft column and sort fields behave
 * differently under the QUABEVIK customization.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.AuditTrail;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities
{
    public class SeriesEntities : EntitiesInfo, IAssociationSupportedEntity
    {
        #region Abstract overrides

        public override bool SupportsMARC
        {
            get { return true; }
        }

        /// <summary>
        /// Column names come in the same order as ReadablePrimaryKeyArray returns their values.
        /// </summary>
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get { 
                string[] primaryKeyColumns = new string[2];
                primaryKeyColumns[0] = "group_nbr";
                primaryKeyColumns[1] = "series_nbr";
                return primaryKeyColumns;
            }
        }

        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                // Returns null when no entity is loaded or it has no rows; otherwise it returns
                // the string forms of the current row's group and series numbers.
                if (MasterEntity != null && MasterEntity.RowCount > 0)
                {
                    object[] primaryKeys = new object[2];
                    primaryKeys[0] = this.SeriesEntity.s_Group_nbr;
                    primaryKeys[1] = this.SeriesEntity.s_Series_nbr;
                    return primaryKeys;
                }
                else
                    return null;
            }
        }

        public override bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return true;
        }

        public override string ImageLinkColumn
        {
            get { return "ImageKey"; }
        }

        public override bool SupportsImages
        {
            get { return true; }
        }

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Series; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.ArchivesSeries; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        /// <summary>
        /// The single-column form names only series_nbr; the array form also carries group_nbr.
        /// </summary>
        public override string ReadablePrimaryKeyColumn
        {
            get { return "series_nbr"; }
        }

        public override string DraftRecordColumnName
        {
            get { 
                // There is no draft column under the QUABEVIK customization.
                if(Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
                    return "RecStatus"; 
                else
                    return null;
            }
        }

        public override string ItemStatusColumnName
        {
            get { return "ItemStatus"; }
        }

        public override string CommonViewNameColumn
        {
            get { return "series_nam"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "author"; }
        }

        public override string CommonViewDetailsColumn
        {
            get { return "inc_dte"; }
        }

        /// <summary>
        /// Type-specific access to the MasterEntity.
        /// </summary>
        public SeriesData SeriesEntity
        {
            // This is a direct cast; MasterEntity is expected to be the SeriesData built by
            // CreateMasterEntity.
            get { return (SeriesData)this.MasterEntity; }
            set { MasterEntity = value; }
        }

        public SeriesEntities() : base()
        {
            // Tags use the internal record_id, not the readable group and series numbers.
            TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SeriesData();
        }

        protected override BusinessEntity CreateMasterView()
        {
            // The master view is a separate SeriesData instance, so view rows have the same
            // columns as the master entity.
            return new SeriesData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey is the integer record_id, not the readable series number; a value that is
            // not an int makes the cast throw.
            this.SeriesEntity.LoadByPrimaryKey((int)primaryKey);
        }

        /// <summary>
        /// Override the update values so we can do client specific settings.
        /// </summary>
        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

            // The sort keys are rebuilt on every save, except under QUABEVIK.
            if(Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                // Sortable1 and Sortable2 hold sort-ready forms of author and series name,
                // recomputed from the current values on each call.
                this.SeriesEntity.Sortable1 = LibraryData.FormatAuthor(SeriesEntity.s_Author);
                this.SeriesEntity.Sortable2 = LibraryData.FormatTitle(SeriesEntity.s_Series_nam);
            }

            #region Support DB Only

            //Support DB code
            if (dataDirectoryInfo.CustomCollectionSubStyle.ToUpper().IndexOf("SUPPORTDB") > -1
                && this.MasterEntity.FieldHasChanged("location"))
            {//Support DB
                //send email to the contact
                string mailBody = "The status of this client's upgrade has changed -" + SeriesEntity.s_Series_nam + Environment.NewLine;
                // This email branch runs only when the collection sub-style contains SUPPORTDB,
                // compared upper-cased, and the location field changed. The body reuses series
                // fields under upgrade labels, e.g. Rel_series as Priority and Bulk_dte as Target
                // Delivery Date.
                mailBody += "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                mailBody += "Client: " + SeriesEntity.s_Series_nam + Environment.NewLine;
                mailBody += "Priority: " + SeriesEntity.s_Rel_series + Environment.NewLine;
                mailBody += "Target Delivery Date: " + SeriesEntity.s_Bulk_dte + Environment.NewLine;
                mailBody += "Upgrade Status: " + SeriesEntity.s_RecStatus + Environment.NewLine;
                mailBody += "Status Note: " + SeriesEntity.s_Location;
                // Runs for each row that Save visits whose location changed, using the circulation
                // sender and BCC addresses from system options.
                RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress,
                                        "upgrade.contact@vendor.example",
                                        "Upgrade Status Change",
                                        mailBody,
                                        false,
                                        SystemOptions.Instance.EmailCirculationBCCAddress);
            }

            #endregion

        }

        /// <summary>
        /// Author column name.
        /// </summary>
        public string Author
        { get { return "author"; } }
        /// <summary>
        /// Title column name.
        /// </summary>
        public string Title
        { get { return "series_nam"; } }

        /// <summary>
        /// Formatted document number.
        /// </summary>
        public override string GetCaptionSummary(System.Data.DataRow row)
        {
            try
            {
                // Both key columns are cast to string; a DBNull or non-string value throws, and
                // the catch returns an empty caption instead.
                return ArchiveNumbers.GetFullNumber((string)row["group_nbr"], (string)row["series_nbr"], "", "");
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Formatted document number plus item title.
        /// </summary>
        public override string GetCaptionAndTitle(System.Data.DataRow row)
        {
            string title = string.Empty;
            try
            {
                // A missing or DBNull series_nam leaves title empty, so the result is the caption
                // followed by two spaces.
                title = ((string)row["series_nam"]).Trim();
            }
            catch { }
            // Caption and title are joined with two spaces, e.g. caption C and title Maps give "C
            // Maps".
            return GetCaptionSummary(row) + "  " + title;
        }

        /// <summary>
        /// Adds a new record.
        /// </summary>
        /// <param name="userName">User inserting the new record.</param>
        public override void AddNew(string userName)
        {
            base.AddNew(userName);
        }

        /// <summary>
        /// Saves the record.
        /// </summary>
        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        {
            // There is nothing to save without a loaded entity holding at least one row.
            if (this.MasterEntity == null || this.MasterEntity.RowCount == 0)
                return;

            // Commits any pending edit on the current row and starts from the first row, so the
            // loop below visits every row.
            MasterEntity.EndEdit();
            MasterEntity.Rewind();
            do
            {
                // Change-by and change-date stamps are applied only when they are not suppressed
                // and the row is modified or the save is forced.
                if (!ignoreChangeByAndChangeDate)
                {
                    if (forceSave || this.RowModified)
                        ApplyAutoModifyValues(userName);
                }
                ReplaceNullValues(this.MasterEntity);
                CustomModifyValuesBeforeSave(dataDirectoryInfo); //after replacenullvalues since it casts nulls
                // Commits the values set in this pass before moving to the next row.
                MasterEntity.EndEdit();
            } while (MasterEntity.MoveNext());

            SweepClass sweeper = new SweepClass(dataDirectoryInfo);

            // Changed fields are found only after all rows are prepared, so the list includes the
            // sort fields and stamps set above.
            this.ModifiedFieldList = sweeper.CreateModifiedList();
            this.ModifiedFieldList = sweeper.FindChangedFields(this, this.ModifiedFieldList);

            if (this.ModifiedFieldList != null)
            {
                // RelatedImageInfo is added as a SERIES field entry next to the detected changes
                // whenever a list exists.
                AddCalculatedField("RelatedImageInfo", this.ModifiedFieldList);
            }
            this.ModifiedFieldList = AddVersatileLookupFields(sweeper,
                                                          dataDirectoryInfo,
                                                          this.ModifiedFieldList);
            AuditTrailFunctions auditFunctions = new AuditTrailFunctions();

            // The audit trail is written as a Modify action before MasterEntity.Save, while the
            // entity still holds its pending changes.
            auditFunctions.SaveAuditTrail(MasterEntity,
                                        this.PrimaryKeyValue,
                                        this.ReadablePrimaryKeyValue.ToString(),
                                        dataDirectoryInfo,
                                        "Modify");
            MasterEntity.Save();

            // Reclassification receives the same modified-field list that went into the audit
            // step.
            if (this.ReclassifyOnSave)
                this.Reclassify(dataDirectoryInfo, reclassifyInSeparateThread, ModifiedFieldList);

        }

        protected void AddCalculatedField(string FieldName, System.Data.DataTable FieldList)
        {
            // The row is built from, and added to, the list's underlying table, so FieldList must
            // already have TableName and FieldName columns; a null list throws, which Save avoids
            // by checking first.
            System.Data.DataRow vliRow = FieldList.DefaultView.Table.NewRow();
            vliRow["TableName"] = "SERIES";
            vliRow["FieldName"] = FieldName;
            FieldList.DefaultView.Table.Rows.Add(vliRow);
        }

        #endregion

        #region IAssociationSupportedEntity implementation

        void IAssociationSupportedEntity.AssociateWith(int associationId)
        {
            // The edit is bracketed and saved at once, so associating bypasses the overridden
            // Save: there is no audit trail, sort-field rebuild or reclassification.
            this.SeriesEntity.BeginEdit();
            // AssociationTools merges associationId into the Assoc_id string already held on the
            // current row.
            this.SeriesEntity.Assoc_id = AssociationTools.UpdateAssociationStringWithNewAssociation(
                this.SeriesEntity.Assoc_id, associationId);
            this.SeriesEntity.EndEdit();
            this.SeriesEntity.Save();
        }

        string IAssociationSupportedEntity.Associations
        {
            // Returns the raw Assoc_id string of the current row, in the format that
            // AssociationTools reads and writes.
            get { return this.SeriesEntity.Assoc_id; }
        }

        void IAssociationSupportedEntity.RemoveAssociation(int associationId)
        {
            // Mirrors AssociateWith: removes the id from the string and saves immediately, outside
            // the overridden Save.
            this.SeriesEntity.BeginEdit();
            this.SeriesEntity.Assoc_id = AssociationTools.RemoveAssociationFromAssociationString(
                this.SeriesEntity.Assoc_id, associationId);
            this.SeriesEntity.EndEdit();
            this.SeriesEntity.Save();
        }

        #endregion

    }
}
