using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Base of the lists of an archives record's children (series, file units, biblio items) on
	/// the archives data entry panels. The children are read through the module's
	/// ArchivesChildListBase list object, following LoadSetting (immediate children, all
	/// sub-children, or in memory), as ArcheologyChildListControlBase does for archeology.
	/// </summary>
	public class ArchivesChildListControlBase : GeneralListModuleControl
	{
		protected ArchivesChildrenToGet loadSetting;

		public ArchivesChildListControlBase()
		{
		}

		/// <summary>The module of the listed children (the one LoadUserControl was given).</summary>
		public override ModuleNames ModuleToEdit
		{
			get { return this.moduleName; }
		}

		public override string IDFieldName
		{
			get { return "record_id"; }
		}

		/// <summary>Which children are listed; changing it reloads the list.</summary>
		public ArchivesChildrenToGet LoadSetting
		{
			get { return this.loadSetting; }
			set
			{
				if (this.loadSetting == value)
					return;
				this.loadSetting = value;
				RefreshData();
			}
		}

		/// <summary>
		/// Builds the filter from the module's list object, so it follows the same parent keys and
		/// load setting as the grid.
		/// </summary>
		public virtual Alvavik.BusinessHybrid.Filter GetFilterObject()
		{
			ArchivesChildListBase datalist = SubModuleObjectsListFactory.CreateObjectsList(base.moduleName, base.dataDirectoryInfo) as ArchivesChildListBase;
			datalist.ArchivesLoadSetting = this.loadSetting;
			return datalist.GenerateFilterObject(subModulePrimaryKey, subModuleReadableKeys);
		}

		/// <summary>Shows the rows the filter selects (a check of the filter; each list shows its own columns).</summary>
		protected virtual void ShowTestData()
		{
		}

		/// <summary>Pushes the current load setting into the list object before each load.</summary>
		public override void OnBeforeLoadData(BeforeLoadDataEventArgs ea)
		{
			ArchivesChildListBase arch = ea.DataObject as ArchivesChildListBase;
			if (arch != null)
				arch.ArchivesLoadSetting = this.loadSetting;
			base.OnBeforeLoadData(ea);
		}
	}
}
