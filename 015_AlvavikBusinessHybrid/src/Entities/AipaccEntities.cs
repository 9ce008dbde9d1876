#region Using Directives

using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.CommonHybrid;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

#endregion


namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Specialization of EntitiesInfo for Aipacc records.
    /// </summary>
    public class AipaccEntities : EntitiesInfo
    {
        #region Standard Properties

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }


        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.AipAcc; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.AipAcc; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        #endregion

        #region properties

        public override bool SupportsImages
        {
            get { return false; }
        }

        public AipaccData AipaccEntity
        {
            get { return (AipaccData)MasterEntity; }
            set { MasterEntity = value; }
        }

        #endregion

        #region constructor

        public AipaccEntities()
            : base()
        {
            // Tag sets identify AipAcc records by record_id.
            TagKeyField = "record_id";
            ReclassifyOnSave = false;
        }

        #endregion

        protected override BusinessEntity CreateMasterEntity()
        {
            return new AipaccData();
        }
        // The EntityInfo base class operates on the ReadablePrimaryKeyColumn key.  This is used
        // by AddMultrel screens to load records by numeric key.
        public override void LoadByPrimaryKey(object primaryKey)
        {
            // The key must be a boxed int, or the unboxing cast throws.
            AipaccEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override BusinessEntity CreateMasterView()
        {
            // The master view is a separate AipaccData instance from the master entity.
            return new AipaccData();
        }


        #region Implement common view support methods

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                // If the column holds a non-string or DBNull, the cast throws and the summary
                // becomes "".
                return (string)row["record_id"];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Gets a column name to use as the source of common view name value.
        /// </summary>
        public override string CommonViewNameColumn { get { return "acc_nmbr"; } }

        /// <summary> 
        ///  Gets a column name to use as the source of common view description value.
        /// </summary>
        public override string CommonViewDescriptionColumn { get { return "directory"; } }

        /// <summary>
        /// Gets a column name to use as the source of common view details value.
        /// </summary>
        public override string CommonViewDetailsColumn { get { return "status"; } }


        #endregion

    }



}
