/*
 * Describes the import/export format table: the key is "Id", and the readable key is made of four
 * columns (TableName, Name, Creator, ViewScope). Copying a format first copies its master row
 * through the inherited CopyMasterEntity. Only if that succeeds does it copy the format's column
 * rows from the source database to the destination. There, each copied column row is repointed at
 * the new format's key. Under OverWrite the destination's existing column rows are deleted first.
 */
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class ImportExportFormatsEntities: EntitiesInfo
	{
		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.ImportExportFormats;
			}
		}

		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.ImportExportFormats;
			}
		}

		public override string PrimaryKeyColumn
		{
			get
			{
				return "Id";
			}
		}

		public override string[] ReadablePrimaryKeyColumnArray
		{
			get
			{
				return new string[]{"TableName", "Name", "Creator", "ViewScope"};
			}
		}

		public override object[] ReadablePrimaryKeyArray
		{
			get
			{
				if ((MasterEntity != null) && (MasterEntity.RowCount > 0))
				{
					// Values come in the same order as ReadablePrimaryKeyColumnArray. With no
					// entity, or an entity with no loaded rows, the result is null.
					return new object[]{ImportExportFormats.s_TableName, ImportExportFormats.s_Name, ImportExportFormats.s_Creator, ImportExportFormats.s_ViewScope};
				}
				else
					return null;
			}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "Name";
			}
		}

		public ImportExportFormatsData ImportExportFormats
		{
			get { return (ImportExportFormatsData)MasterEntity; }
			set { MasterEntity = value; }
		}

		public ImportExportFormatsEntities(): base()
		{
			this.TagKeyField = "Id";
			ReclassifyOnSave = false;
		}

		protected override BusinessEntity CreateMasterEntity()
		{
			return new ImportExportFormatsData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			ImportExportFormats.LoadByPrimaryKey((int)primaryKey);			
		}

		public override string GetCaptionSummary(DataRow row)
		{
			// DBNull.ToString() gives "", so null cells do not throw; for example "Objects" and
			// "Basic" yield "Objects - Basic".
			return row["TableName"].ToString() + " - " + row["Name"].ToString();
		}

		public override void CopyEntitiesInfo(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue, ref string originalImageKey, ref BusinessEntity destinationData, ref int destinationPrimaryKeyValue, ref string destinationImageKey, EEditOptions editOption, bool forTransfer, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify, MediaData originalMediaData)
		{
			// destinationPrimaryKeyValue is filled by CopyMasterEntity through ref before the
			// column rows use it.
			if(CopyMasterEntity(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, ref originalImageKey, ref destinationData, ref destinationPrimaryKeyValue, ref destinationImageKey, editOption, forTransfer))
				CopyImportExportColumnsDataData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption);
		}

		//this is the per format data for the import/export formats.
		private bool CopyImportExportColumnsDataData(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue, int destinationPrimaryKeyValue, EEditOptions editOption)
		{
			//copy over the per-format data
			ImportExportColumnsData sourceColumnsData= new ImportExportColumnsData();
			// Each side takes its connection string by the data class's MappingName from its own
			// directory, so source and destination can be different databases.
			sourceColumnsData.ConnectionString = sourceDirectory.ConnectionStrings[sourceColumnsData.MappingName];
			sourceColumnsData.GetFormatImportExportColumnsOnly(originalPrimaryKeyValue);

			ImportExportColumnsData destinationColumnsData= new ImportExportColumnsData();
			destinationColumnsData.ConnectionString = destinationDirectory.ConnectionStrings[destinationColumnsData.MappingName];

			if (editOption == EEditOptions.OverWrite)
			{
				// OverWrite loads the destination format's current column rows so they can be
				// deleted and replaced.
				destinationColumnsData.GetFormatImportExportColumnsOnly(destinationPrimaryKeyValue);
				// ColumnId becomes the DataTable key, which LoadDataRow uses to update a matching
				// row instead of adding one.
				destinationColumnsData.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationColumnsData.DefaultView.Table.Columns["ColumnId"] };

				// Do users want to delete existing records?  A lot of code doesn't seem to deal well with
				// a DB that has no records in it...
				if (destinationColumnsData.RowCount > 0)
				{
					// With rows loaded, DeleteAll marks them so the later Save removes them from
					// the database.
					destinationColumnsData.DeleteAll();
				}
			}
			else
			{
				// We have to mess with the Key info so that, when we delete this entry, the PK doesn't get yanked.
				destinationColumnsData.AddNew();
				// Nothing is loaded in this branch, so Save adds copied rows alongside whatever
				// column rows the destination format already has.
				destinationColumnsData.MarkAsDeleted();
				destinationColumnsData.DefaultView.Table.PrimaryKey = new DataColumn[] { destinationColumnsData.DefaultView.Table.Columns["ColumnId"] };
			}

			if (sourceColumnsData.RowCount > 0)
			{
				// new_usId starts at -1 and is passed by ref, so CreateDataLoadObject can carry it
				// from one row to the next.
				int new_usId = -1;

				// BeginLoadData suspends notifications, index upkeep and constraints during the
				// bulk load; EndLoadData turns them back on and checks constraints.
				destinationColumnsData.DefaultView.Table.BeginLoadData();
				do
				{
					// Passing false for fAcceptChanges leaves new rows in the Added state, so Save
					// inserts them.
					DataRow new_row = destinationColumnsData.DefaultView.Table.LoadDataRow(sourceColumnsData.CreateDataLoadObject(destinationColumnsData.DefaultView.Table, "ColumnId", -1, ref new_usId), false);
					// For example, rows read from source format 12 and copied to new format 40 all
					// get importexportformatid 40.
					new_row["importexportformatid"] = destinationPrimaryKeyValue;
				} while (sourceColumnsData.MoveNext());
				destinationColumnsData.DefaultView.Table.EndLoadData();
			}

			// Save runs even when the source has no rows, so OverWrite deletions are still
			// written.
			destinationColumnsData.Save();
			return true;
		}
	}
}
