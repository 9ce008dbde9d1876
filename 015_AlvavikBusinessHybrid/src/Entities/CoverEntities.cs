/*
 * Configures the cover module's entity set: its table, its "id" key, its "acronym" readable key
 * and a CoverData master object, with record transfer switched off and no reclassifying on save.
 * Before a modified row is saved, a change to the approval name or approval date appends a line to
 * the previous-cover history recording the previous approver and date.
 */
using System;
using System.Data;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.ACP;

namespace Alvavik.BusinessHybrid.Entities
{
	public class CoverEntities : EntitiesInfo
	{
		public override ModuleNames ModuleName
		{
			get {return ModuleNames.ACPCover;}
		}

		public override string PrimaryKeyColumn
		{
			get {return "id";}
		}

		public override EntityTableNames EntityTableName
		{
			get {return EntityTableNames.Cover;}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get {return "acronym";}
		}
		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
			base.CustomModifyValuesBeforeSave (dataDirectoryInfo);

			if (RowModified == true)
			{
				// Original and current values are compared with object.Equals, so a change to or
				// from DBNull counts as a change.
				if (!object.Equals(CoverEntity.GetColumn("approved",DataRowVersion.Original),
					CoverEntity.GetColumn("approved")) ||
					!object.Equals(CoverEntity.GetColumn("dateappr",DataRowVersion.Original),
					CoverEntity.GetColumn("dateappr")))
				{
					// The new entry goes on its own line unless the history is empty. The logged
					// values are the originals, giving "Approved by: X     Date: <date>". A name
					// that is not a string, or a date that is not a DateTime, is logged as an
					// empty string.
					string lineFeed = (CoverEntity.s_Prev_cover == string.Empty) ?
						string.Empty : Environment.NewLine;
					string appr_by = CoverEntity.GetColumn("approved",
						DataRowVersion.Original) is string ?
						(string)CoverEntity.GetColumn("approved",
						DataRowVersion.Original) : string.Empty;
					string appr_date = CoverEntity.GetColumn("dateappr",
						DataRowVersion.Original) is DateTime ?
						(string)CoverEntity.GetColumn("dateappr",
						DataRowVersion.Original).ToString() : string.Empty;
					
					CoverEntity.Prev_cover = CoverEntity.s_Prev_cover
						+ lineFeed + "Approved by: " + appr_by + "     Date: " + appr_date;
				}
			}
		}
		
		public CoverData CoverEntity
		{
			get {return (CoverData)MasterEntity;}
			set {MasterEntity = value;}
		}

		#region Constructor

		public CoverEntities()
		{
			ReclassifyOnSave = false;
		}
		
		#endregion

		#region methods to load the entity
		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new CoverData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			// Unboxing to int throws InvalidCastException unless primaryKey is a boxed int.
			CoverEntity.LoadByPrimaryKey((int)primaryKey);
		}
		
		#endregion
		#region methods to load the over
		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
		{
			return new CoverData();
		}
		public override string GetCaptionSummary(DataRow row)
		{	
			// Any failure, such as a DBNull acronym or a missing column, yields an empty caption.
			try
			{
				return (string) row["acronym"];
			}
			catch
			{
				return "";
			}
		}
		#endregion

		public override bool CanTransferRecordstoDisk
		{
			get {return false;}
		}

		public override bool CanTransferRecords
		{get {return false;}}
	}
}
