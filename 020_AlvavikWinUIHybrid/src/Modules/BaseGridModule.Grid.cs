using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Piece of BaseGridModule: the list pane's grid actions (grouping, indicator, footer, headers,
	/// bands, lines, auto width, preview, best fit, collapse, expand, column customization) done
	/// through a grid actions helper made for the grid's focused view, the view bookkeeping the
	/// constructor subscribes to, the group options asked before printing, the current-selection
	/// reset and the global record count. The other pieces call these members but none declares them.
	/// </summary>
	public partial class BaseGridModule : ListModuleBase
	{
		/// <summary>The actions helper of the grid's focused view; made again when the focused view changes.</summary>
		protected GridViewActionsHelperBase GridActionsHelper
		{
			get
			{
				if (gridActionsHelper == null) { gridActionsHelper = CreateGridActionsHelper(); }
				return gridActionsHelper;
			}
		}

		/// <summary>Creates the actions helper matching the type of the grid's focused view.</summary>
		protected virtual GridViewActionsHelperBase CreateGridActionsHelper()
		{
			BaseView v = gridControl.FocusedView ?? gridView;
			if (v is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView) return new BandedGridViewActionsHelper((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)v);
			if (v is DevExpress.XtraGrid.Views.Grid.GridView) return new GridViewActionsHelper((DevExpress.XtraGrid.Views.Grid.GridView)v);
			if (v is DevExpress.XtraGrid.Views.Card.CardView) return new CardViewActionsHelper((DevExpress.XtraGrid.Views.Card.CardView)v);
			return new GridViewActionsHelperBase(v);
		}

		private void OnViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
		{
			gridActionsHelper = null;
		}

		private void OnViewRemoved(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
		{
			gridActionsHelper = null;
		}

		/// <summary>A detail view taking the keyboard focus gets its own helper, and the toolbar follows it.</summary>
		private void OnKeyboardFocusViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
		{
			gridActionsHelper = null;
			UpdateActions();
		}

		private void DoGridGrouping(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Grouping(); UpdateActions(); }
		private void DoGridInicator(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Indicator(); UpdateActions(); }
		private void DoGridSummaryFooter(object key, object sender, EventArgs e) { GridActionsHelper.Perform_SummaryFooter(); UpdateActions(); }
		private void DoGridHeaders(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Headers(); UpdateActions(); }
		private void DoGridBands(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Bands(); UpdateActions(); }
		private void DoGridVerticalLines(object key, object sender, EventArgs e) { GridActionsHelper.Perform_VerticalLines(); UpdateActions(); }
		private void DoGridHorizontalLines(object key, object sender, EventArgs e) { GridActionsHelper.Perform_HorizontalLines(); UpdateActions(); }
		private void DoGridAutoWidth(object key, object sender, EventArgs e) { GridActionsHelper.Perform_AutoWidth(); UpdateActions(); }
		private void DoGridPreview(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Preview(); UpdateActions(); }
		private void DoGridBestFit(object key, object sender, EventArgs e) { GridActionsHelper.Perfom_BestFit(); }
		private void DoGridCollpase(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Collapse(); }
		private void DoGridExpand(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Expand(); }
		private void DoGridColumnCustomization(object key, object sender, EventArgs e) { GridActionsHelper.Perform_Customization(); UpdateActions(); }

		/// <summary>Counts this module's records (under its filter) in every applicable directory.</summary>
		private void DoGlobalRecordCount(object key, object sender, EventArgs e)
		{
			GlobalCountController controller = new GlobalCountController(FilterController != null ? FilterController.Filter : null, Entities, TableModuleInfo);
			controller.LaunchGlobalRecordCount(this.FindForm());
		}

		/// <summary>
		/// When the list is grouped, asks how the groups are to be printed (as displayed, all
		/// collapsed, all expanded) and lays the groups out so; cancel is true when the user cancels.
		/// Returns the master rows collapsed for printing, to be expanded again afterwards.
		/// </summary>
		private List<int> DetermineGroupOptions(bool preview, out bool cancel)
		{
			cancel = false;
			List<int> collapsedMasterRows = new List<int>();
			if (gridView.GroupCount == 0)
				return collapsedMasterRows;
			using (GroupPrintOptions dialog = new GroupPrintOptions(preview))
			{
				if (dialog.ShowDialog(this.FindForm()) != DialogResult.OK)
				{
					cancel = true;
					return collapsedMasterRows;
				}
				if (dialog.SelectedOption == GroupPrintingOptions.CollapseAll)
					gridView.CollapseAllGroups();
				else if (dialog.SelectedOption == GroupPrintingOptions.ExpandAll)
					gridView.ExpandAllGroups();
			}
			return collapsedMasterRows;
		}

		/// <summary>Makes the focused row the only selected row (the module always has a current record).</summary>
		private void ResetCurrentSelection()
		{
			bool wasChanging = changingGridSelection;
			changingGridSelection = true;
			try
			{
				gridView.ClearSelection();
				if (gridView.FocusedRowHandle >= 0)
					gridView.SelectRow(gridView.FocusedRowHandle);
			}
			finally
			{
				changingGridSelection = wasChanging;
			}
		}

		/// <summary>
		/// Called after the user changes a column filter, before the binding is refreshed: the
		/// grid's filter is kept as the grid applied it, and the module's status follows it.
		/// </summary>
		private void FixGridColumnFilters()
		{
			UpdateStatusInfo();
		}
	}
}
