using System;
using System.Data;
using Alvavik.SystemFramework;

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
                return MaintData.ColumnNames.File_name;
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
        public override string PrimaryKeyColumn { get { return MaintData.ColumnNames.Record_id; } }
        public override BusinessHybrid.EntityTableNames EntityTableName { get { return EntityTableNames.Maint; } }

        public override bool LoadByReadableKeyArray(object[] keys)  { return MaintEntity.LoadByReadableKeyArray(keys); }

        public override object[] ReadablePrimaryKeyArray
        {  
            get 
            {
                if(MaintEntity.IsColumnNull(MaintData.ColumnNames.Due_dte))
                    return new object[] { MaintEntity.Cat_nbr, null };
                else 
                    return new object[] { MaintEntity.Cat_nbr, MaintEntity.Due_dte };
            } 
        }

        public override string[] ReadablePrimaryKeyColumnArray { get { return new string[] { MaintData.ColumnNames.Cat_nbr, MaintData.ColumnNames.Due_dte }; } }
        public override string ReadablePrimaryKeyColumn { get { return MaintData.ColumnNames.Cat_nbr; } }

        public override string CommonViewNameColumn { get { return MaintData.ColumnNames.Purpose; } }
        public override string CommonViewDescriptionColumn { get { return MaintData.ColumnNames.Type; } }
        public override string CommonViewDetailsColumn { get { return MaintData.ColumnNames.Due_dte; } }
        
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
                return (string)row[MaintData.ColumnNames.Cat_nbr];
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
