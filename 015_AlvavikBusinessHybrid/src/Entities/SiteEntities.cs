using System;
using System.Data;
using MyGeneration.dOOdads;
using System.Data.SqlClient;
using Alvavik.SystemFramework;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Archeology;

namespace Alvavik.BusinessHybrid.Entities
{
	/// <summary>
	/// This class UseImageDataSet to cache all SITE standard fields and otherwise arbitrarily formats SITE data.
	/// It can add new records, delete records, make copies, update the SITE table and return a collection of site numbers.
	/// It does not know about standard supplementals, but has collections of them perhaps - not song and dance fields.
	/// </summary>
	public class SiteEntities : EntitiesInfo, Interfaces.ISubmodule
	{
		#region ISubmodule

		public bool CanUseDirectoryNames
		{
			get { return false; }
		}

		public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
		{
			return null;
		}


		public override bool LoadByReadablePrimaryKey(Object readablePrimaryKey)
		{
			return SiteEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
		}
		#endregion

		#region read data methods

		public override bool SupportsTableSharing
		{
			get { return true; }
		}

		public override string PrimaryKeyColumn
		{
			get { return "record_id"; }
		}


		public override bool SupportsImages
		{
			get { return true; }
		}

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Site; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.Sites; }
		}

		/// <summary>
		/// Indicated the column name used in optionlist tables to look up names of records
		/// in queries. Called by many language features such as format and drilldown locate records
		/// based on their "text" name. If it is not set it will be ignored. This way there are two primary keys
		/// one used by the equel to look up the record and an alternative primary key used by Equel
		///  to look up its extra fields - that's kind of ugly but it's an artifact
		/// </summary>
		/// 
		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				// The readable key column depends on the customization type: sitename for QUABEVIK and
				// site_id for all others. GetCaptionSummary follows the same rule.
				if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK)
					return "sitename";
				else
					return "site_id";
			}
		}

		public override string CommonViewNameColumn
		{
			get
			{
				if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK)
					return "alt_name";
				else
					return "sitename";
			}
		}

		public override string CommonViewDescriptionColumn
		{
			get
			{
				return "recmnd";
			}
		}

		public override string CommonViewDetailsColumn
		{
			get
			{
				return "site_descr";
			}
		}


		public override bool SupportsSupplementals(DataDirectoryInfo _directory)
		{
			// Supplementals are supported only for directories in the archeology collection style;
			// a null directory returns false.
			if (_directory == null || _directory.CollectionStyle != ECollectionStyle.Archeology)
				return false;
			return true;
		}

		/// <summary>
		/// This method is for limited support in archeology of the suppplementals, because site normally does not have its own set except for images.
		/// This method is overridden because no GenericEntity needs to be called to get the support (as the base does)
		/// </summary>
		/// <param name="_directory"></param>
		/// <param name="_type"></param>
		/// <returns></returns>
		/// 
		public override bool SupportsSupplemental(DataDirectoryInfo _directory, SupplementalType _type)
		{
			// because of the specific appliction table, we have to specify that some tables are NOT supported
			if (!base.SupportsSupplemental(_directory, _type))
				return false;

			// If the base check passes with a null _directory, reading CollectionStyle here
			// throws.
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
					// Unlike MasterContextEntities, sites allow the Accession supplemental in
					// archeology.
					case StandardSupps.Accession:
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
					case StandardSupps.Crossmend:
					case StandardSupps.Boxes:
					case StandardSupps.Sources:
						return false;
				}
			}
			// Supplemental types not listed in the switch, and directories in any non-archeology
			// style, fall through to true.
			return true;
		}


		public override string ImageLinkColumn
		{
			get { return "file_name"; }
		}

		public SiteData SiteEntity
		{
			get { return (SiteData)this.MasterEntity; }
			set { MasterEntity = value; }
		}

		public SiteEntities()
			: base()
		{
			TagKeyField = "record_id";
		}

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
				return new SiteData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			SiteEntity.LoadByPrimaryKey((int)primaryKey);
		}

		#endregion
		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
		{
			return new SiteData();
		}
		/// <summary>
		/// A missing column, a DBNull or a non-string value makes the cast throw, and that case
		/// yields an empty caption.
		/// </summary>
		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				if (SystemOptions.Instance.CustomizationType == CustomizationType.QUABEVIK) 
					return ((string)row["sitename"]).Trim();
				
				else
					return ((string)row["site_id"]).Trim();
			}
			catch
			{
				return ""; 
			}

		}




	}
}
