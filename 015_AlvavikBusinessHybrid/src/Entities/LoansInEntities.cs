using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using System.Data.OleDb;
using System.Data.SqlClient;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Special note: PrimaryKey (an INT) is from the original master table's
    /// ReadablePrimaryKey, not from the new table LoansIn's (a SUBMODULE) PrimaryKey.
    /// 
    /// With that note, subclass this and override all protected methods which need specializing
    /// to your entity class type.
    /// 
    /// Note that a class derived from this should not define protected members of any kind
    /// </summary>
    public class LoansInEntities : EntitiesInfo, ISubmodule
    {
        #region data entity access

        public LoansInData LoansInEntity
        {
            get { return (LoansInData)MasterEntity; }
            set { MasterEntity = value; }
        }

        #endregion data entity access

        /// <summary>
        /// LoansIns' directory names are all of the directory names associated with
        /// this submodule type, or, in technical terms, all of the distinct values
        /// of column dir_names (associated with the value passed to this method
        /// in the immediately adjacent column module)
        /// </summary>
        public bool CanUseDirectoryNames
        {
            get
            {
                return true;
            }
        }

        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            // With no stored directory names, the submodule's own directory is the only one.
            // Otherwise the stored value holds several names separated by "--".
            if (RedString.Empty(LoansInEntity.s_Dir_names))
            {
                return new string[] { submoduleDirectoryInfo.Name };
            }
            else
            {
                return RedString.Split(LoansInEntity.s_Dir_names, "--");
            }
        }

        #region virtuals for LoansInEntities derived classes

        /// <summary>
        /// load the LoanInEntity using its ReadablePrimaryKey, i.e., its MasterTableId
        /// On return, the entity contains all of the entries or contains none of the entries
        /// for a readable primary key (such as MasterTableId) 
        /// </summary>
        /// <param name="readablePrimaryKey"></param>
        /// <returns></returns>
        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            return LoansInEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
        }

        public override bool SupportsTableSharing
        {
            get { return true; }
        }

        #endregion virtuals for LoansInEntities derived classes

        #region virtuals for EntitiesInfo derived classes

        public override string ImageLinkColumn
        {
            get { return "file_name"; }
        }

        public override bool SupportsImages
        {
            get { return true; }
        }

        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            // This runs before the QUABEVIK block because Sortable1 is read from User_5. The sort
            // fields must therefore see the end-date note that may be added here.
            if (Customization.IsFeatureEnabled(CustomizationFeature.LoansInOrOut_UpdateUser5IfEndDateChanged))
            {
                UpdateUser5IfEndDateChanged();
            }

            // hack-ola for now to make fields sortable fit in fields 1 and 2 preserved
            // and instead of in fields 1 thru 4 (but still as one's only if sub field
            // and field codes are left off
            if (CustomizationType.QUABEVIK == Customization.Instance.CustomizationType)
            {
				LoansInEntity.Sortable1 = FormattedMemoTools.GetSubFieldValue(LoansInEntity.s_User_5,
					(int)FormattedMemoOut2SubField.x_year); // Issue_5512 changed to x_year field, which is now blank when x_date empty 

				// Sortable2 is derived from Sortable1 and must stay after that assignment. When
				// the x_year subfield is blank, Sortable1 is blank and so is its sort string.
				LoansInEntity.Sortable2 =
                    FlexDate.ReturnDateSortString(LoansInEntity.s_Sortable1);
            }
        }

        private void UpdateUser5IfEndDateChanged()
        {
            // Only a modified row has both an original and a current end date to compare. Added
            // and unchanged rows are skipped.
            if (MasterEntity.RowState() != DataRowState.Modified)
            {
                return;
            }

            string missingItemEndDate, missingItemOriginalEndDate;
            object savedDate;
            savedDate = MasterEntity.GetColumn("end_dte", DataRowVersion.Current);
            // Both dates are compared as short date strings, so a change in time of day alone
            // records nothing. If either side is null, for example when a date is first set or is
            // cleared, nothing is recorded.
            missingItemEndDate = (savedDate == null) ? null : ((DateTime)savedDate).ToShortDateString();
            savedDate = MasterEntity.GetColumn("end_dte", DataRowVersion.Original);
            missingItemOriginalEndDate = (savedDate == null) ? null : ((DateTime)savedDate).ToShortDateString();
            if (missingItemOriginalEndDate != null && missingItemEndDate != null &&
                missingItemEndDate != missingItemOriginalEndDate)
            {
                // The new note goes above any existing User_5 text, with a newline between them.
                // An empty User_5 gets the note alone, with no trailing newline.
                string updateUser5Entry = string.Empty;
                if (!MasterEntity.IsColumnNull("user_5"))
                {
                    updateUser5Entry = MasterEntity.GetColumn("user_5").ToString();
                }
                if (updateUser5Entry.Length > 0)
                {
                    LoansInEntity.User_5 = "Loan end date changed on " + DateTime.Now.ToShortDateString() + 
                        " from " + missingItemOriginalEndDate + " to " + missingItemEndDate + 
                        Environment.NewLine + updateUser5Entry;
                }
                else
                {
                    LoansInEntity.User_5 = "Loan end date changed on " + DateTime.Now.ToShortDateString() + 
                        " from " + missingItemOriginalEndDate + " to " + missingItemEndDate;
                }
            }
        }

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Oloanf; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.LoansIn; }
        }

        public LoansInEntities()
        {
            TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new LoansInData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            LoansInEntity.LoadByPrimaryKey((int)primaryKey);
        }

        #endregion virtuals for EntitiesInfo derived classes

        #region virtual overrides

        protected override BusinessEntity CreateMasterView()
        {
            return new LoansInData();
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "loan_id"; }
        }

        public override string CommonViewNameColumn
        {
            get { return "loan_desc"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "loan_memo"; }
        }

        public override string CommonViewDetailsColumn
        {
            get { return "start_dte"; }
        }

        #endregion virtual overrides

        #region supports data change detail tracking

        /// <summary>
        /// The cast throws when loan_id is DBNull or not a string. In that case the catch returns
        /// an empty caption instead of failing the change tracking.
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return (string)row["loan_id"];
            }
            catch
            {
                return "";
            }
        }

        #endregion supports data change tracking
    }
}
