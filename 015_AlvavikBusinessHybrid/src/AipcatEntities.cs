/*
 * Describes the AipCat entity to the EntitiesInfo base class and, after each save, mirrors the
 * saved record into a supplemental row of the linked object. Save first lets the base class
 * persist the record. It then resolves the data directory named in the record's directory column
 * and looks up that directory's Inventory supplemental type. Next it finds the object whose
 * readable key equals the record's catalog number. Finally it inserts or updates one supplemental
 * row keyed by that object, the type, the inventory year and the RAND SAMP category. A lookup that
 * finds nothing ends Save quietly after the base save, and InventoryYear is filled from the
 * control table on first need and then reused.
 */
using System;
using System.IO;
using System.Data;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
	namespace Entities
	{
		
		
		public class AipcatEntities : EntitiesInfo
		{
			/// <summary>
			/// Directory resolved from the saved record's directory column during Save; in the code
			/// shown it is read only within that same Save call.
			/// </summary>
			private DataDirectoryInfo dataDirectoryInfoForObjects;
			public override string PrimaryKeyColumn
			{
				get
				{
					return "record_id";
				}
			}

			public override EntityTableNames EntityTableName
			{
				get
				{
					return EntityTableNames.AipCat;
				}
			}

			public override ModuleNames ModuleName
			{
				get
				{
					return ModuleNames.AipCat;
				}
			}

			public override string ReadablePrimaryKeyColumn
			{
				get
				{
					return "record_id";
				}
			}

			public override bool SupportsImages
			{
				get
				{
					return false;
				}
			}

			/// <summary>
			/// Typed view of the base class MasterEntity; the getter casts, so it throws
			/// InvalidCastException if MasterEntity holds another entity type.
			/// </summary>
			public AipcatData AipcatEntity
			{
                get { return (AipcatData)MasterEntity; }
				set {MasterEntity = value;}
			}

            /// <summary>
            /// Year written to num_fld1 of the supplemental row. -1 means not yet known, and Save
            /// then fills it from GetAipYear; after a successful lookup the value stays for later
            /// saves on this instance, while a failed lookup leaves -1 and is retried next time.
            /// </summary>
            public int InventoryYear = -1;

			public AipcatEntities()
			{
				this.TagKeyField = "record_id";
				this.ReclassifyOnSave = false;
			}

            protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
            {
                return new AipcatData();
            }

			public override void LoadByPrimaryKey(object primaryKey)
			{
				// The key must be a boxed Int32; any other type, such as a long or a string, makes
				// the unboxing cast throw.
				AipcatEntity.LoadByPrimaryKey((Int32)primaryKey);
			}

            protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
            {
                return new AipcatData();
            }

			public override string GetCaptionSummary(DataRow row)
			{
				try
				{
					// A direct cast: a record_id stored as a number rather than a string throws
					// here, and the caption falls back to an empty string.
					return (string)row["record_id"];
				}
				catch
				{
					return "";
				}
			}

            public override string CommonViewNameColumn
            {
                get
                {
                    return "cat_nmbr";
                }
            }

            public override string CommonViewDescriptionColumn
            {
                get
                {
                    return "directory";
                }
            }

            public override string CommonViewDetailsColumn
            {
                get
                {
                    return "status";
                }
            }

            public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
            {
                // The base save runs first, so the record is persisted even if the supplemental
                // update below stops early or throws.
                base.Save(dataDirectoryInfo, userName, reclassifyInSeparateThread, forceSave, ignoreChangeByAndChangeDate);

                // The directory comes from the record's own directory column, not from the
                // dataDirectoryInfo argument, which is used only for the year lookup.
                this.dataDirectoryInfoForObjects = SystemMetadata.Instance[this.MasterEntity.GetCurrentDataRow()["directory"].ToString()];
                if (dataDirectoryInfoForObjects == null)
                    return;

                SupplementalMetadata supplementalMetadata = new SupplementalMetadata();
                supplementalMetadata.ConnectionString = ConnectionStringTools.DbfConnectionString;
                supplementalMetadata.LoadByStandardName(dataDirectoryInfoForObjects.Name, StandardSupps.Inventory);
                // With no Inventory supplemental type defined for this directory there is nothing
                // to mirror.
                if (supplementalMetadata.DefaultView.Count == 0)
                    return;

                string catNumber = ((AipcatData)this.MasterEntity).Cat_nmbr;

                ObjectsData objectsData = new ObjectsData();
                objectsData.ConnectionString = dataDirectoryInfoForObjects.ConnectionStrings["objects"];
                // The catalog number is the object's readable key; if no object has it, no
                // supplemental row is written.
                objectsData.LoadByReadablePrimaryKey(catNumber);

                if (objectsData.DefaultView.Count == 0)
                    return;

                if (InventoryYear == -1)
                    InventoryYear = GetAipYear(dataDirectoryInfo);

                SupplementalDataBase supplementalData = Supplementals.SupplementalDataFactory.Create("objects",dataDirectoryInfoForObjects);
                supplementalData.ConnectionString = dataDirectoryInfoForObjects.ConnectionStrings[supplementalData.MappingName];
                // The filter is an AND of four equalities: object record id, Inventory type
                // number, inventory year and the fixed RAND SAMP category.
                supplementalData.Where.Record_id.Value = (int)objectsData.DefaultView[0]["record_id"];
                supplementalData.Where.Record_id.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                supplementalData.Where.Type_nbr.Value = supplementalMetadata.DefaultView[0]["type_nbr"];
                supplementalData.Where.Type_nbr.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                supplementalData.Where.Type_nbr.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                supplementalData.Where.Num_fld1.Value = InventoryYear;
                supplementalData.Where.Num_fld1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                supplementalData.Where.Num_fld1.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                supplementalData.Where.Cat_fld1.Value = "RAND SAMP";
                supplementalData.Where.Cat_fld1.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                supplementalData.Where.Cat_fld1.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
                supplementalData.Query.Load();

                // With no match, a new row gets the same four key values plus the description and
                // timestamps; otherwise only the first matching row's description and both
                // timestamps are overwritten.
                if (supplementalData.DefaultView.Count == 0)
                {
                    supplementalData.AddNew();
                    supplementalData.Cat_fld1 = "RAND SAMP";
                    supplementalData.Record_id = (int)objectsData.DefaultView[0]["record_id"];
                    supplementalData.Num_fld1 = InventoryYear;
                    supplementalData.Type_nbr = (int)supplementalMetadata.DefaultView[0]["type_nbr"];
                    supplementalData.Mult_desc = BuildMultDesc();
                    supplementalData.Updatetime = DateTime.Now;
                    // Dte_fld1 copies Updatetime so both hold the same instant, as the update
                    // branch also does with one DateTime.Now.
                    supplementalData.Dte_fld1 = supplementalData.Updatetime;
                    supplementalData.Save();
                }
                else
                {
                    supplementalData.DefaultView[0]["mult_desc"] = BuildMultDesc();
                    DateTime now = DateTime.Now;
                    supplementalData.DefaultView[0]["updatetime"] = now;
                    supplementalData.DefaultView[0]["dte_fld1"] = now;
                    supplementalData.Save();
                }
            }

            /// <summary>
            /// Reads aipcntl in descending year order and parses the first row's year; an empty
            /// table or a year that does not parse as an integer yields -1.
            /// </summary>
            private int GetAipYear(DataDirectoryInfo dataDirectoryInfo)
            {
                AipcntlData aipcntlData = new AipcntlData();
                aipcntlData.ConnectionString = dataDirectoryInfo.ConnectionStrings["aipcntl"];
                aipcntlData.Query.AddOrderBy("year", MyGeneration.dOOdads.WhereParameter.Dir.DESC);
                aipcntlData.Query.Load();
                if (aipcntlData.DefaultView.Count > 0)
                {
                    try{return Convert.ToInt32(aipcntlData.DefaultView[0]["year"].ToString());}catch{}
                }

                return -1;
            }

            /// <summary>
            /// Joins nine status fields of the master record, each followed by ' __' except the
            /// last; if Used is Y, Ctrl_prop is N and Condition is Good, the text starts 'Y __N __'
            /// and ends '__Good'.
            /// </summary>
            private string BuildMultDesc()
            {
                string multDesc = "";

                multDesc += ((AipcatData)this.MasterEntity).Used + " __";
                multDesc += ((AipcatData)this.MasterEntity).Ctrl_prop + " __";
                multDesc += ((AipcatData)this.MasterEntity).Obj_found + " __";
                multDesc += ((AipcatData)this.MasterEntity).Rec_found + " __";
                multDesc += ((AipcatData)this.MasterEntity).Loc_blu + " __";
                multDesc += ((AipcatData)this.MasterEntity).Locancs + " __";
                multDesc += ((AipcatData)this.MasterEntity).Form_ok + " __";
                multDesc += ((AipcatData)this.MasterEntity).Damaged + " __";
                multDesc += ((AipcatData)this.MasterEntity).Condition;

                return multDesc;
            }
		}
	}
}
