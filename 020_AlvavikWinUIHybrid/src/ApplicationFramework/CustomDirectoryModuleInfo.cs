/*
 * Registers this data directory's child modules in ModuleInfoCollection once, then builds the
 * navigation tree nodes from them. The first call registers a table module per entity table under
 * customInfo, but only if the current principal has user rights on this directory's security
 * scope. It always registers three utility modules under utilitiesInfo, all hidden from the main
 * tree. The childInfoCreated flag makes later calls skip registration and only add tree nodes.
 * Exceptions are published, not rethrown, so the tree can be left partly built.
 */
using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Modules;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	public class CustomDirectoryModuleInfo : DirectoryModuleInfo
	{
		public CustomDirectoryModuleInfo(ModuleNames moduleName, string name, Type moduleType, ModuleInfoBase parentModuleInfo, DataDirectoryInfo dataDirectory, int imageIndex) 
			: base(moduleName, name, moduleType, parentModuleInfo, dataDirectory, imageIndex)
		{
		}

		public override void AddChildTreeNodesTheOldWay(RedTreeView navigationTree)
		{
			try
			{
				// Registration runs once per instance, but AddActualChildTreeNodes below runs on
				// every call.
				if (!childInfoCreated)
				{
					AddModuleStyles(navigationTree);

					// Without user rights, none of the modules in this block are registered, so
					// they never get tree nodes.
					if ( RedSecurity.CurrentPrincipal.HasRights(this.SecurityScope,ESecurityRights.UserRights,null) )
					{
						TableModuleInfo coverAddBeltalor = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.CoverAddBeltalor, customInfo, Name + ModuleNames.CoverAddBeltalor.ToString(), typeof(CoverModule),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.CoverAddBeltalor),148,EntityTableNames.EE_COVER_INFORMATION.ToString(), typeof(CoverSingleRecordModule));
						coverAddBeltalor.SupportsWordSearch = false;
						TableModuleInfo facilityInfo = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.FacilityInfo, customInfo, Name + ModuleNames.FacilityInfo.ToString(), typeof(FacilityModule),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.FacilityInfo),148,EntityTableNames.EE_FACILITY.ToString(), typeof(FacilitySingleRecordModule));
						facilityInfo.SupportsWordSearch = false;
						TableModuleInfo answerImport = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.AnswerImport, customInfo, Name + ModuleNames.AnswerImport.ToString(), typeof(AnswerModule),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.AnswerImport),148,EntityTableNames.CUST_ANSWERS.ToString(), typeof(AnswerSingleRecordModule));
						answerImport.SupportsWordSearch = false;
						TableModuleInfo base1996Module = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Base1996, customInfo, Name + ModuleNames.Base1996.ToString(), typeof(Base1996Module),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Base1996),148,EntityTableNames.CUST_BASE_1996.ToString(), typeof(Base1996SingleRecordModule));
						base1996Module.SupportsWordSearch = false;
						base1996Module.VisibleInMainTree = false;
						// Unlike its siblings, this module's name suffix is the literal "BELTALOR"
						// rather than the enum text. Its SupportsWordSearch is also left at
						// whatever AddTableModuleInfo sets.
						ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Beltalor, customInfo,  Name + "BELTALOR", typeof(BeltalorModule), this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Beltalor),150, EntityTableNames.DC_BELTALOR_ENCOUNTERS.ToString(), typeof(BeltalorSingleRecordModule));
					}
					TableModuleInfo defaults = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Defaults, utilitiesInfo, Name + ModuleNames.Defaults.ToString(), typeof(DefaultsModule),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Defaults),41,EntityTableNames.UTL_DEFAULTS.ToString(), typeof(DefaultsSingleRecordModule));
					defaults.VisibleInMainTree = false;
					// Defaults is always registered, but it appears in the module tree only for
					// users who pass the same rights check used above.
					defaults.VisibleInModuleTree = RedSecurity.CurrentPrincipal.HasRights(this.SecurityScope, ESecurityRights.UserRights, null);
					defaults.SupportsWordSearch = false;
					TableModuleInfo defaultType = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Deftype, utilitiesInfo, Name + ModuleNames.Deftype.ToString(), typeof(DeftypeModule),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Deftype),41,EntityTableNames.UTL_DEFTYPE.ToString(), typeof(DeftypeSingleRecordModule));
					defaultType.VisibleInMainTree = false;
					defaultType.VisibleInModuleTree = false;
					defaultType.SupportsWordSearch = false;
					TableModuleInfo lookupDataModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.LookupData, utilitiesInfo, Name + ModuleNames.LookupData.ToString(), typeof(LookupDataModule),this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.LookupData),12,EntityTableNames.UTL_LOOKUP.ToString(), typeof(LookupDataSingleRecordModule));
					lookupDataModule.VisibleInMainTree = false;
					lookupDataModule.VisibleInModuleTree = false;
					lookupDataModule.SupportsWordSearch = false;

					// The flag is set only after every registration returns, so an exception part
					// way through leaves it false and the next call runs this block again.
					childInfoCreated = true;
				}
				AddActualChildTreeNodes(navigationTree);
			}
			catch(Exception exc)
			{
				// A failure is reported through the exception manager, and the caller gets no
				// signal that the nodes are incomplete.
				ExceptionManager.Publish(exc);
			}
		}
	}
}
