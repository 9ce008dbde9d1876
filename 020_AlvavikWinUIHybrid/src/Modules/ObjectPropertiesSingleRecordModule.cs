/*
 * Provides a single-record module whose entity set is an ObjectPropertiesEntities instance made by
 * CreateEntities, with static properties naming its default data-entry panel and summary view
 * types; it does not override RegisterActions, so its actions are the base ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.Modules
{
	public class ObjectPropertiesSingleRecordModule : Alvavik.WinUIHybrid.Modules.SingleRecordModule, Alvavik.BusinessHybrid.IShowableTableModule
	{
		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;
		public static System.Type DefaultDataEntryPanelType 
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.DataEntryPanels.ObjectPropertiesDataEntryPanel); 
			}
		}

		public static System.Type DefaultSummaryViewType
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewObjectProperties); 
			}
		}

		public ObjectPropertiesSingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.ObjectPropertiesEntities();
		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The control ends at 843 by 490, because the second Size assignment replaces the 795 by
		/// 490 set earlier.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Name = "moduleMessageDisplayer";
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Size = new System.Drawing.Size(795, 18);
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "ObjectPropertiesSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex((System.Windows.Forms.Control)(this.moduleMessageDisplayer), 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);
		}
	}
}
