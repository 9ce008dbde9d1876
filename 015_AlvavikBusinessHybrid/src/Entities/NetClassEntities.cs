/*
 * Describes the Netclass table to the entity framework: Ab is the primary key and tag key,
 * Class_id is the readable key, and Class_name is used as the caption.
 */
using System;
using System.Data;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Sweep;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities {
	public class NetClassEntities : EntitiesInfo {
		public override EntityTableNames EntityTableName {
			get {
				return EntityTableNames.Netclass;
			}
		}

		public override ModuleNames ModuleName {
			get {
				return ModuleNames.NetClass;
			}
		}

		public override string PrimaryKeyColumn {
			get {
				return NetClass.ColumnNames.Ab;
			}
		}

		public override string ReadablePrimaryKeyColumn {
			get {
				return NetClass.ColumnNames.Class_id;
			}
		}

		public NetClass NetClassEnity {
			get {
				return ( NetClass )MasterEntity;
			}
			set {
				MasterEntity = value;
			}
		}

		public NetClassEntities() {
			// The tag key is the same Ab column that serves as the primary key.
			TagKeyField = NetClass.ColumnNames.Ab;
		}

		protected override BusinessEntity CreateMasterEntity() {
			return new NetClass();
		}

		public override void LoadByPrimaryKey(Object primaryKey) {
			NetClassEnity.ListOfChanges().Replace( "]]]", Environment.NewLine ); // Keep Carriage Returns
		}

		protected override BusinessEntity CreateMasterView() {
			return new NetClass();
		}

		public override string GetCaptionSummary(DataRow row) {
			try {
				// A missing column or a non-string Class_name is caught, and the caption falls
				// back to an empty string.
				return ( string )row[NetClass.ColumnNames.Class_name];
			}catch {
				return "";
			}
		}
	}
}
