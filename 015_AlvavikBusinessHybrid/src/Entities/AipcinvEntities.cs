/*
 * Wraps the AIP inventory table as an EntitiesInfo keyed by record_id, and on save mirrors each
 * inventory record into a supplemental row attached to the matching object. Save runs the base
 * save, resolves the directory named in the record and checks that this directory defines an
 * inventory supplemental. It then finds the object by catalog number and inserts or updates one
 * "CTRL PROP" supplemental row for that object, supplemental type and inventory year. The year
 * comes from the largest year in the aipcntl table and is cached in InventoryYear between saves.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// This class acts as an interface between data stored in a DataBase and the UI.
    /// </summary>
    public class AipcinvEntities : EntitiesInfo
    {
        #region Class Member Declarations
        DataDirectoryInfo dataDirectoryInfoForObjects;
        #endregion

        #region Class Properties
        /// <summary>
        /// Gets the primary key column of the inventory table
        /// </summary>
        public override string PrimaryKeyColumn
        {
            get { return "record_id"; }
        }

        public override EntityTableNames EntityTableName { get { return EntityTableNames.AipCinv; } }
        public override ModuleNames ModuleName { get { return ModuleNames.AipCinv; } }
        public override string ReadablePrimaryKeyColumn { get { return "record_id"; } }
        public override bool SupportsImages { get { return false; } }
        /// <summary>
        /// Inventory year cached across saves. -1 means not yet found, so each Save queries aipcntl
        /// again until a year is returned.
        /// </summary>
        public int InventoryYear = -1;
        #endregion

        #region Constructors
        public AipcinvEntities()
        {
            this.TagKeyField = "record_id";
            ReclassifyOnSave = false;
        }
        #endregion

        #region Class Property Methods
        public AipcinvData AipcinvEntity
        {
            // The cast assumes MasterEntity was created by CreateMasterEntity or set through this
            // property.
            get { return (AipcinvData)MasterEntity; }
            set { MasterEntity = value; }
        }

        protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity() { return new AipcinvData(); }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            AipcinvEntity.LoadByPrimaryKey((int)primaryKey);
        }
        #endregion
        #region MasterView

        protected override BusinessEntity CreateMasterView()
        {
            return new AipcinvData();
        }


        /// <summary>
        /// Any failure, including a missing column or a value that is not a string, yields an empty
        /// caption instead of an exception.
        /// </summary>
        public override string GetCaptionSummary(DataRow row)
        {
            try
            {
                return (string)row["record_id"];
            }
            catch
            {
                return "";
            }
        }

        public override string CommonViewNameColumn
        {
            get { return "cat_nmbr"; }
        }

        public override string CommonViewDescriptionColumn
        {
            get { return "directory"; }
        }

        public override string CommonViewDetailsColumn
        {
            get { return "status"; }
        }
        #endregion
        #region Save
        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        {
            base.Save(dataDirectoryInfo, userName, reclassifyInSeparateThread, forceSave, ignoreChangeByAndChangeDate);
            // The target directory is read from the record's own "directory" column after saving,
            // and it can differ from the dataDirectoryInfo argument. That argument is used only
            // for the year lookup.
            dataDirectoryInfoForObjects = SystemMetadata.Instance[MasterEntity.GetCurrentDataRow()["directory"].ToString()];

            if (dataDirectoryInfoForObjects == null)
                return;

            // Supplemental definitions are read through the DBF connection. Without an Inventory
            // standard supplemental in the target directory, nothing is mirrored.
            SupplementalMetadata sup = new SupplementalMetadata();
             sup.ConnectionString = ConnectionStringTools.DbfConnectionString;
              sup.LoadByStandardName(dataDirectoryInfoForObjects.Name, StandardSupps.Inventory);

              if (sup.DefaultView.Count == 0)
                  return;


              string catnmbr = AipcinvEntity.Cat_nmbr;
              ObjectsData od = new ObjectsData();
              
              od.ConnectionString = dataDirectoryInfoForObjects.ConnectionStrings["objects"];
              // The object is matched by catalog number; when none exists, the inventory record
              // stays saved without a supplemental row.
              od.LoadByReadablePrimaryKey(catnmbr);

              if( od.DefaultView.Count == 0)
                return;

             if( this.InventoryYear == -1)
                this.InventoryYear = GetAipYear(dataDirectoryInfo);

              SupplementalDataBase s = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create("objects", dataDirectoryInfoForObjects);
              s.ConnectionString = dataDirectoryInfoForObjects.ConnectionStrings[s.MappingName];

              // The four Where filters are joined with And, so the lookup must match the object,
              // supplemental type, inventory year and the fixed "CTRL PROP" value together.
              s.Where.Record_id.Value = (int)od.DefaultView[0]["record_id"];
              s.Where.Record_id.Operator = WhereParameter.Operand.Equal;
              s.Where.Type_nbr.Value =  sup.DefaultView[0]["type_nbr"];
              s.Where.Type_nbr.Operator = WhereParameter.Operand.Equal;
              s.Where.Type_nbr.Conjuction = WhereParameter.Conj.And;
              s.Where.Num_fld1.Value = this.InventoryYear;
              s.Where.Num_fld1.Operator = WhereParameter.Operand.Equal;
              s.Where.Num_fld1.Conjuction = WhereParameter.Conj.And;

              s.Where.Cat_fld1.Value = "CTRL PROP";
              s.Where.Cat_fld1.Operator = WhereParameter.Operand.Equal;
              s.Where.Cat_fld1.Conjuction = WhereParameter.Conj.And;

              s.Query.Load();

              // If no row matches, one is created. Otherwise only the first match is updated: its
              // description is rebuilt and updatetime and dte_fld1 both get the same timestamp.
              if (s.DefaultView.Count == 0)
              {
                  s.AddNew();
                  s.Cat_fld1 = "CTRL PROP";
                  s.Record_id = (int)od.DefaultView[0]["record_id"];
                  s.Num_fld1 = this.InventoryYear;
                  s.Type_nbr = (int)sup.DefaultView[0]["type_nbr"];
                  s.Mult_desc = this.BuildMultDesc();
                  s.Updatetime = DateTime.Now;
                  s.Dte_fld1 = s.Updatetime;
                  s.Save();
              }
              else
              {
                  s.DefaultView[0]["mult_desc"] = this.BuildMultDesc();
                  DateTime now = DateTime.Now;
                  s.DefaultView[0]["updatetime"] = now;
                  s.DefaultView[0]["dte_fld1"] = now;
                  s.Save();
                  
              }
        }

        /// <summary>
        /// Sorts aipcntl by year descending and returns the first row, which holds the largest
        /// year. An empty table or a year that cannot be converted gives -1.
        /// </summary>
        private int GetAipYear(DataDirectoryInfo dataDirectoryInfo)
        {
            AipcntlData aipc = new AipcntlData();
            aipc.ConnectionString = dataDirectoryInfo.ConnectionStrings["aipcntl"];

            aipc.Query.AddOrderBy("year", WhereParameter.Dir.DESC);
            aipc.Query.Load();

            if (aipc.DefaultView.Count > 0)
            {
                try
                {
                    return Convert.ToInt32(aipc.DefaultView[0]["year"].ToString());
                }
                catch { };
            }
            return -1;
        }

        /// <summary>
        /// Joins nine inventory fields with " __" in a fixed order ending with Condition, so values
        /// "Y", "N", … give "Y __N __…"; a null field contributes nothing between its separators.
        /// </summary>
        private string BuildMultDesc()
        {
            string result = "";

            result += AipcinvEntity.Used + " __";
            result += AipcinvEntity.Ctrl_prop + " __";
            result += AipcinvEntity.Obj_found + " __";
            result += AipcinvEntity.Rec_found + " __";
            result += AipcinvEntity.Loc_blu + " __";
            result += AipcinvEntity.Locancs + " __";
            result += AipcinvEntity.Form_ok + " __";
            result += AipcinvEntity.Damaged + " __";
            result += AipcinvEntity.Condition;


            return result;
        }
        #endregion        
    }
}
