using System.Data;
using Alvavik.BusinessHybrid.BELTALOR;
using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
    public class BeltalorYearEntities : EntitiesInfo
    {
        #region BELTALOR default data only


        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
        }
        #endregion BELTALOR default data only


        public override BusinessHybrid.EntityTableNames EntityTableName { get { return BusinessHybrid.EntityTableNames.BELTALORYear; } }

        public override ModuleNames ModuleName { get { return ModuleNames.BELTALOR; } }

        public BeltalorYearEntities()
            : base()
        {
            this.TagKeyField = "id";
            this.ReclassifyOnSave = false;
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new BeltalorYearData();
        }
        public override void LoadByPrimaryKey(object primaryKey)	//  pk unique
        {
            BeltalorYearEntity.LoadByPrimaryKey((int)primaryKey);
        }

        public void LoadAll()
        {
            BeltalorYearEntity.LoadAll();
        }

        public bool LoadAllParkYear()
        {
            return BeltalorYearEntity.LoadAllParkYear();
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new BeltalorYearData();
        }

        public override string PrimaryKeyColumn
        {
            get { return "id"; }
        }
        public override object[] ReadablePrimaryKeyArray
        {
            get { return new object[] { BeltalorYearEntity.Park, BeltalorYearEntity.Center, BeltalorYearEntity.Year, BeltalorYearEntity.Quarter }; }
        }
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get { return new string[] { "park", "center", "year", "Quarter" }; }
        }
        public override string ReadablePrimaryKeyColumn
        {
            get { return "park"; }
        }

        public BeltalorYearData BeltalorYearEntity
        {
            get { return ((BeltalorYearData)MasterEntity); }
            set { base.MasterEntity = value; }
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return (string)row["Park"] + " - " + row["Year"];
            }
            catch
            {
                return "";
            }
        }
    }//End of Class
}
