using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Hosts the child list of an archives record whose kind is known only when the panel loads
	/// (series, file units or biblio items): LoadUserControl picks the list for the module, or
	/// hosts the one it is given, and ChildListControl is then loaded like any child list.
	/// </summary>
	public class ArchivesChildListWrapperControl : XtraUserControl
	{
		private ArchivesChildListControlBase childListControl;
		private EDataAccessMode dataAccessMode = EDataAccessMode.View;
		private bool alwaysCanModify;

		public ArchivesChildListWrapperControl()
		{
			this.Name = "ArchivesChildListWrapperControl";
		}

		public ArchivesChildListControlBase ChildListControl
		{
			get { return childListControl; }
		}

		public EDataAccessMode DataAccessMode
		{
			get { return dataAccessMode; }
			set
			{
				dataAccessMode = value;
				if (childListControl != null)
					childListControl.DataAccessMode = value;
			}
		}

		public bool AlwaysCanModify
		{
			get { return alwaysCanModify; }
			set
			{
				alwaysCanModify = value;
				if (childListControl != null)
					childListControl.AlwaysCanModify = value;
			}
		}

		/// <summary>
		/// Hosts childList (or, when null, the list that matches moduleName) and loads it for the
		/// module and directory.
		/// </summary>
		public void LoadUserControl(ModuleNames moduleName, ArchivesChildListControlBase childList, DataDirectoryInfo dataDirectory)
		{
			if (childList == null)
				childList = CreateChildList(moduleName);
			if (childListControl != null && childListControl != childList)
			{
				this.Controls.Remove(childListControl);
				childListControl.Dispose();
			}
			childListControl = childList;
			childListControl.Dock = DockStyle.Fill;
			if (!this.Controls.Contains(childListControl))
				this.Controls.Add(childListControl);
			childListControl.AlwaysCanModify = alwaysCanModify;
			childListControl.LoadUserControl(moduleName, dataDirectory);
			childListControl.DataAccessMode = dataAccessMode;
		}

		private static ArchivesChildListControlBase CreateChildList(ModuleNames moduleName)
		{
			string name = moduleName.ToString().ToUpperInvariant();
			if (name.Contains("SERIES"))
				return new ArchivesSeriesChildListControl();
			if (name.Contains("FILEUNIT"))
				return new ArchivesFileUnitChildListControl();
			if (name.Contains("BIBLIO") || name.Contains("ITEM"))
				return new ArchivesBiblioChildListControl();
			return new ArchivesChildListControlBase();
		}
	}
}
