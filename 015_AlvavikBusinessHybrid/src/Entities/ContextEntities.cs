/*
 * Adapts the archeology context table to the shared EntitiesInfo contract. It names the columns
 * that the common views, captions and image links read, and it creates ContextData for both the
 * editable master entity and the read-only view. It also narrows which supplementals apply in
 * archeology directories. A record is identified readably by the pair of site and context values,
 * and captions are built from that pair through ArcheologyNumbers. ReadablePrimaryKeyArray,
 * LoadByPrimaryKey and AddNewCopy all go through the typed ContextEntity wrapper around
 * MasterEntity.
 */
using System;
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Archeology;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	#region Class ContextEntities
	///<summary>
	///
	///	Use this class when working with <see cref="ContextData"/> and any other tables in
	///	the archeology module (e.g. "supplementals")
	///
	///</summary>

	public class ContextEntities : EntitiesInfo
	{
		#region Public Properties

		/// <summary>
		/// Two columns form the readable key, in this order. ReadablePrimaryKeyArray returns its
		/// values in the same order, site first and context second.
		/// </summary>
		public override string[] ReadablePrimaryKeyColumnArray
		{
			get { return new string[] { "site", "context" }; }
		}

		public override object[] ReadablePrimaryKeyArray
		{
			get
			{
				// Returns null instead of an array when no entity exists or no row is loaded, so
				// callers must check for null before indexing.
				if (MasterEntity != null && MasterEntity.RowCount > 0)
				{
					return new object[] { ContextEntity.s_Site, ContextEntity.s_Context };
				}
				return null;
			}
		}


		public override bool SupportsSupplementals(DataDirectoryInfo _directory)
		{
			return true;
		}

		/// <summary>
		/// Only archeology-style directories are narrowed here; for any other collection style the
		/// result is whatever the base allows. Within archeology, the listed collection-management
		/// types return false. Every other type falls through to true, including those with
		/// explicit break cases and any type not named. Example: Location in an archeology
		/// directory gives false, while Images gives true if the base accepts it.
		/// </summary>
		public override bool SupportsSupplemental(DataDirectoryInfo _directory, SupplementalType _type)
		{
			// The base check runs first, so this override can only remove supplementals and never
			// adds one the base rejects.
			if (!base.SupportsSupplemental(_directory, _type))
				return false;
			if (_directory.CollectionStyle == ECollectionStyle.Archeology)
			{
				switch (_type.StandardSuppEnum)
				{
					case StandardSupps.ArchivesCitation:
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
					case StandardSupps.ComponentParts:
						break;
					case StandardSupps.Images:
						break;
					case StandardSupps.NAGPRA:
						break;
					case StandardSupps.Preservation:
						break;
					case StandardSupps.Provenance:
						break;
					case StandardSupps.RelatedDatabases:
						break;
					case StandardSupps.ResearchNotes:
						break;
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
			get { return EntityTableNames.Context; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.ArcheologyContexts; }
		}

		public override string PrimaryKeyColumn
		{
			get { return "record_id"; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "context"; }
		}

		public override string DraftRecordColumnName
		{
			get { return "RecStatus"; }
		}

		public override string CommonViewNameColumn
		{
			get { return "descriptio"; }
		}

		public override string CommonViewDescriptionColumn
		{
			get { return "treat_lvl"; }
		}

		public override string CommonViewDetailsColumn
		{
			get { return "gis_pos"; }
		}

		/// <summary>
		/// The <see cref="ContextData"/> object you can use for accessing the MasterEntity
		/// in your code. Generally, the master entity is the entity you're asking this
		/// class to work upon.
		/// You never need to call the generic <see cref="BusinessEntity"/>'s AcceptChanges() or Load().
		/// You can always use this class's version of those methods instead.
		/// </summary>
		public ContextData ContextEntity
		{
			get { return (ContextData)this.MasterEntity; }
			set { MasterEntity = value; }
		}
		#endregion

		#region Adding commonly needed table result columns - optimizing access

		/// <summary>
		/// Adds the tpq and coordinate columns on top of the base set, on whichever entity will run
		/// the query.
		/// </summary>
		public override void AddRequiredResultColumns(bool useEntityForLoading)
		{
			base.AddRequiredResultColumns(useEntityForLoading);
			BusinessEntity data = useEntityForLoading ? EntityForLoading : MasterEntity;
			// If the chosen entity has not been created, no columns are added and no error is
			// raised.
			if(data == null)
				return;
			data.Query.AddResultColumn("tpq");
			data.Query.AddResultColumn("tpq_base");
			data.Query.AddResultColumn("xcoord");
			data.Query.AddResultColumn("ycoord");
			data.Query.AddResultColumn("zcoord");
		}
		#endregion

		#region Public Methods

		public ContextEntities()
		{
			this.TagKeyField = "record_id";
		}

		/// <summary>
		/// Create the Context object in this class
		/// </summary>
		/// <returns></returns>
		protected override BusinessEntity CreateMasterEntity()
		{
			return new ContextData();
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new ContextData();
		}

		#endregion

		#region Loading and saving data

		/// <summary>
		/// The key is unboxed with a cast, so it must be a boxed int; any other type throws
		/// InvalidCastException.
		/// </summary>
		public override void LoadByPrimaryKey(object primaryKey)
		{
			ContextEntity.LoadByPrimaryKey((int)primaryKey);
		}

		#endregion

		/// <summary>
		/// Tpq_base is cleared on the new row only after the base copy succeeds, so the copy starts
		/// with an empty Tpq_base instead of the original's. When the copy fails, nothing is
		/// changed and false is returned.
		/// </summary>
		public override bool AddNewCopy(int originalPrimaryKeyValue, string userName)
		{
			if (base.AddNewCopy(originalPrimaryKeyValue, userName))
			{
				ContextEntity.Tpq_base = string.Empty;
				return true;
			}
			return false;
		}

		/// <summary>
		/// A missing column, a DBNull value or any failure in the number formatting is swallowed
		/// and yields an empty string.
		/// </summary>
		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				return ArcheologyNumbers.GetContextNumber((string)row["site"], (string)row["context"]);
			}
			catch { return ""; }
		}

		/// <summary>
		/// A missing or null gis_pos leaves gis empty, so the result is then the caption followed
		/// by two trailing spaces. Example: caption X with gis_pos " 12 " gives "X  12".
		/// </summary>
		public override string GetCaptionAndTitle(DataRow row)
		{
			string gis = string.Empty;
			try
			{
				gis = ((string)row["gis_pos"]).Trim();
			}
			catch { }
			return GetCaptionSummary(row) + "  " + gis;
		}
	}
	#endregion
}
