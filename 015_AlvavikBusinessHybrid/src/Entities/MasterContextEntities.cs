/*
 * Describes archeology master-context records to the shared `EntitiesInfo` base: which table,
 * module, key columns, image and description columns to use, and which supplementals are allowed.
 * `CreateMasterEntity` supplies the `MstrcxtData` that `MasterContextEntity` casts back out for
 * loading by integer key. Captions are built from the site and master columns through
 * `ArcheologyNumbers`, and the description is appended when it can be read.
 */
using System;
using Alvavik.BusinessHybrid.Archeology;
using MyGeneration.dOOdads;
using System.Data;

namespace Alvavik.BusinessHybrid.Entities
{
	public class MasterContextEntities : EntitiesInfo
	{
		public override string[] ReadablePrimaryKeyColumnArray
		{
			get { return new string[2] { "site", "master" }; }
		}

		public override object[] ReadablePrimaryKeyArray
		{
			get
			{
				// The readable key has two parts, site and master, taken from the current row.
				// When no entity exists or it holds zero rows, the property returns null instead
				// of an array.
				if (MasterEntity != null && MasterEntity.RowCount > 0)
					return new object[2] { MasterContextEntity.s_Site, MasterContextEntity.s_Master };
				else
					return null;
			}
		}

		public override bool SupportsSupplementals(DataDirectoryInfo _directory)
		{
			return true;
		}

		public override bool SupportsSupplemental(DataDirectoryInfo _directory, SupplementalType _type)
		{
			// because of the specific appliction table, we have to specify that some tables are NOT supported
			if (!base.SupportsSupplemental(_directory, _type))
				return false;

			// Only Archeology directories restrict anything here. The first group of cases breaks
			// out and reaches `return true`, as does any type not listed. The second group is
			// refused. Other collection styles are allowed whenever the base allows them.
			if (_directory.CollectionStyle == ECollectionStyle.Archeology)
			{
				switch (_type.StandardSuppEnum)
				{
					case StandardSupps.ArchivesCitation:
					case StandardSupps.ComponentParts:
					case StandardSupps.Images:
					case StandardSupps.NAGPRA:
					case StandardSupps.Preservation:
					case StandardSupps.Provenance:
					case StandardSupps.RelatedDatabases:
					case StandardSupps.ResearchNotes:
						break;
					case StandardSupps.Appraisals:
					case StandardSupps.CatalogNotes:
					case StandardSupps.Citation:
					case StandardSupps.Condition:
					case StandardSupps.Conservation:
					case StandardSupps.Deaccess:
					case StandardSupps.Exhibit:
					case StandardSupps.LoansIn:
					case StandardSupps.LoansOut:
					case StandardSupps.Location:
					case StandardSupps.Maintenance:
					case StandardSupps.ObjectStatus:
					case StandardSupps.Restrict:
					case StandardSupps.Gena:
					case StandardSupps.Genb:
					case StandardSupps.Accession:
					case StandardSupps.Crossmend:
					case StandardSupps.Boxes:
					case StandardSupps.Sources:
						return false;
				}
			}
			return true;
		}

		public override string ImageLinkColumn
		{
			get { return "file_name"; }
		}

		public override bool SupportsImages
		{
			get { return true; }
		}

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Mstrcxt; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.ArcheologyMasterContexts; }
		}


		public override string PrimaryKeyColumn
		{
			get { return "record_id"; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "master"; }
		}

		public override string DraftRecordColumnName
		{
			get { return "RecStatus"; }
		}


		public override string CommonViewNameColumn
		{
			get { return "descriptio"; }
		}

		public override string CommonViewDetailsColumn
		{
			get { return "notes"; }
		}

		public MstrcxtData MasterContextEntity
		{
			// The cast throws if `MasterEntity` was set to anything other than `MstrcxtData`, so
			// the setter should only be given that type.
			get { return (MstrcxtData)this.MasterEntity; }
			set { MasterEntity = value; }
		}

		public MasterContextEntities()
			: base()
		{
			TagKeyField = "record_id";
		}

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new MstrcxtData();
		}
		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
		{
			return new MstrcxtData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			// `primaryKey` must be a boxed int. Any other boxed type, such as a long or a string,
			// throws on the unboxing cast.
			MasterContextEntity.LoadByPrimaryKey((int)primaryKey);
		}

		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				// A missing column, a DBNull value or a failure inside the number builder all give
				// an empty caption instead of an exception.
				return ArcheologyNumbers.GetMasterContextNumber(
				(string)row["site"], (string)row["master"]);
			}
			catch
			{
				return ""; 
			}
		}

		public override string GetCaptionAndTitle(DataRow row)
		{
			string extra = string.Empty;
			try
			{
				// A null or missing description leaves `extra` empty, so the result is the caption
				// followed by two trailing spaces.
				extra = ((string)row["descriptio"]).Trim();
			}
			catch
			{
			}

			return GetCaptionSummary(row) + "  " + extra; 
		}
	}
}
