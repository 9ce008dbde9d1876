/*
 * Adapts SingleRecordModule to loans-in records. CreateEntities supplies a LoansInEntities
 * instance, and the loansInEntity accessor casts the main view's entities back to that type, so
 * the two have to agree. Static properties name the default data entry panel and summary view
 * types.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.FoxProInteroperability;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.DataEntryPanels;

namespace Alvavik.WinUIHybrid.Modules
{
	public class LoansInSingleRecordModule : SingleRecordModule, IShowableTableModule
	{
		private System.ComponentModel.IContainer components=null;

		#region DefaultComponentTypes
		public static Type DefaultDataEntryPanelType {get {return typeof(LoansInDataEntryPanel);}}
		public static Type DefaultSummaryViewType {get {return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewLoansInQUABEVIK);}}
		#endregion

		#region Private EntityParts
		protected LoansInEntities loansInEntity
		{
			// The direct cast throws InvalidCastException if MainRedView.Entities is not a
			// LoansInEntities.
			get { return (LoansInEntities)MainRedView.Entities; }
		}
		#endregion // Private EntityParts

		public LoansInSingleRecordModule()
		{
			InitializeComponent();
		}

		#region Abstract function implementations
		protected override EntitiesInfo CreateEntities()
		{
			return new LoansInEntities();
		}
		#endregion Abstract function implementations	

		#region Base class virtual function overrides

		#endregion Base class virtual function overrides	

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is never assigned in InitializeComponent, so this check skips
				// disposal instead of throwing.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Size is assigned twice between SuspendLayout and ResumeLayout, and the later 843 by 490
		/// value wins; SetChildIndex with 0 brings the message displayer to the front of the
		/// z-order.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "LoansInSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

	
	}// End class 
}// End namespace
