/*
 * Shows restriction records in a panel with a header strip above three tabs: the assigned summary
 * view, an items list and a multimedia viewer. The SummaryViewPanel setter places the summary view
 * in the first tab. MainRedView casts that view to one of two view types, and restrictionsEntities
 * reads its entities through it. LoadUserControl must run before Show. It either sets up the items
 * list or hides its tab, and Show, under the same condition, loads the item records for the key it
 * is given.
 */
namespace Alvavik.WinUIHybrid.DataEntryPanels
{
	public class RestrictionsDataEntryPanel : DataEntryPanelBase, Alvavik.WinUIHybrid.Interfaces.IObjectsListUpdater, Alvavik.WinUIHybrid.Interfaces.IMultimediaViewer
  {
    private DevExpress.XtraTab.XtraTabControl tabControl1;
    private DevExpress.XtraTab.XtraTabPage tabPage1;
    private DevExpress.XtraTab.XtraTabPage tabPage2;
    private Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl objectsListUpdateControl1;
    private Alvavik.WinUIHybrid.Controls.HeaderRestrictSummary headerRestrictSummary1;

    /// <summary>
    /// Hands the items list to callers through the IObjectsListUpdater interface; it is the same
    /// control that sits on the Restriction Items tab.
    /// </summary>
    public Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControlBase ObjectsListUpdate
    {
      get
      {
        return objectsListUpdateControl1;
      }
    }

    /// <summary>
    /// Depends on SummaryViewPanel having been set; the cast throws InvalidCastException if the
    /// view's entities are of another type.
    /// </summary>
    protected Alvavik.BusinessHybrid.Entities.RestrictionsEntities restrictionsEntities
    {
      get
      {
        return (Alvavik.BusinessHybrid.Entities.RestrictionsEntities)MainRedView.Entities;
      }
    }

    /// <summary>
    /// Show unboxes the value of this key column as an int before loading the items.
    /// </summary>
    public override string PrimaryKeyColumn
    {
      get
      {
        return "id";
      }
    }

    [System.ComponentModel.Browsable(false)]
    public override Alvavik.WinUIHybrid.Interfaces.IRedDataBindingView MainRedView
    {
      get
      {
        // Any panel that is not a SummaryViewRestrictionsBase goes to the second cast, so a panel
        // of a third type throws InvalidCastException here.
        if (SummaryViewPanel is Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewRestrictionsBase)
        {
          return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewRestrictionsBase)SummaryViewPanel;
        }
        else
        {
          return (Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewViewDesigner)summaryViewPanel;
        }
      }
    }
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private Alvavik.WinUIHybrid.Controls.MultiMedia multiMedia1;

    public override Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase SummaryViewPanel
    {
      get
      {
        return base.SummaryViewPanel;
      }
      set
      {
        // The old panel leaves the tab before the new one is stored, so the Restriction
        // Information tab never holds two summary views.
        if (summaryViewPanel != null) this.tabPage1.Controls.Remove(this.summaryViewPanel);
        base.SummaryViewPanel = value;

        if (summaryViewPanel != null)
        {
          // Fill docking plus BringToFront make the new view take the whole tab page, above any
          // other child there.
          this.summaryViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
          this.summaryViewPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.tabPage1.Controls.Add(this.summaryViewPanel);
          this.summaryViewPanel.BringToFront();
        }
      }
    }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

    [System.ComponentModel.Browsable(false)]
    public RestrictionsDataEntryPanel()
    {
      InitializeComponent();
    }

    public override void LoadUserControl(Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo tableModuleInfo)
    {
      base.LoadUserControl(tableModuleInfo);
      // The same condition guards Show; if the two drift apart, Show would load records into a
      // list that was never set up, or skip a list that was. Outside the NORDELIO customization the
      // items tab is always used; under it, only for Study, Software, Book and Photo collections.
      if (
              Alvavik.BusinessHybrid.Customization.Instance.CustomizationType != Alvavik.BusinessHybrid.CustomizationType.NORDELIO
              ||
              tableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Study ||
              tableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Software ||
              tableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Book ||
              tableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Photo
          )
      {
        // The items list is bound to the Restriction_Item module within the same data directory as
        // this panel.
        this.ObjectsListUpdate.LoadUserControl(Alvavik.BusinessHybrid.ModuleNames.Restriction_Item, tableModuleInfo.DataDirectory);
      }
      else
      {
        // The list is left unloaded, and the tab is hidden so the user cannot reach an empty list.
        tabPage2.PageVisible = false;
      }
    }

