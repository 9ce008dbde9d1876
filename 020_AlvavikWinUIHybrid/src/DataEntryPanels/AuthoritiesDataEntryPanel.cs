/*
 * Shows an authorities record as a single tab page that holds whatever summary view panel is
 * assigned, with a read-only header above it and a link that opens a warning about modifying or
 * deleting authorities records. The summary panel is also the main binding view, so entity access
 * and the primary key column both go through it. LoadUserControl names the tab from the module
 * caption, and SetupControlImageInformation gives the base class the tab control.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraTab;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	/// <summary>
	/// DataEntryPanels for Authorities module
	/// </summary>
	public class AuthoritiesDataEntryPanel : DataEntryPanelBase
	{
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private XtraTabControl tabControl1;
		private Controls.HeaderAuthoritiesSummary headerAuthoritiesSummary1;

		/// <summary>
		/// Explicit cast of the main view's entities, which come from the summary panel; it throws
		/// InvalidCastException if the panel holds another entities type.
		/// </summary>
		protected AuthoritiesEntities authoritiesEntities
		{
			get{ return (AuthoritiesEntities)MainRedView.Entities;}
		}


		object currentPrimaryKey;


		
		public override void BindDataControls()
		{
			base.BindDataControls();
		}
      
		/// <summary>
		/// Rows of this module are identified by the "record_id" column.
		/// </summary>
		public override string PrimaryKeyColumn
		{
			get{return "record_id";}
		}

		/// <summary>
		/// Hidden from the designer property grid; binding runs against whichever summary panel was
		/// last assigned.
		/// </summary>
		[Browsable(false)]
		public override IRedDataBindingView MainRedView
		{
			get
			{
				return SummaryViewPanel;
			}
		}


		public override SummaryViewBase SummaryViewPanel
		{
			get{ return base.SummaryViewPanel;}

			// The outgoing panel is taken off tabPage1 before the base setter replaces it, so the
			// tab does not keep a stale panel; the incoming one is docked to fill the page and
			// given the panel font.
			set
			{
				if(summaryViewPanel!=null)
				{
					tabPage1.Controls.Remove(summaryViewPanel); 
				}

				base.SummaryViewPanel = value;

				if(summaryViewPanel!=null)
				{
					summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
					summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
					tabPage1.Controls.Add(summaryViewPanel);
					summaryViewPanel.BringToFront();
				}				
			}

		}

		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.ComponentModel.IContainer components;

		public AuthoritiesDataEntryPanel()
		{
			InitializeComponent();
			// The link sits at (363, 21), inside the area of the tab control docked Fill from (2,
			// 18), so it must be raised or the tabs would cover it.
			linkLabel1.BringToFront();
			tabControl1.SelectedPageChanged+=new TabPageChangedEventHandler(tabControl1_SelectedPageChanged);
		}

		private void tabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
		}


		/// <summary>
		/// The tab caption replaces the designer's "Item Information"; for example a module caption
		/// of "Authorities" gives "Authorities Information".
		/// </summary>
		public override void LoadUserControl(TableModuleInfo tableModuleInfo)
		{
			base.LoadUserControl(tableModuleInfo);

			// Set tab label
			tabPage1.Text = ModuleInfoCollection.GetModuleCaption(TableModuleInfo.DataDirectory,ModuleNames.AUTHORITIES.ToString())+" Information";
		}

		public override void  Show(object primaryKeyValue)
		{
			base.Show(primaryKeyValue);
			// Kept after the base call has shown the record.
			currentPrimaryKey=primaryKeyValue;
		}
        
		public override void SetupControlImageInformation()
		{
			base.SetupControlImageInformation ();
			// Set after the base setup so the base class works with this panel's tab control.
			MainTabControl = tabControl1;
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthoritiesDataEntryPanel));
			this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.headerAuthoritiesSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderAuthoritiesSummary();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(611, 353);
			this.tabPage1.Text = "Item Information";
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(2, 18);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabPage = this.tabPage1;
			this.tabControl1.Size = new System.Drawing.Size(620, 384);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1});
			// 
			// headerAuthoritiesSummary1
			// 
			this.headerAuthoritiesSummary1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.headerAuthoritiesSummary1.Appearance.Options.UseBackColor = true;
			this.headerAuthoritiesSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.READ_ONLY;
			this.headerAuthoritiesSummary1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerAuthoritiesSummary1.Entities = null;
			this.headerAuthoritiesSummary1.Location = new System.Drawing.Point(2, 2);
			this.headerAuthoritiesSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerAuthoritiesSummary1.ManualBindingChildren")));
			this.headerAuthoritiesSummary1.Name = "headerAuthoritiesSummary1";
			this.headerAuthoritiesSummary1.SearchKeywords = null;
			this.headerAuthoritiesSummary1.Size = new System.Drawing.Size(620, 16);
			this.headerAuthoritiesSummary1.TabIndex = 4;
			this.headerAuthoritiesSummary1.UserHasExpectedRights = true;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(363, 21);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(142, 13);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "View Modify/Delete Warning";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// AuthoritiesDataEntryPanel
			// 
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.headerAuthoritiesSummary1);
			this.Controls.Add(this.linkLabel1);
			this.Name = "AuthoritiesDataEntryPanel";
			this.Size = new System.Drawing.Size(624, 404);
			this.Controls.SetChildIndex(this.headerAuthoritiesSummary1, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The message text uses \r\n breaks, so the dialog shows it as separate lines.
			QuickForms.NormalMessage("If you do not create MARC records from your catalog records, this warning does\r\n" +
				"not pertain to you.\r\n" +
				"\r\n" +
				"When an authorities record is modified, the browse term will most likely change.\r\n" +
				"\r\n" +
				"If an authorities record is modified or deleted, catalog record data containing the\r\n" +
				"browse term will probably lose its link to the authorities record. This causes\r\n" +
				"the Red-to-MARC process to result in no MARC tag for that term.\r\n" +
				"\r\n" +
				"To avoid this situation,\r\n" +
				" - Copy instead of modifying an authorities record.\r\n" +
				" - If you do modify an authorities record and the browse term changes, also \r\n" +
				"   update records that contain the authorities term to use the new term.\r\n" +
				" - Only delete authorities records when the browse term is not used anywhere.");
		}
	}
}
