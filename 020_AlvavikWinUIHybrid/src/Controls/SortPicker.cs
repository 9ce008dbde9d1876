using System;
using System.Collections;
using System.Text.RegularExpressions;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Picks, in order, the sorts (index views of the master table) the public search offers on
	/// its browse page. LoadSelected reads the page's settings ("SortField1=key:caption;..."),
	/// GetSelectedSorts gives the chosen keys, and ChangesMade tells whether the user changed them.
	/// </summary>
	public class SortPicker : ColumnsPicker
	{
		private bool changesMade = false;

		public SortPicker()
		{
			OrderRelevant = true;
			SelectedColumnsChanged += delegate { changesMade = true; };
		}

		public bool ChangesMade
		{
			get { return changesMade; }
			set { changesMade = value; }
		}

		/// <summary>
		/// Selects the sorts named by the SortFieldN entries of the settings, in N order; keys with
		/// no index view are skipped.
		/// </summary>
		public void LoadSelected(string settings)
		{
			SortedList byNumber = new SortedList();
			if (settings != null && entities != null && dataDirectoryInfo != null)
			{
				IndexViewMetadata views = dataDirectoryInfo[entities.MasterEntity.MappingName].IndexViewData;
				foreach (Match match in Regex.Matches(settings, @"sortfield(\d+)=([^:;]*)", RegexOptions.IgnoreCase))
				{
					IndexViewItem view = views[match.Groups[2].Value];
					if (view != null)
						byNumber[int.Parse(match.Groups[1].Value)] = view;
				}
			}
			SetSelected(byNumber.Values);
			changesMade = false;
		}

		/// <summary>
		/// The keys (view names) of the chosen sorts, in order.
		/// </summary>
		public ArrayList GetSelectedSorts()
		{
			ArrayList keys = new ArrayList();
			foreach (object item in ListBoxSelected.Items)
			{
				IndexViewItem view = item as IndexViewItem;
				if (view != null)
					keys.Add(view.ViewName);
			}
			return keys;
		}

		/// <summary>
		/// Offers the master table's index views not chosen yet, by display order.
		/// </summary>
		protected override void LoadColumnsPickerList()
		{
			SortedList byOrder = new SortedList();
			foreach (IndexViewItem view in dataDirectoryInfo[entities.MasterEntity.MappingName].IndexViewData.IndexViews.Values)
			{
				if (!ListBoxSelected.Items.Contains(view))
					byOrder[view.DisplayOrder] = view;
			}
			ListBoxPick.BeginUpdate();
			ListBoxPick.Items.Clear();
			foreach (IndexViewItem view in byOrder.Values)
			{
				ListBoxPick.Items.Add(view);
			}
			ListBoxPick.EndUpdate();
		}

		protected override string GetPickText(object item)
		{
			IndexViewItem view = item as IndexViewItem;
			return view != null ? view.ViewCaption : base.GetPickText(item);
		}
	}
}
