/*
 * Describes one navigable module as a tree node and creates, caches and shows the BaseModule
 * control for it. The constructor registers the node in its parent's child lists. Show creates or
 * reuses the module instance through reflection and docks it into a host control. The data
 * directory is inherited up the parent chain. It sets the security scope and the ordered lookup
 * keys used to find configurable types in RedSystemObjects. The child-list helpers sort by caption
 * and remove nodes, also removing their descendants from the global singleton collections.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraNavBar;
using Alvavik.WinUIHybrid.Properties;
using Microsoft.VisualBasic;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	public class ModuleInfoBase : TreeNodeInfoBase
	{
		#region Fields
		
		public const string ListModuleText = "ListModule";
		public const string SingleRecordModuleText = "SingleRecordModule";
		public const string DataEntryPanelText = "DataEntryPanel";
		public const string SummaryViewText = "SummaryView";

		private ModuleNames moduleName;
		private Type moduleType;
		private BaseModule module;
		/// <summary>
		/// Holds the most recent TableModuleBase built by the access-mode overload of CreateModule,
		/// so its image viewer memory can be released or reloaded on the next call.
		/// </summary>
		private BaseModule LastModule = null;
		
		protected DataDirectoryInfo dataDirectory;

		#endregion
		
		#region Public Properties

		public ModuleNames ModuleName 
		{
			get
			{
				return this.moduleName;
			}
			set
			{
				if (moduleName == value) return;
				moduleName = value;
			}
		}

		public Type ModuleType
		{
			get
			{
				return moduleType;
			}
		}

        public virtual bool TemporaryModule
        {
            get
            {
                return false;
            }
        }

		#endregion

		#region function: HasRights

		/// <summary>
		/// Determines whether the module should be displayed with the given data access mode.
		/// </summary>
		/// <param name="dataAccessMode">The data access mode being sought.</param>
		/// <returns>True if the module should be displayed with the corresonding data access mode.</returns>
		public virtual bool HasRights(EDataAccessMode dataAccessMode) 
		{
			// By default only view mode is granted, so subclasses must override this to allow
			// adding or changing.
			return dataAccessMode == EDataAccessMode.dataAccessTypeView;
		}

		#endregion

		public virtual DataDirectoryInfo DataDirectory
		{
			get
			{
				// Inherits the nearest ancestor's directory and caches it. If every ancestor
				// yields null, the field stays null and the lookup runs again on the next read.
				if (dataDirectory == null)
				{
					dataDirectory = ParentModuleInfo == null ? null : ParentModuleInfo.DataDirectory;
				}
				return dataDirectory;
			}
			set
			{
				dataDirectory = value;
			}
		}

		public override string SecurityScope
		{
			get
			{
				// Nodes without a data directory share the "Global" scope.
				return (DataDirectory == null ? "Global" : DataDirectory.Name);
			}
		}


		/// <summary>
		/// Builds type lookup keys from most to least specific. For example, directory "Main",
		/// two-letter code "XX", table "Items" and key "Form" give "[Main]_Items_Form",
		/// "XX_Items_Form" and "Items_Form". A sub style "Abc", which is not "Undefined" in any
		/// case, inserts "ABC_XX_Items_Form" second, which is why the array holds 4 slots instead
		/// of 3.
		/// </summary>
		protected string[] GetRedSystemOptionsKeys(string tableName, string keyText)
		{
			if (DataDirectory == null) return null;

			int i = 0;
			string[] results = (DataDirectory.CustomCollectionSubStyle.ToUpper() == "Undefined".ToUpper() ? new string[3] : new string[4]);
			string twoLetter = CollectionStyleItem.GetTwoLetterCode(DataDirectory.CollectionStyle);

			results[i] = "[" + DataDirectory.Name + "]_" + tableName + "_" + keyText;
			i++;
			if (DataDirectory.CustomCollectionSubStyle.ToUpper() != "Undefined".ToUpper())
			{
				results[i] = DataDirectory.CustomCollectionSubStyle.ToUpper() + "_" + twoLetter + "_" + tableName + "_" + keyText;
				i++;
			}
			results[i] = twoLetter + "_" + tableName + "_" + keyText;
			i++;
			results[i] = tableName + "_" + keyText;

			return results;
		}
	
		protected Type GetRedSystemOptionsType(string tableName, string keyText, Type defaultType)
		{
			// Falls back to the caller's type when no key resolves.
			Type results = GetRedSystemOptionsType(tableName, keyText);
			if (results == null) results = defaultType;
			return results;
		}

		protected Type GetRedSystemOptionsType(string tableName, string keyText)
		{
			Type results = null;

			string[] keys = GetRedSystemOptionsKeys(tableName, keyText);

			if (keys != null)
			{
				// Tries keys in order and stops at the first that resolves, so a
				// directory-specific type overrides a generic one. A failing lookup is published
				// and the loop moves on to the next key.
				foreach (string key in keys)
				{
					try
					{
						results = RedSystemObjects.GetType(key);
					}
					catch (Exception exception)
					{
						ExceptionManager.Publish(new Exception("Exception trying to find '" + key + "' type.", exception));
					}

					if (results != null) break;
				}
			}

			return results;
		}
        

		#region Constructor

		/// <summary>
		/// Constructor to define the parent module info and the module to show
		/// </summary>
		/// <param name="name"></param>
		/// <param name="moduleType"></param>
		/// <param name="parentModuleInfo"></param>
		/// <param name="imageIndex"></param>
		/// <param name="moduleName"></param>
		public ModuleInfoBase(string name, Type moduleType, ModuleInfoBase parentModuleInfo, int imageIndex, ModuleNames moduleName) : base(name, parentModuleInfo, imageIndex)
		{
			ModuleName = moduleName;
			// IsSubclassOf rejects BaseModule itself as well as unrelated types, so moduleType
			// must be a strict descendant.
			if (moduleType == null || !moduleType.IsSubclassOf(typeof(BaseModule)))
			{
				throw new ArgumentException("moduleClass has to be inherited from BaseModule");
			}
			// Temporary modules are never added to the parent's lists. TableModuleInfo nodes go
			// only into ChildrenModuleInfoCollection, not SubChildrenModuleInfoCollection.
			if (parentModuleInfo != null && !this.TemporaryModule) 
			{
				parentModuleInfo.ChildrenModuleInfoCollection.Add(this);
				if (!(this is TableModuleInfo)) parentModuleInfo.SubChildrenModuleInfoCollection.Add(this);
			}
			this.moduleType = moduleType;
			this.module = null;
		}

		#endregion

		#region function: AlphabetizeChildrenLists

		public void AlphabetizeChildrenLists()
		{
		    AlphabetizeList(this.ChildrenModuleInfoCollection);
		    AlphabetizeList(this.SubChildrenModuleInfoCollection);
		}

		#endregion

		#region function: AlphabetizeList

		private void AlphabetizeList(ArrayList arrayList)
		{

			int i, j;
			int smallestIndex;

			if (arrayList == null) return;

			// Selection sort by Caption, compared in lower case: each pass finds the smallest
			// remaining caption and swaps it into position i. The cost is O(n²), and equal
			// captions may change order.
			for(i=0; i<arrayList.Count; i++)
			{
				smallestIndex = i;
				TreeNodeInfoBase smallestItem = (TreeNodeInfoBase)arrayList[smallestIndex];
				for(j=i+1; j<arrayList.Count; j++)
				{
					TreeNodeInfoBase tempItem = (TreeNodeInfoBase)arrayList[j];
					if (smallestItem.Caption.ToLower().CompareTo(tempItem.Caption.ToLower()) > 0)
					{
						smallestIndex = j;
						smallestItem = (TreeNodeInfoBase)arrayList[smallestIndex];
					}
				}
				if (i != smallestIndex) this.Swap(arrayList, i, smallestIndex);
			}
		}

		#endregion

		#region function: Swap

		private void Swap(ArrayList arrayList, int index, int smallestIndex)
		{
			if (index == smallestIndex) return;
			Object temp = arrayList[index];
			arrayList[index] = arrayList[smallestIndex];
			arrayList[smallestIndex] = temp;
		}

		#endregion

	
		#region RemoveChildFromChildrenLists

		public void RemoveChildFromChildrenLists(TreeNodeInfoBase info)
		{
			RemoveChildFromList(this.ChildrenModuleInfoCollection, info);
			RemoveChildFromList(this.SubChildrenModuleInfoCollection, info);
		}

		#endregion

	
		#region RemoveChildFromList

		private void RemoveChildFromList(ArrayList arrayList, TreeNodeInfoBase info)
		{
			if (null == arrayList || null == info) return;
			// Matches by Name rather than reference. The matched node's descendants are removed
			// from the global collections, but the node itself is removed only from this list.
			for(int i=0; i<arrayList.Count; i++)
			{
				TreeNodeInfoBase item = (TreeNodeInfoBase) arrayList[i];

				if (info.Name == item.Name)
				{
					RemoveAllChildrenFromList(info.ChildrenModuleInfoCollection);
					RemoveAllChildrenFromList(info.ChildrenModuleOptionInfoCollection);
					arrayList.RemoveAt(i);
				}
			}
		}

		#endregion

	
		#region RemoveAllChildrenFromList

		private void RemoveAllChildrenFromList(ArrayList arrayList)
		{
			if (null == arrayList) return;
			int i = 0;
			// i stays 0 and each pass removes element 0, so the loop drains the list. Recursion
			// first empties each item's own children, so the deepest nodes leave the global
			// singletons first.
			while (i < arrayList.Count)
			{
				TreeNodeInfoBase item = (TreeNodeInfoBase) arrayList[i];
				RemoveAllChildrenFromList(item.ChildrenModuleInfoCollection);
				RemoveAllChildrenFromList(item.ChildrenModuleOptionInfoCollection);
				
				if (item is ModuleInfoBase)				ModuleInfoCollection.Instance.RemoveAt(((ModuleInfoBase)item).Index);
				if (item is ModuleOptionInfoBase)		ModuleOptionInfoCollection.Instance.RemoveAt(((ModuleOptionInfoBase)item).Index);

				arrayList.RemoveAt(i);
			}
		}

		#endregion

		#region Index

		/// <summary>
		/// Linear search by reference through the global ModuleInfoCollection. Returns -1 when this
		/// node is not registered.
		/// </summary>
		public int Index
		{
			get
			{
				for(int i = 0; i < ModuleInfoCollection.Instance.Count; i++)
				{
					if ((object)ModuleInfoCollection.Instance[i] == (object)this) 
						return i;
				}
				return -1;
			}
		}

		#endregion

		public ModuleInfoBase ParentModuleInfo
		{
			// Null for a root node.
			get { return (ModuleInfoBase) ParentInfo; }
		}

		#region Show

		/// <summary>
		/// Defaults to view mode, with the module docked into the given control.
		/// </summary>
		public void Show(Control control, IModuleActivator moduleActivator)
		{
			Show(control, moduleActivator, EDataAccessMode.dataAccessTypeView, ModuleAddMode.AddForMe);
		}

		public void Show(Control control, IModuleActivator moduleActivator, EDataAccessMode dataAccessMode, ModuleAddMode moduleAddMode)
		{
 			// Progress starts before the rights check. Note that the check always asks for view
 			// rights, whatever mode was requested.
 			if (moduleActivator.SystemStatus != null) moduleActivator.SystemStatus.StartProgress(Language.TranslateMessage("Loading Module..."));
			if (!this.HasRights(EDataAccessMode.dataAccessTypeView)) 
			{
				QuickForms.NormalMessage("Access to this module has been denied.");
				return;
			}
			
			this.CreateModule(moduleActivator, dataAccessMode);

			if (moduleAddMode == ModuleAddMode.AddForMe) 
			{
				// With AddForMe the module is hidden while it is reparented and docked to fill the
				// host, then made visible. Other add modes leave placement to the caller.
				this.module.Visible = false;
				this.module.Parent = (control as Control);
				this.module.Dock = DockStyle.Fill;
				this.module.Visible = true;
			}

			if (moduleActivator.SystemStatus != null) 
			{
				moduleActivator.SystemStatus.Mode = this.module.SystemModeText;
				moduleActivator.SystemStatus.FinishProgress();
			}
			
			// Set only after creation, docking and status updates have completed.
			module.OfficiallyInitialized = true;
		}
		
		#endregion

		public void Hide()
		{
			if (this.module != null) this.module.Visible = false;
		}

        /// <summary>
        /// Hook that runs after the module instance exists and has its activator, but before
        /// SetModuleInfomation.
        /// </summary>
        protected virtual void CreateModuleControls()
        {
        }

		/// <summary>
		/// Builds the module only once. Unlike the access-mode overload, it never rebuilds, never
		/// forces the handle and never updates LastModule.
		/// </summary>
		protected void CreateModule(IModuleActivator moduleActivator)
		{
			if (module == null)
			{
				ConstructorInfo constructor = this.moduleType.GetConstructor(Type.EmptyTypes);
				if (constructor == null)
				{
					throw new ApplicationException(this.moduleType.FullName + " doesn't have public constructor with empty parameters");
				}
				this.module = constructor.Invoke(null) as BaseModule;
				this.module.ModuleActivator = moduleActivator;
				this.CreateModuleControls();
                module.SetModuleInfomation(this);
			}
		}
		
		protected void CreateModule(IModuleActivator moduleActivator, EDataAccessMode dataAccessMode)
		{
			// Rebuilds when there is no module, or when a table module is asked for a different
			// mode or for change or add, so editing and adding always get a fresh instance.
			// Otherwise the cached module is reused, and LastModule's image viewer is released and
			// reloaded with the current record's image key and summary title.
			if (this.module == null || (this.module is TableModuleBase 
				&& (((TableModuleBase)this.module).DataAccessMode != dataAccessMode 
				|| dataAccessMode == EDataAccessMode.dataAccessTypeChange 
				|| dataAccessMode == EDataAccessMode.dataAccessTypeAdd)))
			{
				//Release Images
				if ((this.LastModule != null) && (this.LastModule is TableModuleBase) && (((TableModuleBase)this.LastModule).ImagesViewer != null))
				{
					((TableModuleBase)this.LastModule).ImagesViewer.ImageViewer.ReleaseImageMemory();
				}

				ConstructorInfo constructor = this.moduleType.GetConstructor(Type.EmptyTypes);
				if (constructor == null)
				{
					throw new ApplicationException(this.moduleType.FullName + " doesn't have public constructor with empty parameters");
				}
				this.module = constructor.Invoke(null) as BaseModule;
				this.module.ModuleActivator = moduleActivator;
				this.CreateModuleControls();
				// Reading Control.Handle forces the window handle to be created before the info
				// text manager is initialized.
				IntPtr handle = this.module.Handle;
				module.InitializeInfoTextManager(this);
                module.SetModuleInfomation(this);
				// The access mode is applied after SetModuleInfomation, and LastModule tracks only
				// table modules.
				if (this.module is TableModuleBase)
				{
					((TableModuleBase)this.module).DataAccessMode = dataAccessMode;
					LastModule = module;
				}
			}
			else if ((this.LastModule != null) && (this.LastModule is TableModuleBase) && (((TableModuleBase)this.LastModule).ImagesViewer != null))
			{
				((TableModuleBase)this.LastModule).ImagesViewer.ImageViewer.ReleaseImageMemory();
				((TableModuleBase)this.LastModule).ImagesViewer.ImageViewer.LoadImageKey(((TableModuleBase)this.LastModule).DataEntryPanel.ImageLinkValue);
				((TableModuleBase)this.LastModule).ImagesViewer.ImageViewer.SetRecordTitle(((TableModuleBase)this.LastModule).DataEntryPanel.SummaryViewPanel.SummaryText);
			}
		}

		/// <summary>
		/// Assigning replaces the cached instance. CreateModule then reuses it unless its rebuild
		/// conditions apply.
		/// </summary>
		public BaseModule Module
		{
			get
			{
				return module;
			}
			set
			{
				module = value;
			}
		}

        /// <summary>
        /// Removes this node only from the parent's ChildrenModuleInfoCollection, not from
        /// SubChildrenModuleInfoCollection.
        /// </summary>
        public void RemoveFromParent()
        {
            if (this.ParentModuleInfo != null) this.ParentModuleInfo.ChildrenModuleInfoCollection.Remove(this);
        }
        /// <summary>
        /// Hook for subclasses that receives the navigation tree. It does nothing by default.
        /// </summary>
        public virtual void PreShowModule(RedTreeView navigationTree)
        {
        }
	}
}
