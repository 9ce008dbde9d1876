/*
 * Wraps one NAGPRA master record so the shared entity base can load, caption and copy it by its
 * numeric key (record_id) or its readable key (context_id). Copying runs CopyMasterEntity first
 * and, only when it succeeds, copies three linked supplementary tables and the media for that
 * record, then reclassifies the new record if asked. CopySupp2Data does the table work the same
 * way for each: it loads the source rows for the original key, clears or prepares the destination
 * table, loads copies pointed at the destination key, and saves.
 */
using MyGeneration.dOOdads;
using System.Data;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Entities
{
	public class NagpraEntities : EntitiesInfo, ISubmodule
	{
		#region ExtraInterfaceMembers

		/// <summary>
		/// Together with GetDirectoryNames below, this reports no directory names for this
		/// submodule and returns none.
		/// </summary>
		public bool CanUseDirectoryNames
		{
			get { return false; }
		}

		public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
		{
			return null;
		}
		#endregion

		#region AbstractMembers

		/// <summary>
		/// Returns whatever the master entity's own readable-key lookup returns, so "found" is
		/// decided there.
		/// </summary>
		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return this.NagpraEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
		}

		public override string PrimaryKeyColumn
		{
			get { return "record_id"; }
		}

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Nagpra; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.NAGPRA; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "context_id"; }
		}

		public override string CommonViewNameColumn
		{
			get { return "contxt_syn"; }
		}

		public override string CommonViewDescriptionColumn
		{
			get { return "contxt_syn"; }
		}
		#endregion AbstractMembers

		#region Construction

		public NagpraEntities()
			: base()
		{
			// Tags use the numeric record_id, not the readable context_id.
			this.TagKeyField = "record_id";
		}

		#endregion Construction

		#region PublicProperties

		public Nagpra NagpraEntity
		{
			// The cast throws if the master entity was set to something that is not a Nagpra.
			get { return (Nagpra)this.MasterEntity; }
			set { this.MasterEntity = value; }
		}

		#endregion PublicProperties

		#region AbstractMethods

		protected override BusinessEntity CreateMasterEntity()
		{
			return new Nagpra();
		}

		#endregion AbstractMethodsPublic

		#region EditMethods
		public override void LoadByPrimaryKey(object primaryKey)
		{
			// The key must be a boxed int; any other boxed type throws InvalidCastException here.
			this.NagpraEntity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new Nagpra();
		}

		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				// Any failure, such as a missing column or a DBNull value that cannot be cast to
				// string, is caught and yields an empty caption.
				return (string)row["context_id"];
			}
			catch
			{
				return "";
			}
		}

		public override void CopyEntitiesInfo(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue, ref string originalImageKey, ref BusinessEntity destinationData, ref int destinationPrimaryKeyValue, ref string destinationImageKey, EEditOptions editOption, bool forTransfer, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify, MediaData originalMediaData)
		{
			// The linked tables are copied only when the master copy succeeds, because they need
			// the destination key it produces.
			if (this.CopyMasterEntity(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, ref originalImageKey, ref destinationData, ref destinationPrimaryKeyValue, ref destinationImageKey, editOption, forTransfer))
			{
				this.CopySupp2Data(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, forTransfer, StandardSupps.Admin_Action);
				this.CopySupp2Data(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, forTransfer, StandardSupps.NAGPRA_Evidence);
				this.CopySupp2Data(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, forTransfer, StandardSupps.Obj_NAGPRA);
				this.CopyMediaData(sourceDirectory, destinationDirectory, originalPrimaryKeyValue, destinationPrimaryKeyValue, editOption, originalMediaData, sourceFullImageFolderPath);
			
				// Both the caller's flag and this entity's ReclassifyOnSave setting must be true.
				if (reclassify &&
					this.ReclassifyOnSave)
				{
					this.ActuallyReclassifyWords2(destinationDirectory, new int[] { destinationPrimaryKeyValue }, true);
				}
			}
		}

		/// <summary>
		/// The three cases differ only in the table and the typed loader. In each, the source is
		/// read through the source connection and the destination through the destination
		/// connection. Returns true on every path that reaches the end.
		/// </summary>
		protected bool CopySupp2Data(DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, int originalPrimaryKeyValue, int destinationPrimaryKeyValue, EEditOptions editOption, bool forTransfer, StandardSupps standardSupp)
		{
			BusinessEntity sourceSupp2Data = null;
			BusinessEntity destinationSupp2Data = null;

			switch (standardSupp)
			{
				case StandardSupps.Admin_Action:
					sourceSupp2Data = EntityFactory.CreateNewEntity(EntityTableNames.S_action);
					sourceSupp2Data.ConnectionString = sourceDirectory.ConnectionString;
					((Supp2DataNAGPRAAdminActions)sourceSupp2Data).LoadByLinkTableId(originalPrimaryKeyValue, true);

					destinationSupp2Data = EntityFactory.CreateNewEntity(EntityTableNames.S_action);
					destinationSupp2Data.ConnectionString = destinationDirectory.ConnectionString;

					// When editing an existing record, its current linked rows are loaded so they
					// can be replaced below.
					if (editOption == EEditOptions.EditCurrent)
					{
						((Supp2DataNAGPRAAdminActions)destinationSupp2Data).LoadByLinkTableId(destinationPrimaryKeyValue, true);
					}
					break;

				case StandardSupps.NAGPRA_Evidence:
					sourceSupp2Data = EntityFactory.CreateNewEntity(EntityTableNames.S_nag_ev);
					sourceSupp2Data.ConnectionString = sourceDirectory.ConnectionString;
					((Supp2DataNAGPRAEvidence)sourceSupp2Data).LoadByLinkTableId(originalPrimaryKeyValue, true);

					destinationSupp2Data = EntityFactory.CreateNewEntity(EntityTableNames.S_nag_ev);
					destinationSupp2Data.ConnectionString = destinationDirectory.ConnectionString;

					if (editOption == EEditOptions.EditCurrent)
					{
						((Supp2DataNAGPRAEvidence)destinationSupp2Data).LoadByLinkTableId(destinationPrimaryKeyValue, true);
					}
					break;

				case StandardSupps.Obj_NAGPRA:
					sourceSupp2Data = EntityFactory.CreateNewEntity(EntityTableNames.S_obj_na);
					sourceSupp2Data.ConnectionString = sourceDirectory.ConnectionString;
					((Supp2DataNAGPRAObjects)sourceSupp2Data).LoadByLinkTableId(originalPrimaryKeyValue, true);

					destinationSupp2Data = EntityFactory.CreateNewEntity(EntityTableNames.S_obj_na);
					destinationSupp2Data.ConnectionString = destinationDirectory.ConnectionString;

					if (editOption == EEditOptions.EditCurrent)
					{
						((Supp2DataNAGPRAObjects)destinationSupp2Data).LoadByLinkTableId(destinationPrimaryKeyValue, true);
					}
					break;
			}

			// In EditCurrent mode the existing destination rows are deleted first, so the copy
			// replaces them rather than adding to them.
			if (editOption == EEditOptions.EditCurrent)
			{
				destinationSupp2Data.DefaultView.Table.PrimaryKey =
					new DataColumn[] { destinationSupp2Data.DefaultView.Table.Columns["supp_id"] };
				if (destinationSupp2Data.RowCount > 0)
				{
					destinationSupp2Data.DeleteAll();
				}
			}
			else
			{
				// With no rows loaded, a row is added and then marked deleted so the destination
				// table exists with its columns. Only after that can the supp_id primary key be
				// set on it.
				destinationSupp2Data.AddNew();
				destinationSupp2Data.MarkAsDeleted();
				destinationSupp2Data.DefaultView.Table.PrimaryKey =
					new DataColumn[] { destinationSupp2Data.DefaultView.Table.Columns["supp_id"] };
			}

			// The do/while reads the current row before calling MoveNext, so it is guarded by
			// RowCount to avoid running on an empty source.
			if (sourceSupp2Data.RowCount > 0)
			{
				// Passed by reference into every CreateDataLoadObject call, so its value carries
				// from one copied row to the next.
				int tempId = -1;
				destinationSupp2Data.DefaultView.Table.BeginLoadData();
				ObjectsData sourceObjectsData = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				sourceObjectsData.ConnectionString = sourceDirectory.ConnectionString;
				ObjectsData destinationObjectsData = (ObjectsData)EntityFactory.CreateNewEntity(EntityTableNames.Objects);
				destinationObjectsData.ConnectionString = destinationDirectory.ConnectionString;
				do
				{
					// A row is copied on a transfer, or when the destination directory's metadata
					// marks this supplementary table as copyable.
					if (forTransfer ||
						SystemMetadata.Instance[destinationDirectory.Name].Supp2s[standardSupp].Copy)
					{
						// On a transfer, object links are remapped. The source object's Cat_nbr is
						// looked up in the destination, and the row is skipped when no matching
						// object exists there.
						if (destinationSupp2Data is Supp2DataNAGPRAObjects &&
							forTransfer != false)
						{
							sourceObjectsData.LoadByPrimaryKey((int)sourceSupp2Data.GetColumn("objrec_id"));
							destinationObjectsData.LoadByReadablePrimaryKey(sourceObjectsData.Cat_nbr);
							if (destinationObjectsData.RowCount > 0)
							{
								// LoadDataRow with acceptChanges false keeps the loaded rows
								// pending so that Save writes them. The supp_id primary key is
								// what LoadDataRow matches existing rows on.
								DataRow currentDataRow = destinationSupp2Data.DefaultView.Table.LoadDataRow(
									sourceSupp2Data.CreateDataLoadObject(destinationSupp2Data.DefaultView.Table, "supp_id", -1, ref tempId),
									false);
								// Re-points the copied row at the destination NAGPRA record
								// instead of the original.
								currentDataRow["nagprec_id"] = destinationPrimaryKeyValue;
								currentDataRow["objrec_id"] = destinationObjectsData.Record_id;
							}
						}
						else
						{
							DataRow currentDataRow = destinationSupp2Data.DefaultView.Table.LoadDataRow(
								sourceSupp2Data.CreateDataLoadObject(destinationSupp2Data.DefaultView.Table, "supp_id", -1, ref tempId),
								false);
							currentDataRow["nagprec_id"] = destinationPrimaryKeyValue;
						}
					}
				} while (sourceSupp2Data.MoveNext());
				destinationSupp2Data.DefaultView.Table.EndLoadData();
			}

			// Saves in every case, which writes the deletions from EditCurrent mode even when
			// nothing was copied.
			destinationSupp2Data.Save();

			return true;
		}

		#endregion EditMethodsPublic
	}
}
