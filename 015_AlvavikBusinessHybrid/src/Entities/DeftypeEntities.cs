/*
 * Binds EntitiesInfo to the Deftype table of field definitions, loaded through DefType objects.
 * Rows are keyed by an integer id but identified to users by database, field_name and rec_type
 * together. The common view shows field_lbl, user_help and RedFieldType. Saving goes through the
 * base save and then reloads the directory's table metadata. Records are not compatible across
 * categories or collection styles, and reclassification reports success without doing any work.
 */
#region Using directives

using System.Data;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Supplementals;

#endregion


namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// Entities that manage Deftype data.
	/// </summary>
	public class DeftypeEntities: EntitiesInfo
    {
        #region Property types

        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.Deftype;
            }
        }

        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.Deftype;
            }
        }

        public override string PrimaryKeyColumn
        {
            get
            {
                return "id";
            }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                // These three columns together identify a definition readably, and
                // GetCaptionSummary joins the same three.
                return new string[] { "database", "field_name", "rec_type" };
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "id";
            }
        }

        public override string CommonViewNameColumn
        {
            get
            {
                return "field_lbl";
            }
        }

        public override string CommonViewDescriptionColumn
        {
            get
            {
                return "user_help";
            }
        }

        public override string CommonViewDetailsColumn
        {
            get
            {
                return "RedFieldType";
            }
        }


        #endregion

        #region Constructors

        public DeftypeEntities()
		{
            TagKeyField = "id";
            // Saving these rows does not start reclassification.
            ReclassifyOnSave=false;
        }

        #endregion

        #region CreateMasterEntity

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new DefType();
        }

        #endregion

        #region IGenericCongressionalInterface members

        public DefType Deftype
        {
            get { return (DefType)MasterEntity; }
            set { MasterEntity = value; }
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // primaryKey must be a boxed int or the cast throws.
            Deftype.LoadByPrimaryKey((int)primaryKey);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            // For database main, field_name title and rec_type A the caption is "main.title - A".
            // A DBNull column contributes an empty string.
            return "" + row["database"].ToString() + "." + row["field_name"].ToString()+ " - " +  row["rec_type"].ToString();
        }
        #endregion

        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        {
            base.Save (dataDirectoryInfo, userName, reclassifyInSeparateThread, forceSave, ignoreChangeByAndChangeDate);
            // Runs after the base save so the reloaded metadata reflects the definitions just
            // written. If the save throws, no reload happens.
            dataDirectoryInfo.ReloadTableMetadata();
        }

        #region CompatibleWith...

        public override bool CompatibleAcrossCategories
        {
            get { return false; }
        }

        public override bool CompatibleAcrossCollectionStyles
        {
            get { return false; }
        }

        #endregion

        #region IGenericNamingInterface members

        /// <summary>
        /// Returns true without touching any records.
        /// </summary>
        public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
        {
            return true;
        }
        #endregion
    }

}
