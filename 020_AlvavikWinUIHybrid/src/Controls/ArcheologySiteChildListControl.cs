// ArcheologySiteChildListControl: the list of the sub-sites under a site (ArcheologyTreeControl adds a
// sub-site through GetAddModuleState); no file held it, so it is written after its sibling
// ArcheologyMasterContextChildListControl.
using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ArcheologySiteChildListControl : ArcheologyChildListControlBase
	{
		public override ModuleNames ModuleToEdit
		{
			get { return ModuleNames.Site; }
		}

		public override string IDFieldName
		{
			get { return "record_id"; }
		}

		public ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, ModuleRecordStateInfo stateInfo)
		{
			return GetAddModuleState(parentTableName, subModulePrimaryKey, readableKeys, stateInfo);
		}

		/// <summary>
		/// A new site under a site is a sub-site: it is flagged as a sub-record and related to its parent.
		/// </summary>
		public static ModuleRecordStateInfo GetAddModuleState(EntityTableNames parentTableName, int parentRecordId, object[] readableKeys, ModuleRecordStateInfo stateInfo)
		{
			try
			{
				if (parentTableName == EntityTableNames.Site)
					AddStateInfo(stateInfo, EntityTableNames.Site, SiteData.IsSubRecordColumn, "Y");
				stateInfo.ArcheologyRecordToRelate = new EntityValueInfo(parentTableName.ToString(), "record_id", parentRecordId.ToString());
			}
			catch (Exception) { }
			return stateInfo;
		}

		protected override ModuleRecordStateInfo AddModuleState
		{
			get { return GetAddModuleState(subModuleReadableKeys, base.AddModuleState); }
		}

		public ArcheologySiteChildListControl() : base()
		{
			Name = "ArcheologySiteChildListControl";
		}
	}
}
