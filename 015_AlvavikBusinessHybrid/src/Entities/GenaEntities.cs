using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;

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
    public class GenaEntities : EntitiesInfo, ISubmodule
    {
        #region data entity access

        public GenaData GenaEntity
        {
            get { return (GenaData)MasterEntity; }
            set { MasterEntity = value; }
        }

        #endregion data entity access

        // GenaData entities don't have directory names, hence these methods
        // are pretty much useless other than to say "what is the directory name?",
        // which of course, is null (the Dir_names field in GenaData is unused, and
        // is no longer available

        #region statics

        /// <summary>
        /// Gets the directory names applicable to the GenaData submodule type
        /// </summary>
        public bool CanUseDirectoryNames
        {
            get
            {
                // GenaData does NOT use directories at all, so the directories available
                // to return would be arbitrary and not related to a correct result!!
                return false;
            }
        }

        /// <summary>
        /// This always returns null, together with CanUseDirectoryNames being false. Callers must
        /// check that flag or handle null before using the result.
        /// </summary>
        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            // GenaData does NOT use directories at all, so the directories 
            // available to return would be arbitrary and not related to a correct result!!
            //
            // I do not want to return an arbitrary value, because it would confuse
            // the information actually available

            return null;
        }

        #endregion statics

        #region virtuals for GenaEntities derived classes

        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            return GenaEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
        }

        public override bool SupportsTableSharing
        {
            get { return true; }
        }

        #endregion virtuals for GenaEntities derived classes

        #region virtuals for EntitiesInfo derived classes

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.Gena; }
        }

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.Gena; }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                // in GenaEntities, we have only ONE readable primary key because there simply is not another readable primary
                // key column, i.e., it can never be used as a readable primary key
                return new string[] { "gen_id" };
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "gen_id"; }
        }

        public override string CommonViewNameColumn
        {
            get {
                // The client system is read on every access, so the name column follows the
                // current SystemOptions value. It is gen_fld4 for Ixbevel and gen_id for every
                // other system.
                if (SystemOptions.Instance.ClientSystemID == (int)CommonClientSystemIdentifiers.Ixbevel)
                {
                    return "gen_fld4";
                }

                return "gen_id"; 
            }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "gen_desc"; }
        }
        
        public override string GetCommonViewDetails(BusinessEntity entity)
        {
            // For Ixbevel, the details combine the details column (gen_fld3) with gen_fld2. For
            // example, "A" and "B" give "A, B". A missing gen_fld3 value gives null whatever
            // gen_fld2 holds.
            if (SystemOptions.Instance.ClientSystemID == (int)CommonClientSystemIdentifiers.Ixbevel)
            {
                object val = GetColumn(entity, CommonViewDetailsColumn);
                object val2 = GetColumn(entity, "gen_fld2");
                // A gen_fld2 that is null, DBNull or not a string becomes empty, so the result
                // then ends with ", ".
                if (!(val2 is string))
                    val2 = "";
                if (val != null)
                    return val.ToString() + ", " + val2.ToString();
                else
                    return null;
            }
            return base.GetCommonViewDetails(entity);

        }

        /// <summary>
        /// Overridden for a specific client system
        /// </summary>
        public override string CommonViewDetailsColumn
        {
            get {
                if (SystemOptions.Instance.ClientSystemID == (int)CommonClientSystemIdentifiers.Ixbevel)
                {
                    return "gen_fld3";
                }
                return "gen_fld1"; 
            }
        }

        public GenaEntities()
        {
            TagKeyField = "Record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            return new GenaData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            GenaEntity.LoadByPrimaryKey((int)primaryKey);
        }

        #endregion virtuals for EntitiesInfo derived classes

        #region virtual overrides

        protected override BusinessEntity CreateMasterView()
        {
            return new GenaData();
        }

        #endregion virtual overrides

        #region supports data change detail tracking

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // The cast throws when gen_id is DBNull or not a string, and the catch turns that
                // into an empty caption.
                return (string)row["gen_id"];
            }
            catch
            {
                return "";
            }
        }

        #endregion supports data change tracking
    }
}
