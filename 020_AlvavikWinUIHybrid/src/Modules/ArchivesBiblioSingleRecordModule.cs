/*
 * Single-record module for bibliographic archive records. CreateEntities supplies a BiblioEntities
 * set, and biblioEntity reads it back from MainRedView.Entities. RegisterActions adds a
 * MARC-creation action to the base actions unless the customization type is NewParadigm. The
 * static Default properties hide the base ones, so which value is used depends on the type named
 * when reading them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

using Alvavik.CommonHybrid;

using Alvavik.SystemFramework;


using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules {
	public class ArchivesBiblioSingleRecordModule : ArchivesSingleRecordModuleBase, IShowableTableModule {

		private System.ComponentModel.IContainer components;

		#region Defaults
		// Define the default data entry panel that should be created
		public static new Type DefaultDataEntryPanelType { get { return typeof(ArchivesBiblioDataEntryPanel); } }
		public static new Type DefaultSummaryViewType { get { return typeof(SummaryViewArchivesBiblioQUABEVIK); } }
		#endregion

		#region Helpful Shortcuts
		/// <summary>
		/// The cast assumes MainRedView.Entities holds a BiblioEntities, as CreateEntities returns;
		/// any other type throws InvalidCastException.
		/// </summary>
		protected BiblioEntities biblioEntity { get { return (BiblioEntities) MainRedView.Entities; } }

		#endregion

		public ArchivesBiblioSingleRecordModule() {
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
		}

		protected override void RegisterActions() {
			// The base actions are registered first, and the MARC action is added after them.
			base.RegisterActions();
			if (BusinessHybrid.Customization.Instance.CustomizationType != BusinessHybrid.CustomizationType.NewParadigm) {
				this.RedActions.AddSupportedAction("CreateMarcRecords", new ActionModuleHandler(DoCreateMarcRecords));
			}
		}

		protected override EntitiesInfo CreateEntities() {
			return new BiblioEntities();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			// The base cleanup runs whether or not disposing is true, after the local components
			// are released.
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			// 
			// ArchivesBiblioSingleRecordModule
			// 
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "ArchivesBiblioSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
