/*
 * Keeps one shared, process-wide list of module option objects, created by the static constructor
 * and reachable only through Instance, because the constructor is private. The two static Add
 * overloads act as factories. Each first looks the name up through the string indexer and returns
 * any existing entry. Otherwise it builds the subclass that matches the EModuleOptions value, sets
 * its caption and appends it. The first overload serves option kinds that need no record id and
 * translates the caption, while the second serves kinds tied to a record id and stores the caption
 * as given, so within entries added through Add each name appears once.
 */
using System;
using System.Collections;

using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
	/// <summary>
	/// ListBindable(false) tells designers not to offer this collection as a list data source.
	/// </summary>
	[System.ComponentModel.ListBindable(false)]
	public class ModuleOptionInfoCollection : System.Collections.CollectionBase
	{
		#region statics
		/// <summary>
		/// The single shared instance that every static Add writes into.
		/// </summary>
		static ModuleOptionInfoCollection instance;
	
		static ModuleOptionInfoCollection()
		{
			instance = new ModuleOptionInfoCollection();
		}
		#endregion

		#region constructors
		private ModuleOptionInfoCollection()
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// The `as` cast gives null instead of throwing for an item that is not a
		/// ModuleOptionInfoBase, but an index out of range still throws.
		/// </summary>
		public ModuleOptionInfoBase this[int index]
		{
			get
			{
				return List[index] as ModuleOptionInfoBase;
			}
		}
		
		/// <summary>
		/// Name lookup is a linear scan with string.Equals, so it is case-sensitive and returns the
		/// first match; an unknown name gives null.
		/// </summary>
		public ModuleOptionInfoBase this[string name]
		{
			get
			{				
				foreach(ModuleOptionInfoBase mii in this)
				{
					if(mii.Name.Equals(name))
						return mii;
				}

				return null;
			}
			// The setter only acts on an existing name: assigning null removes that entry, any
			// other value replaces it in place, and an unknown name is ignored rather than added.
			set
			{
				
				int index = -1;
				foreach (ModuleOptionInfoBase mio in this)
				{
					if (mio.Name.Equals(name))
					{
						index = List.IndexOf(mio);
						break;
					}
				}
				if (index != -1)
				{
					if (value == null)
					{
						List.RemoveAt(index);
					}
					else
					{
						List[index] = value;
					}
				}
			}
		}
		#endregion

		#region methods
		public static ModuleOptionInfoBase Add(string name, EModuleOptions moduleOption, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex, string caption)
		{
			ModuleOptionInfoBase moduleOptionInfo;

			// A name already present wins: the existing object is returned and moduleOption,
			// caption and the other arguments are ignored.
			if (instance[name] != null)
				return instance[name];
				
			moduleOptionInfo = null;
			switch (moduleOption)
			{
				case EModuleOptions.AllTags:
					moduleOptionInfo = new TagSetsOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
				case EModuleOptions.MyTags:
					moduleOptionInfo = new MyTagSetsOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
				case EModuleOptions.SharedTags:
					moduleOptionInfo = new SharedTagSetsOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
				case EModuleOptions.AllFilters:
					moduleOptionInfo = new FiltersOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
				case EModuleOptions.BuiltInFilters:
					moduleOptionInfo = new BuiltInFiltersOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
				case EModuleOptions.MyFilters:
					moduleOptionInfo = new MyFiltersOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
				case EModuleOptions.SharedFilters:
					moduleOptionInfo = new SharedFiltersOptionInfo(name,moduleInfo,parentInfo,imageIndex);
					break;
                case EModuleOptions.MyGlobalTags:
                    moduleOptionInfo=new MyGlobalTagSetsOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.SharedGlobalTags:
                    moduleOptionInfo = new SharedGlobalTagSetsOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.Subcategory:
                    moduleOptionInfo = new ModuleStyleInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.AllQuickEntryFormats:
                    moduleOptionInfo = new QuickEntryFormatsOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.MyQuickEntryFormats:
                    moduleOptionInfo = new MyQuickEntryFormatsOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.SharedQuickEntryFormats:
                    moduleOptionInfo = new SharedQuickEntryFormatsOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.PublicSearchConfiguration:
                    moduleOptionInfo = new PublicSearchConfigurationOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
                case EModuleOptions.TableSharingConfiguration:
                    moduleOptionInfo = new TableSharingConfigurationOptionInfo(name, moduleInfo, parentInfo, imageIndex);
                    break;
				// Kinds not listed here, including the record-based ones handled by the other
				// overload, return null and add nothing.
				default:
					return null;
			}
			// Only this overload passes the caption through Language.TranslateMessage.
			moduleOptionInfo.Caption = Language.TranslateMessage(caption) ;
			instance.Add(moduleOptionInfo);
			return moduleOptionInfo;
		}

		public static ModuleOptionInfoBase Add(string name, EModuleOptions moduleOption, ModuleInfoBase moduleInfo, TreeNodeInfoBase parentInfo, int imageIndex, string caption, int recordId)
		{
			ModuleOptionInfoBase moduleOptionInfo;

			if (instance[name] != null)
				return instance[name];
				
			moduleOptionInfo = null;
			switch (moduleOption)
			{
				case EModuleOptions.TagSet:
					moduleOptionInfo = new TagSetOptionInfo(name,moduleInfo,parentInfo,imageIndex,recordId);
					break;
				case EModuleOptions.Filter:
					moduleOptionInfo = new FilterOptionInfo(name,moduleInfo,parentInfo,imageIndex,recordId);
					break;
				case EModuleOptions.GlobalTagSet:
					moduleOptionInfo = new GlobalTagSetOptionInfo(name, moduleInfo, parentInfo, imageIndex, recordId);
					break;
                case EModuleOptions.QuickEntryFormat:
                    moduleOptionInfo = new QuickEntryFormatOptionInfo(name, moduleInfo, parentInfo, imageIndex, recordId);
					break;
				// Any other kind returns null without adding anything, so calling this overload
				// with EModuleOptions.AllTags yields null.
				default:
					return null;
			}
			// The caption is stored untranslated here.
			moduleOptionInfo.Caption = caption;
			instance.Add(moduleOptionInfo);
			return moduleOptionInfo;
		}

		public static ModuleOptionInfoCollection Instance
		{
			get { return instance; }
		}

		public static void ExecuteModuleOption(ModuleOptionInfoBase item, IModuleActivator moduleActivator)
		{
		}
		#endregion

		#region helpers
		/// <summary>
		/// Private, so entries can only enter through the static factories, which do the
		/// duplicate-name check.
		/// </summary>
		private void Add(ModuleOptionInfoBase value)
		{
			List.Add(value);
		}	
		#endregion
	}
}
