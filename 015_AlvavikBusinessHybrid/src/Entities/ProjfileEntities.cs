/*
 * Describes the project-file entity to the entity framework as the Projfile table in the Project
 * module, with ProjfileData objects as master entity and view. Keys and common-view columns are
 * named here: record_id is the primary and tag key, and proj_nbr is the readable key and caption.
 * Loads are delegated to the ProjfileData held in MasterEntity, which both typed properties
 * expose.
 */
using System.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class ProjfileEntities : EntitiesInfo, ISubmodule
	{
		#region constructors

		public ProjfileEntities()
		{
			TagKeyField = "record_id";
			// SweepDirectory checks this flag before sweeping a table, so setting it makes
			// project-file tables eligible for the sweep.
			ReclassifyOnSave = true;
		}

		#endregion

		#region ISubModule methods and properties

		public bool CanUseDirectoryNames{get{return true;}}
		public string[]	GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
		{
			return new string[]{submoduleDirectoryInfo.Name};
		}
		#endregion

		/// <summary>
		/// The readable key is a proj_nbr value, passed straight to ProjfileData.
		/// </summary>
		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return (ProjfileEntity.LoadByReadablePrimaryKey(readablePrimaryKey));
		}

		public override bool SupportsTableSharing {	get{return(true);}}

		/// <summary>
		/// Note that we do not need to update any columns at this point.
		///</summary>
		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
			base.CustomModifyValuesBeforeSave(dataDirectoryInfo);
		}

		public override bool CanTransferRecordstoDisk{get{return true;}}

		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.Projfile;
			}
		}

		public override ModuleNames	ModuleName{get{return(ModuleNames.Project);}}
		

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterEntity()
		{
			return new ProjfileData();
		}

		/// <summary>
		/// The key is cast straight to int, so a boxed value of any other type throws
		/// InvalidCastException.
		/// </summary>
		public override void LoadByPrimaryKey(object primaryKey)
		{
			ProjfileEntity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override MyGeneration.dOOdads.BusinessEntity CreateMasterView()
		{
			return new ProjfileData();
		}

		public override string PrimaryKeyColumn{get{return "record_id";}}
		public override string ReadablePrimaryKeyColumn{get{return "proj_nbr";}}
		public override string CommonViewNameColumn{get{return "proj_nbr";}}
		public override string CommonViewDescriptionColumn{get{return "proj_type";}}
		public override string CommonViewDetailsColumn {get {return "location";}}

		// convenience property
		public ProjfileData ProjfileEntity{get{return (ProjfileData)MasterEntity;}set{MasterEntity = value;}}

		#region ICommonViewSupport members
		/// <summary>
		/// Base class ICommonView implementation
		/// </summary>
		public override string GetCaptionSummary(DataRow row)
		{
			// A missing proj_nbr column, a DBNull or a non-string value fails the cast. That
			// failure is caught, and an empty caption is returned.
			try
			{
				return (string)row["proj_nbr"];
			}
			catch
			{
				return "";
			}
		}
		#endregion

		#region Archives Support
		/// <summary>
		/// Same cast over MasterEntity as ProjfileEntity. Setting either one replaces the entity
		/// that both of them return.
		/// </summary>
		public ProjfileData ProjfileData
		{
			get
			{
				return (ProjfileData)MasterEntity;
			}
			set
			{
				MasterEntity = value;
			}
		}
		#endregion
	}
}
