/*
 * Ties restriction entities to a grid module. It builds a RestrictionsEntities collection, names
 * the default data entry panel and summary view types, and reads the panel's summary view as the
 * restrictions base type.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Restrictions Module
	/// </summary>
	public class RestrictionsModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

#region Static Methods
		static public Type DefaultDataEntryPanelType { get {return typeof (WinUIHybrid.DataEntryPanels.RestrictionsDataEntryPanel);} }
		static public Type DefaultSummaryViewType { get {return typeof(SummaryViewRestrictions);} }
#endregion // "Static Methods"

#region Constructors
		public RestrictionsModule()
		{
			InitializeComponent();
		}
#endregion


#region Properties
		/// <summary>
		/// Returns a new RestrictionsEntities instance on each call.
		/// </summary>
		protected override EntitiesInfo CreateEntities()
			{return new RestrictionsEntities();}

		/// <summary>
		/// The cast throws InvalidCastException if the panel's summary view is not a
		/// SummaryViewRestrictionsBase.
		/// </summary>
		protected SummaryViewRestrictionsBase summaryViewRestrictions
			{get {return (SummaryViewRestrictionsBase) DataEntryPanel.SummaryViewPanel;}}
#endregion




#region Component Designer generated code

		/// <summary>
		/// Container components are released only on explicit disposal, before the base cleanup
		/// runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Form Initialization

		/// <summary>
		/// Layout is suspended while the name and LastAccessed values are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// RestrictionsModule
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "RestrictionsModule";
            this.ResumeLayout(false);

		}

		#endregion




#endregion
	}
}
