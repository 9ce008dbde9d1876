using System;
using Alvavik.BusinessHybrid.Entities;
using _av=Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid;
using D = Alvavik.WinUIHybrid.DataEntryPanels;
using S=Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for AccessionsSingleRecordModule.
	/// </summary>
	public class AccessionsSingleRecordModule : SingleRecordModule, BusinessHybrid.IShowableTableModule
	{
		#region IShowableTableModule implementation
		/// <summary>
		/// Static, so the panel and summary view types can be read without creating the module.
		/// </summary>
		public static System.Type DefaultDataEntryPanelType
		{
			get
			{
				return typeof(D.AccessionsDataEntryPanel);
			}
		}
		public static System.Type DefaultSummaryViewType
		{
			get
			{
				return typeof(S.SummaryViewAccessionsQUABEVIK);
			}
		}
		#endregion
		 
		/// <summary>
		/// The cast throws if the main view's entities are not AccessionsEntities; CreateEntities
		/// below supplies that type.
		/// </summary>
		protected AccessionsEntities accessionsEntity
		{
			get
			{
				return (AccessionsEntities)MainRedView.Entities;		// Available as a convenience for debugging as it will be already converted by inheritance
			}
		}

		public AccessionsSingleRecordModule() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Supplies the entity type that accessionsEntity casts back to; the two must change
		/// together.
		/// </summary>
		protected override EntitiesInfo CreateEntities()
		{
			return new AccessionsEntities();
		}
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
			// Managed components are released only on an explicit Dispose.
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
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			// 
			// AccessionsSingleRecordModule
			// 
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "AccessionsSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
