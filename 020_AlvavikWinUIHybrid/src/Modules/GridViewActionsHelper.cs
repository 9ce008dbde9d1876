/*
 * Maps generic view actions onto the display options of a DevExpress grid view. Most features come
 * as a set of three members: Support_ says the action applies, IsDown_ reports whether the
 * matching option is on, and Perform_ flips that OptionsView flag, so two calls bring back the
 * first state. Best fit, collapse and expand are one-off actions with no IsDown_ member. The
 * banded subclass adds a toggle for band headers and reads the same stored View through its own
 * cast.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Wraps the view given to the base constructor; the members below reach it through the base
	/// View property.
	/// </summary>
	public class GridViewActionsHelper : GridViewActionsHelperBase
	{
		public GridViewActionsHelper(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view)
		{
		}

		/// <summary>
		/// The as-cast gives null if View is not a GridView; the constructor only accepts a
		/// GridView.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView 
		{
			get { return View as DevExpress.XtraGrid.Views.Grid.GridView; }
		}

		public override bool Support_Grouping
		{
			get { return true; }
		}
		public override bool IsDown_Grouping
		{
			get { return GridView.OptionsView.ShowGroupPanel; }
		}
		public override void Perform_Grouping()
		{
			GridView.OptionsView.ShowGroupPanel = !GridView.OptionsView.ShowGroupPanel;
		}

		public override bool Support_Indicator
		{
			get { return true; }
		}
		public override bool IsDown_Indicator
		{
			get { return GridView.OptionsView.ShowIndicator; }
		}
		public override void Perform_Indicator()
		{
			GridView.OptionsView.ShowIndicator = !GridView.OptionsView.ShowIndicator;
		}

		public override bool Support_SummaryFooter
		{
			get { return true; }
		}
		public override bool IsDown_SummaryFooter
		{
			get { return GridView.OptionsView.ShowFooter; }
		}
		public override void Perform_SummaryFooter()
		{
			GridView.OptionsView.ShowFooter = !GridView.OptionsView.ShowFooter;
		}

		public override bool Support_Headers
		{
			get { return true; }
		}
		public override bool IsDown_Headers
		{
			get { return GridView.OptionsView.ShowColumnHeaders; }
		}
		public override void Perform_Headers()
		{
			GridView.OptionsView.ShowColumnHeaders = !GridView.OptionsView.ShowColumnHeaders;
		}

		public override bool Support_VerticalLines
		{
			get { return true; }
		}
		public override bool IsDown_VerticalLines
		{
			get { return GridView.OptionsView.ShowVertLines; }
		}
		public override void Perform_VerticalLines()
		{
			GridView.OptionsView.ShowVertLines = !GridView.OptionsView.ShowVertLines;
		}

		public override bool Support_HorizontalLines
		{
			get { return true; }
		}
		public override bool IsDown_HorizontalLines
		{
			get { return GridView.OptionsView.ShowHorzLines; }
		}
		public override void Perform_HorizontalLines()
		{
			GridView.OptionsView.ShowHorzLines = !GridView.OptionsView.ShowHorzLines;
		}

		public override bool Support_AutoWidth
		{
			get { return true; }
		}
		public override bool IsDown_AutoWidth
		{
			get { return GridView.OptionsView.ColumnAutoWidth; }
		}
		public override void Perform_AutoWidth()
		{
			GridView.OptionsView.ColumnAutoWidth = !GridView.OptionsView.ColumnAutoWidth;
		}

		public override bool Support_Preview
		{
			get { return true; }
		}
		public override bool IsDown_Preview
		{
			get { return GridView.OptionsView.ShowPreview; }
		}
		public override void Perform_Preview()
		{
			GridView.OptionsView.ShowPreview = !GridView.OptionsView.ShowPreview;
		}

		public override bool Support_BestFit
		{
			get { return true; }
		}
		/// <summary>
		/// Sizes every column to its content in one step; since it is not a toggle, there is no
		/// IsDown_ member.
		/// </summary>
		public override void Perfom_BestFit()
		{
			GridView.BestFitColumns();
		}

		public override bool Support_Collapse
		{
			get { return true; }
		}
		public override void Perform_Collapse()
		{
			// Acts on all groups at once, with no state kept here.
			GridView.CollapseAllGroups();
		}

		public override bool Support_Expand
		{
			get { return true; }
		}
		public override void Perform_Expand()
		{
			GridView.ExpandAllGroups();
		}

		public override bool Support_Customization
		{
			get { return true; }
		}
		/// <summary>
		/// Reports on only while the customization form exists and is visible; the form can still
		/// exist after it has been hidden.
		/// </summary>
		public override bool IsDown_Customization
		{
			get { return (GridView.CustomizationForm != null && GridView.CustomizationForm.Visible); }
		}
		
		/// <summary>
		/// Opens column customization when the form is missing or hidden, and hides it otherwise,
		/// so repeated calls alternate between shown and hidden.
		/// </summary>
		public override void Perform_Customization()
		{
			if (GridView.CustomizationForm == null || !GridView.CustomizationForm.Visible)
				GridView.ColumnsCustomization();
			else
				GridView.CustomizationForm.Hide();
		}
	}

	/// <summary>
	/// BandedGridView derives from GridView, so every inherited GridView toggle also works on
	/// banded views.
	/// </summary>
	public class BandedGridViewActionsHelper : GridViewActionsHelper
	{
		public BandedGridViewActionsHelper(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view)
			: base(view)
		{
		}

		public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView BandedGridView 
		{
			// Same as-cast pattern; it is non-null because the constructor only accepts a
			// BandedGridView.
			get { return View as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView; }
		}

		public override bool Support_Bands
		{
			get { return true; }
		}
		public override bool IsDown_Bands
		{
			get { return BandedGridView.OptionsView.ShowBands; }
		}
		/// <summary>
		/// Flips the visibility of band headers, in the same way as the other toggles.
		/// </summary>
		public override void Perform_Bands()
		{
			BandedGridView.OptionsView.ShowBands = !BandedGridView.OptionsView.ShowBands;
		}
	}
}
