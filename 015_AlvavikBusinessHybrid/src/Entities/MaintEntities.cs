using System;
using System.Data;
using Alvavik.SystemFramework;
using Alvavik.BusinessGenerated;

namespace Alvavik.BusinessHybrid.Entities
{
    public class MaintEntities: EntitiesInfo, Alvavik.BusinessHybrid.Interfaces.ISubmodule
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
            return MaintEntity.LoadByReadablePrimaryKey(readablePrimaryKey as string, DateTime.Now);
        }

        public override bool SupportsTableSharing
        {
            get { return true; }
        }


        public override string ImageLinkColumn
        {
            get
            {
                return Maint.ColumnNames.FileName;
            }
        }

        public override bool SupportsImages
        {
            get
            {
                return true;//filename column in database field holds the image data resource name
            }
        }





        public override bool CompatibleAcrossCollectionStyles
        {
            get
            {
                return (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK);
            }
        }



        public override ModuleNames ModuleName { get { return ModuleNames.Maintenance; } }
        public override string PrimaryKeyColumn { get { return Maint.ColumnNames.RecordId; } }
        public override BusinessHybrid.Entities.EntityTableNames EntityTableName { get { return EntityTableNames.Maint; } }

        public override bool LoadByReadableKeyArray(object[] keys)  { return MaintEntity.LoadByReadableKeyArray(keys); }

        public override object[] ReadablePrimaryKeyArray
        {  
            get 
            {
                if(MaintEntity.IsColumnNull(Maint.ColumnNames.DueDte))
                    return new object[] { MaintEntity.Cat_nbr, null };
                else 
                    return new object[] { MaintEntity.Cat_nbr, MaintEntity.Due_dte };
            } 
        }

        public override string[] ReadablePrimaryKeyColumnArray { get { return new string[] { Maint.ColumnNames.CatNbr, Maint.ColumnNames.DueDte }; } }
        public override string ReadablePrimaryKeyColumn { get { return Maint.ColumnNames.CatNbr; } }

        public override string CommonViewNameColumn { get { return Maint.ColumnNames.Purpose; } }
        public override string CommonViewDescriptionColumn { get { return Maint.ColumnNames.Type; } }
        public override string CommonViewDetailsColumn { get { return Maint.ColumnNames.DueDte; } }
        
        public MaintData MaintEntity
        {
            get { return ((MaintData) MasterEntity); }
            set { base.MasterEntity = value; }
        }

        public MaintEntities()
            : base()
        {
            TagKeyField = "Record_id";
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
        {
            return new MaintData();
        }
        public override void LoadByPrimaryKey(object primaryKey)	//  pk unique
        {
            MaintEntity.LoadByPrimaryKey((int)primaryKey);
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
        {
            return new MaintData();
        }

        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return (string)row[Maint.ColumnNames.CatNbr];
            }
            catch
            {
                return "";
            }
        }
        
        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
            MaintEntity.s_Sortable15 = LibraryData.FormatSortable1(MaintEntity.s_Cat_nbr);
        }
    }//end of class
}
