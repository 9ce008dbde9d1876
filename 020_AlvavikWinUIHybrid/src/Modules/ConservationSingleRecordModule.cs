using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.SummaryViewUserControls;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
	/// Summary description for ConservationSingleRecordModule.
	/// </summary>
	public class ConservationSingleRecordModule : SingleRecordModule, Alvavik.BusinessHybrid.IShowableTableModule
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Panel and summary view types used when none is chosen; changing one should keep the pair
		/// built for conservation records.
		/// </summary>
		public static Type DefaultDataEntryPanelType
		{ get { return typeof(ConservationDataEntryPanel); } }

		public static Type DefaultSummaryViewType
		{ get { return typeof(SummaryViewConservationQUABEVIK); } }

		/// <summary>
		/// Typed functionality
		/// </summary>
		protected ConservationEntities conservationEntity
		{ get { return (ConservationEntities)this.MainRedView.Entities; } }

		public ConservationSingleRecordModule() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Factory hook for the base module: the entity created here must be a
		/// ConservationEntities, because conservationEntity casts MainRedView.Entities to that type
		/// and would throw on any other.
		/// </summary>
		protected override EntitiesInfo CreateEntities()
		{
			return new ConservationEntities();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed children are released only on an explicit dispose, never from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Base cleanup runs last so designer components go first.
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
            moduleMessageDisplayer.Name = "moduleMessageDisplayer";
            moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
            // 
            // ConservationSingleRecordModule
            // 
            LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
            this.Name = "ConservationSingleRecordModule";
            this.Size = new System.Drawing.Size(795, 490);
            this.Controls.SetChildIndex(moduleMessageDisplayer, 0);
            this.Size = new System.Drawing.Size(843, 490);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
