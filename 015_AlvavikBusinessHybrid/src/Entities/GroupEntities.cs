/*
 * Binds the archive group table into the shared entity framework: it supplies the key, caption and
 * common-view columns, creates GroupData as master entity and view, and runs a multi-row save.
 * Save walks every row to apply modify values, replace nulls and build sortable author and title
 * fields. It then collects changed fields through the sweep, writes an audit trail, saves and
 * optionally reclassifies. GetFromObjectsQUABEVIK copies catalogue and special fields from a
 * matching objects record into the group and merges that record's Restrict supplemental rows into
 * the group's. Association changes are written to the record and saved at once.
 */
using System.Data;
using Alvavik.BusinessHybrid.Archives;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Security;
using System;
using Alvavik.BusinessHybrid.Sweep;


namespace Alvavik.BusinessHybrid.Entities
{
    public class GroupEntities : EntitiesInfo, IAssociationSupportedEntity
    {
        public override bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return true;
        }

        #region BusinessEntity Overrides

        public override string ImageLinkColumn
        {
            get
            {
                return GroupData.ColumnNames.ImageKey;
            }
        }

        public override bool SupportsImages
        {
            get
            {
                return true;
            }
        }

        public override bool SupportsMARC
        {
            get
            {
                return true;
            }
        }

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.Group;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.ArchivesGroup;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return @"record_id";
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return @"group_nbr";
            }
        }

        public override string DraftRecordColumnName
        {
            get
            {
                // Under the QUABEVIK customization there is no draft-record column.
                if (Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
                {
                    return null;
                }

                return @"RecStatus";
            }
        }

        public override string ItemStatusColumnName
        {
            get
            {
                return @"ItemStatus";
            }
        }

        public override string CommonViewNameColumn
        {
            get
            {
               return @"group_nam";
            }
        }

        public override string CommonViewDescriptionColumn
        {
			get
			{
				return @"author";
			}
        }

        public override string CommonViewDetailsColumn
        {
			get
			{
				return @"inc_dte";
			}
        }

        #endregion

        /// <summary>
        /// Typed view of MasterEntity; the getter casts, so it throws InvalidCastException if
        /// MasterEntity holds anything other than GroupData.
        /// </summary>
        public GroupData GroupEntity 
        {
            get
            {
                return (GroupData)MasterEntity;
            }
            set
            {
                MasterEntity = value;
            }
        }

        public GroupEntities()
        {
            this.TagKeyField = "record_id";
        }

        #region EntitiesInfo Overrides

        protected override BusinessEntity CreateMasterEntity()
        {
            return new GroupData();
        }

        protected override BusinessEntity CreateMasterView()
        {
            return new GroupData();
        }
        
        /// <summary>
        /// The key must be a boxed int; any other type makes the cast throw before a query runs.
        /// </summary>
        public override void LoadByPrimaryKey(object primaryKey)
        {
            GroupEntity.LoadByPrimaryKey((int)primaryKey);
        }

        #region ICommonView Members

        /// <summary>
        /// Returns the trimmed group number; a DBNull value, a missing column or any other failure
        /// yields an empty string rather than an exception.
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return ((string) row[GroupData.ColumnNames.Group_nbr]).Trim();
            }
            catch 
            {
                return "";
            }
        }

        /// <summary>
        /// Joins the summary and the trimmed group name with two spaces, e.g. 'G12' and 'Papers'
        /// give 'G12  Papers'; if the name cannot be read, the result ends in the two spaces.
        /// </summary>
        public override string GetCaptionAndTitle(DataRow row)
        {
            string title = string.Empty;
            try
            {
                title = ((string) row[GroupData.ColumnNames.Group_nam]).Trim();
            }
            catch 
            {}
            return GetCaptionSummary(row) + "  " + title;
        }

        #endregion

        #endregion

        public override void AddNew(string userName)
        {
            base.AddNew(userName);
        }

        /// <summary>
        /// Save calls this once per row, after ReplaceNullValues, so the format helpers receive the
        /// current row's author and group name.
        /// </summary>
        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            // Builds sortable author and title values, except under QUABEVIK.
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                GroupEntity.Sortable3 = LibraryData.FormatAuthor(GroupEntity.s_Author);
                GroupEntity.Sortable2 = LibraryData.FormatTitle(GroupEntity.s_Group_nam);
            }
        }

        /// <summary>
        /// Returns the author column name, not a row value; Title does the same for the group name.
        /// </summary>
        public string Author
        {
            get
            {
                return GroupData.ColumnNames.Author;
            }
        }

        public string Title
        {
            get
            {
                return GroupData.ColumnNames.Group_nam;
            }
        }

        /// <summary>
        /// Returns false when the group has no stored record_id (null or not positive) or when no
        /// objects record matches its Cat_nbr; otherwise it copies through the overload without
        /// saving.
        /// </summary>
        public bool GetFromObjectsQUABEVIK(DataDirectoryInfo dataDirectory)
        {
            if (GroupEntity.IsColumnNull("record_id"))
                return false;
            if (GroupEntity.Record_id <= 0)
            {
                return false;
            }
            ObjectsEntities objectsEntities = new ObjectsEntities();
            objectsEntities.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Objects.ToString()];
            objectsEntities.LoadByReadablePrimaryKey(GroupEntity.Cat_nbr);
            if (objectsEntities.ObjectsData.RowCount == 0)
                return false;
            return GetFromObjectsQUABEVIK(dataDirectory, objectsEntities, false);
        }

        /// <summary>
        /// Does nothing when there is no master entity or it has no rows. Otherwise every row
        /// passes through the per-row loop before any database write, and the changed-field list
        /// built afterwards feeds both the calculated-field entry and reclassification.
        /// </summary>
        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        {
            if (MasterEntity == null || MasterEntity.RowCount == 0)
            {
                return;
            } 

            // EndEdit commits a pending edit, and Rewind moves to the first row so that the
            // do-while visits each row once; the loop body needs at least one row, which the check
            // above guarantees.
            MasterEntity.EndEdit();
            MasterEntity.Rewind();
            do
            {
                if (!ignoreChangeByAndChangeDate)
                {
                    // Auto-modify values are applied only when saving is forced or the current row
                    // is modified; ignoreChangeByAndChangeDate skips them entirely.
                    if (forceSave || RowModified)
                        this.ApplyAutoModifyValues(userName);
                }
                EntitiesInfo.ReplaceNullValues(MasterEntity);
                CustomModifyValuesBeforeSave(dataDirectoryInfo);
                MasterEntity.EndEdit();
            } while (MasterEntity.MoveNext());
            
            // The sweep creates the list, and FindChangedFields fills or replaces it for this
            // entity; a null list skips the calculated field but still goes to
            // AddVersatileLookupFields.
            SweepClass sweep = new SweepClass(dataDirectoryInfo);
            ModifiedFieldList = sweep.CreateModifiedList();
            ModifiedFieldList = sweep.FindChangedFields(this, ModifiedFieldList);
            if (ModifiedFieldList != null)
            {
                // RelatedImageInfo is added whenever a list exists, so it is part of the list
                // handed to Reclassify.
                AddCalculatedField(@"RelatedImageInfo", ModifiedFieldList);
            }
            ModifiedFieldList = AddVersatileLookupFields(sweep, dataDirectoryInfo, ModifiedFieldList);

            AuditTrail.AuditTrailFunctions audit = new AuditTrail.AuditTrailFunctions();
            // The audit trail is written before MasterEntity.Save, under the Modify action, with
            // both the internal and the readable key.
            audit.SaveAuditTrail(MasterEntity, PrimaryKeyValue, ReadablePrimaryKeyValue.ToString(), dataDirectoryInfo, "Modify");
            MasterEntity.Save();
            // Reclassification gets the same changed-field list; reclassifyInSeparateThread
            // chooses whether it runs on another thread.
            if (ReclassifyOnSave)
            {
                Reclassify(dataDirectoryInfo, reclassifyInSeparateThread, ModifiedFieldList);
            }
        }

        /// <summary>
        /// Adds a row naming the field under table GROUP to the table behind the list's default
        /// view; the row's other columns keep their defaults.
        /// </summary>
        protected void AddCalculatedField(string FieldName, DataTable FieldList)
        {
            DataRow newRow = FieldList.DefaultView.Table.NewRow();
            newRow[@"TableName"] = "GROUP";
            newRow[@"FieldName"] = FieldName;
            FieldList.DefaultView.Table.Rows.Add(newRow);
        }
 
        /// <summary>
        /// Overwrites group fields from the objects record and its Special record. Subfield writes
        /// set one position in a memo: Volume gets labelled Count, Extent and Type of unit at
        /// positions 0, 1 and 2, and Count and Extent are written only when present and above zero.
        /// The Restrict supplemental copy afterwards runs whether or not okToSave is set, and the
        /// method always returns true.
        /// </summary>
        public bool GetFromObjectsQUABEVIK(DataDirectoryInfo dataDirectory, ObjectsEntities objectsEntities, bool okToSave)
        {
            ObjectsData objectsData = objectsEntities.ObjectsData;
            Special special = objectsEntities.Special;
            GroupEntity.Cat_nbr = objectsData.Cat_nbr;
            GroupEntity.Group_nbr = special.s_Spec_17;
            GroupEntity.Group_nam = objectsData.s_Cat_nam;
            GroupEntity.Access_nbr = objectsData.s_Access_nbr;
            GroupEntity.Referenced = special.Spec_2;
            // Inc_dte and Bulk_dte come from subfields 0 and 1 of Spec_1, each passed through
            // StripSelfDocumenting.
            GroupEntity.Inc_dte = FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(special.Spec_1, 0));
            GroupEntity.Bulk_dte = FormattedMemoTools.StripSelfDocumenting(FormattedMemoTools.GetSubFieldValue(special.Spec_1, 1));
            if (!objectsData.IsColumnNull(ObjectsData.ColumnNames.Obj_cnt) && objectsData.Obj_cnt > 0)
                GroupEntity.Volume = FormattedMemoTools.SetSubFieldValue(GroupEntity.Volume, "[Count]" + objectsData.s_Obj_cnt, 0);
            if (!objectsData.IsColumnNull(ObjectsData.ColumnNames.Count) && objectsData.Count > 0)
                GroupEntity.Volume = FormattedMemoTools.SetSubFieldValue(GroupEntity.Volume, "[Extent]" + objectsData.s_Count, 1);
            GroupEntity.Volume = FormattedMemoTools.SetSubFieldValue(GroupEntity.Volume, "[Type of unit]" + objectsData.s_Unit, 2);
            GroupEntity.Location = objectsData.Location;
            GroupEntity.History = FormattedMemoTools.SetSubFieldValue(GroupEntity.History, special.s_Spec_3, 1);
            GroupEntity.Arrangemnt = FormattedMemoTools.SetSubFieldValue(GroupEntity.Arrangemnt, "[Organization]" + special.s_Spec_4, 0);
            // The Arrangement subfield is written only when Spec_5 has non-blank text, so
            // otherwise any existing value at position 1 stays.
            if (special.s_Spec_5.Trim() != string.Empty)
                GroupEntity.Arrangemnt = FormattedMemoTools.SetSubFieldValue(GroupEntity.Arrangemnt, "[Arrangement]" + special.s_Spec_5, 1);
            GroupEntity.Sub_pers = special.s_Spec_6;
            GroupEntity.Materials = FormattedMemoTools.SetSubFieldValue(GroupEntity.Materials, objectsData.s_Photo_nbr, 14);
            GroupEntity.Scope = FormattedMemoTools.SetSubFieldValue(GroupEntity.Scope, objectsData.Obj_mem, 1);
            GroupEntity.Author = objectsData.Artist;
            GroupEntity.User_2 = special.s_Spec_10;
            GroupEntity.Sub_geo = FormattedMemoTools.SetSubFieldValue(GroupEntity.Sub_geo, special.s_Spec_7, 0);
            GroupEntity.Find_aids = special.Spec_8;
            GroupEntity.User_1 = special.Spec_9;
            // This save happens before the supplemental merge, which saves its own rows
            // separately.
            if (okToSave)
                Save(dataDirectory, true, RedSecurity.CurrentIdentity.Name);

            // do the supplemental thing
            SupplementalDataBase masterContext =
                SupplementalDataFactory.Create(EntityTableName.ToString(), dataDirectory.Redirects["group"]);
            masterContext.ConnectionString = dataDirectory.ConnectionStrings[MasterEntityTableName];
            // restrict is the group's Restrict supplemental type; it selects the group's existing
            // rows and tags the rows added below.
            SupplementalType restrict = dataDirectory.Redirects[EntityTableNames.Group.ToString()].Supplementals[StandardSupps.Restrict];
            masterContext.LoadBySupplemental(this.GroupEntity.Record_id, restrict);
            SupplementalDataBase objectsRestrict =
                SupplementalDataFactory.Create(EntityTableNames.Objects.ToString(), dataDirectory);
            objectsRestrict.ConnectionString = dataDirectory.ConnectionStrings[EntityTableNames.Objects.ToString()];
            objectsRestrict.LoadBySupplemental(objectsData.Record_id,
                                               dataDirectory.Redirects[EntityTableNames.Objects.ToString()].Supplementals[StandardSupps.Restrict]);
            // For each objects Restrict row, the group rows are filtered to the same Cat_fld1,
            // with single quotes doubled for the filter expression. A new group row copying
            // Cat_fld1 and Mult_desc is added only when none match, so repeated runs add no rows
            // with a value already present.
            if (objectsRestrict.RowCount > 0)
            {
                objectsRestrict.Rewind();
                do
                {
                    masterContext.DefaultView.RowFilter = _multrel.ColumnNames.Cat_fld1 + " = '" +
                                                          objectsRestrict.s_Cat_fld1.Replace("'", "''") + "'";
                    if (masterContext.RowCount == 0)
                    {
                        masterContext.AddNew(this.GroupEntity.Record_id, restrict, "", dataDirectory);
                        masterContext.Cat_fld1 = objectsRestrict.Cat_fld1;
                        masterContext.Mult_desc = objectsRestrict.Mult_desc;
                    }
                } while (objectsRestrict.MoveNext());
                // Clearing the filter returns the view to all rows before the supplemental save
                // and reclassification.
                masterContext.DefaultView.RowFilter = "";
                masterContext.SaveAndReclassify(dataDirectory, true);
            }
            return true;
        }

        #region IAssociationSupportedEntity Members

        /// <summary>
        /// Adds the id to the association string and saves at once; RemoveAssociation below does
        /// the same with a removal.
        /// </summary>
        void IAssociationSupportedEntity.AssociateWith(int associationId)
        {
            GroupEntity.BeginEdit();
            GroupEntity.Assoc_id =
                AssociationTools.UpdateAssociationStringWithNewAssociation(GroupEntity.Assoc_id, associationId);
            GroupEntity.EndEdit();
            GroupEntity.Save();   
        }

        string IAssociationSupportedEntity.Associations
        {
            get { return GroupEntity.Assoc_id; }
        }

        void IAssociationSupportedEntity.RemoveAssociation(int associationId)
        {
            GroupEntity.BeginEdit();
            GroupEntity.Assoc_id = AssociationTools.RemoveAssociationFromAssociationString(GroupEntity.Assoc_id, associationId);
            GroupEntity.EndEdit();
            GroupEntity.Save();
        }

        #endregion
    }

}
