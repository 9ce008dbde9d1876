/*
 * Passes a notice that a table's data changed to the table module registered for a data directory.
 * The module is looked up by the directory name and by the module name the directory maps from a
 * table. If no module info or live TableModule is found, the notice is dropped. ExtractKeyValues
 * splits a composite key string.
 */
using System;

using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.Controllers
{
  public class MassUpdateControllerBase
  {
    #region Methods
    public static void HandleTableDataUpdated(DataDirectoryInfo dataDirectory, string tableUpdated, int[] primaryKeyValues)
    {
      // Uses the updated table as its own module table.
      HandleTableDataUpdated(dataDirectory, tableUpdated, tableUpdated, primaryKeyValues);
    }

    public static void HandleTableDataUpdated(DataDirectoryInfo dataDirectory, string moduleTableName, string tableUpdated, int[] primaryKeyValues)
    {
      TableModuleInfo mi = ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name,
        dataDirectory.GetModuleName(moduleTableName).ToString());

      if (null != mi)
      {
        if (null != mi.TableModule)
        {
          mi.TableModule.OnDataUpdated(new DataUpdatedEventArgs(mi.TableModule, tableUpdated, primaryKeyValues));
        }
      }
    }

    public static void HandleTableDataUpdated(DataDirectoryInfo dataDirectory, string moduleTableName, string tableUpdated, object primaryKeyValue)
    {
      TableModuleInfo mi = ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name,
        dataDirectory.GetModuleName(moduleTableName).ToString());

      if (null != mi)
      {
        if (null != mi.TableModule)
        {
          mi.TableModule.OnDataUpdated(new DataUpdatedEventArgs(mi.TableModule, tableUpdated, primaryKeyValue));
        }
      }
    }

    public static void ExtractKeyValues(string key, out string beforeUnderscore, out string afterUnderscore)
    {
      // Splits at the last underscore, so "a_b_7" gives "a_b" and "7". With no underscore,
      // LastIndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
      int whereUnderscore = key.LastIndexOf("_");

      beforeUnderscore = key.Substring(0, whereUnderscore);
      afterUnderscore = key.Substring(whereUnderscore + 1);
    }

    #endregion
  }
}
