/*
 * Describes checkout records to the shared entity framework: MARC is supported, while
 * supplementals and images are not, and record_id serves as both the primary and the readable key.
 * CopyEntitiesInfo copies the master record, stamps its DatabaseName with the destination
 * directory, and then copies supplemental, MARC, image and media data in that order.
 */
using System;
using System.Data;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Security;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid.Entities {
	public class CheckoutEntities : EntitiesInfo {
		public override bool SupportsMARC {
			get {
				return true;
			}
		}

		public override bool SupportsSupplementals(DataDirectoryInfo _directory) {
			return false;
		}
	
		public override EntityTableNames EntityTableName {
			get {
				return EntityTableNames.Checkout;
			}
		}

		public override ModuleNames ModuleName {
			get {
				return ModuleNames.Checkout;
			}
		}

		public override string PrimaryKeyColumn {
			get {
				return CheckoutData.ColumnNames.Record_id;
			}
		}

		public override string ReadablePrimaryKeyColumn {
			get {
				return CheckoutData.ColumnNames.Record_id;
			}
		}

		public override bool SupportsImages {
			get {
				return false;
			}
		}

		public CheckoutData CheckoutEntity {
			get {
				// The master entity is cast to CheckoutData, so it must have been created as one,
				// as CreateMasterEntity does.
				return ( CheckoutData )MasterEntity;
			}
			set {
				MasterEntity = value;
			}
		}

		public CheckoutEntities() {
			TagKeyField = CheckoutData.ColumnNames.Record_id;

			// With ReclassifyOnSave false, the reclassify step at the end of CopyEntitiesInfo is
			// skipped unless something sets it back to true.
			ReclassifyOnSave = false;
		}

		protected override BusinessEntity CreateMasterEntity() {
			return new CheckoutData();
		}

		protected override BusinessEntity CreateMasterView() {
			return new CheckoutData();
		}

		public override void LoadByPrimaryKey(Object primaryKey) {
			// The key is unboxed straight to int, so a key of any other type throws an
			// InvalidCastException.
			CheckoutEntity.LoadByPrimaryKey( ( int )primaryKey );
		}

		public override string GetCaptionSummary(DataRow row) {
			try {
				// The caption is the checkout batch number, and any failure, such as a DBNull
				// value that cannot be cast to string, yields an empty string.
				return (string)row[CheckoutData.ColumnNames.CheckoutBatchNumber];
			}catch {
				return "";
			}
		}

		public override void CopyEntitiesInfo(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory,
			int originalPrimaryKeyValue, ref string originalImageKey, ref BusinessEntity destinationData, ref int destinationPrimaryKeyValue, ref string destinationImageKey,
			EEditOptions editOption, bool forTransfer, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify,
			MediaData originalMediaData) {

			// Copy the main Data Module record.
			if( CopyMasterEntity( sourceDirectory, destinationDirectory, originalPrimaryKeyValue, ref originalImageKey, ref destinationData, ref destinationPrimaryKeyValue, ref destinationImageKey, editOption, forTransfer ) ) {
				// Save off the newly generated db key value since codes, subjects and cross-refs need it.
				destinationData.Rewind();
				// Every row in the destination table is stamped with the destination directory's
				// name and saved before the dependent data that needs the new key is copied.
				foreach( DataRow row in destinationData.DefaultView.Table.Rows ) {
					row[CheckoutData.ColumnNames.DatabaseName] = destinationDirectory.Name;
				}
				destinationData.Save();

				// Copy each supplemental record.
				CopySupplementalData( sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, forTransfer );

				// Copy each MARC record.
				CopyMarcData( sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, forTransfer );

				// Copy Images
				if( copyImages ) {
					// Images are copied only on request, but media copying always runs.
					CopyImageData( originalImageKey, destinationImageKey, editOption, originalImagingData, sourceFullImageFolderPath );
				}

				// Copy Media
				CopyMediaData( sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, originalMediaData, sourceFullImageFolderPath );

				// Reclassify
				if( reclassify && ReclassifyOnSave ) {
					ActuallyReclassifyWords2( destinationDirectory, new int[]{destinationPrimaryKeyValue}, true );
				}
			}
		}
	}
}
