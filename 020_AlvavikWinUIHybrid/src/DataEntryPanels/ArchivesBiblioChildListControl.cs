using System;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The biblio items of an archives group, series or file unit. A new item is pre-filled with
	/// the parent's numbers: group, series, then file unit.
	/// </summary>
	public class ArchivesBiblioChildListControl : ArchivesChildListControlBase
	{
		public ArchivesBiblioChildListControl() : base()
		{
		}

		/// <summary>
		/// Pre-fills a new biblio item from the parent keys in order: group, series, file unit.
		/// Missing trailing keys are skipped; the series and file unit numbers are stored trimmed
		/// with a trailing dot, as the series and file unit lists store them.
		/// </summary>
		public static ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, ModuleRecordStateInfo stateInfo)
		{
			string table = EntityTableNames.Biblio.ToString();
			string[] columns = { "group_nbr", "series_nbr", "fileunit_nbr" };
			for (int i = 0; i < readableKeys.Length && i < columns.Length; i++)
			{
				string value = readableKeys[i] as string;
				if (value == null)
					continue;
				if (i > 0)
					value = value.Trim() + ".";
				EntityValueInfo info = new EntityValueInfo(table, columns[i], value);
				stateInfo.ValueInfoHashtable.Add(info.Key, info);
			}
			return stateInfo;
		}

		protected override ModuleRecordStateInfo AddModuleState
		{
			get { return GetAddModuleState(this.subModuleReadableKeys, base.AddModuleState); }
		}
	}
}
