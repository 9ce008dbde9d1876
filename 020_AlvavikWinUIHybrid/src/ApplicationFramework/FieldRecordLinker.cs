using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	/// <summary>
	/// Static helpers that open, find or delete records in a named module, and open modules with a
	/// filter applied. All state lives in the TableModuleInfo looked up by directory and module
	/// name.
	/// </summary>
	public class FieldRecordLinker
	{
		/// <summary>
		/// Holds no state; every member is static.
		/// </summary>
		public FieldRecordLinker()
		{
		}

		/// <summary>
		/// Deletes a table record based on a primary key id.
		/// </summary>
		/// <param name="idRow">The primary key of the record to delete.</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <returns>Whether the record was successfully deleted or not.</returns>
		public static bool DeleteByRecordID(System.Data.DataRow idRow, string directoryName, string moduleName)
		{
			// A null lookup here means the directory and module names match no registered module,
			// so the delete cannot go ahead and an exception is thrown instead.
			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(directoryName, moduleName);
			if ( tableModuleInfo != null )
			{
				EntitiesInfo es = EntitiesInfoFactory.CreateEntitiesInfo(tableModuleInfo.MasterEntityTableName);
				// Each master table can have its own connection, so the string is taken per table
				// name rather than from the directory as a whole.
				es.ConnectionString = tableModuleInfo.DataDirectory.ConnectionStrings[tableModuleInfo.MasterEntityTableName];
				return es.Delete(tableModuleInfo.DataDirectory,idRow);
			}
			throw new Exception("Could not find module information for " + directoryName + "," +  moduleName);
		}

		/// <summary>
		/// Returns the appropriate record template based on the module id.
		/// </summary>
		/// <param name="id">The primary table id.</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByID(int id, string directoryName, string moduleName)
		{
			return LinkToRecordByID(id, directoryName, moduleName, EDataAccessMode.ReadOnly);
		}

		/// <summary>
		/// Returns the appropriate record template based on the module id.
		/// </summary>
		/// <param name="id">The primary table id.</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <param name="mode">The display mode for the record.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByID(int id, string directoryName, string moduleName, EDataAccessMode mode)
		{
			return LinkToRecordByID(id, directoryName, moduleName, mode, null, false);
		}

		/// <summary>
		/// Returns the appropriate record template based on the module id.
		/// </summary>
		/// <param name="id">The primary table id.</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <param name="mode">The display mode for the record.</param>
		/// <param name="stateInfo">The state info object to pass to the record.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByID(int id, string directoryName, string moduleName, EDataAccessMode mode, ModuleRecordStateInfo stateInfo)
		{
			return LinkToRecordByID(id, directoryName, moduleName, mode, stateInfo, false);
		}

		/// <summary>
		/// Returns the appropriate record template based on the module id.
		/// </summary>
		/// <param name="id">The primary table id.</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <param name="mode">The display mode for the record.</param>
		/// <param name="stateInfo">The state info object to pass to the record.</param>
		/// <param name="useShowDialog">Whether to use show dialog or not.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByID(int id, string directoryName, string moduleName, EDataAccessMode mode, ModuleRecordStateInfo stateInfo, bool useShowDialog)
		{
			// Every return path below resets the cursor to Default, and any new early return must
			// do the same or the busy cursor stays on the main form.
			MainForm.MainApplicationForm.Cursor = Cursors.AppStarting;

			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo( directoryName, moduleName );
			if ( tableModuleInfo == null )
			{
				QuickForms.ErrorMessage("There was an error identifying the module to use.");
				return null;
			}

			int recordId = id;

			// An already open form for this mode and id is reused rather than opened twice.
			ModuleFormWithMenu recordModule = tableModuleInfo.GetShownRecord(mode, recordId);
			if ( recordModule != null )
			{
				// A form shown with ShowDialog cannot be brought to the front or shown again, so
				// the user only gets a message.
				if (recordModule.Modal)
				{
					QuickForms.NormalMessage("Record is already being displayed as a dialog and cannot be displayed again.");
				}
				else if (useShowDialog)
				{
					// A record that is already open modelessly cannot be turned into a dialog, so
					// the caller asking for a dialog gets a message instead.
					QuickForms.NormalMessage("Record is already being displayed and cannot be displayed again.");
				}
				else
				{
					recordModule.BringToFront();
				}
				MainForm.MainApplicationForm.Cursor = Cursors.Default;
				return recordModule;
			}

			if ( stateInfo != null )
			{
				// Set before ShowRecord so the new form can pick up the keywords when it is built.
				tableModuleInfo.SearchKeywords = stateInfo.SearchKeywords;
			}
			recordModule = tableModuleInfo.ShowRecord(mode, recordId, stateInfo);
			if ( recordModule != null )
			{
				if (useShowDialog)
				{
					// The cursor is reset before ShowDialog because that call blocks until the
					// dialog closes.
					MainForm.MainApplicationForm.Cursor = Cursors.Default;
					recordModule.ShowDialog();
				}
				else
				{
					recordModule.Show();
				}
			}
			MainForm.MainApplicationForm.Cursor = Cursors.Default;
			return recordModule;
		}

		/// <summary>
		/// Links the value of the specified selectedValue to the corresponding record.
		/// </summary>
		/// <param name="selectedValue">The value of the record whose id should be linked.</param>
		/// <param name="redStandardLookups">The standard lookups object.</param>
		/// <param name="dataDirectory">The director in which the item is being used.</param>
		/// <param name="mode">The mode to use to show the item.</param>
		public static void LinkToRecord(string selectedValue, RedStandardLookups redStandardLookups, DataDirectoryInfo dataDirectory, EDataAccessMode mode)
		{
			// Lookups on NET_TERM, in any letter case, are never linked to a record.
			if ( redStandardLookups.TableName.ToUpper() == "NET_TERM" )
			{
				QuickForms.NormalMessage("The linked item is currently unavailable.");
				return;
			}

			MainForm.MainApplicationForm.Cursor = Cursors.AppStarting;

			Filter filter = new Filter(redStandardLookups.TableName,dataDirectory);
			// Matches the lookup's primary key column to selectedValue by equality.
			filter.AddWhereClause(new WhereClauseInfo(redStandardLookups.PrimaryKey,redStandardLookups.TableName,
				MyGeneration.dOOdads.WhereParameter.Operand.Equal,MyGeneration.dOOdads.WhereParameter.Conj.And,
				selectedValue,string.Empty));
			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectory.Name, redStandardLookups.SelectedModule.ToString());
			ArrayList fields = new ArrayList();
			fields.Add(redStandardLookups.PrimaryKey);
			string primaryKeyWithPreZeros;
			// The secondary fields are queried along with the primary key; the out value
			// primaryKeyWithPreZeros is not used here.
			string[] secondaryKeys = redStandardLookups.GetSecondaryFields(out primaryKeyWithPreZeros);
			foreach ( string key in secondaryKeys )
			{
				fields.Add(key);
			}
			int idValue = tableModuleInfo.GetIdByFilter((string[])fields.ToArray(typeof(string)),filter,dataDirectory);
			// -1 and 0 both end the call, but only 0 tells the user that nothing matched; -1
			// returns silently.
			if ( idValue == -1 )
			{
				MainForm.MainApplicationForm.Cursor = Cursors.Default;
				return;
			}
			if ( idValue == 0 )
			{
				MainForm.MainApplicationForm.Cursor = Cursors.Default;
				QuickForms.NormalMessage("The linked item not found.");
				return;
			}
			// This overload has no dialog option, so an open modeless form is always brought to
			// the front.
			ModuleFormWithMenu recordModule = tableModuleInfo.GetShownRecord(mode, idValue);
			if ( recordModule != null )
			{
				if (recordModule.Modal)
				{
					QuickForms.NormalMessage("Record is already being displayed as a dialog and cannot be displayed again.");
				}
				else
				{
					recordModule.BringToFront();
				}
				MainForm.MainApplicationForm.Cursor = Cursors.Default;
				return;
			}
			recordModule = tableModuleInfo.ShowRecord(mode, idValue);
			if ( recordModule != null )
			{
				recordModule.Show();
			}

			MainForm.MainApplicationForm.Cursor = Cursors.Default;
			return;
		}

		/// <summary>
		/// Links the value of the specified selectedValue to the corresponding record.
		/// </summary>
		/// <param name="selectedValue">The value of the record whose id should be linked.</param>
		/// <param name="redStandardLookups">The standard lookups object.</param>
		/// <param name="dataDirectory">The director in which the item is being used.</param>
		public static void LinkToRecord(string selectedValue, RedStandardLookups redStandardLookups, DataDirectoryInfo dataDirectory)
		{
			LinkToRecord(selectedValue, redStandardLookups, dataDirectory, EDataAccessMode.ReadOnly);
		}

		/// <summary>
		/// Returns the appropriate record template based on a readable primary key.
		/// </summary>
		/// <param name="readablePrimaryKey">The Readable primary key (may not be unique).</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <param name="mode">The display mode for the record.</param>
		/// <param name="stateInfo">The state info object to pass to the record.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByReadablePrimaryKey(object readablePrimaryKey, string directoryName, string moduleName, EDataAccessMode mode, ModuleRecordStateInfo stateInfo)
		{
			// A single key is wrapped as a one-element array so there is only one lookup path.
			return LinkToRecordByReadablePrimaryKeyArray(new object[]{readablePrimaryKey}, directoryName, moduleName, mode,  stateInfo);
		}

		/// <summary>
		/// Returns the appropriate record template based on a readable primary key.
		/// </summary>
		/// <param name="readablePrimaryKeyArray">The Readable primary key (may not be unique).</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <param name="mode">The display mode for the record.</param>
		/// <param name="stateInfo">The state info object to pass to the record.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByReadablePrimaryKeyArray(object[] readablePrimaryKeyArray, string directoryName, string moduleName, EDataAccessMode mode, ModuleRecordStateInfo stateInfo)
		{
			return LinkToRecordByReadablePrimaryKeyArray(readablePrimaryKeyArray, directoryName, moduleName, mode,  stateInfo, false);
		}

		/// <summary>
		/// Returns the appropriate record template based on a readable primary key.
		/// </summary>
		/// <param name="readablePrimaryKeyArray">The Readable primary key (may not be unique).</param>
		/// <param name="directoryName">The directory name in which the item is being used.</param>
		/// <param name="moduleName">The name of the module used to access the item.</param>
		/// <param name="mode">The display mode for the record.</param>
		/// <param name="stateInfo">The state info object to pass to the record.</param>
		/// <param name="useShowDialog">Whether to use show dialog or not.</param>
		/// <returns>The created identified form.MultFormGrid. Returns null if none was created.</returns>
		public static Alvavik.WinUIHybrid.Forms.ModuleFormWithMenu LinkToRecordByReadablePrimaryKeyArray(object[] readablePrimaryKeyArray, string directoryName, string moduleName, EDataAccessMode mode, ModuleRecordStateInfo stateInfo, bool useShowDialog)
		{
			// The lookup result is used without a null check, so unknown directory or module names
			// fail here with an exception rather than a message.
			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo( directoryName, moduleName );
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(tableModuleInfo.MasterEntityTableName);
			entities.ConnectionString = tableModuleInfo.DataDirectory.ConnectionStrings[tableModuleInfo.MasterEntityTableName];
			entities.LoadByReadableKeyArray(readablePrimaryKeyArray);
			// The first loaded row's primary key is used even if the readable key matches more
			// than one record.
			if (entities.MasterEntity.RowCount > 0)
			{
				return LinkToRecordByID( (int) entities.PrimaryKeyValue, directoryName, moduleName, mode,  stateInfo, useShowDialog);
			}
			else
			{
				//Show a new record
				if ( stateInfo == null )
				{
					// With no caller state, values carried over from an earlier record are ignored
					// so only the key values fill the new record.
					stateInfo = new ModuleRecordStateInfo();
					stateInfo.IgnoreCarryOver = true;
				}
				System.Text.StringBuilder debugStatementInfo = new System.Text.StringBuilder();
				for ( int i = 0; i < readablePrimaryKeyArray.Length; i++ )
				{
					// Each key value is paired by index with ReadablePrimaryKeyColumnArray, so the
					// array must not be longer than the key columns.
					EntityValueInfo someTextboxInfo = new EntityValueInfo(entities.MasterEntityTableName, entities.ReadablePrimaryKeyColumnArray[i], readablePrimaryKeyArray[i].ToString());
					stateInfo.ValueInfoHashtable[someTextboxInfo.Key] = someTextboxInfo;
					// The key values are joined with ", " for the not-found message, for example
					// 12, A gives "12, A".
					debugStatementInfo.Append(readablePrimaryKeyArray[i].ToString());
					if ( i < readablePrimaryKeyArray.Length - 1 )
					{
						debugStatementInfo.Append(", ");
					}
				}
				int newRecordId = -1;
				// Only Edit or New may create a record; a read-only request just reports that
				// nothing was found.
				if ( mode == EDataAccessMode.Edit || mode == EDataAccessMode.New)
				{
					// Id -1 combined with New mode opens a blank record, and the key values in
					// stateInfo prefill it.
					return LinkToRecordByID( newRecordId, directoryName, moduleName, EDataAccessMode.New,  stateInfo, useShowDialog);
				}
				else
				{
					QuickForms.NormalMessage(string.Format("No ['{0}' {1}] record could be found.",
						debugStatementInfo.ToString(), tableModuleInfo.Caption));
				}
			}
			return null;
		}

		/// <summary>
		/// This method should be called from another module with a filter with
		/// a number of records
		/// </summary>
		/// <param name="dataDirectoryName">The directory name of the filtered search.</param>
		/// <param name="moduleName">The module name</param>
		/// <param name="filterObject">The object with the search filter in it.</param>
		/// <param name="id">The id of the record.</param>
		public static void UseRecordsByFilter(string dataDirectoryName, string moduleName, Filter filterObject, object id)
		{
			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectoryName, moduleName);
			// The module opens empty, and then the filter fills it.
			tableModuleInfo.LoadWithNoData = true;
			MainForm.MainApplicationForm.ShowModule(tableModuleInfo);
			// Only grid modules take the id and filter; any other module type is shown without
			// them.
			if ( tableModuleInfo.Module != null && tableModuleInfo.Module is BaseGridModule )
			{
				(tableModuleInfo.Module as BaseGridModule).CurrentPrimaryKeyValue = id;
				(tableModuleInfo.Module as BaseGridModule).ApplyFilter(filterObject);
			}
		}

		/// <summary>
		/// This method should be called from another module with a filter with
		/// a number of records
		/// </summary>
		/// <param name="dataDirectoryName">The directory name of the filtered search.</param>
		/// <param name="moduleName">The module name</param>
		/// <param name="filterObject">The object with the search filter in it.</param>
		public static void UseRecordsByFilter(string dataDirectoryName, string moduleName, Filter filterObject)
		{
			// -1 is passed when no record is to be selected.
			UseRecordsByFilter(dataDirectoryName, moduleName, filterObject, -1);
		}

		#region ArcheologyUseRecords
		/// <summary>
		/// This method should be called from another module with a filter with
		/// a number of records
		/// </summary>
		/// <param name="dataDirectoryName">The directory name of the filtered search.</param>
		/// <param name="moduleName">The module name</param>
		/// <param name="filterObject">The object with the search filter in it.</param>
		/// <param name="id">The id of the record.</param>
		public static void ArcheologyUseRecords(string dataDirectoryName, string moduleName, Filter filterObject, object id)
		{
			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectoryName, moduleName);
			// The filter is stored on the module info before ShowModule, so the module can read it
			// while it loads.
			tableModuleInfo.HierFilterObject = filterObject;
			tableModuleInfo.LoadWithNoData = true;
			tableModuleInfo.ShouldGiveFirstControlFocus = true;
			MainForm.MainApplicationForm.ShowModule(tableModuleInfo);
			if ( tableModuleInfo.Module != null && tableModuleInfo.Module is ArcheologyModuleBase )
			{
				(tableModuleInfo.Module as ArcheologyModuleBase).ActivateArcheologyFilter(tableModuleInfo.HierFilterObject, id);
			}
		}
		#endregion

		#region ArcheologyUseRecords
		/// <summary>
		/// This method should be called from another module with a filter with
		/// a number of records
		/// </summary>
		/// <param name="dataDirectoryName">The directory name of the filtered search.</param>
		/// <param name="moduleName">The module name</param>
		/// <param name="filterObject">The object with the search filter in it.</param>
		public static void ArcheologyUseRecords(string dataDirectoryName, string moduleName, Filter filterObject)
		{
			// -1 is passed when no record is to be selected.
			ArcheologyUseRecords(dataDirectoryName, moduleName, filterObject, -1);
		}
		#endregion

		#region ArchivesUseRecords
		/// <summary>
		/// This method should be called from another module with a filter with
		/// a number of records
		/// </summary>
		/// <param name="dataDirectoryName">The directory name of the filtered search.</param>
		/// <param name="moduleName">The module name</param>
		/// <param name="filterObject">The object with the search filter in it.</param>
		/// <param name="id">The id to show in the module.</param>
		public static void ArchivesUseRecords(string dataDirectoryName, string moduleName, Filter filterObject, object id)
		{
			TableModuleInfo tableModuleInfo = ModuleInfoCollection.GetTableModuleInfo(dataDirectoryName, moduleName);
			// The filter is stored on the module info before ShowModule, so the module can read it
			// while it loads.
			tableModuleInfo.HierFilterObject = filterObject;
			tableModuleInfo.LoadWithNoData = true;
			tableModuleInfo.ShouldGiveFirstControlFocus = true;
			MainForm.MainApplicationForm.ShowModule(tableModuleInfo);
			if ( tableModuleInfo.Module != null && tableModuleInfo.Module is ArchivesModuleBase )
			{
				(tableModuleInfo.Module as ArchivesModuleBase).ActivateRange(tableModuleInfo.HierFilterObject, id);
			}
		}
		#endregion

		#region ArchivesUseRecords
		/// <summary>
		/// This method should be called from another module with a filter with
		/// a number of records
		/// </summary>
		/// <param name="dataDirectoryName">The directory name of the filtered search.</param>
		/// <param name="moduleName">The module name</param>
		/// <param name="filterObject">The object with the search filter in it.</param>
		public static void ArchivesUseRecords(string dataDirectoryName, string moduleName, Filter filterObject)
		{
			// -1 is passed when no record is to be selected.
			ArchivesUseRecords(dataDirectoryName, moduleName, filterObject, -1);
		}
		#endregion

	}
}
