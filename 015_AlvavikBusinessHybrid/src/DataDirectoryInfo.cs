/*
 * Describes one data directory (a database) by its name, caption, category and collection style,
 * and serves as the handle other helpers take to reach that database's connection, redirects,
 * table shares and table metadata. Each constructor fills the identity fields from a metadata row,
 * a legacy directory row or explicit arguments. It then builds the connection-string holder,
 * redirect collection and data cache, and lastly registers itself with SystemMetadata if no
 * directory of that name is registered yet. Most derived values are computed on first read and
 * kept for the life of the instance. Table metadata is loaded on demand, with a usage count per
 * table. Special-build detection probes the database and caches one answer per major.minor
 * version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Alvavik.BusinessHybrid.DataTools;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid
{
	public class DataDirectoryInfo
	{
		/// <summary>
		/// Category strings returned by GetCategory and assigned by the legacy-row constructors.
		/// Several collection styles share one category.
		/// </summary>
		public const string Category_Collections = "Collections";
		public const string Category_Archives = "Archives";
		public const string Category_Slides = "Slides";
		public const string Category_Archeology = "Archeology";
		public const string Category_Common = "Common";
		public const string Category_Custom = "Custom";
		public const string Category_Shared = "Shared";

        public const string NHDirectory_Type = "Natural Hist";
        public const string CRDirectory_Type = "Cultural Res";

        /// <summary>
        /// Special-build codes are ordered integers. GetNextSpecialBuild adds one to a build and
        /// compares it with GetMaxSpecialBuild, so the values from 0 to 5 must stay ascending and
        /// contiguous.
        /// </summary>
        public const int SpecialBuild_Undefined = -2;
        public const int SpecialBuild_None = -1;
        public const int SpecialBuild_QUABEVIK80 = 0;
        public const int SpecialBuild_QUABEVIK80WithPatch = 1;
        public const int SpecialBuild_QUABEVIK80Centers = 2;
        public const int SpecialBuild_QUABEVIK80CentersWithPatch = 3;
        public const int SpecialBuild_QUABEVIK80CentersPostPatchModels = 4;
        public const int SpecialBuild_QUABEVIK80JustSoCentersCanUseNonCenterScripts = 5;

        public string QUABEVIK_ParkAcronym
        {
            // A seven-character name drops its first three characters and returns the last four,
            // e.g. "ABCWXYZ" gives "WXYZ". A name of any other length is returned whole.
            get
            {
                if (Name.Length == 7)
                    return Name.Substring(3);
                else
                    return Name;
            }
        }

        public bool IsDepartmentOfTheInterior
        {
            get
            {
                // The match is case-insensitive because the sub-style is upper-cased before the
                // search, so "doi_x" also matches.
                return CustomCollectionSubStyle.ToUpper().Contains("DOI_");
            }
        }

		public static string GetCategory(ECollectionStyle collectionStyle)
		{
			// Maps every collection style to the category that groups it. Collection-like styles
			// share Category_Collections and the archive-like styles share Category_Archives.
			// Styles not listed, such as Undefined, fall to the default and return the literal
			// "[unknown]" rather than one of the constants.
			switch(collectionStyle)
			{
				case ECollectionStyle.CulturalResources:
				case ECollectionStyle.NaturalHistory:
				case ECollectionStyle.Art:
				case ECollectionStyle.Accessories:
					return Category_Collections;

				case ECollectionStyle.Archives:
				case ECollectionStyle.Library:
				case ECollectionStyle.ItemLevelArchives:
					return Category_Archives;

				case ECollectionStyle.Slides:
					return Category_Slides;

				case ECollectionStyle.Common:
					return Category_Common;

				case ECollectionStyle.Custom:
					return Category_Custom;

				case ECollectionStyle.Shared:
					return Category_Shared;

				case ECollectionStyle.Archeology:
					return Category_Archeology;

				default:
					return "[unknown]";
			}
		}


        Hashtable tableShares = null;
        public System.Collections.Hashtable TableShares
        {
            get
            {
                // Built once from TableSharing on first read. RefreshTableShares is the only shown
                // member that rebuilds it.
                if (tableShares == null)
                    tableShares = TableSharing.GetHashTable(this);

                return tableShares;
            }
        }


        RedDataCache cachedData;
        public RedDataCache CachedData
        {
            get
            {
                return cachedData;
            }
            set
            {
                // Assigning the same reference again returns early. A different reference replaces
                // the cache outright; nothing is copied across.
                if (cachedData == value)
                    return;
                cachedData = value;
            }
        }


		protected DatabaseStatus databaseStatus;
		public DatabaseStatus DatabaseStatus
		{
			get
			{
				return databaseStatus;
			}
			set
			{
				databaseStatus = value;
				// Changing the status also re-runs the registration check. A directory whose name
				// is not yet known to SystemMetadata gets registered at that point.
				CheckRegistration();
			}
		}

		protected DatabaseType databaseType;
		public DatabaseType DatabaseType
		{
			get
			{
				// Zero is the value the metadata constructor stores when its own parse fails, and
				// a field never set also holds zero. In either case the type falls back to the
				// "DatabaseType" app setting, parsed without regard to case. A nonzero value set
				// by a constructor is kept.
				if (databaseType == 0)
					databaseType = (DatabaseType)Enum.Parse(typeof(DatabaseType), ConfigurationManager.AppSettings["DatabaseType"], true);
				return databaseType;
			}
		}

		protected string databaseVersion = string.Empty;
		public string DatabaseVersion
		{
			get
			{
				// An empty version, which is the initial value, is replaced by the
				// "DatabaseVersion" app setting on first read. A version copied from a metadata
				// row wins over the setting.
				if (databaseVersion == string.Empty)
					databaseVersion = ConfigurationManager.AppSettings["DatabaseVersion"];
				return databaseVersion;
			}
		}


		/// <summary>
		/// The version of both the Redsg.exe and the Alvavik database (in the rareltyp table)
		/// used during a session
		/// </summary>
		protected System.Version alvavikVersion;
		public System.Version AlvavikVersion
		{
			get
			{
				return alvavikVersion;
			}
			set
			{
				alvavikVersion = value;
			}
		}
		public void SetAndSaveAlvavikVersion(System.Version version)
		{
			// The in-memory version changes first and always. The metadata row matching this
			// directory's name is updated and saved only when such a row exists; with no row, the
			// change lasts only for this instance.
			alvavikVersion = version;

			DatabaseMetadata masterDB = new DatabaseMetadata();
			masterDB.LoadByName(name);
			if (masterDB.RowCount > 0)
			{
				masterDB.AlvavikVersion = version.ToString();
				masterDB.Save();
			}
		}



		protected SupplementalsCollection suppCollection;
		public SupplementalsCollection Supplementals
		{
			get
			{
				// The collection is created on first read with this directory as its owner. The
				// setter can swap in another collection or reset it to null, and a null value is
				// rebuilt on the next read.
				if (suppCollection == null)
					suppCollection = new SupplementalsCollection(this);
				return suppCollection;
			}
			set
			{
				suppCollection = value;
			}
		}

		protected Supp2sCollection supp2Collection;
		public Supp2sCollection Supp2s
		{
			get
			{
				if (supp2Collection == null)
					supp2Collection = new Supp2sCollection(this);
				return supp2Collection;
			}
			set
			{
				supp2Collection = value;
			}
		}

		public string GetDatabaseTableName(string tableName)
		{
			// The redirect for the table can name another directory. The data source therefore
			// comes from that directory and its own DatabaseType. For example, a data source "Srv"
			// and table "objects" yield "[Srv].[dbo].[objects]".
			DataDirectoryInfo ddi = redirectDataDirectorys[tableName];
            string dataSource = ConnectionManipulator.GetDataSource(ddi.DatabaseType, ddi);
			return "[" + dataSource + "].[dbo].[" + tableName + "]";
		}


		private string[] tableNames;
		public string[] TableNames
		{
			get
			{
				// The list of table names is fetched from TableFieldMetadata once and then reused.
				// Tables added to the database later are not seen by this instance.
				if (tableNames == null)
					tableNames = TableFieldMetadata.GetTableNames(this);
				return tableNames;
			}
		}



		// Stores metadata table descriptions
		private Hashtable tableMetadataHashtable = new Hashtable();

		// Used to lazy load the metadata. If the client doesn't expressly say that
		// they need the metadata loaded, we do the loading ourself.
		public TableMetadata this[string tableName]
		{
			get
			{
				// Keys are always trimmed and lower-cased, so "Objects " and "objects" share one
				// entry. A miss goes through RegisterModuleTables, which also raises that table's
				// usage count. So the first read through the indexer counts as a registration that
				// an UnregisterModuleTables call can balance.
				if(tableMetadataHashtable[tableName.Trim().ToLower()] == null)
					RegisterModuleTables(new string[]{tableName.Trim().ToLower()});
				return (TableMetadata)tableMetadataHashtable[tableName.Trim().ToLower()];
			}
		}

		// No harm in keeping a backward compatible method, no matter how silly.
		public TableMetadata GetTableMetadata(string tableName)
		{
			// Same behaviour as the indexer, including the implicit registration on a miss.
			return this[tableName];
		}

		// Usually directly used only from within TableMetadata
		// Could theoretically recieve requests back to back, once for two CHILD
		// tables, and once for PARENT. If they're the same, we could get into a catch
		// 22 that could never finish. Probably won't happen, but if it does, note the order
		// in which the calls are made and just change 'this' to a variable in DataDirectoryInfo
		// to break the chain.
		// One advantage of being single instance: Can't get recursion problems in either sequential
		// or grouped loading since once the first one gets to the new table, it will have a reference
		// to the entire hashtable.
		// Also, all records are loaded at once as a group, not in several organized smaller groups,
		// so a single instance is best in most cases.
		Hashtable tableUsageCounters = new Hashtable();
		public void RegisterModuleTables(string[] tableNames)
		{
			// Every name raises its usage counter, even when its metadata is already cached. Each
			// register call therefore needs a matching unregister before
			// GarbageCollectTableMetadata will drop the table.
			foreach (string tableName in tableNames)
			{
				if (tableUsageCounters[tableName.Trim().ToLower()] is int)
					tableUsageCounters[tableName.Trim().ToLower()] = (int)tableUsageCounters[tableName.Trim().ToLower()] + 1;
				else
					tableUsageCounters[tableName.Trim().ToLower()] = 1;

				// If it's not already there, add it
				if(tableMetadataHashtable[tableName.Trim().ToLower()] == null)
				{
					// The empty placeholder must be stored before the next line reads this[...].
					// Otherwise the indexer would find no entry and call RegisterModuleTables
					// again for the same table. LoadAll receives the caller's untrimmed name and
					// the redirect looked up with that same name.
					tableMetadataHashtable[tableName.Trim().ToLower()] = new TableMetadata();
					this[tableName.Trim().ToLower()].LoadAll(tableName, redirectDataDirectorys[tableName]);
                    // System-wide metadata collection runs after each newly loaded table, not once
                    // per call.
                    SystemMetadata.GarbageCollectMetadata();
                }
			}
		}

		public void UnregisterModuleTables(string[] tableNames)
		{
			foreach (string tableName in tableNames)
			{
				// Each name lowers its counter by one. A name never registered starts at 0, which
				// marks it for removal at the next collection. Repeated unregistering keeps
				// subtracting, and a counter below 0 is not removed by
				// GarbageCollectTableMetadata, which checks for exactly 0.
				if (tableUsageCounters[tableName.Trim().ToLower()] is int)
					tableUsageCounters[tableName.Trim().ToLower()] = (int)tableUsageCounters[tableName.Trim().ToLower()] - 1;
				else
					tableUsageCounters[tableName.Trim().ToLower()] = 0;
			}
		}

		// When you unregister a table, there should be a point where you can call
		// this to delete any tables that have the value of 0
		public void GarbageCollectTableMetadata()
		{
			// Removes cached metadata only; the counter keys stay in tableUsageCounters. A later
			// read of a removed table reloads it and raises its counter from 0 to 1.
			foreach (string s in tableUsageCounters.Keys)
				if ((int)tableUsageCounters[s] == 0)
					tableMetadataHashtable.Remove(s);
		}

		public void ReloadTableMetadata()
		{
            TableMetadata tmData;
			foreach (string s in tableMetadataHashtable.Keys)
			{
				// Reloads each cached table into its existing TableMetadata object rather than
				// replacing it. The lower-cased key serves as both the table name and the redirect
				// lookup, and redirects rebuilt by RefreshTableShares are picked up here.
				tmData = (TableMetadata)tableMetadataHashtable[s];
                tmData.LoadAll(s, redirectDataDirectorys[s]);
			}
		}

		// For Alvavik to find out how many tables are registered
		// Allows us to print a debug message when it's zero'd
		public int TablesWithMetadataCount
		{
			get
			{
				// Tables whose counter has dropped to 0 are still counted until
				// GarbageCollectTableMetadata removes them.
				return tableMetadataHashtable.Count;
			}
		}



		protected string connectionString = null;
		public string ConnectionString
		{
			get
			{
				// Built from the app-setting database type on first read. The constructor given
				// registerdb false stores a supplied string instead, so GetConnection is never
				// called for that instance.
				if(connectionString == null)
					connectionString = GetConnection();
				return connectionString;
			}
		}


		private EntityTableNames[] possibleMasterTables = null;
		public EntityTableNames[] PossibleMasterTables
		{
			get
			{
				// Both master-table lists are computed once. They differ only in the flag passed
				// to ModuleOptions, which this property sets to false and the next one sets to
				// true.
				if(possibleMasterTables == null)
					possibleMasterTables = ModuleOptions.GetPossibleMasterTables(this, false);
				return possibleMasterTables;
			}
		}


		private EntityTableNames[] possibleMasterTablesIgnoringCustomStyles = null;
		public EntityTableNames[] PossibleMasterTablesIgnoringCustomStyles
		{
			get
			{
				if(possibleMasterTablesIgnoringCustomStyles == null)
					possibleMasterTablesIgnoringCustomStyles = ModuleOptions.GetPossibleMasterTables(this, true);
				return possibleMasterTablesIgnoringCustomStyles;
			}
		}

		public bool IsDirectoryEmpty()
		{
			// Each style checks its own set of tables and returns false on the first one that
			// holds data, so later tables are not queried. Styles not listed, such as Common,
			// Slides and Undefined, reach the default and are reported as not empty without any
			// query.
			switch(CollectionStyle)
			{
				case ECollectionStyle.CulturalResources:
				case ECollectionStyle.NaturalHistory:
				case ECollectionStyle.Art:
				case ECollectionStyle.Accessories:
				case ECollectionStyle.Shared:
				{
					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Objects))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Access))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Conserv))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Exhibt))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Deac))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Restrict))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Patron))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Artist))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Oloanf))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Oloant))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Site))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Maint))
						return false;

					return true;
				}

				case ECollectionStyle.Archives:
				{
					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Group))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Series))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.FileUnit))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Biblio))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Restrict))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Patron))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Artist))
						return false;

					return true;
				}

				case ECollectionStyle.ItemLevelArchives:
				{
					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Biblio))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Restrict))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Patron))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Artist))
						return false;

					return true;
				}

				case ECollectionStyle.Library:
				{
					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Library))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Restrict))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Patron))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Artist))
						return false;

					return true;
				}

				case ECollectionStyle.Archeology:
				{
					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Site))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Mstrcxt))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Context))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Artifact))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Arcobjects))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Restrict))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Patron))
						return false;

					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Artist))
						return false;

					return true;
				}

				case ECollectionStyle.Custom:
				{
					// A Custom directory checks only the Answer table.
					if(!EntitiesInfo.IsTableEmpty(this, EntityTableNames.Answer))
						return false;

					return true;
				}

				default:
					return false;
			}
		}

		protected ECollectionStyle collectionStyle;
		public ECollectionStyle CollectionStyle
		{
			get
			{
				return collectionStyle;
			}
			set
			{
				collectionStyle = value;
			}
		}

		/// <summary>
		/// "Undefined" is the sentinel GetCollectionStylesCaption tests, case-insensitively, to
		/// decide whether a sub-style is shown.
		/// </summary>
		protected string customCollectionSubStyle = "Undefined";
		public string CustomCollectionSubStyle
		{
			get
			{
				return customCollectionSubStyle;
			}
			set
			{
				customCollectionSubStyle = value;
			}
		}

		public string CollectionStylesCaption
		{
			get
			{
				return GetCollectionStylesCaption(CollectionStyle, CustomCollectionSubStyle);
			}
		}

		public static string GetCollectionStylesCaption(ECollectionStyle collectionStyle, string customCollectionSubStyle)
		{
			string sCustomCollectionSubStyle = string.Empty;

			// Example: style Art with sub-style "undefined" gives only the style caption. Any
			// other sub-style is appended in parentheses after the style caption, as worded by
			// CustomCollectionSubStyleItem.
			if (customCollectionSubStyle.ToUpper() != "Undefined".ToUpper())
				sCustomCollectionSubStyle = " (" + new CustomCollectionSubStyleItem(collectionStyle, customCollectionSubStyle).ToString() + ")";

			return new CollectionStyleItem(collectionStyle).ToString() + sCustomCollectionSubStyle;
		}


		public EntityTableNames MasterModuleTableName
		{
			get
			{
				// Returns Objects for every collection style.
				return EntityTableNames.Objects;
			}
		}



		protected string caption;
		public string Caption
		{
			get
			{
				return caption;
			}
			set
			{
				caption = value;
			}
		}

		protected string driveName;



		protected string name;
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}


		protected string directory;
		public string Directory
		{
			get
			{
				return directory;
			}
			set
			{
				directory = value;
			}
		}

		protected string category;
		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}


		public string DatabaseRootDirectory
		{
			get
			{
                return ConfigurationManager.AppSettings["DatabaseRootDirectory"];
			}
		}


		public string FullDirectory
		{
			get
			{
				// The metadata-row constructor leaves Directory empty, so FullDirectory is then
				// the root directory itself. Path.Combine returns Directory alone when Directory
				// is an absolute path.
				return System.IO.Path.Combine(DatabaseRootDirectory, Directory);
			}
		}


		public DataDirectoryInfo(DatabaseMetadata data)
		{
			// The name is trimmed because it is the key for SystemMetadata registration and for
			// SetAndSaveAlvavikVersion's row lookup.
			name = data.Name.Trim();
			category = data.Category;
			caption = data.Caption;
			driveName = string.Empty;
			directory = string.Empty;
			alvavikVersion = new Version(data.s_AlvavikVersion);

			try
			{
				// Each text value from the row is parsed without regard to case. A value that
				// fails to parse falls back instead of throwing: Undefined for the style and the
				// status, and 0 for the type, which makes the DatabaseType property read the app
				// setting.
				collectionStyle = (ECollectionStyle)Enum.Parse(typeof(ECollectionStyle), data.CollectionStyle, true);
			}
			catch
			{
				collectionStyle = ECollectionStyle.Undefined;
			}

			customCollectionSubStyle = data.CustomCollectionSubStyle;

			try
			{
				databaseStatus = (DatabaseStatus)Enum.Parse(typeof(DatabaseStatus), data.Status, true);
			}
			catch
			{
				databaseStatus = Alvavik.BusinessHybrid.DatabaseStatus.Undefined;
			}

			try
			{
				databaseType = (DatabaseType)Enum.Parse(typeof(DatabaseType), data.DatabaseType, true);
			}
			catch
			{
				databaseType = (DatabaseType)0;
			}

			databaseVersion = data.DatabaseVersion;

			// The holders are created before CheckRegistration so that a registered directory
			// already has its redirects and cache.
			connectionStrings = new ConnectionStringsHolder(this);
			redirectDataDirectorys = new RedirectCollection(this);
            cachedData = new RedDataCache();
			// Registration runs last, once every field is set. If a directory of this name is
			// already registered, this instance is not registered.
			CheckRegistration();
		}


		public DataDirectoryInfo(CollectionDataDirectories data)
		{
			name = data.LIB_NAME.Trim();
			category = Category_Collections;
			caption = data.HEAD_ING;
			driveName = data.DRIVE_NAME;
			directory = data.DIR_NAME;
			alvavikVersion = SystemOptions.AlvavikVersion;

			// The test is case-sensitive: a trimmed name beginning "NH" becomes NaturalHistory,
			// and any other name, including one beginning "nh", becomes CulturalResources.
			if(name.StartsWith("NH"))
				collectionStyle = ECollectionStyle.NaturalHistory;
			else
				collectionStyle = ECollectionStyle.CulturalResources;

			connectionStrings = new ConnectionStringsHolder(this);
			redirectDataDirectorys = new RedirectCollection(this);
            cachedData = new RedDataCache();
			// Status is set on the field directly, so the DatabaseStatus setter and its extra
			// registration check are not used here.
			databaseStatus = Alvavik.BusinessHybrid.DatabaseStatus.Active;
			CheckRegistration();
		}


		public DataDirectoryInfo(LibraryDataDirectories data)
		{
			name = data.LIB_NAME.Trim();
			category = Category_Archives;
			caption = data.HEAD_ING;
			driveName = data.DRIVE_NAME;
			directory = data.DIR_NAME;
			alvavikVersion = SystemOptions.AlvavikVersion;

			// The screen number picks the style; see ResolveLibraryCollectionStyle for the
			// mapping.
			collectionStyle = ResolveLibraryCollectionStyle(data.SCRN_NO);

			connectionStrings = new ConnectionStringsHolder(this);
			redirectDataDirectorys = new RedirectCollection(this);
            cachedData = new RedDataCache();
			databaseStatus = Alvavik.BusinessHybrid.DatabaseStatus.Active;
			CheckRegistration();
		}


		public bool AlreadyExists()
		{
			// True when SystemMetadata already holds a directory under this name, whether or not
			// it is this instance.
			if(SystemMetadata.Instance[Name] == null)
				return false;
			else
				return true;
		}

		protected void CheckRegistration()
		{
			if(SystemMetadata.Instance[Name] == null)
				SystemMetadata.RegisterDirectory(this);
		}


		public DataDirectoryInfo(string category, string caption, string driveName, string directory, string name, ECollectionStyle collectionStyle, string customStyle)
		{
			this.category = category;
			this.caption = caption;
			this.driveName = driveName;
			this.directory = directory;
			this.alvavikVersion = SystemOptions.AlvavikVersion;
			this.name = name;
			this.collectionStyle = collectionStyle;
			this.customCollectionSubStyle = customStyle;

			connectionStrings = new ConnectionStringsHolder(this);
			redirectDataDirectorys = new RedirectCollection(this);
            cachedData = new RedDataCache();

			CheckRegistration();
		}


		public DataDirectoryInfo(string category, string caption, string driveName, string directory, string name, ECollectionStyle collectionStyle, string customStyle, bool registerdb, string connectstrg)
		{
			// Only the registerdb branch creates the connection-string holder, redirects and data
			// cache and registers the directory. With registerdb false, those stay null and the
			// supplied connection string is stored instead. Members that go through Redirects,
			// ConnectionStrings or CachedData then meet null.
			if(registerdb)
			{
				this.category = category;
				this.caption = caption;
				this.driveName = driveName;
				this.directory = directory;
				this.alvavikVersion = SystemOptions.AlvavikVersion;
				this.name = name;
				this.collectionStyle = collectionStyle;
				this.customCollectionSubStyle = customStyle;

				connectionStrings = new ConnectionStringsHolder(this);
				redirectDataDirectorys = new RedirectCollection(this);
                cachedData = new RedDataCache();

				CheckRegistration();
			}
			else
			{
				this.category = category;
				this.caption = caption;
				this.driveName = driveName;
				this.directory = directory;
				this.alvavikVersion = SystemOptions.AlvavikVersion;
				this.name = name;
				this.collectionStyle = collectionStyle;
				this.customCollectionSubStyle = customStyle;
				this.connectionString = connectstrg;
			}
		}

		public void RefreshTableShares()
		{
			// Only the shares and the redirects are rebuilt. Cached table metadata keeps its
			// earlier data until ReloadTableMetadata runs.
			tableShares = TableSharing.GetHashTable(this);
			redirectDataDirectorys = new RedirectCollection(this);
		}


		protected ECollectionStyle ResolveLibraryCollectionStyle(double screenNumber)
		{
			// The double is compared exactly: 3 gives Archives, 4 gives ItemLevelArchives, and
			// every other value, 0 included, gives Library.
			if(screenNumber == 3)
				return ECollectionStyle.Archives;
			else if(screenNumber == 4)
				return ECollectionStyle.ItemLevelArchives;
			else
				return ECollectionStyle.Library;
		}



		protected RedirectCollection redirectDataDirectorys;
		public RedirectCollection Redirects
		{
			get
			{
				return redirectDataDirectorys;
			}
		}


		protected ConnectionStringsHolder connectionStrings;
		public ConnectionStringsHolder ConnectionStrings
		{
			get
			{
				return connectionStrings;
			}
		}


        protected string GetConnection()
		{
			// The type is parsed from the "DatabaseType" app setting on every call, ignoring the
			// databaseType field. A missing or unknown setting makes Enum.Parse throw.
			DatabaseType dbType = (DatabaseType)Enum.Parse(typeof(DatabaseType), ConfigurationManager.AppSettings["DatabaseType"], true);

            return ConnectionManipulator.GetConnection(dbType, this);
		}

		public string GetDataSource()
		{
			// Like GetConnection, this uses the app-setting database type rather than this
			// directory's DatabaseType property.
			DatabaseType dbType = (DatabaseType)Enum.Parse(typeof(DatabaseType), ConfigurationManager.AppSettings["DatabaseType"], true);
            return ConnectionManipulator.GetDataSource(dbType, this);
        }


		public override string ToString()
		{
			return Caption;
		}


		public ModuleNames GetModuleName(string tableName)
		{
			// The match ignores case because the name is upper-cased, so "objects" maps to
			// Collections. SITE and BIBLIO depend on the collection style. PROJECT and PROJFILE
			// both map to Project, and any unlisted name gives Undefined.
			switch(tableName.ToUpper())
			{
				case "OBJECTS":
					return ModuleNames.Collections;

				case "EXHIBT":
				case "EXHIBIT":
					return ModuleNames.Exhibits;

				case "OLOANT":
					return ModuleNames.LoansOut;

				case "OLOANF":
					return ModuleNames.LoansIn;

				case "PATRON":
					return ModuleNames.NamesAndAddresses;

				case "NET_TERM":
					return ModuleNames.Lexicon;

				case "MAINT":
					return ModuleNames.Maintenance;

				case "REDSYSTEMOBJECTS":
					return ModuleNames.RedSystemObjects;

				case "CONSERV":
					return ModuleNames.Conservation;

				case "DEAC":
					return ModuleNames.Deaccessions;

				case "RESTRICT":
					return ModuleNames.Restrictions;

				case "ARTIST":
					return ModuleNames.Artists;

				case "SITE":
					if(CollectionStyle == ECollectionStyle.Archeology)
						return ModuleNames.ArcheologySites;
					else
						return ModuleNames.Sites;

				case "ACCESS":
					return ModuleNames.Accessions;

				case "DATABASEMETADATA":
					return ModuleNames.Reclassify;

				case "BARCODE":
					return ModuleNames.Barcode;

				case "AIPCNTL":
					return ModuleNames.AipCntl;

				case "AIPCAT":
					return ModuleNames.AipCat;

				case "AIPCINV":
					return ModuleNames.AipCinv;

				case "AIPACC":
					return ModuleNames.AipAcc;

				case "NAGPRA":
					return ModuleNames.NAGPRA;

				case "DEFAULTS":
					return ModuleNames.Defaults;

				case "DEFTYPE":
					return ModuleNames.Deftype;

				case "DEFAULTVALUES":
					return ModuleNames.DefaultValues;

				case "FILTERS":
					return ModuleNames.Filters;

				case "SAVEDKEYWORDS":
					return ModuleNames.SavedKeywords;

				case "QUICKENTRYFORMATS":
					return ModuleNames.QuickEntryFormats;

				case "IMPORTEXPORTFORMATS":
					return ModuleNames.ImportExportFormats;

				case "GROUP":
					return ModuleNames.ArchivesGroup;

				case "SERIES":
					return ModuleNames.ArchivesSeries;

				case "FILEUNIT":
					return ModuleNames.ArchivesFileUnit;

				case "BIBLIO":
					if(collectionStyle == ECollectionStyle.ItemLevelArchives)
						return ModuleNames.ItemLevelOnly;
					else
						return ModuleNames.ArchivesBiblio;

				case "USERS":
					return ModuleNames.Users;

				case "COVER":
					return ModuleNames.ACPCover;

				case "FACILITY":
					return ModuleNames.ACPFacility;

				case "ANSWER":
					return ModuleNames.ACPAnswer;

				case "BASE1996":
					return ModuleNames.ACPBase1996;

				case "PROJECT":
					return ModuleNames.Project;

				case "GENA":
					return ModuleNames.Gena;

				case "GENB":
					return ModuleNames.Genb;

				case "MARCXREF":
					return ModuleNames.Marcxref;

				case "CMRYEAR":
					return ModuleNames.BELTALOR;

				case "LIBRARY":
					return ModuleNames.Library;

				case "MSTRCXT":
					return ModuleNames.ArcheologyMasterContexts;

				case "CONTEXT":
					return ModuleNames.ArcheologyContexts;

				case "ARCOBJECTS":
					return ModuleNames.ArcheologyObjects;

				case "ARTIFACT":
					return ModuleNames.ArcheologyArtifacts;

				case "AUTHORITIES":
					return ModuleNames.Authorities;

				case "TBLFILE":
					return ModuleNames.LookupData;

				case "OBJECTPROPERTIES":
					return ModuleNames.ObjectProperties;

				case "PROJFILE":
					return ModuleNames.Project;

				case "LIBTYP":
				case "SUPPLEMENTALMETADATA":
					return ModuleNames.LibTyp;

				default:
					return ModuleNames.Undefined;
			}
		}


		public static string GetModuleCaptionTheOldWay(ModuleNames moduleName)
		{
			// Fixed captions for modules. Modules with no case, such as Library, ArcheologySites
			// or Authorities, return "Undefined". ArchivesBiblio and ItemLevelOnly share "Item".
			switch(moduleName)
			{
				case ModuleNames.Collections:
					return "Catalog Records";
				
				case ModuleNames.Exhibits:
					return "Exhibits";

				case ModuleNames.LoansIn:
					return "Loans In";

				case ModuleNames.LoansOut:
					return "Loans Out";

				case ModuleNames.NamesAndAddresses:
					return "Names and Addresses";

				case ModuleNames.Lexicon:
					return "Lexicon";

				case ModuleNames.Maintenance:
					return "Maintenance";

				case ModuleNames.Artists:
					return "Artist/Maker/Eminent Figure";

				case ModuleNames.Sites:
					return "Locality";

				case ModuleNames.Deaccessions:
					return "Deaccessions";

				case ModuleNames.Accessions:
					return "Accessions";

				case ModuleNames.Conservation:
					return "Conservation";
				
				case ModuleNames.Restrictions:
					return "Restrictions";
				
				case ModuleNames.Barcode:
					return "Barcode Module";
								
				case ModuleNames.AipCntl:
					return "Inventory-Control Page";
				
				case ModuleNames.AipCat:
					return "Inventory-Random Sample";
				
				case ModuleNames.AipCinv:
					return "Inventory-Controlled Property";
				
				case ModuleNames.AipAcc:
					return "Inventory-Accessions";
				
				case ModuleNames.NAGPRA:
					return "NAGPRA";
				
				case ModuleNames.Defaults:
					return "Field Properties";
				
				case ModuleNames.Deftype:
					return "Overriding Field Properties";
				
				case ModuleNames.DefaultValues:
					return "Default Values";
				
				case ModuleNames.Filters:
					return "Filters";
				
				case ModuleNames.SavedKeywords:
					return "Saved Keywords";
				
				case ModuleNames.QuickEntryFormats:
					return "Quick Entry Formats";
				
				case ModuleNames.ImportExportFormats:
					return "Import Export Formats";
				
				case ModuleNames.ArchivesGroup:
					return "Collection";
				
				case ModuleNames.ArchivesSeries:
					return "Series";
				
				case ModuleNames.ArchivesFileUnit:
					return "File Unit";
				
				case ModuleNames.ArchivesBiblio:
				case ModuleNames.ItemLevelOnly:
					return "Item";
				
				case ModuleNames.Users:
					return "User Security";
				
				case ModuleNames.RedSystemObjects:
					return "System Configuration";
				
				case ModuleNames.ACPCover:
					return "ACP Cover Sheet";
				
				case ModuleNames.ACPFacility:
					return "ACP Facility";
				
				case ModuleNames.ACPAnswer:
					return "ACP Checklist";
				
				case ModuleNames.ACPBase1996:
					return "ACP Baseline 1996 Checklist";
				
				case ModuleNames.BELTALOR:
					return "Collections Management Report";
				
				case ModuleNames.Reclassify:
					return "Reclassify and Sweep Words";
				
				case ModuleNames.NetClass:
					return "Lexicon Names";

				case ModuleNames.LookupData:
					return "Lookup Data";

				case ModuleNames.Project:
					return "Project";

				case ModuleNames.Gena:
					return "Gena";

				case ModuleNames.Genb:
					return "Genb";

				case ModuleNames.ObjectProperties:
					return "Object Properties";

                case ModuleNames.Tasks:
                    return "Administrative Tasks";

				default:
					return "Undefined";
			}
		}

		Hashtable specialBuilds = null;
		/// <summary>
		/// Only QUABEVIK customizations on version 8.0 have special builds; every other combination
		/// reports SpecialBuild_None.
		/// </summary>
		public int GetMaxSpecialBuild(Version directoryVersion)
		{
			// Any build or revision of 8.0 qualifies. Example: 8.0.3 under that customization
			// returns 5; 8.1 or any other customization returns -1.
			if(		(Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
				&&	(directoryVersion.Major == 8)
				&&	(directoryVersion.Minor == 0)		)
			{
				return SpecialBuild_QUABEVIK80JustSoCentersCanUseNonCenterScripts;
			}
			else
				return SpecialBuild_None;
		}

		/// <summary>
		/// Detects which QUABEVIK 8.0 special build a database carries by probing it for particular
		/// stored procedures and tables. The result is cached per major.minor version string, so a
		/// database patched during the session keeps reporting the old value until a new instance
		/// is made.
		/// </summary>
		public int GetSpecialBuild(Version directoryVersion)
		{
			if(specialBuilds == null)
				specialBuilds = new Hashtable();

			// The cache key keeps only major and minor, so 8.0.2 and 8.0.4 share the answer
			// computed first.
			string fromVersion = directoryVersion.ToString(2);
			int specialBuild = SpecialBuild_None;

			// We have not yet cached this value
			// So figure it out, then cache it
			if(specialBuilds[fromVersion] == null)
			{
				if(		(Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
					&&	(directoryVersion.Major == 8)
					&&	(directoryVersion.Minor == 0)		)
				{
					// For each style, an exact length match on a model stored procedure is tested
					// first, then the existence of a style-specific database object, and the base
					// 8.0 build is the last fallback. ItemLevelArchives always reports the base
					// build. Any other style, such as Art or Library, leaves -1. That value is
					// cached too, as it is for non-matching customizations and versions.
					switch(CollectionStyle)
					{
						case ECollectionStyle.NaturalHistory:
							if(QUABEVIK80CentersPostPatchModels_NH_WELVIREX_SP_Length == AdministrateDatabaseSQL.GetStoredProcedureLength(ConnectionString, "proc_AlvavikModel_QUABEVIK_NhCenterWELVIREX"))
								specialBuild = SpecialBuild_QUABEVIK80CentersPostPatchModels;
							else if(AdministrateDatabaseSQL.DatabaseItemExists(ConnectionString, "[dbo].[proc_AlvavikModel_QUABEVIK_NhCenterWELVIREX]", "P"))
								specialBuild = SpecialBuild_QUABEVIK80Centers;
							else
								specialBuild = SpecialBuild_QUABEVIK80;
							break;
						case ECollectionStyle.CulturalResources:
							if(QUABEVIK80CentersPostPatchModels_CR_WELVIREX_SP_Length == AdministrateDatabaseSQL.GetStoredProcedureLength(ConnectionString, "proc_AlvavikModel_QUABEVIK_CrCenterWELVIREX"))
								specialBuild = SpecialBuild_QUABEVIK80CentersPostPatchModels;
							else if(AdministrateDatabaseSQL.DatabaseItemExists(ConnectionString, "[dbo].[psst]", "U"))
								specialBuild = SpecialBuild_QUABEVIK80Centers;
							else
								specialBuild = SpecialBuild_QUABEVIK80;
							break;
						case ECollectionStyle.Archives:
							if(QUABEVIK80CentersPostPatchModels_FRLA_SP_Length == AdministrateDatabaseSQL.GetStoredProcedureLength(ConnectionString, "proc_AlvavikModel_QUABEVIK_ArCenterFRLA"))
								specialBuild = SpecialBuild_QUABEVIK80CentersPostPatchModels;
							else if(AdministrateDatabaseSQL.DatabaseItemExists(ConnectionString, "[dbo].[gena]", "U"))
								specialBuild = SpecialBuild_QUABEVIK80Centers;
							else
								specialBuild = SpecialBuild_QUABEVIK80;
							break;
						case ECollectionStyle.ItemLevelArchives:
							specialBuild = SpecialBuild_QUABEVIK80; 
							break;
						case ECollectionStyle.Common:
							if(AdministrateDatabaseSQL.DatabaseItemExists(ConnectionString, "[dbo].[ModuleOptions]", "U"))
								specialBuild = SpecialBuild_QUABEVIK80Centers;
							else
								specialBuild = SpecialBuild_QUABEVIK80;
							break;
					}
				}

				// Create a new cache object in preparation for storing it
				specialBuilds[fromVersion] = specialBuild;
			}
			// We have cached this value
			// So get it from the cache
			else
				specialBuild = (int)specialBuilds[fromVersion];

			return specialBuild;
		}

		public int GetNextSpecialBuild(Version version)
		{
			int specialBuild = SpecialBuild_None;

			int maxBuild = GetMaxSpecialBuild(version);
			if(maxBuild != SpecialBuild_None)
			{
				// Example with a maximum of 5: version 8.0.2 on a database detected at 4 gives 5,
				// which is allowed. Version 8.0.5 gives 6, which exceeds the maximum, so -1 is
				// returned.
				int directorysBuild = GetSpecialBuild(version);

				// The next build follows whichever is higher, the version's build number or the
				// build detected in the database.
				if(version.Build < directorysBuild)
					specialBuild = directorysBuild + 1;
				else
					specialBuild = version.Build + 1;

				if(specialBuild > maxBuild)
					specialBuild = SpecialBuild_None;
			}

			return specialBuild;
		}

        /// <summary>
        /// GetSpecialBuild compares these against the length of the matching stored procedure. Only
        /// an exact match counts as the post-patch model build.
        /// </summary>
        public const int QUABEVIK80CentersPostPatchModels_FRLA_SP_Length = 82395;
        public const int QUABEVIK80CentersPostPatchModels_CR_WELVIREX_SP_Length = 29486;
        public const int QUABEVIK80CentersPostPatchModels_NH_WELVIREX_SP_Length = 18239;

        public static bool ListContains(List<DataDirectoryInfo> directories, DataDirectoryInfo directory)
        {
            // Matching uses trimmed, lower-cased names rather than references. Two distinct
            // instances for the same directory count as the same entry, and a null list or
            // directory yields false.
            if (directories == null || directory == null)
                return false;

            foreach (DataDirectoryInfo ddi in directories)
                if (ddi.Name.Trim().ToLower() == directory.Name.Trim().ToLower())
                    return true;

            return false;
        }

         public static bool ListContains(ArrayList directories, DataDirectoryInfo directory)
        {
            if (directories == null || directory == null)
                return false;

            // foreach casts each element to DataDirectoryInfo. An ArrayList holding any other type
            // throws InvalidCastException when that element is reached, unless an earlier element
            // has already matched.
            foreach (DataDirectoryInfo ddi in directories)
                if (ddi.Name.Trim().ToLower() == directory.Name.Trim().ToLower())
                    return true;

            return false;
        }
	}
}
