using System;
using Alvavik.BusinessHybrid.Entities;
using D = Alvavik.WinUIHybrid.DataEntryPanels;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for ArcheologyObjectModule.
	/// </summary>
	public class ArcheologyObjectModule : ArcheologyModuleBase, BusinessHybrid.ICollectionListModule, BusinessHybrid.IShowableTableModule
	{
		#region ICollectionListModule implementation
		
		/// <summary>
		/// Static, so the panel type can be read from the module type before any instance exists.
		/// </summary>
		public static System.Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(D.ArcheologyObjectDataEntryPanel);
			}
		}
		public static System.Type DefaultSummaryViewType
		{
			get
			{
				// A null here means no summary view is shown for this module.
				return null;		// No summary view for this module
			}
		}
		
		#endregion

		#region Module implementation

		public ArcheologyObjectModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Override point for each module's entity set; this one always supplies a fresh
		/// ArcobjectsEntities.
		/// </summary>
		protected override EntitiesInfo CreateEntities()
		{
			return new ArcobjectsEntities();
		}
		#endregion

		#region Designer generated code and component
		
		/// <summary> 
		/// The designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// Clean up any resources used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ArcheologyObjectModule
			// 
			this.LastAccessed = new System.DateTime(2005, 7, 18, 16, 5, 4, 15);
			this.Name = "ArcheologyObjectModule";
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
