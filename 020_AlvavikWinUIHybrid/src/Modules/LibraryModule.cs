/*
 * A grid module for library records that creates LibraryEntities, names LibraryDataEntryPanel and
 * SummaryViewLibraryStandard as its default panel and summary view, and turns on web transfer.
 * When actions are registered, it binds action names to handlers. Each circulation handler passes
 * the data directory to CirculationController or to its report options form, and some handlers
 * also pass the master table name and the selected primary keys. The MARC record action is
 * registered only outside the RediCat customization.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for LibraryModule.
	/// </summary>
	public class LibraryModule : BaseGridModule, ICollectionListModule, IShowableTableModule
	{
		public static Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(LibraryDataEntryPanel);
			}
		}

		public static Type DefaultSummaryViewType
		{
			get
			{
				return typeof(SummaryViewLibraryStandard);
			}
		}

		#region Required designer variable.

		private System.ComponentModel.Container components = null;

		#endregion

		#region Module constructor

		public LibraryModule()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion

		#region Actions

		/// <summary>
		/// This always returns true, so the base module treats this module as one that supports web
		/// transfer.
		/// </summary>
		protected override bool SupportsWebTransfer
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Base actions are registered first and this module's names are added after them. Each
		/// name is bound to a handler that receives the action key, the sender and the event
		/// arguments.
		/// </summary>
		protected override void RegisterActions()
		{
			base.RegisterActions();
            // Under the RediCat customization type, CreateMarcRecords is never registered, so that
            // action is not available in this module there.
            if (BusinessHybrid.Customization.Instance.CustomizationType != CustomizationType.RediCat)
            {
                RedActions.AddSupportedAction("CreateMarcRecords", new ActionModuleHandler(DoCreateMarcRecords));
            }
            RedActions.AddSupportedAction("CirculationFunctions", new ActionModuleHandler(DoCirculation));
			RedActions.AddSupportedAction("CirculationWithSelectedItems", new ActionModuleHandler(DoCirculationWithSelectedRecords));
			RedActions.AddSupportedAction("CirculationReports", new ActionModuleHandler(DoCirculationReports));
			RedActions.AddSupportedAction("CirculationStatusReport", new ActionModuleHandler(DoCirculationStatusReport));
			RedActions.AddSupportedAction("CirculationItemActivityReport", new ActionModuleHandler(DoCirculationItemActivityReport));
		}
		#endregion

		#region Circulation
		/// <summary>Opens circulation management on the records selected in the list.</summary>
		protected void DoCirculationWithSelectedRecords(object key, object sender, EventArgs e)
		{
			// A new controller bound to the current data directory is created on each call.
			CirculationController controller = new CirculationController(dataDirectoryInfo);
			controller.LaunchCirculationForm(Entities.MasterEntityTableName, SelectedPrimaryKeyValues);
		}

		/// <summary>The circulation report options for items, as circulation management's Print Report opens them.</summary>
		protected void DoCirculationReports(object key, object sender, EventArgs e)
		{
			// ShowDialog is modal, so this handler returns only after the options form has been
			// closed.
			FormCirculationReportOptions form = new FormCirculationReportOptions(new CirculationController(dataDirectoryInfo), false);
			form.ShowDialog();
		}

		/// <summary>The checkout status of the selected records, in the order of the current view.</summary>
		protected void DoCirculationStatusReport(object key, object sender, EventArgs e)
		{
			int[] selected = SelectedPrimaryKeyValues;
			// A null selection is passed with a count of 0, and three selected keys are passed
			// with a count of 3. The view changer is passed as null when it is not an
			// IndexViewItem.
			CirculationController.ShowStatusReport(dataDirectoryInfo, Entities.MasterEntityTableName, selected, currentViewChanger as IndexViewItem, selected == null ? 0 : selected.Length);
		}

		/// <summary>The item activity report is one of the item report options.</summary>
		protected void DoCirculationItemActivityReport(object key, object sender, EventArgs e)
		{
			// This reuses the report options dialog instead of opening a separate report.
			DoCirculationReports(key, sender, e);
		}
		#endregion

		protected override EntitiesInfo CreateEntities()
		{
			return new LibraryEntities();
		}

		#region Load Module

		protected override void LoadRecordDetails()
		{
			base.LoadRecordDetails();
		}

		#endregion

		protected SummaryViewLibraryBase summaryViewLibraryStandard
		{
			get
			{
				// This throws InvalidCastException if the panel's summary view is not a
				// SummaryViewLibraryBase.
				return (SummaryViewLibraryBase)this.DataEntryPanel.SummaryViewPanel;
			}
		}

		/// <summary>
		/// The designer container is disposed only when disposing is true, and then the base
		/// disposes its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "LibraryModule";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
