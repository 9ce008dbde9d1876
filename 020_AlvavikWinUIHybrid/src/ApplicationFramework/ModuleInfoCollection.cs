using System;
using System.Collections;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	/// <summary>
	/// One shared list of the navigator's modules (home, categories, directories and their table
	/// modules) keyed by name, with the back/forward history of the modules shown. The private
	/// constructor keeps it a single instance.
	/// </summary>
	[System.ComponentModel.ListBindable(false)]
	public class ModuleInfoCollection : System.Collections.CollectionBase
	{
		#region statics
		static ModuleInfoCollection instance = new ModuleInfoCollection();
		static ArrayList backForwardList = new ArrayList();
		static int backForwardListIndex = -1;
		static bool movingInHistory = false;
		#endregion

		private ModuleInfoCollection()
		{
		}

		public static ModuleInfoCollection Instance
		{
			get { return instance; }
		}

		#region indexers
		public ModuleInfoBase this[int index]
		{
			get { return List[index] as ModuleInfoBase; }
		}

		/// <summary>
		/// First case-sensitive name match, or null. Assigning null removes the entry; assigning to
		/// a name not in the list does nothing.
		/// </summary>
		public ModuleInfoBase this[string name]
		{
			get
			{
				if (name == null)
					return null;
				foreach (ModuleInfoBase mi in this)
				{
					if (mi.Name.Equals(name))
						return mi;
				}
				return null;
			}
			set
			{
				ModuleInfoBase existing = this[name];
				if (existing == null)
					return;
				int index = List.IndexOf(existing);
				if (value == null)
				{
					List.RemoveAt(index);
					backForwardList.Remove(existing);
					if (backForwardListIndex >= backForwardList.Count)
						backForwardListIndex = backForwardList.Count - 1;
				}
				else
				{
					List[index] = value;
				}
			}
		}
		#endregion

		#region adding
		private void AddInfo(ModuleInfoBase moduleInfo)
		{
			List.Add(moduleInfo);
		}

		public static void AddModuleInfo(ModuleInfoBase moduleInfo)
		{
			if (instance[moduleInfo.Name] == null)
				instance.AddInfo(moduleInfo);
		}

		/// <summary>
		/// Names are unique: an existing entry is returned unchanged.
		/// </summary>
		public static ModuleInfoBase Add(ModuleNames moduleName, string name, Type moduleType, ModuleInfoBase parentModuleInfo, int imageIndex)
		{
			if (instance[name] != null)
				return instance[name];
			ModuleInfoBase moduleInfo = new ModuleInfoBase(name, moduleType, parentModuleInfo, imageIndex, moduleName);
			moduleInfo.Caption = name;
			instance.AddInfo(moduleInfo);
			return moduleInfo;
		}

		/// <summary>
		/// Key under which a category node ("Collections", "Archives" ...) is registered.
		/// </summary>
		public static string GetCategoryKey(string category)
		{
			return "Category_" + category;
		}

		public static CategoryInfo AddCategory(string category, int imageIndex)
		{
			string key = GetCategoryKey(category);
			if (instance[key] != null)
				return instance[key] as CategoryInfo;
			CategoryInfo categoryInfo = new CategoryInfo(key, imageIndex);
			categoryInfo.Caption = Language.TranslateMessage(category);
			instance.AddInfo(categoryInfo);
			return categoryInfo;
		}

		/// <summary>
		/// Registers a data directory's node; the kind of info follows the directory's category.
		/// </summary>
		public static DirectoryModuleInfo AddDirectoryModuleInfo(string name, Type moduleType, ModuleInfoBase parentModuleInfo,
			DataDirectoryInfo dataDirectory, string caption, int imageIndex)
		{
			if (instance[name] != null)
				return instance[name] as DirectoryModuleInfo;

			DirectoryModuleInfo directoryModuleInfo;
			switch (dataDirectory.Category)
			{
				case DataDirectoryInfo.Category_Common:
					directoryModuleInfo = new CommonDirectoryModuleInfo(ModuleNames.CommonDirectoryModule, name, moduleType, parentModuleInfo, dataDirectory, imageIndex);
					break;
				case DataDirectoryInfo.Category_Archives:
					directoryModuleInfo = new ArchivesDirectoryModuleInfo(ModuleNames.ArchivesDirectoryModule, name, moduleType, parentModuleInfo, dataDirectory, imageIndex);
					break;
				case DataDirectoryInfo.Category_Archeology:
					directoryModuleInfo = new ArcheologyDirectoryModuleInfo(ModuleNames.ArcheologyDirectoryModule, name, moduleType, parentModuleInfo, dataDirectory, imageIndex);
					break;
				case DataDirectoryInfo.Category_Custom:
					directoryModuleInfo = new CustomDirectoryModuleInfo(ModuleNames.CustomDirectoryModule, name, moduleType, parentModuleInfo, dataDirectory, imageIndex);
					break;
				case DataDirectoryInfo.Category_Shared:
					directoryModuleInfo = new DirectoryModuleInfo(ModuleNames.SharedDirectoryModule, name, moduleType, parentModuleInfo, dataDirectory, imageIndex);
					break;
				default:
					directoryModuleInfo = new DirectoryModuleInfo(ModuleNames.CollectionsDirectoryModule, name, moduleType, parentModuleInfo, dataDirectory, imageIndex);
					break;
			}
			directoryModuleInfo.Caption = caption;
			instance.AddInfo(directoryModuleInfo);
			return directoryModuleInfo;
		}

		public static TableModuleInfo AddTableModuleInfo(ModuleNames moduleName, ModuleStyleInfo moduleStyleInfo, string name, Type moduleType,
			ModuleInfoBase parentModuleInfo, DataDirectoryInfo dataDirectory, string caption, int imageIndex,
			string masterEntityTableName, Type singleRecordModuleType)
		{
			if (instance[name] != null)
				return instance[name] as TableModuleInfo;
			TableModuleInfo tableModuleInfo = new TableModuleInfo(moduleName, moduleStyleInfo, name, moduleType, parentModuleInfo,
				imageIndex, masterEntityTableName, singleRecordModuleType);
			tableModuleInfo.DataDirectory = dataDirectory;
			tableModuleInfo.Caption = caption;
			instance.AddInfo(tableModuleInfo);
			return tableModuleInfo;
		}

		public static TableModuleSingleRecordInfo AddTableModuleSingleRecordInfo(ModuleNames moduleName, ModuleStyleInfo moduleStyleInfo, string name, Type moduleType,
			ModuleInfoBase parentModuleInfo, DataDirectoryInfo dataDirectory, string caption, int imageIndex,
			string masterEntityTableName, Type singleRecordModuleType)
		{
			if (instance[name] != null)
				return instance[name] as TableModuleSingleRecordInfo;
			TableModuleSingleRecordInfo info = new TableModuleSingleRecordInfo(moduleName, moduleStyleInfo, name, moduleType, parentModuleInfo,
				imageIndex, masterEntityTableName, singleRecordModuleType);
			info.DataDirectory = dataDirectory;
			info.Caption = caption;
			instance.AddInfo(info);
			return info;
		}
		#endregion

		#region lookups
		public static DirectoryModuleInfo GetDirectoryModuleInfo(string directoryName)
		{
			return instance[directoryName] as DirectoryModuleInfo;
		}

		/// <summary>
		/// The table module of a directory, registered under the directory name followed by the
		/// module name; otherwise the first table module of that directory with that module name.
		/// </summary>
		public static TableModuleInfo GetTableModuleInfo(string directoryName, string moduleName)
		{
			TableModuleInfo info = instance[directoryName + moduleName] as TableModuleInfo;
			if (info != null)
				return info;
			foreach (ModuleInfoBase mi in instance)
			{
				TableModuleInfo tableInfo = mi as TableModuleInfo;
				if (tableInfo != null && !tableInfo.TemporaryModule && tableInfo.DataDirectory != null
					&& tableInfo.DataDirectory.Name == directoryName && tableInfo.ModuleName.ToString() == moduleName)
					return tableInfo;
			}
			return null;
		}

		/// <summary>
		/// The caption the directory's navigator gives the module, or the default caption of that
		/// module name when the directory has no such module.
		/// </summary>
		public static string GetModuleCaption(DataDirectoryInfo dataDirectory, string moduleName)
		{
			TableModuleInfo info = dataDirectory == null ? null : GetTableModuleInfo(dataDirectory.Name, moduleName);
			if (info != null)
				return info.Caption;
			try
			{
				return DataDirectoryInfo.GetModuleCaptionTheOldWay((ModuleNames)Enum.Parse(typeof(ModuleNames), moduleName, true));
			}
			catch (ArgumentException)
			{
				return moduleName;
			}
		}

		/// <summary>
		/// The root nodes of the navigator, in registration order.
		/// </summary>
		public static TreeNodeInfoBase[] GetParentlessModules()
		{
			ArrayList list = new ArrayList();
			foreach (ModuleInfoBase mi in instance)
			{
				if (mi.ParentInfo == null && !mi.TemporaryModule)
					list.Add(mi);
			}
			return (TreeNodeInfoBase[])list.ToArray(typeof(TreeNodeInfoBase));
		}
		#endregion

		#region showing and history
		public static void ShowModule(ModuleInfoBase moduleInfo, Control control, IModuleActivator moduleActivator)
		{
			ShowModule(moduleInfo, control, moduleActivator, EDataAccessMode.dataAccessTypeView, ModuleAddMode.AddForMe);
		}

		public static void ShowModule(ModuleInfoBase moduleInfo, Control control, IModuleActivator moduleActivator, EDataAccessMode dataAccessMode)
		{
			ShowModule(moduleInfo, control, moduleActivator, dataAccessMode, ModuleAddMode.AddForMe);
		}

		/// <summary>
		/// Hides the module shown before, shows this one in the control, makes it the activator's
		/// current module, shows the activator's actions this module supports and records it in the
		/// back/forward history (dropping the entries after the current one).
		/// </summary>
		public static void ShowModule(ModuleInfoBase moduleInfo, Control control, IModuleActivator moduleActivator,
			EDataAccessMode dataAccessMode, ModuleAddMode moduleAddMode)
		{
			if (moduleInfo == null)
				return;
			ModuleInfoBase previous = moduleActivator.CurrentModuleInfo;
			if (previous != null && previous != moduleInfo)
				previous.Hide();

			moduleInfo.Show(control, moduleActivator, dataAccessMode, moduleAddMode);
			if (moduleInfo.Module == null)
				return;

			moduleActivator.CurrentModuleInfo = moduleInfo;
			if (moduleActivator.ActionRegistration != null)
				moduleActivator.ActionRegistration.UpdateVisibility(moduleInfo.Module.RedActions);
			moduleInfo.Module.UpdateActions();

			if (!movingInHistory && !moduleInfo.TemporaryModule)
			{
				if (backForwardListIndex >= 0 && backForwardListIndex < backForwardList.Count
					&& backForwardList[backForwardListIndex] == moduleInfo)
					return;
				while (backForwardList.Count > backForwardListIndex + 1)
					backForwardList.RemoveAt(backForwardList.Count - 1);
				backForwardList.Add(moduleInfo);
				backForwardListIndex = backForwardList.Count - 1;
			}
		}

		public static int BackForwardListIndex
		{
			get { return backForwardListIndex; }
		}

		public static int BackForwardListCount
		{
			get { return backForwardList.Count; }
		}

		public void ClearBackForwardList()
		{
			backForwardList.Clear();
			backForwardListIndex = -1;
		}

		public static void MoveBack(int steps, IModuleActivator moduleActivator)
		{
			MoveInHistory(backForwardListIndex - steps, moduleActivator);
		}

		public static void MoveForward(int steps, IModuleActivator moduleActivator)
		{
			MoveInHistory(backForwardListIndex + steps, moduleActivator);
		}

		private static void MoveInHistory(int index, IModuleActivator moduleActivator)
		{
			if (index < 0 || index >= backForwardList.Count)
				return;
			backForwardListIndex = index;
			movingInHistory = true;
			try
			{
				moduleActivator.ShowModule((ModuleInfoBase)backForwardList[index]);
			}
			finally
			{
				movingInHistory = false;
			}
		}
		#endregion
	}
}
