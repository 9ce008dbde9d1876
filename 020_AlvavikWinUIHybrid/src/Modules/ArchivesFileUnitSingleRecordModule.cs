/*
 * Shows a single file unit record, building FileUnitEntities as its data and naming
 * ArchivesFileUnitDataEntryPanel and a summary view type as its defaults. When actions are
 * registered, it adds a CreateMarcRecords action handled by DoCreateMarcRecords unless the
 * customization is NaturalHistory.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using System;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Single record detail view.
	///		Properties:
	///			-- ExtendedPropertyText:	ModuleView:Record	
	/// </summary>
	public class ArchivesFileUnitSingleRecordModule : ArchivesSingleRecordModuleBase,
		IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		public static Type DefaultDataEntryPanelType
		{
			get { return typeof (ArchivesFileUnitDataEntryPanel); }
		}

		public static Type DefaultSummaryViewType
		{
			get { return typeof(SummaryViewArchivesFileUnitQUABEVIK); }
		}

		#region Construction / Termination
		public ArchivesFileUnitSingleRecordModule()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Casts the main view's entities to FileUnitEntities, so the cast throws
		/// InvalidCastException if the view holds entities of another type.
		/// </summary>
		protected FileUnitEntities fileUnitEntity { get { return (FileUnitEntities) (MainRedView.Entities); } }

		protected override void RegisterActions()
		{
			base.RegisterActions();
			// The base actions are registered first. This call adds the MARC action only for
			// customizations other than NaturalHistory.
			if( Customization.Instance.CustomizationType != CustomizationType.NaturalHistory )
			{
				RedActions.AddSupportedAction("CreateMarcRecords", new ActionModuleHandler(DoCreateMarcRecords) );
			}
		}
		
		protected override EntitiesInfo CreateEntities()
		{
			return new FileUnitEntities();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			// 
			// ArchivesFileUnitSingleRecordModule
			// 
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "ArchivesFileUnitSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
