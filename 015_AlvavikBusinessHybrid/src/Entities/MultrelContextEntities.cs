/*
 * Sets up an EntitiesInfo for multrel context records, with record_id as both the primary and the
 * readable key. Reclassify-on-save is turned off. The master entity is built as a
 * SupplementalDataContext for the Context table. LoadByPrimaryKey casts that entity to Multrel_QR
 * and the key to int, and an instance or key of another type throws InvalidCastException.
 */
#region Using Directives

using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.CommonHybrid;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Windows.Forms;

#endregion



namespace Alvavik.BusinessHybrid.Entities
{
    public class MultrelContextEntities : EntitiesInfo
    {
        public MultrelContextEntities() : base()
        {
            // This runs after the base constructor, so it overrides whatever default the base
            // sets.
            ReclassifyOnSave = false;
        }
        #region Standard Properties

        public override EntityTableNames EntityTableName
        {
            get { return EntityTableNames.MultrelContext; }
        }

        public override ModuleNames ModuleName
        {
            get { return ModuleNames.MultrelContext; }
        }

        #endregion

        #region Key Properties

        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        public override string[] ReadablePrimaryKeyColumnArray
        {
            // The array holds a single column, the same one that ReadablePrimaryKeyColumn returns.
            get { return new string[] { "record_id" }; }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        #endregion

        protected override BusinessEntity CreateMasterEntity()
        {
            return new SupplementalDataContext(EntityTableNames.Context);
        }

        #region EntitiesInfo Members

        public override void LoadByPrimaryKey(object primaryKey)
        {
            ((Multrel_QR)MasterEntity).LoadByPrimaryKey((int)primaryKey);
        }

        public override string GetCaptionSummary(DataRow row)
        {
            // A DBNull value yields an empty string rather than throwing.
            return row["record_id"].ToString();
        }


        #region CollectionStyle and Category compatibility
        // Start by saying they aren't compatible and let each one decide on its own.

        public override bool CompatibleAcrossCategories
        {
            get { return false; }
        }
        public override bool CompatibleAcrossCollectionStyles
        {
            get { return false; }
        }
        #endregion


        /// <summary>
        /// Reports success for any input without reclassifying anything.
        /// </summary>
        public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo, int[] reckeys, bool reclassifySupplementals)
        {
            return true;
        }

        #endregion


    }
}
