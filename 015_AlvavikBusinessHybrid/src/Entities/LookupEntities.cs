using System;
using System.Data;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Lexicon;

namespace Alvavik.BusinessHybrid.Entities {
	/// <summary>
	/// Lookup rows are identified to users by the pair of table key and value, not by LookupID
	/// alone. Several rows share one table key, so the readable key needs both columns.
	/// </summary>
	public class LookupEntities : EntitiesInfo {
		public override bool SupportsTableSharing {
			get {
				return true;
			}
		}

		public override bool SupportsTransferWhenTableSharing {
			get {
				// Transfer of table data is not supported, since lookup data is not unique to set, like catalog entries
				return false;
			}
		}

		public override bool CompatibleAcrossCollectionStyles {
			get {
				// Although table data is not tranfered, lookup data is not compatible across collection styles, since it
				// cannot be shared in the same way.
				return false;
			}
		}

		public override EntityTableNames EntityTableName {
			get {
				return EntityTableNames.Tblfile;
			}
		}

		public override ModuleNames ModuleName {
			get {
				return ModuleNames.LookupData;
			}
		}

		public override string PrimaryKeyColumn {
			get {
				return LookupData.ColumnNames.LookupID;
			}
		}

		public override string[] ReadablePrimaryKeyColumnArray {
			get {
				return new string[] {LookupData.ColumnNames.Tbl_key, LookupData.ColumnNames.Tbl_value};
			}
		}

		/// <summary>
		/// Returns null when no record is loaded, so callers must check before using the pair.
		/// </summary>
		public override Object[] ReadablePrimaryKeyArray {
			get {
				if( MasterEntity != null && MasterEntity.RowCount > 0 ) {
					return new object[] {
						LookupDataEntity.s_Tbl_key, 
						LookupDataEntity.s_Tbl_value
					};
				} else
					return null;
			}
		}

		public override string ReadablePrimaryKeyColumn {
			get {
				return LookupData.ColumnNames.Tbl_key;
			}
		}

		// For warning user before deleting a record
		public override string CommonViewNameColumn {
			get {
				return LookupData.ColumnNames.Tbl_header;
			}
		}

		public override string CommonViewDescriptionColumn {
			get {
				return LookupData.ColumnNames.Tbl_mem;
			}
		}

		public LookupData LookupDataEntity {
			get {
				return ( LookupData )MasterEntity;
			}
			set {
				MasterEntity = value;
			}
		}

		public LookupEntities() {
			TagKeyField = LookupData.ColumnNames.LookupID;

			ReclassifyOnSave = false;
		}

		protected override BusinessEntity CreateMasterEntity() {
			return new LookupData();
		}

		public override void LoadByPrimaryKey(Object primaryKey) {
			LookupDataEntity.LoadByPrimaryKey( ( int )primaryKey );
		}

		public override string GetCaptionSummary(DataRow row) {
            // Caption is "key.value". For example, key ACPCAT and value A give "ACPCAT.A". A
            // DBNull column becomes an empty part rather than an error.
            return (row[LookupData.ColumnNames.Tbl_key].ToString() + "." + row[LookupData.ColumnNames.Tbl_value].ToString());
		}
	}
}
