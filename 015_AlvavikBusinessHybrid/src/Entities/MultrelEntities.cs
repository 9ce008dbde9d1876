/*
 * Describes the Multrel module's entity set, keyed and displayed by record_id and backed by a
 * Multrel_QR master object. It is marked incompatible across categories and collection styles and
 * does not reclassify on save. Its reclassify step reports success without doing any work.
 */
using System.Data;

using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid.Entities
{
	#region MultrelEntities
	public class MultrelEntities : EntitiesInfo
	{
		public MultrelEntities()
		{
			ReclassifyOnSave = false;
		}

		public override EntityTableNames EntityTableName
		{
			get {return EntityTableNames.Multrel;}
		}

		public override ModuleNames ModuleName
		{
			get {return ModuleNames.Multrel;}
		}

		public override string PrimaryKeyColumn
		{
			get {return "record_id";}
		}

		public override string[] ReadablePrimaryKeyColumnArray
		{
			get {return new string[] {"record_id"};}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get {return "record_id";}
		}

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new Multrel_QR();
		}
		/// <summary>
		/// primaryKey must be a boxed int, or the unbox throws InvalidCastException.
		/// </summary>
		public override void LoadByPrimaryKey(object primaryKey)
		{
			((Multrel_QR)MasterEntity).LoadByPrimaryKey((int)primaryKey);
		}
		public override string GetCaptionSummary(DataRow row)
		{	
			// ToString gives an empty string for a DBNull record_id instead of throwing.
			return row["record_id"].ToString();
		}

		public override bool CompatibleAcrossCategories
		{get {return false;}}
		public override bool CompatibleAcrossCollectionStyles
		{get {return false;}}
		public override bool ActuallyReclassifyWords2(DataDirectoryInfo dataDirectoryInfo,
			int[] reckeys, bool reclassifySupplementals)
		{
			return true;
		}	
	}
	#endregion
}
