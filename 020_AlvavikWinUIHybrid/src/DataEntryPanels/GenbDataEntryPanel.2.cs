/*
 * A WinForms data entry panel that shows one record across three tabs: a summary view on the first
 * tab, a related-items list on the second and a multimedia control on the third, with a header
 * strip docked above them. LoadUserControl sets the tab captions from the module info and prepares
 * the items list for the module's data directory. Show passes the key to the base, then starts
 * loading the items for that record. Show reads SummaryViewPanel and GenbEntities, so a summary
 * panel holding Genb entities must be assigned first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;


namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class GenbDataEntryPanel : DataEntryPanelBase, IMultimediaViewer
	{
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
		private Alvavik.WinUIHybrid.Controls.HeaderGenbSummary headerGenbSummary1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Exposes the items-list control through its base type, which LoadUserControl and Show use
		/// to drive it.
		/// </summary>
		public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate
		{
			get
			{
				return this.objectsListUpdateControl1;
			}
		}

		/// <summary>
		/// Uses as, so this is null when the entities are not GenbEntities, and Show would then
		/// fail when it reads the directory names.
		/// </summary>
		protected Alvavik.BusinessHybrid.Entities.GenbEntities GenbEntities
		{
			get
			{
				return this.MainRedView.Entities as Alvavik.BusinessHybrid.Entities.GenbEntities;
			}
		}

		public override string PrimaryKeyColumn
		{
			get
			{
				return "record_id";
			}
		}

		[System.ComponentModel.Browsable( false )]
		public override IRedDataBindingView MainRedView
		{
			get
			{
				// The summary panel is also the binding view, so MainRedView always follows
				// whatever panel was last assigned.
				return this.SummaryViewPanel;
			}
		}

		public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
		{
			get
			{
				return base.SummaryViewPanel;
			}
			// Takes the old panel off the first tab before the base setter replaces it, so two
			// panels never sit on the tab together.
			set
			{
				if ( this.summaryViewPanel != null )
				{
					this.xtraTabPage1.Controls.Remove( this.summaryViewPanel );
				}

				base.SummaryViewPanel = value;

				// Checks the field after the base setter has run, so assigning null leaves the tab
				// empty.
				if ( this.summaryViewPanel != null )
				{
					this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
					this.summaryViewPanel.Font = new System.Drawing.Font( "Verdana", 8.25F );
					this.xtraTabPage1.Controls.Add( this.summaryViewPanel );
					// The new panel fills the tab, and BringToFront puts it above the tab's other
					// controls.
					this.summaryViewPanel.BringToFront( );
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public GenbDataEntryPanel( ) : base( )
		{
			this.InitializeComponent( );
		}

		/// <summary>
		/// Load the user control properties.
		/// </summary>
		public override void LoadUserControl( TableModuleInfo tableModuleInfo )
		{
			base.LoadUserControl( tableModuleInfo );
			// A caption of "Site" gives the tabs "Site Information" and "Site Items".
			this.xtraTabPage1.Text = tableModuleInfo.Caption + " Information";
			this.xtraTabPage2.Text = tableModuleInfo.Caption + " Items";
			this.ObjectsListUpdate.LoadUserControl( Alvavik.BusinessHybrid.ModuleNames.genb, tableModuleInfo.DataDirectory );

		}

		/// <summary>
		/// Shows the specified record.
		/// </summary>
		public override void Show( object primaryKeyValue )
		{
			base.Show( primaryKeyValue );
			// The key must be a boxed int, or the cast throws InvalidCastException. The readable
			// key and the entity's directory names are passed with it.
			this.ObjectsListUpdate.BeginLoadRecords( ( int ) primaryKeyValue, new object [ ] { this.SummaryViewPanel.ReadablePrimaryKeyValue }, this.GenbEntities.GenbEntity.s_Dir_names );

		}
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( GenbDataEntryPanel ) );
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl( );
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage( );
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage( );
			this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl( );
			this.headerGenbSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderGenbSummary( );
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage( );
			this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia( );
			( ( System.ComponentModel.ISupportInitialize ) ( this.xtraTabControl1 ) ).BeginInit( );
			this.xtraTabControl1.SuspendLayout( );
			this.xtraTabPage2.SuspendLayout( );
			this.xtraTabPage3.SuspendLayout( );
			this.SuspendLayout( );
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point( 2, 18 );
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size( 620, 428 );
			this.xtraTabControl1.TabIndex = 4;
			this.xtraTabControl1.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage [ ] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3} );
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size( 613, 399 );
			this.xtraTabPage1.Text = "Genb Information";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add( this.objectsListUpdateControl1 );
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size( 613, 399 );
			this.xtraTabPage2.Text = "Genb Items";
			// 
			// objectsListUpdateControl1
			// 
			this.objectsListUpdateControl1.AddEnabled = false;
			this.objectsListUpdateControl1.AlwaysCanModify = false;
			this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
			this.objectsListUpdateControl1.AutoScroll = true;
			this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size( 352, 220 );
			this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
			this.objectsListUpdateControl1.DeleteEnabled = true;
			this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objectsListUpdateControl1.Location = new System.Drawing.Point( 0, 0 );
			this.objectsListUpdateControl1.ModifyEnabled = true;
			this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
			this.objectsListUpdateControl1.RawDirectoryNames = null;
			this.objectsListUpdateControl1.Size = new System.Drawing.Size( 613, 399 );
			this.objectsListUpdateControl1.TabIndex = 0;
			// 
			// headerGenbSummary1
			// 
			this.headerGenbSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
			this.headerGenbSummary1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerGenbSummary1.Entities = null;
			this.headerGenbSummary1.Location = new System.Drawing.Point( 2, 2 );
			this.headerGenbSummary1.ManualBindingChildren = ( ( System.Collections.ArrayList ) ( resources.GetObject( "headerGenbSummary1.ManualBindingChildren" ) ) );
			this.headerGenbSummary1.Name = "headerGenbSummary1";
			this.headerGenbSummary1.SearchKeywords = ( ( System.Collections.Specialized.StringCollection ) ( resources.GetObject( "headerGenbSummary1.SearchKeywords" ) ) );
			this.headerGenbSummary1.Size = new System.Drawing.Size( 620, 16 );
			this.headerGenbSummary1.TabIndex = 0;
			this.headerGenbSummary1.UserHasExpectedRights = true;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add( this.multiMedia1 );
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size( 613, 399 );
			this.xtraTabPage3.Text = "Multimedia";
			// 
			// multiMedia1
			// 
			this.multiMedia1.AutoScroll = true;
			this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.ReadOnly;
			this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiMedia1.Location = new System.Drawing.Point( 0, 0 );
			this.multiMedia1.Name = "multiMedia1";
			this.multiMedia1.Size = new System.Drawing.Size( 613, 399 );
			this.multiMedia1.TabIndex = 0;
			// 
			// GenbDataEntryPanel
			// 
			this.Controls.Add( this.xtraTabControl1 );
			this.Controls.Add( this.headerGenbSummary1 );
			this.Name = "GenbDataEntryPanel";
			this.Controls.SetChildIndex( this.headerGenbSummary1, 0 );
			this.Controls.SetChildIndex( this.xtraTabControl1, 0 );
			( ( System.ComponentModel.ISupportInitialize ) ( this.xtraTabControl1 ) ).EndInit( );
			this.xtraTabControl1.ResumeLayout( false );
			this.xtraTabPage2.ResumeLayout( false );
			this.xtraTabPage3.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion
		#region IMultimediaViewer Members

		[Browsable( false )]
		public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
		{
			get
			{
				// Returns the control on the third tab for IMultimediaViewer callers.
				return this.multiMedia1;
			}
		}

		#endregion

	}
}
