/*
 * Registers the table modules that an archives-style data directory shows in its navigation tree,
 * sorting them into the base class's collections, management, names, custom and utilities groups.
 * AddChildTreeNodesTheOldWay does this registration once per instance, guarded by
 * childInfoCreated, and then hands the tree to AddActualChildTreeNodes on every call. Which
 * collection modules appear depends on the directory's CollectionStyle, and two more modules
 * depend on a custom sub-style or a customization setting. PreAddModules adds the public search
 * and table sharing configuration after the base class's own pre-add work.
 */
using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;


using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;
using DevExpress.LookAndFeel;

using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	public class ArchivesDirectoryModuleInfo : Alvavik.WinUIHybrid.ApplicationFramework.DirectoryModuleInfo
	{
		public FormArchiveTreeData						HierForm;

		public ArchivesDirectoryModuleInfo(ModuleNames moduleName, string name, Type moduleType, ModuleInfoBase parentModuleInfo, 
			DataDirectoryInfo dataDirectory, int imageIndex)
			:base(moduleName, name, moduleType, parentModuleInfo,
			dataDirectory, imageIndex)
		{
		}

		protected override void PreAddModules(RedTreeView navigationTree)
		{
			base.PreAddModules(navigationTree);
			AddPublicSearchConfiguration(navigationTree);
			AddTableSharingConfiguration(navigationTree);
		}


		/// <summary>
		/// Registers the four archives collection modules, each with a list module type and a
		/// single-record module type. Each key is this directory's Name followed by the module
		/// name, so a directory named "Main" gets "MainArchivesGroup" and so on. ArchivesBiblio is
		/// bound to the ArchivesItem table and image.
		/// </summary>
		public void AddNodesForArchives(RedTreeView navigationTree)
		{
			ModuleInfoCollection.AddTableModuleInfo(ModuleNames.ArchivesGroup, collectionsInfo,
				this.Name + ModuleNames.ArchivesGroup.ToString(), typeof(ArchivesGroupModule), this,
				DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.ArchivesGroup), 
				CollectionImageList.ArchivesGroup_ListProcess,
				EntityTableNames.ArchivesGroup.ToString(), typeof(ArchivesGroupSingleRecordModule));

			ModuleInfoCollection.AddTableModuleInfo(ModuleNames.ArchivesSeries, collectionsInfo,
				this.Name + ModuleNames.ArchivesSeries.ToString(), typeof(ArchivesSeriesModule),
				this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.ArchivesSeries), 
				CollectionImageList.ArchivesSeries_ListProcess,
				EntityTableNames.ArchivesSeries.ToString(), typeof(ArchivesSeriesSingleRecordModule));

			ModuleInfoCollection.AddTableModuleInfo(ModuleNames.ArchivesFileUnit, collectionsInfo,
				this.Name + ModuleNames.ArchivesFileUnit.ToString(),
				typeof(ArchivesFileUnitModule), this,
				DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.ArchivesFileUnit), 
				CollectionImageList.ArchivesFileUnit_ListProcess,
				EntityTableNames.ArchivesFileUnit.ToString(), typeof(ArchivesFileUnitSingleRecordModule));

			ModuleInfoCollection.AddTableModuleInfo(ModuleNames.ArchivesBiblio, collectionsInfo,
				this.Name + ModuleNames.ArchivesBiblio.ToString(),
				typeof(ArchivesBiblioModule), this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.ArchivesBiblio), 
				CollectionImageList.ArchivesItem_ListProcess,
				EntityTableNames.ArchivesItem.ToString(), typeof(ArchivesBiblioSingleRecordModule));
		}


		/// <summary>
		/// Registers only the item module, bound to the same ArchivesItem table and image that
		/// ArchivesBiblio uses, but with its own module and single-record types.
		/// </summary>
		public void AddNodesForItemOnly(RedTreeView navigationTree)
		{
			ModuleInfoCollection.AddTableModuleInfo(ModuleNames.ItemOnly, collectionsInfo,
				this.Name + ModuleNames.ItemOnly.ToString(),
				typeof(ItemOnlyModule), this, DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.ItemOnly),
				CollectionImageList.ArchivesItem_ListProcess,
				EntityTableNames.ArchivesItem.ToString(), typeof(ItemOnlySingleRecordModule));
		}


		/*4 Archives collection ********************************************/
		public override void AddChildTreeNodesTheOldWay(RedTreeView navigationTree)
		{
			try
			{
				// Registration runs once per instance. The flag is set only at the end of the
				// block, so if any step throws, it stays false and the next call repeats the whole
				// registration.
				if(!childInfoCreated)
				{
					AddModuleStyles(navigationTree);
					AddPublicSearchConfiguration(navigationTree);
					AddTableSharingConfiguration(navigationTree);

					// A CollectionStyle other than Archives or ItemOnly adds no collection
					// modules, but the shared modules below are still registered.
					switch(DataDirectory.CollectionStyle)
					{
						case ECollectionStyle.Archives:
							AddNodesForArchives(navigationTree);
							break;

						case ECollectionStyle.ItemOnly:
							AddNodesForItemOnly(navigationTree);
							break;
					}

					// Restrictions goes to the management group; Artist and Patron below go to the
					// names group.
					ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Restrictions, managementInfo,
						this.Name + ModuleNames.Restrictions.ToString(), typeof(RestrictionsModule), this,
						DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Restrictions), 
						CollectionImageList.Library_Restrictions,
						EntityTableNames.Restrictions.ToString(), typeof(RestrictionsSingleRecordModule));

					ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Artist, namesInfo,
						this.Name + ModuleNames.Artist.ToString(), typeof(ArtistModule), this,
						DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Artist), 
						CollectionImageList.Artist_List,
						EntityTableNames.Artist.ToString(), typeof(ArtistSingleRecordModule));

					ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Patron, namesInfo,
						this.Name + ModuleNames.Patron.ToString(), typeof(PatronModule), this,
						DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Patron), 
						CollectionImageList.People_List,
						EntityTableNames.Patron.ToString(), typeof(PatronSingleRecordModule));

					// Both sides are upper-cased, so the sub-style matches regardless of case.
					// Either that match or the matching customization type adds Gena and Genb to
					// the custom group, and their infos are kept in genaModule and genbModule.
					if(dataDirectory.CustomCollectionSubStyle.ToUpper() == @"QUABEVIK_ArCenterFRLA".ToUpper() 
						|| Customization.Instance.CustomizationType == CustomizationType.UserDefinedFieldsMatchFRLAGina)
					{
						genaModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Gena, customInfo,
							this.Name + ModuleNames.Gena.ToString(), typeof(GenaModule), this,
							DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Gena),
							CollectionImageList.Gena_List,
							EntityTableNames.Gena.ToString(), typeof(GenaSingleRecordModule));
						genbModule = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Genb, customInfo,
							this.Name + ModuleNames.Genb.ToString(), typeof(GenbModule), this,
							DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Genb),
							CollectionImageList.Genb_List,
							EntityTableNames.Genb.ToString(), typeof(GenbSingleRecordModule));
					}

					TableModuleInfo defaultsModuleInfo = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Defaults,
						utilitiesInfo, this.Name + ModuleNames.Defaults.ToString(), typeof(DefaultsModule), this,
						DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Defaults), 
						CollectionImageList.Defaults_List,
						EntityTableNames.Defaults.ToString(), typeof(DefaultsSingleRecordModule));
					// Defaults never shows in the main tree and appears in the module tree only
					// when the current principal holds SystemGlobal rights for this SecurityScope.
					defaultsModuleInfo.VisibleInMainTree = false;
					defaultsModuleInfo.VisibleInModuleTree = RedSecurity.CurrentPrincipal.HasRights(SecurityScope,
						ESecurityRights.SystemGlobal, null);
					defaultsModuleInfo.SupportsWordSearch = false;

					TableModuleInfo deftypeModuleInfo = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.Deftype,
						utilitiesInfo, this.Name + ModuleNames.Deftype.ToString(), typeof(DeftypeModule), this,
						DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.Deftype), 
						CollectionImageList.Defaults_List,
						EntityTableNames.Deftype.ToString(), typeof(DeftypeSingleRecordModule));
					// Deftype and LookupData are hidden from both trees and excluded from word
					// search.
					deftypeModuleInfo.VisibleInMainTree = false;
					deftypeModuleInfo.VisibleInModuleTree = false;
					deftypeModuleInfo.SupportsWordSearch = false;

					TableModuleInfo lookupDataModuleInfo = ModuleInfoCollection.AddTableModuleInfo(ModuleNames.LookupData,
						utilitiesInfo, this.Name + ModuleNames.LookupData.ToString(), typeof(LookupDataModule), this,
						DataDirectory, DataDirectoryInfo.GetModuleCaptionTheOldWay(ModuleNames.LookupData), 
						CollectionImageList.LookupTable_ListProcess,
						EntityTableNames.LookupData.ToString(), typeof(LookupDataSingleRecordModule));
					lookupDataModuleInfo.VisibleInMainTree = false;
					lookupDataModuleInfo.VisibleInModuleTree = false;
					lookupDataModuleInfo.SupportsWordSearch = false;

					childInfoCreated = true;
				}

				// Runs on every call, even after registration is done, to build the actual tree
				// nodes from the registered infos.
				AddActualChildTreeNodes(navigationTree);
			}
			catch(Exception anException)
			{
				// Exceptions are published and not rethrown, so the tree stays as far as it got
				// and the caller sees a normal return.
				ExceptionManager.Publish(anException);
			}
		}
	}
}