    public override void Show(object primaryKeyValue)
    {
      base.Show(primaryKeyValue);
      if (
              Alvavik.BusinessHybrid.Customization.Instance.CustomizationType != Alvavik.BusinessHybrid.CustomizationType.NORDELIO
              ||
              TableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Study ||
              TableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Software ||
              TableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Book ||
              TableModuleInfo.DataDirectory.CollectionStyle == Alvavik.BusinessHybrid.ECollectionStyle.Photo
          )
      {
        // The cast unboxes, so a key boxed as any type other than int throws. The readable key
        // goes in a one-element array.
        this.ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, new object[] { base.summaryViewPanel.ReadablePrimaryKeyValue }, string.Empty);
      }
    }

    [System.ComponentModel.Browsable(false)]
    public Alvavik.WinUIHybrid.Controls.MultiMedia MultimediaViewer
    {
      get
      {
        return this.multiMedia1;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; the child controls are left to the base
      // Dispose.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// The tab control is sent to child index 0 after the header. Windows Forms docks the frontmost
    /// control last, so the Top-docked header takes its 16 pixels first and the Fill-docked tabs
    /// get the rest.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestrictionsDataEntryPanel));
      this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.objectsListUpdateControl1 = new Alvavik.WinUIHybrid.Controls.ObjectsListUpdateControl();
      this.headerRestrictSummary1 = new Alvavik.WinUIHybrid.Controls.HeaderRestrictSummary();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.multiMedia1 = new Alvavik.WinUIHybrid.Controls.MultiMedia();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(2, 18);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedTabPage = this.tabPage1;
      this.tabControl1.Size = new System.Drawing.Size(620, 362);
      this.tabControl1.TabIndex = 0;
      this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.xtraTabPage1});
      // 
      // tabPage1
      // 
      this.tabPage1.AutoScroll = true;
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(613, 333);
      this.tabPage1.Text = "Restriction Information";
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.objectsListUpdateControl1);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(613, 333);
      this.tabPage2.Text = "Restriction Items";
      // 
      // objectsListUpdateControl1
      // 
      this.objectsListUpdateControl1.AddEnabled = false;
      this.objectsListUpdateControl1.AlwaysCanModify = false;
      this.objectsListUpdateControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.objectsListUpdateControl1.Appearance.Options.UseFont = true;
      this.objectsListUpdateControl1.AutoScroll = true;
      this.objectsListUpdateControl1.AutoScrollMinSize = new System.Drawing.Size(352, 220);
      this.objectsListUpdateControl1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Load;
      this.objectsListUpdateControl1.DeleteEnabled = true;
      this.objectsListUpdateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.objectsListUpdateControl1.Location = new System.Drawing.Point(0, 0);
      this.objectsListUpdateControl1.ModifyEnabled = true;
      this.objectsListUpdateControl1.Name = "objectsListUpdateControl1";
      this.objectsListUpdateControl1.RawDirectoryNames = null;
      this.objectsListUpdateControl1.Size = new System.Drawing.Size(613, 333);
      this.objectsListUpdateControl1.TabIndex = 1;
      // 
      // headerRestrictSummary1
      // 
      this.headerRestrictSummary1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Load;
      this.headerRestrictSummary1.Dock = System.Windows.Forms.DockStyle.Top;
      this.headerRestrictSummary1.Entities = null;
      this.headerRestrictSummary1.Location = new System.Drawing.Point(2, 2);
      this.headerRestrictSummary1.ManualBindingChildren = ((System.Collections.ArrayList)(resources.GetObject("headerRestrictSummary1.ManualBindingChildren")));
      this.headerRestrictSummary1.Name = "headerRestrictSummary1";
      this.headerRestrictSummary1.SearchKeywords = ((System.Collections.Specialized.StringCollection)(resources.GetObject("headerRestrictSummary1.SearchKeywords")));
      this.headerRestrictSummary1.Size = new System.Drawing.Size(620, 16);
      this.headerRestrictSummary1.TabIndex = 0;
      this.headerRestrictSummary1.UserHasExpectedRights = true;
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.multiMedia1);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(613, 333);
      this.xtraTabPage1.Text = "Multimedia";
      // 
      // multiMedia1
      // 
      this.multiMedia1.AutoScroll = true;
      this.multiMedia1.DataAccessMode = Alvavik.CommonHybrid.EDataAccessMode.Load;
      this.multiMedia1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.multiMedia1.Location = new System.Drawing.Point(0, 0);
      this.multiMedia1.Name = "multiMedia1";
      this.multiMedia1.Size = new System.Drawing.Size(613, 333);
      this.multiMedia1.TabIndex = 0;
      // 
      // RestrictionsDataEntryPanel
      // 
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.headerRestrictSummary1);
      this.Name = "RestrictionsDataEntryPanel";
      this.Size = new System.Drawing.Size(624, 382);
      this.Controls.SetChildIndex(this.headerRestrictSummary1, 0);
      this.Controls.SetChildIndex(this.tabControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
	}
}
