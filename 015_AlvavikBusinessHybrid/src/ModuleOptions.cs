using System;
using System.Collections;
using System.Configuration;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Entities;


namespace Alvavik.BusinessHybrid
{
	/// ----------------------------------------------------------------------------------------------
	/// <summary>
	/// This class is intended for reporting option codes for different collections.  If the
	/// option is Create, we want the data directory to be created.
	/// </summary>
	/// ==============================================================================================
    public class ModuleOptions
    {
        /// <summary>
        /// Shared cache, loaded once by InitData and handed to every caller of GetModuleOptions as
        /// the same object.
        /// </summary>
        public static ModuleOptionsData instance;

		public static bool UsingModuleOptionsTable
		{
			get
			{
				// The table is used only when the setting equals UseModuleOptionsTable, in any
				// case. A missing setting means it is off.
				return (System.Configuration.ConfigurationManager.AppSettings["ModuleOptionsMode"] != null &&
					System.Configuration.ConfigurationManager.AppSettings["ModuleOptionsMode"].ToUpper() == "UseModuleOptionsTable".ToUpper());
			}
		}

		public const string Condition_Always = "Always";
		public const string Condition_Never = "Never";
		public const string Condition_HasRights = "HasRights_";

		public const string Action_Create = "Create";
		public const string Action_DoNotCreate = "DoNotCreate";

		/// ------------------------------------------------------------------------------------------
		/// <summary>
		/// Get a list of master tables that may be populated.  This one incorporates
		/// customization.
		/// </summary>
		/// <param name="directoryInfo"></param>
		/// <param name="ignoreCustomStyle">Return the defaults, even if we've customized.</param>
		/// <returns></returns>
		/// ==========================================================================================
		public static EntityTableNames[] GetPossibleMasterTables(DataDirectoryInfo directoryInfo, bool ignoreCustomStyle)
		{
			ModuleOptionsData moduleOptions = GetModuleOptions(directoryInfo, ignoreCustomStyle);
			return GetPossibleMasterTables(moduleOptions, ignoreCustomStyle);
		}

		public static EntityTableNames[] GetPossibleMasterTables(ModuleOptionsData moduleOptionsData, bool ignoreCustomStyle)
		{
			System.Collections.ArrayList masterTables = new System.Collections.ArrayList();

			// Null options (table not in use) or an empty table give an empty array.
			if (moduleOptionsData != null && moduleOptionsData.RowCount > 0)
			{
				/// hash contains the list of modules (lower-case) that we should NOT create a data table
				/// for.  On a typical system, legacy customers may have additional Create settings, which
				/// would go by CollectionStyle instead of CustomSubStyle, but this scenario should be 
				/// rare.  however, it would not be a big deal if we just added a few system tables that
				/// we didn't really want to.
				Hashtable modulesToNotCreate = new Hashtable();
				// With ignoreCustomStyle no module is excluded, so every row's main table is a
				// candidate.
				if (!ignoreCustomStyle)
				{
					moduleOptionsData.Rewind();
					do
					{
						UpdateModulesToNotCreate(moduleOptionsData, modulesToNotCreate);
					} while (moduleOptionsData.MoveNext());
				}

				/// now, for those modules NOT on the hash of modules to NOT create,
				/// determine which tables should be created.  note that we allow adding system tables
				/// here and do not have to bother checking whether we should add them to the hash (i.e.
				/// we don't want to add some system tables), because this only concerns module options,
				/// not what shows up in the UI later.
				moduleOptionsData.Rewind();
				do
				{
					AddMasterTable(moduleOptionsData, modulesToNotCreate, masterTables, true);
				} while (moduleOptionsData.MoveNext());
			}

			return (EntityTableNames[])masterTables.ToArray(typeof(EntityTableNames));
		}


		/// ------------------------------------------------------------------------------------------
		/// <summary>
		/// Add the main master table for this module.
		/// </summary>
		/// <param name="moduleOptionsData"></param>
		/// <param name="modulesToNotCreate"></param>
		/// <param name="masterTables"></param>
		/// <param name="ignoreSystemTables">Don't add the system tables.</param>
		/// ==========================================================================================
		private static void AddMasterTable(ModuleOptionsData moduleOptionsData, Hashtable modulesToNotCreate,
			ArrayList masterTables, bool ignoreSystemTables)
		{
			// Module names are compared in lower case, matching the keys written by
			// UpdateModulesToNotCreate.
			if (modulesToNotCreate[moduleOptionsData.s_ModuleName.ToLower()] != null)
				return;

			EntityTableNames masterTableName = moduleOptionsData.MainTableNameEnum;
			if (ignoreSystemTables)
			{
				// Always true from GetPossibleMasterTables, so these tables never appear in its
				// result.
				if (masterTableName == EntityTableNames.Defaults ||
					masterTableName == EntityTableNames.Deftype ||
					masterTableName == EntityTableNames.DatabaseMetadata ||
					masterTableName == EntityTableNames.Tblfile ||
					masterTableName == EntityTableNames.Users ||
					masterTableName == EntityTableNames.RedSystemObjects ||
					masterTableName == EntityTableNames.Marcxref ||
					masterTableName == EntityTableNames.ObjectProperties)
					return;
			}
			// Several modules can share one main table. Each table is listed once, in the order
			// first seen.
			if (!masterTables.Contains(masterTableName))
				masterTables.Add(masterTableName);

		}

		private static void UpdateModulesToNotCreate(ModuleOptionsData moduleOptionsData, Hashtable modulesToNotCreate)
		{
			// The action is compared ignoring case. Any other action, including Create, leaves the
			// module eligible.
			if (moduleOptionsData.s_Action.ToUpper() == Action_DoNotCreate.ToUpper())
				modulesToNotCreate[moduleOptionsData.s_ModuleName.ToLower()] = true;
		}


        public static ModuleOptionsData GetModuleOptions(DataDirectoryInfo directoryInfo)
        {
            return GetModuleOptions(directoryInfo, false);
        }

		/// ------------------------------------------------------------------------------------------
		/// <param name="directoryInfo"></param>
		/// <param name="ignoreCustomStyle">Ignore custom style rows</param>
		/// <returns></returns>
		/// ==========================================================================================
        public static ModuleOptionsData GetModuleOptions(DataDirectoryInfo directoryInfo, bool ignoreCustomStyle)
        {
			// Callers must handle null here.
			if (!UsingModuleOptionsTable)
				return null;

			InitData();
			if (instance.DefaultView != null)
			{
				// The directory filter is applied to the shared instance on each call, not to a
				// copy.
				Alvavik.BusinessHybrid.Entities.EntityTools.IgnoreRecordsThatDontBelong(instance, 
					directoryInfo, new string[] {"ModuleName"}, "id", ignoreCustomStyle);
			}

			return instance;
        }

		private static void InitData()
		{
			// Loaded on first use only, so later changes to the table are not seen while the
			// cached instance exists.
			if (instance != null)
				return;

			instance = new ModuleOptionsData();

			EntityTools.UpdateWhereClauseForCustomization(instance, null);  /// autoinclude legacy style, when appropriate
			instance.Query.Load();
			if (instance.DefaultView != null)
			{
				// Descending Action puts DoNotCreate rows ahead of Create rows; DisplayOrder
				// orders rows within each action.
				instance.DefaultView.Sort = "Action DESC, DisplayOrder";
			}

		}



    }
}
