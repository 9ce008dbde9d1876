/*
 * Describes facility records for the ACP module, keyed by Id and identified to readers by the
 * Acronym and Fackey pair. When a new facility is saved, one answer record is created for each
 * question whose category matches the facility. When a facility is deleted, its answers are
 * removed. UpdateCategoryWhereClause maps a facility to the question categories used in both
 * cases.
 */
using System;
using System.Data;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.ACP;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities {
	public class FacilityEntities : EntitiesInfo {
		public override bool SupportsTableSharing {
			get {
				return true;
			}
		}

		public override ModuleNames ModuleName {
			get {
				return ModuleNames.ACPFacility;
			}
		}

		public override string PrimaryKeyColumn {
			get {
				return FacilityData.ColumnNames.Id;
			}
		}

		public override EntityTableNames EntityTableName {
			// We should not be using this as a generic entities class and expect it to
			// work with all interfaces.  Really, it is only used for ACP
			get {
				return EntityTableNames.Facility;
			}
		}

		public override bool LoadByReadableKeyArray(object[] keys) {
			// The key array must follow the order of ReadablePrimaryKeyColumnArray, which is
			// Acronym and then Fackey.
			return FacilityEntity.LoadByReadableKeyArray( keys );
		}

		public override Object[] ReadablePrimaryKeyArray {
			get {
				return new object[] {
					FacilityEntity.Acronym, 
					FacilityEntity.Fackey
				};
			}
		}

		public override string[] ReadablePrimaryKeyColumnArray {
			get {
				return new string[] 
				{
					FacilityData.ColumnNames.Acronym,
					FacilityData.ColumnNames.Fackey
				};

			}
		}

		public override string ReadablePrimaryKeyColumn {
			get {
				return FacilityData.ColumnNames.Acronym;
			}
		}

		public FacilityData FacilityEntity {
			get {
				return ( FacilityData )MasterEntity;
			}
			set {
				MasterEntity = value;
			}
		}

		public override void AddNew(String userName) {
			base.AddNew(userName);
			// A new facility always starts with Done set to false.
			FacilityEntity.Done = false;
		}
		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo) {
			base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

			// Answers are generated only for rows being inserted, so updates to an existing
			// facility leave its answers alone.
			if( RowState() == DataRowState.Added ) {
				// If inserting a record, we must also create a corresponding
				// query entry item.
				QuestionData qData = new QuestionData();
				qData.ConnectionString = ConnectionString;

				// A facility whose type of space is not recognised gets no answers, and the save
				// goes on without them.
				if( !UpdateCategoryWhereClause( FacilityEntity, qData.Where.Category ) ) {
					return;
				}

				qData.Query.Load();
				if( qData.RowCount > 0 ) {
					// The question set is rewound and walked with MoveNext. The RowCount check
					// above matters because the do-while body would otherwise run once on an empty
					// set.
					qData.Rewind();
					do{
						AnswerEntities aData = new AnswerEntities();
						aData.ConnectionString = ConnectionString;
						aData.AddNew(RedSecurity.CurrentIdentity.Name);
						aData.AnswerEntity.Acronym = FacilityEntity.s_Acronym;
						aData.AnswerEntity.Fackey = FacilityEntity.Fackey;
						aData.AnswerEntity.Nr = qData.s_Nr;
						aData.AnswerEntity.Category = qData.s_Category;
						aData.AnswerEntity.Question = qData.s_Question;
						aData.AnswerEntity.Condition = qData.s_Condition;
						aData.AnswerEntity.Subcat = qData.s_Subcat;
						aData.AnswerEntity.Secnr = qData.s_Secnr;
						// The category and subcategory display names are looked up in the ACPCAT
						// lookup table for this directory.
						aData.AnswerEntity.Catnam = LookupData.GetLookupValue( dataDirectoryInfo, "ACPCAT", qData.s_Category );
						aData.AnswerEntity.Subcatnam = LookupData.GetLookupValue( dataDirectoryInfo, "ACPCAT", qData.s_Subcat );
						// Each answer is saved on its own, so a failure partway through leaves the
						// earlier answers already stored.
						aData.Save( dataDirectoryInfo, false, RedSecurity.CurrentIdentity.Name );
					}while( qData.MoveNext() );
				}
			}
		}

		/// <summary>
		/// A Fackey of 0 selects category "H". Otherwise the type of space decides: "A" selects
		/// "A", "E" selects C to G, and "S" selects B and D to G, so a type "E" facility with
		/// Fackey 5 matches categories C, D, E, F and G. Any other type returns false and sets no
		/// filter.
		/// </summary>
		private bool UpdateCategoryWhereClause(FacilityData facilityData, WhereParameter whereParameter) {
			if( facilityData.Fackey == 0 ) {
				whereParameter.Operator = WhereParameter.Operand.Equal;
				whereParameter.Value = "H";
			} else {
				switch(facilityData.s_Typespace) {
					case "A":
						whereParameter.Operator = WhereParameter.Operand.Equal;
						whereParameter.Value = "A";
						break;
					case "E":
						whereParameter.Operator = WhereParameter.Operand.In;
						whereParameter.Value = "'C', 'D', 'E', 'F', 'G'";
						break;
					case "S":
						whereParameter.Operator = WhereParameter.Operand.In;
						whereParameter.Value = "'B', 'D', 'E', 'F', 'G'";
						break;
					default:
						return false;
				}
			}
			return true;
		}

		protected override bool DeleteCustomDependentData(DataDirectoryInfo dataDirectoryInfo, int primaryKeyValue) {
			FacilityData fData = new FacilityData();
			fData.ConnectionString =  dataDirectoryInfo.ConnectionString;
			fData.LoadByPrimaryKey( primaryKeyValue );
			// Deletion goes ahead only if exactly one facility row was found for the key.
			if( fData.RowCount != 1 ) {
				// Something fishy going on.  We should have retrieved a record or throwed an exception
				return false;
			}

			AnswerData aData = new AnswerData();
			aData.ConnectionString = dataDirectoryInfo.ConnectionString;
			if( !UpdateCategoryWhereClause( fData, aData.Where.Category ) ) {
				return false;
			}
			// The category filter is set before the load by acronym and facility key, and every
			// answer loaded is then marked deleted and saved.
			aData.LoadByAcronymAndFacility( fData.Acronym, fData.s_Fackey );
			aData.DeleteAll();
			aData.Save();

			return true;
		}

		public FacilityEntities() {
			ReclassifyOnSave = false;
		}

		protected override BusinessEntity CreateMasterEntity() {
			return new FacilityData();
		}

		public override void LoadByPrimaryKey(Object primaryKey) {
			FacilityEntity.LoadByPrimaryKey( ( int )primaryKey );
		}

		protected override BusinessEntity CreateMasterView() {
			return new FacilityData();
		}

		public override string GetCaptionSummary(DataRow row) {
			try {
				// The caption joins the acronym and the facility key, so "ABC" and 3 give "ABC -
				// 3", and any failure returns an empty string.
				return (string)row[FacilityData.ColumnNames.Acronym] + " - " + row[FacilityData.ColumnNames.Fackey];
			}catch {
				return "";
			}
		}

		/// <summary>
		/// Facility records cannot be transferred, either to disk or between directories.
		/// </summary>
		public override bool CanTransferRecordstoDisk {
			get {
				return false;
			}
		}

		public override bool CanTransferRecords {
			get {
				return false;
			}
		}
	}
}
