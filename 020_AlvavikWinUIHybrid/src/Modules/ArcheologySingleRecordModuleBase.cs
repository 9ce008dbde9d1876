using System;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Base for single-record archeology modules (master context, artifact ...), the archeology
	/// counterpart of ArchivesSingleRecordModuleBase: it adds the ViewHierarchy action, which shows
	/// the record in its directory's archeology hierarchy and works only in online data access mode.
	/// </summary>
	public class ArcheologySingleRecordModuleBase : SingleRecordModule
	{
		public ArcheologySingleRecordModuleBase()
		{
		}

		protected override void RegisterActions()
		{
			base.RegisterActions();
			RedActions.AddSupportedAction("ViewHierarchy", new ActionModuleHandler(DoViewHier));
		}

		public override void UpdateActions()
		{
			base.UpdateActions();
			if (ActionExists("ViewHierarchy"))
			{
				RedActions["ViewHierarchy", ModuleActivator].Enabled = DataAccessMode == EDataAccessMode.Online;
			}
		}

		protected void DoViewHier(Object key, Object sender, System.EventArgs e)
		{
			ArcheologyDirectoryModuleInfo mi = TableModuleInfo.FindDataDirectoryModuleInfo() as ArcheologyDirectoryModuleInfo;
			if (mi != null && CurrentPrimaryKeyValue != null)
			{
				ArcheologyHierController.DoViewHier(mi, Entities.EntityTableName, (int)CurrentPrimaryKeyValue);
			}
		}
	}
}
