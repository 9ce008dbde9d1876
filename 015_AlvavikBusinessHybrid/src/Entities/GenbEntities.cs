using System.Data;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
    public class GenbEntities : EntitiesInfo, Alvavik.BusinessHybrid.Interfaces.ISubmodule
    {
        #region ISubmodule implemenation

        public bool CanUseDirectoryNames
        {
            get { return false; }
        }

        public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
        {
            return null;
        }

        #endregion ISubmodule implemenation


        public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
        {
            return GenbEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
        }

        public override bool SupportsTableSharing
        {
            get { return true; }
        }

        public override ModuleNames ModuleName { get { return ModuleNames.Genb; } }
        public override string PrimaryKeyColumn { get { return _genb.ColumnNames.Record_id; } }
        public override BusinessHybrid.EntityTableNames EntityTableName { get { return BusinessHybrid.EntityTableNames.Genb; } }
        public override string[] ReadablePrimaryKeyColumnArray { get { return new string[] { _genb.ColumnNames.Gen_id }; } }
        public override string ReadablePrimaryKeyColumn { get { return _genb.ColumnNames.Gen_id; } }

        public override string CommonViewNameColumn { get { return _genb.ColumnNames.Gen_id; } }
        public override string CommonViewDescriptionColumn { get { return _genb.ColumnNames.Gen_desc; } }
        public override string CommonViewDetailsColumn { get { return _genb.ColumnNames.Gen_fld1; } }

        public GenbData GenbEntity
        {
            get { return ((GenbData)MasterEntity); }
            set { base.MasterEntity = value; }
        }

        public GenbEntities()
            : base()
        {
            TagKeyField = "Record_id";
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new GenbData();
        }
        public override void LoadByPrimaryKey(object primaryKey)	//  pk unique
        {
            GenbEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new GenbData();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return (string)row[_genb.ColumnNames.Gen_id];
            }
            catch
            {
                return "";
            }
        }
    }//end of class
}
