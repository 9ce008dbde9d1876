using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.DataEntryPanels
{
  public partial class LoansInImagesDataEntryPanel : DataEntryPanelBase, IImagesViewer, IObjectsListUpdater, IMultimediaViewer
  {
    public ObjectsListUpdateControlBase ObjectsListUpdate
    {
      get { return objectsListUpdateControl1; }
    }
    protected LoansInEntities loansInEntities { get { return (LoansInEntities)MainRedView.Entities; } }

    public override string PrimaryKeyColumn
    {
      get { return "record_id"; }
    }

    [Browsable(false)]
    public override IRedDataBindingView MainRedView
    {
      get
      {
        // Falls back to a cast to SummaryViewViewDesigner; any other panel type throws
        // InvalidCastException.
        return (summaryViewPanel is SummaryViewLoansInBase) ?
          (IRedDataBindingView)(SummaryViewLoansInBase)SummaryViewPanel : (SummaryViewViewDesigner)summaryViewPanel;
      }
    }

    /// <summary>
    /// Gets or sets the value indicating the data entry (SummaryView) panel that is displayed at the current time.
    /// </summary>
    public override SummaryViewBase SummaryViewPanel
    {
      get { return base.SummaryViewPanel; }
      set
      {
        // The old panel must leave tabPage1 before the base setter replaces it, or both panels
        // stay hosted on the tab.
        if (summaryViewPanel != null)
          tabPage1.Controls.Remove(summaryViewPanel); // remove the old control because it will be replaced by argument value
        base.SummaryViewPanel = value;
        if (summaryViewPanel != null)
        {
          // add the new control to the Panel host control's control collection and bring it to the front
          summaryViewPanel.Dock = DockStyle.Fill;
          // Matches the Verdana 8.25 font the designer gives the other controls.
          summaryViewPanel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          tabPage1.Controls.Add(summaryViewPanel);
          summaryViewPanel.BringToFront();
        }
      }
    }

    public override string ImageLinkColumn
    {
      get { return "file_name"; }
    }

    public override string ImageLinkValue
    {
      get
      {
        //just one master row is assummed
        if (loansInEntities.LoansInEntity.RowCount == 1)
          return loansInEntities.LoansInEntity.File_name;
        else
          return "";
      }
    }

    public override bool ImagesSupported
    {
      get { return loansInEntities.SupportsImages; }
      // The setter ignores assignments because support always comes from the loans-in entities.
      set {/*do nothing*/}
    }

    public override IRecordImageTasks ImageViewerControl
    {
      get { return imageViewer1; }
    }

    [Browsable(false)]
    public ImageViewer ImageViewer
    {
      get { return imageViewer1; }
    }

    /// <summary>
    /// Set up the tasks required to locate the key page tabcontrol and tab page containing image controls.
    /// Derived classes can implement different setups.
    /// </summary>
    public override void SetupControlImageInformation()
    {
      // The base setup runs first, then these assignments point image handling at the Images tab
      // and this panel's tab control.
      base.SetupControlImageInformation();
      ImageTabPage = xtraTabPage1;
      MainTabControl = tabControl1;
    }

    [Browsable(false)]
    public MultiMedia MultimediaViewer { get { return multiMedia1; } }

    [Browsable(false)]
    public LoansInImagesDataEntryPanel() : base()
    {
      InitializeComponent();
    }

    public override void LoadUserControl(TableModuleInfo tableModuleInfo)
    {
      base.LoadUserControl(tableModuleInfo);
      // Needs the base load first, since the items list is loaded with the loans-in module and the
      // data directory from tableModuleInfo.
      ObjectsListUpdate.LoadUserControl(ModuleNames.LoansInTable, tableModuleInfo.DataDirectory);
    }

    public override void Show(object primaryKeyValue)
    {
      base.Show(primaryKeyValue);
      // Runs after base.Show so the summary panel has loaded this record; the key is cast to int,
      // so a non-int key throws here, and the master entity must be an _oloanf.
      ObjectsListUpdate.BeginLoadRecords((int)primaryKeyValue, new object[] { summaryViewPanel.ReadablePrimaryKeyValue },
        ((_oloanf)summaryViewPanel.Entities.MasterEntity).s_Dir_names);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
