using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid.Lexicon
{
	public class UpgradeInstalledLexicons
	{
		/// <summary>
		/// Resolved once, when the type is first used, from ServerRootPath.
		/// </summary>
		public static string LEXICON_DATA_FOLDER = System.IO.Path.Combine(
		   Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath, @"upgrade\Lexicon");

		public static string LEXICON_DATA_FOLDERALT = System.IO.Path.Combine(
		   Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath, @"upgrade\SQL\Lexicon");

		public bool Upgrade()
		{
			bool retVal = true;
			List<Type> lexiconList = new List<Type>();                       // To store the types found

			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())        // Get the list of all assemblies in the current appdomain            
			{
				try
				{
					try
					{
						// Only types implementing IUpgradableLexicon are collected, excluding the
						// interface itself.
						foreach (Type type in assembly.GetTypes())   // Go through each type in the assembly and use 'IsAssignableFrom' to find the non-interface types implementing the lexicon interface
						{
							if (!type.IsInterface && typeof(IUpgradableLexicon).IsAssignableFrom(type))
							{
								lexiconList.Add(type);               // Correct type so add it to the list
							}
						}
					}
					catch (System.Reflection.ReflectionTypeLoadException ex)
					{
						ExceptionManager.Publish(ex);
						// An assembly whose types cannot be loaded is logged and skipped without
						// failing the upgrade.
						retVal = true;
					}

					//again for this particular set of modules... we reverse the list
					if (lexiconList.Count > 0)
					{
						// The list is cleared per assembly, so reversal applies within one
						// assembly only.
						lexiconList.Reverse();
						for (int i = 0; i < lexiconList.Count; i++)
						{
							IUpgradableLexicon ul = (IUpgradableLexicon)Activator.CreateInstance(lexiconList[i]);
							// One failed upgrade makes the result false, but the remaining
							// lexicons still run.
							retVal &= ul.Upgrade();
						}
						lexiconList.Clear();
					}

				}
				catch (System.Exception ex)
				{
					ExceptionManager.Publish(ex);
					retVal = false;
				}
			}

			try
			{
				// This script runs after all lexicon upgrades, even if some of them failed.
				string filePath = System.IO.Path.Combine(Alvavik.BusinessHybrid.SystemOptions.Instance.ServerRootPath, 
					"Upgrade\\SQL\\LexiconAdjustmentForUpgrade8-18.sql");
				string query = Alvavik.SystemFramework.FileIO.FromFile(filePath);
				Alvavik.BusinessHybrid.DataTools.AdministrateDatabaseSQL.ExecuteBatchSql(query, SystemMetadata.Instance["Dbf"]);
			}
			catch (System.Exception ex)
			{
				ExceptionManager.Publish(ex);
				retVal = false;
			}

			return retVal;

		}


	}
}
