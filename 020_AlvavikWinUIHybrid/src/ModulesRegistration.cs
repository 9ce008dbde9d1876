/*
 * Decides which data categories and collection styles count as installed, and turns them into
 * navigation modules at startup. Install status comes from the InstalledItems flags in
 * SystemOptions when any flag is set, and otherwise from matching appSettings entries; any failure
 * reads as NotInstalled. RegisterOnlySystemMetadata loads directory metadata without building
 * modules. RegisterMiscellaneous and RegisterDataDirectories add the home, common, global search,
 * category and per-directory module entries. Both loading paths call
 * SystemMetadata.FinishedLoading before directories are walked, and the collection style lists
 * combine install status with a check for a zipped model file.
 */
using System;
using System.Collections;
using System.Configuration;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid
{
	/// <summary>
	/// Summary description for ModulesRegistration.
	/// </summary>
	public class ModulesRegistration
	{
		public ModulesRegistration()
		{
		}
		/// <summary>
		/// Prefix for per-style appSettings keys, so Biology is read from
		/// "CollectionStyleInstalled_Biology" when no install flags are set.
		/// </summary>
		public const string CollectionStyleInstalledText = "CollectionStyleInstalled_";
		/// <summary>
		/// Prefix used to parse a MasterInstallItems member by name, so Biology maps to the flag
		/// named "CollectionStyle_Biology".
		/// </summary>
		public const string CollectionStyleText = "CollectionStyle_";
		#region static ModuleName_...
		/// <summary>
		/// Folder name shared by both places that build the Common directory by hand.
		/// </summary>
		public static string CommonDirectoryName = "Dbf";
		/// <summary>
		/// These static captions are translated once, at type initialization, so they keep the
		/// language active at that moment even if it changes later.
		/// </summary>
		public static string ModuleName_HomePage = Language.TranslateMessage("Home Page");
		public static string ModuleName_GlobalSearchResults = Language.TranslateMessage("Global Search Results");
		public static string ModuleName_CommonModules = Language.TranslateMessage("System");
		public static string ModuleName_SystemConfiguration = Language.TranslateMessage("System Configuration");
		#endregion

		/// <summary>
		/// When InstalledItems holds any flag, only the Collections bit decides the result.
		/// Otherwise the "CollectionsInstalled" setting is parsed case-insensitively, so
		/// "installed" gives Installed. A missing key passes null to Enum.Parse, which throws, and
		/// the catch turns that or any unparsable text into NotInstalled.
		/// </summary>
		public static InstallStatus CollectionsCategoryInstallStatus
		{
			get
			{
				try
				{
					if (SystemOptions.Instance.InstalledItems != MasterInstallItems.Undefined)
						return (SystemOptions.Instance.InstalledItems & MasterInstallItems.Collections) != 
							MasterInstallItems.Undefined 
							? InstallStatus.Installed : InstallStatus.NotInstalled;
					else
						return (InstallStatus)System.Enum.Parse(typeof(InstallStatus), 
						ConfigurationManager.AppSettings["CollectionsInstalled"], true);
				}
				catch
				{
					return InstallStatus.NotInstalled;
				}
			}
		}

		/// <summary>
		/// Same rule as the Collections status, using the Custom bit and the "CustomInstalled" key.
		/// </summary>
		public static InstallStatus CustomCategoryInstallStatus
		{
			get
			{
				try
				{
					if (SystemOptions.Instance.InstalledItems != MasterInstallItems.Undefined)
						return (SystemOptions.Instance.InstalledItems & MasterInstallItems.Custom) != 
							MasterInstallItems.Undefined
							? InstallStatus.Installed : InstallStatus.NotInstalled;
					else
						return (InstallStatus)System.Enum.Parse(typeof(InstallStatus), 
						ConfigurationManager.AppSettings["CustomInstalled"], true);
				}
				catch
				{
					return InstallStatus.NotInstalled;
				}
			}
		}

		/// <summary>
		/// Reads only the "ImagesInstalled" setting; unlike the other categories it ignores the
		/// InstalledItems flags.
		/// </summary>
		public static InstallStatus ImagesCategoryInstallStatus
		{
			get
			{
				try
				{
					return (InstallStatus)System.Enum.Parse(typeof(InstallStatus), 
						ConfigurationManager.AppSettings["ImagesInstalled"], true);
				}
				catch
				{
					return InstallStatus.NotInstalled;
				}
			}
		}

		/// <summary>
		/// Same rule as the Collections status, using the Archives bit and the "ArchivesInstalled"
		/// key.
		/// </summary>
		public static InstallStatus ArchivesCategoryInstallStatus
		{
			get
			{
				try
				{
					if (SystemOptions.Instance.InstalledItems != MasterInstallItems.Undefined)
						return (SystemOptions.Instance.InstalledItems & MasterInstallItems.Archives) != 
							MasterInstallItems.Undefined
							? InstallStatus.Installed : InstallStatus.NotInstalled;
					else
						return (InstallStatus)System.Enum.Parse(typeof(InstallStatus), 
						ConfigurationManager.AppSettings["ArchivesInstalled"], true);
				}
				catch
				{
					return InstallStatus.NotInstalled;
				}
			}
		}

		/// <summary>
		/// Same rule as the Collections status, using the Archaeology bit and the
		/// "ArchaeologyInstalled" key.
		/// </summary>
		public static InstallStatus ArchaeologyCategoryInstallStatus
		{
			get
			{
				try
				{
					if (SystemOptions.Instance.InstalledItems != MasterInstallItems.Undefined)
						return (SystemOptions.Instance.InstalledItems & MasterInstallItems.Archaeology) != 
							MasterInstallItems.Undefined
							? InstallStatus.Installed : InstallStatus.NotInstalled;
					else
						return (InstallStatus)System.Enum.Parse(typeof(InstallStatus), 
						ConfigurationManager.AppSettings["ArchaeologyInstalled"], true);
				}
				catch
				{
					return InstallStatus.NotInstalled;
				}
			}
		}

		/// <summary>
		/// With flags set, the style's name picks the flag, e.g. Biology becomes
		/// "CollectionStyle_Biology". A style with no matching MasterInstallItems member makes
		/// Parse throw, so it reports NotInstalled. Without flags, the key
		/// "CollectionStyleInstalled_Biology" is parsed instead.
		/// </summary>
		public static InstallStatus GetCollectionStyleInstallStatus(ECollectionStyle collectionStyle)
		{
			try
			{
				if (SystemOptions.Instance.InstalledItems != MasterInstallItems.Undefined)
				{
					MasterInstallItems installedItem = (MasterInstallItems) System.Enum.Parse(typeof(MasterInstallItems),
						CollectionStyleText + collectionStyle.ToString(), true);
					return (SystemOptions.Instance.InstalledItems & installedItem) !=
							MasterInstallItems.Undefined							
							? InstallStatus.Installed : InstallStatus.NotInstalled;
				}
				else
					return (InstallStatus)System.Enum.Parse(typeof(InstallStatus), 
					ConfigurationManager.AppSettings[CollectionStyleInstalledText + 
					collectionStyle.ToString()] , true);
			}
			catch
			{
				return InstallStatus.NotInstalled;
			}
		}

		/// <summary>
		/// Falls back to "fobu" only when the key is absent; an empty setting is returned
		/// unchanged.
		/// </summary>
		public static string DesignDirectoryName
		{
			get
			{
				string directoryName = ConfigurationManager.AppSettings["DesignDirectoryName"];
				if (directoryName == null)
					directoryName = "fobu";
				return directoryName;
			}
		}

		/// <summary>
		/// Loads the design directory metadata; the entry looked up afterwards is not used further
		/// here.
		/// </summary>
		public static void RegisterDesignDirectory()
		{
			SystemMetadata.LoadDirectory(DesignDirectoryName);
			DataDirectoryInfo dataDirectoryInfo
				= SystemMetadata.Instance[DesignDirectoryName];
		}

		/// <summary>
		/// Loads metadata only, with no module entries. Common is registered by hand first, then
		/// Shared, then each installed category, and the sequence closes with FinishedLoading.
		/// </summary>
		public static void RegisterOnlySystemMetadata()
		{
			DataDirectoryInfo commonDirectoryInfo 
			= new DataDirectoryInfo("Common", ModuleName_CommonModules, "", 
				"..\\dbf", CommonDirectoryName, ECollectionStyle.CommonData, "Undefined");
			commonDirectoryInfo.DatabaseStatus = DatabaseStatus.Exists;
			SystemMetadata.RegisterDirectory(commonDirectoryInfo);

			SystemMetadata.LoadDirectories("Shared");
			// Custom directories load only when Custom is installed and either the
			// ShowCustomDirectories feature is off or the user holds InstallCustomizations.
			if (CustomCategoryInstallStatus == InstallStatus.Installed
				&& (!Customization.IsFeatureEnabled(CustomizationFeature.ShowCustomDirectories)
				|| RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.InstallCustomizations))) // without ShowCustomDirectories right only manager can see them
				SystemMetadata.LoadDirectories("Custom");
		
			if (CollectionsCategoryInstallStatus == InstallStatus.Installed)
				SystemMetadata.LoadCollectionDirectories();
		
			if (ArchivesCategoryInstallStatus == InstallStatus.Installed)
				SystemMetadata.LoadArchivesDirectories();

			if (ArchaeologyCategoryInstallStatus == InstallStatus.Installed)
				SystemMetadata.LoadDirectories("Archeology");

			// Must follow every load call so the metadata is complete before anything walks it.
			SystemMetadata.FinishedLoading();
		}

		/// <summary>
		/// The Home entry uses the enterprise module when the system is enterprise or the user
		/// holds ShowEnterpriseGlobalSearch; otherwise it uses the plain module.
		/// </summary>
		public static void RegisterMiscellaneous()
		{
			// Home
			if (SystemOptions.Instance.IsEnterprise || 
				RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.ShowEnterpriseGlobalSearch))
				
				ModuleInfoCollection.Add(ModuleNames.Main, ModuleName_HomePage, 
					typeof(HomeModuleEnterprise),
					null, (int)ImageIndices.HomePage);
			else
				ModuleInfoCollection.Add(ModuleNames.Main, ModuleName_HomePage, 
					typeof(HomeModule),	null, (int)ImageIndices.HomePage);

			// Built exactly as in RegisterOnlySystemMetadata, but here it also gets a module entry
			// with a null parent, which places it at the root with its child nodes.
			DataDirectoryInfo commonDirectoryInfo 
				= new DataDirectoryInfo("Common", ModuleName_CommonModules, "", 
				"..\\dbf", CommonDirectoryName, ECollectionStyle.CommonData, "Undefined");
			commonDirectoryInfo.DatabaseStatus = DatabaseStatus.Exists;
			SystemMetadata.RegisterDirectory(commonDirectoryInfo);
			System.Type	moduleType = typeof(CollectionsDirectoryItemModule);
			DirectoryModuleInfo rootModuleInfo =  ModuleInfoCollection.AddDirectoryModuleInfo(commonDirectoryInfo.Name,
				moduleType, null, 
				commonDirectoryInfo, commonDirectoryInfo.Caption, (int)ImageIndices.CameraGlobe);
			rootModuleInfo.AddChildTreeNodes(null);
			// Global search is hidden only for a user who holds ResetToProductDefaults and none of
			// the seven other listed rights. Holding any one of those rights keeps it, and a user
			// without ResetToProductDefaults always sees it.
			bool displayGlobalSearchModule = true;
			if (RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.ResetToProductDefaults) &&
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.AllowHybridUpgrade) &&
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.AllowRedAgeUpgrade) &&
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.AllowResetSecurityRights) &&
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.AllowResetSharedDatabase) &&
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.BackupDatabaseModels) && 
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.ResetToOriginalCustomizations) &&
				!RedSecurity.CurrentPrincipal.HasRights(SecurableModule.SystemModule,
					ESecurityRights.InstallCustomizations))
				displayGlobalSearchModule =  false;
			if (displayGlobalSearchModule)
			{
				ModuleInfoBase globalSearchModuleInfo = new GlobalSearchResultsModuleInfo(ModuleNames.Main,
					 ModuleName_GlobalSearchResults, typeof(GlobalSearchResultsModule),
					null, (int)ImageIndices.GlobalSearchResults);
				// The caption is assigned again after construction, using the same translated name
				// passed to the constructor.
				globalSearchModuleInfo.Caption = ModuleName_GlobalSearchResults;
				ModuleInfoCollection.AddModuleInfo(globalSearchModuleInfo);
				globalSearchModuleInfo.AddChildTreeNodes(null);
			}
		}

		/// <summary>
		/// When Custom is installed, its directories are loaded and RegisterSystemDirectories runs
		/// at once over everything loaded so far. After the other categories and FinishedLoading,
		/// it runs again over all loaded directories.
		/// </summary>
		public static void RegisterDataDirectories()
		{
			if (CustomCategoryInstallStatus == InstallStatus.Installed)
			{
				SystemMetadata.LoadDirectories("Custom");
				RegisterSystemDirectories();
			}

			// The Shared category node is added only when LoadSharedDirectories reports true.
			if (SystemMetadata.LoadSharedDirectories())
				ModuleInfoCollection.AddCategory("Shared", (int)ImageIndices.CameraGlobe);
		
			if (CollectionsCategoryInstallStatus == InstallStatus.Installed)
			{
				SystemMetadata.LoadCollectionDirectories();
				// Category nodes are added before the final RegisterSystemDirectories, because
				// RegisterDirectory takes each directory's parent from the category key.
				ModuleInfoCollection.AddCategory("Collections", (int)ImageIndices.CameraGlobe);
			}
		
			if (ArchivesCategoryInstallStatus == InstallStatus.Installed)
			{
				SystemMetadata.LoadArchivesDirectories();
				ModuleInfoCollection.AddCategory("Archives", (int)ImageIndices.CameraGlobe);
			}

			if (ArchaeologyCategoryInstallStatus == InstallStatus.Installed)
			{
				SystemMetadata.LoadDirectories("Archeology");
				ModuleInfoCollection.AddCategory("Archeology", (int)ImageIndices.CameraGlobe);
			}

			SystemMetadata.FinishedLoading();
			RegisterSystemDirectories();
		}
		/// <summary>
		/// Walks directories in caption order, so module entries are added in that order, and skips
		/// any directory the current user has no rights to.
		/// </summary>
		protected static void RegisterSystemDirectories()
		{
			foreach(DataDirectoryInfo dataDirectoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				if (SystemMetadata.UserHasRights(dataDirectoryInfo))
				{
					RegisterDirectory(dataDirectoryInfo);
				}
			}

		}

		/// <summary>
		/// Returns null, and adds nothing, for a directory whose DatabaseStatus is not Exists.
		/// </summary>
		public static DirectoryModuleInfo RegisterDirectory(DataDirectoryInfo dataDirectoryInfo)
		{
			if (dataDirectoryInfo.DatabaseStatus != DatabaseStatus.Exists)
				return null;
			System.Type moduleType;
			// Archives and Archeology get their own module types; Collections, Custom and every
			// other category share the collections module.
			switch (dataDirectoryInfo.Category)
			{
				case "Collections":
					moduleType = typeof(CollectionsDirectoryItemModule);
					break;
				case "Custom":
					moduleType = typeof(CollectionsDirectoryItemModule);
					break;
				case "Archives":
					moduleType = typeof(ArchivesDirectoryItemModule);
					break;
				case "Archeology":
					moduleType = typeof(ArcheologyDirectoryItemModule);
					break;
				default:
					moduleType = typeof(CollectionsDirectoryItemModule);
					break;
			}
			// The parent is the module registered under this directory's category key, and the
			// icon is chosen from its collection style.
			DirectoryModuleInfo directoryModuleInfo = ModuleInfoCollection.AddDirectoryModuleInfo(dataDirectoryInfo.Name,
				moduleType,
				ModuleInfoCollection.Instance[ModuleInfoCollection.GetCategoryKey(dataDirectoryInfo.Category)], 
				dataDirectoryInfo, dataDirectoryInfo.Caption, 
				GetDataDirectoryImageIndex(dataDirectoryInfo.CollectionStyle));
			directoryModuleInfo.AddChildTreeNodes(null);
			return directoryModuleInfo;
		}

		/// <summary>
		/// Looks the entry up by directory Name, the same key RegisterDirectory registers under,
		/// and does nothing when it is absent.
		/// </summary>
		public static void UnRegisterDirectory(DataDirectoryInfo dataDirectoryInfo)
		{
			DirectoryModuleInfo directoryModuleInfo
				= (DirectoryModuleInfo) ModuleInfoCollection.Instance[dataDirectoryInfo.Name];
			if (directoryModuleInfo == null) return;
			// Detaches the entry from its parent's child lists before removing it from the
			// collection at its index.
			if (directoryModuleInfo.ParentModuleInfo != null)
				directoryModuleInfo.ParentModuleInfo.RemoveChildFromChildrenLists(directoryModuleInfo);
			ModuleInfoCollection.Instance.RemoveAt(directoryModuleInfo.Index); 
		}

		/// <summary>
		/// Builds ServerRootPath\Data\Models\&lt;model database name&gt;.zip, so a model database
		/// named Biology resolves to Biology.zip in that folder.
		/// </summary>
		public static string GetDatabaseModelBackupPath(ECollectionStyle collectionStyle, string customCollectionSubStyle)
		{
			string databaseName
				= Alvavik.WinUIHybrid.Controllers.DataManagementControllerBase.GetModelDatabaseName(
					collectionStyle, customCollectionSubStyle);
			return System.IO.Path.Combine(System.IO.Path.Combine(SystemOptions.Instance.ServerRootPath, @"Data\Models"), databaseName + ".zip");
		}

		/// <summary>
		/// The sub-style is "Elements" on the Elements version and "Undefined" otherwise.
		/// </summary>
		public static bool VerifyDatabaseModelFile(ECollectionStyle collectionStyle, 
			bool checkModelFileExistence)
		{
			if (SystemOptions.Instance.IsElementsVersion)
				return VerifyDatabaseModelFile(collectionStyle, "Elements",
					checkModelFileExistence);
			else
				return VerifyDatabaseModelFile(collectionStyle, "Undefined",
					checkModelFileExistence);
		}

		/// <summary>
		/// True when no check is asked for, when the user holds ShowEnterpriseGlobalSearch, or when
		/// the model zip exists. Short-circuiting means the file system is touched only when both
		/// earlier tests fail.
		/// </summary>
		public static bool VerifyDatabaseModelFile(ECollectionStyle collectionStyle, 
			string customCollectionSubStyle, bool checkModelFileExistence)
		{
			return (!checkModelFileExistence || RedSecurity.CurrentPrincipal.HasRights(
				SecurableModule.SystemModule, ESecurityRights.ShowEnterpriseGlobalSearch)
				|| System.IO.File.Exists( GetDatabaseModelBackupPath(
				collectionStyle, customCollectionSubStyle)));	
		}

		/// <summary>
		/// Defaults to requiring the model file check.
		/// </summary>
		public static ArrayList GetCollectionStyleItemList()
		{
			return GetCollectionStyleItemList(true);
		}

		/// <summary>
		/// Builds the list in a fixed order. Each style needs its category installed, its own style
		/// status installed and the model file check to pass. RedwoodArt and Fabergé are also left
		/// out when CustomizationType is NonDcopySpecific.
		/// </summary>
		public static ArrayList GetCollectionStyleItemList(bool checkModelFileExistence)
		{
			ArrayList collectionStyleItems = new ArrayList();
			if (CollectionsCategoryInstallStatus == InstallStatus.Installed)
			{ 
				if (Customization.Instance.CustomizationType != CustomizationType.NonDcopySpecific
					&& GetCollectionStyleInstallStatus(ECollectionStyle.RedwoodArt) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.RedwoodArt, checkModelFileExistence ))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.RedwoodArt));

				if (GetCollectionStyleInstallStatus(ECollectionStyle.PaleontologyFossil) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.PaleontologyFossil, checkModelFileExistence))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.PaleontologyFossil));

				if (GetCollectionStyleInstallStatus(ECollectionStyle.Anthropology) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.Anthropology, checkModelFileExistence))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.Anthropology));

				if (Customization.Instance.CustomizationType != CustomizationType.NonDcopySpecific
					&& GetCollectionStyleInstallStatus(ECollectionStyle.Fabergé) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.Fabergé, checkModelFileExistence))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.Fabergé));
			}

			if (ArchivesCategoryInstallStatus == InstallStatus.Installed)
			{
				if (GetCollectionStyleInstallStatus(ECollectionStyle.ArchiveHoldings) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.ArchiveHoldings, checkModelFileExistence))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.ArchiveHoldings));

				if (GetCollectionStyleInstallStatus(ECollectionStyle.LibraryHoldings) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.LibraryHoldings, checkModelFileExistence))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.LibraryHoldings));

				if (GetCollectionStyleInstallStatus(ECollectionStyle.ImageArchives) == InstallStatus.Installed 
					&& VerifyDatabaseModelFile(ECollectionStyle.ImageArchives, checkModelFileExistence))
					collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.ImageArchives));
			}

			if (ArchaeologyCategoryInstallStatus == InstallStatus.Installed &&
				GetCollectionStyleInstallStatus(ECollectionStyle.Archaeology) == InstallStatus.Installed 
				&& VerifyDatabaseModelFile(ECollectionStyle.Archaeology, checkModelFileExistence))
				collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.Archaeology));

			// Biology depends on no category status, only on its own style status and the model
			// file check.
			if (GetCollectionStyleInstallStatus(ECollectionStyle.Biology) == InstallStatus.Installed 
				&& VerifyDatabaseModelFile(ECollectionStyle.Biology, checkModelFileExistence))
				collectionStyleItems.Add(new CollectionStyleItem(ECollectionStyle.Biology));
			return collectionStyleItems;
		}

		/// <summary>
		/// Four art styles share ArtDatabase and three archive styles share Archives. Any style not
		/// listed, such as Biology or CommonData, gets ErrorSign.
		/// </summary>
		public static int GetDataDirectoryImageIndex(ECollectionStyle collectionStyle)
		{
			switch (collectionStyle)
			{
				case ECollectionStyle.PaleontologyFossil:
					return (int) ImageIndices.ArtDatabase;
				case ECollectionStyle.Anthropology:
					return (int) ImageIndices.ArtDatabase;
				case ECollectionStyle.RedwoodArt:
					return (int) ImageIndices.ArtDatabase;
				case ECollectionStyle.Fabergé:
					return (int) ImageIndices.ArtDatabase;
				case ECollectionStyle.ArchiveHoldings:
					return (int) ImageIndices.Archives;
				case ECollectionStyle.ImageArchives:
					return (int) ImageIndices.Archives;
				case ECollectionStyle.LibraryHoldings:
					return (int) ImageIndices.Archives;
				case ECollectionStyle.Custom:
					return (int) ImageIndices.CameraGlobe;
				case ECollectionStyle.NaturalHistory:
					return (int) ImageIndices.ColumnWoodSubCategory;
				case ECollectionStyle.Archaeology:
					return (int) ImageIndices.BricksSubCategory;
				default:
					return (int) ImageIndices.ErrorSign;
			}
		}
	}
}
