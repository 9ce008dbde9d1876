/*
 * Describes the deaccession module's table to the shared EntitiesInfo machinery: "id" is the key,
 * "deac_nbr" the readable key, and DeaccessionsData serves as both the master entity and the view.
 * As a submodule, it reads its directory list from the record's s_Dir_names. A change to deac_nbr
 * is handled in two calls made in order. PrepareForReadablePrimaryKeyChanged loads, for each
 * directory, the Objects supplemental rows that are linked by the old number and keeps them in a
 * field. UpdateSupplementalsAfterReadablePrimaryKeyChanged then writes the new number into them,
 * saves, and clears the field.
 */
using System;
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class DeaccessionsEntities : EntitiesInfo, ISubmodule
	{
		#region ISubmodule Members
		public bool CanUseDirectoryNames
		{
			get
			{
				return true;
			}
		}

		public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
		{
			// With an empty stored list, only the directory passed in is used; otherwise the
			// stored text is split on the "--" separator, one name per part.
			if (RedString.Empty(this.DeaccessionsEntity.s_Dir_names))
				return new string[] { submoduleDirectoryInfo.Name };


			return RedString.Split(this.DeaccessionsEntity.s_Dir_names, "--");
		}
		#endregion

		#region Instance
		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return DeaccessionsEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
		}

		public override bool SupportsTableSharing
		{
			get
			{
				return true;
			}
		}

		public override string PrimaryKeyColumn
		{
			get
			{
				return "id";
			}
		}

		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.Deac;
			}
		}

		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.Deaccessions;
			}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "deac_nbr";
			}
		}

		public override string CommonViewNameColumn
		{
			get
			{
				return "type";
			}
		}

		public override string CommonViewDescriptionColumn
		{
			get
			{
				return "disp";
			}
		}

		public override string CommonViewDetailsColumn
		{
			get
			{
				return "deac_dte";
			}
		}

		public DeaccessionsData DeaccessionsEntity
		{
			// The cast relies on MasterEntity having been built by CreateMasterEntity; any other
			// BusinessEntity type would throw InvalidCastException here.
			get { return (DeaccessionsData)MasterEntity; }
			set { MasterEntity = value; }
		}

		public DeaccessionsEntities()
			: base()
		{
			TagKeyField = "id";
		}

		protected override BusinessEntity CreateMasterEntity()
		{
			return new DeaccessionsData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			// primaryKey must be a boxed int; a boxed long or a string throws InvalidCastException
			// when unboxed.
			DeaccessionsEntity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new DeaccessionsData();
		}

		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				// Any failure, whether DBNull, a non-string value or a missing column, makes the
				// cast throw, and the catch turns it into "".
				return (string)row["deac_nbr"];
			}
			catch
			{
				//deacquistion values are null, return empty string
				return "";
			}
		}


		/// <summary>
		/// Holds one SupplementalData per directory between the prepare and update calls; it is
		/// null when no key change is pending.
		/// </summary>
		SupplementalData[] supplementalDataForReadablePrimaryKeyChanged;

		public override bool PrepareForReadablePrimaryKeyChanged(DataDirectoryInfo dataDirectoryInfo)
		{
			// Only Modified rows count, so an Added row, which has no original version, is never
			// treated as a key change.
			bool hasChanged = (MasterEntity.RowState() == DataRowState.Modified) && (MasterEntity.FieldHasChanged("deac_nbr"));

			if (hasChanged)
			{
				supplementalDataForReadablePrimaryKeyChanged = new SupplementalData[GetDirectoryNames(dataDirectoryInfo).Length];
				for(int subSystemIndex = 0; subSystemIndex < GetDirectoryNames(dataDirectoryInfo).Length; subSystemIndex++)
				{
					// Each directory name is resolved to its own metadata, which supplies that
					// directory's connection string and supplemental type numbers.
					DataDirectoryInfo subsystemInfo = SystemMetadata.Instance.GetDataDirectoryInfo(GetDirectoryNames(dataDirectoryInfo)[subSystemIndex]);
					supplementalDataForReadablePrimaryKeyChanged[subSystemIndex] = new SupplementalData(EntityTableNames.Objects);
					supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].ConnectionString = subsystemInfo.ConnectionString;
					// The lookup uses the Original version of deac_nbr, because the linked
					// supplemental rows still carry the old number at this point.
					supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].LoadBySubmoduleId((string)MasterEntity.GetColumn(ReadablePrimaryKeyColumn, DataRowVersion.Original), subsystemInfo.Supplementals[StandardSupps.Deaccess].TypeNumber);
				}
			}

			// The return value tells the caller whether the update step has pending work.
			return hasChanged;
		}

		public override void UpdateSupplementalsAfterReadablePrimaryKeyChanged(DataDirectoryInfo dataDirectoryInfo)
		{
			if (supplementalDataForReadablePrimaryKeyChanged != null)
			{
				for (int subSystemIndex = 0; subSystemIndex < GetDirectoryNames(dataDirectoryInfo).Length; subSystemIndex++)
				{
					// Directories with no linked rows are skipped and not saved.
					if (supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].RowCount > 0)
					{
						supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].Rewind();
						do
						{
							// Rewind comes first so the do-while starts at row one; do-while is
							// safe because RowCount > 0 has just been checked. Every row gets the
							// current readable key.
							supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].Cat_fld1 = (string)ReadablePrimaryKeyValue;
						} while (supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].MoveNext());

						supplementalDataForReadablePrimaryKeyChanged[subSystemIndex].Save();
					}
				}
				// Cleared so that a later call with no new prepare does nothing.
				supplementalDataForReadablePrimaryKeyChanged = null;
			}
		}
		#endregion
	}
}
