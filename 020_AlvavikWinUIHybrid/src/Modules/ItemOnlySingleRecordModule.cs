/*
 * Supplies a single-record module built on a BiblioEntities set, which CreateEntities creates and
 * biblioEntity casts back out of MainRedView.Entities. RegisterActions extends the base actions,
 * and the static properties name the default data-entry panel and summary view types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.Modules
{
	public class ItemOnlySingleRecordModule : Alvavik.WinUIHybrid.Modules.SingleRecordModule, Alvavik.BusinessHybrid.IShowableTableModule
	{
		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;
		public static System.Type DefaultDataEntryPanelType 
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.DataEntryPanels.ItemOnlyDataEntryPanel); 
			}
		}

		public static System.Type DefaultSummaryViewType
		{
			get
			{	
				return typeof(Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewItemOnlyQUABEVIK); 
			}
		}

		/// <summary>
		/// Throws InvalidCastException if MainRedView holds entities other than the BiblioEntities
		/// that CreateEntities returns.
		/// </summary>
		protected Alvavik.BusinessHybrid.Entities.BiblioEntities biblioEntity 
		{
			get
			{
				return (Alvavik.BusinessHybrid.Entities.BiblioEntities) this.MainRedView.Entities;
			}
		}

		public ItemOnlySingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void RegisterActions()
		{
			// Base actions are registered first; CreateMarcRecords is added only when the
			// customization type is not SimpleCustomization, while CirculationFunctions is added
			// in every case.
			base.RegisterActions();
			if(Alvavik.BusinessHybrid.Customization.Instance.CustomizationType != 
				Alvavik.BusinessHybrid.CustomizationType.SimpleCustomization)
			{
				this.RedActions.AddSupportedAction("CreateMarcRecords", new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoCreateMarcRecords));
			}
			this.RedActions.AddSupportedAction("CirculationFunctions", new Alvavik.WinUIHybrid.ApplicationFramework.ActionModuleHandler(this.DoCirculation));
		}

		protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
		{
			return new Alvavik.BusinessHybrid.Entities.BiblioEntities();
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
		/// Size is assigned twice, and the second value, 843 by 490, is the one the control keeps.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Name = "moduleMessageDisplayer";
			((System.Windows.Forms.Control)(this.moduleMessageDisplayer)).Size = new System.Drawing.Size(795, 18);
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "ItemOnlySingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex((System.Windows.Forms.Control)(this.moduleMessageDisplayer), 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);
		}
	}
}
