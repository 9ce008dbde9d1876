/*
 * Describes the restrictions table: "id" is the key, "res_nbr" the readable key, and "access",
 * "dup" and "user3" are the common-view columns. RestrictionsData serves as both the master entity
 * and the view. Unlike the other submodules, it takes no directory names: CanUseDirectoryNames is
 * false and the name list is null. Whether entries are compatible across categories depends on the
 * active customization type.
 */
using System.Data;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;

using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class RestrictionsEntities : EntitiesInfo, ISubmodule
	{
		#region ISubmodule Members
		public bool CanUseDirectoryNames
		{
			get
			{
				return false;
			}
		}

		public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
		{
			// Null rather than an empty array, consistent with CanUseDirectoryNames returning
			// false.
			return null;
		}
		#endregion

		#region Instance
		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return RestrictionsEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
		}

		public override bool SupportsTableSharing
		{
			get
			{
				return true;
			}
		}

		//
		//	Suppressed for QUABEVIK
		//
		public override bool CompatibleAcrossCategories
		{
			get
			{
				// Entries are compatible across categories except under the QUABEVIK
				// customization.
				return (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK);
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
				return EntityTableNames.Restrict;
			}
		}

		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.Restrictions;
			}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "res_nbr";
			}
		}

		public override string CommonViewNameColumn
		{
			get
			{
				return "access";
			}
		}

		public override string CommonViewDescriptionColumn
		{
			get
			{
				return "dup";
			}
		}

		public override string CommonViewDetailsColumn
		{
			get
			{
				return "user3";
			}
		}

		public RestrictionsData RestrictionsEntity
		{
			// The cast assumes MasterEntity came from CreateMasterEntity.
			get { return (RestrictionsData)MasterEntity; }
			set { MasterEntity = value; }
		}

		public RestrictionsEntities()
			: base()
		{
			TagKeyField = "id";
		}

		protected override BusinessEntity CreateMasterEntity()
		{
			return new RestrictionsData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			// primaryKey must be a boxed int, or unboxing throws.
			RestrictionsEntity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new RestrictionsData();
		}
		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				// Any failure, whether DBNull, a non-string value or a missing column, makes the
				// cast throw, and the catch turns it into "".
				return (string)row["res_nbr"];
			}
			catch
			{
				//values are null, return empty string
				return "";
			}
		}



		
		#endregion
	}
}
