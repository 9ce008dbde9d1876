/*
 * Serves as the child-list control for the archives-series module: it reports ArchivesSeries as
 * its module and "record_id" as its ID field. When a new record is added, GetAddModuleState
 * pre-fills the record's state from the sub-module readable keys: "group_nbr" is taken from the
 * first key and "series_nbr" from the second. ShowTestData loads those two columns under the
 * current filter into a viewer grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.CommonHybrid;
using RedString=Alvavik.SystemFramework.RedString;

namespace Alvavik.WinUIHybrid.Controls
{
  /// <summary>
  /// Summary description for ArchivesSeriesChildListControl.
  /// </summary>
  public class ArchivesSeriesChildListControl : ArchivesChildListControlBase
  {
    private System.ComponentModel.IContainer components;

    public override ModuleNames ModuleToEdit
    {
      get
      {
        return ModuleNames.ArchivesSeries; 
      }
    }
    
    public override String IDFieldName
    {
      get
      {
        return "record_id"; 
      }
    }

    /// <summary>
    /// The first key goes to group_nbr through an "as string" cast, so a non-string key gives a
    /// null value. The second key is used only when it is a string, and it is trimmed and given a
    /// trailing dot, e.g. " 12 " becomes "12.". With an empty array nothing is added and stateInfo
    /// is returned unchanged.
    /// </summary>
    static public ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, Alvavik.WinUIHybrid.ApplicationFramework.ModuleRecordStateInfo stateInfo)
    {
      EntityValueInfo info;
      if ( readableKeys.Length > 0 )
      {
        info = new EntityValueInfo(EntityTableNames.ArchivesSeries.ToString(), "group_nbr", readableKeys[0] as string );
        stateInfo.ValueInfoHashtable.Add(info.Key, info);
      }
      if ( readableKeys.Length > 1 && readableKeys[1] is string )
      {
        string temp = readableKeys[1].ToString().Trim() + '.';

        info = new EntityValueInfo(EntityTableNames.ArchivesSeries.ToString(), "series_nbr", temp );
        stateInfo.ValueInfoHashtable.Add(info.Key, info);
      }
      return stateInfo;
    }

    protected override ModuleRecordStateInfo AddModuleState
    {
      get
      {
        // The base class builds the state first, and the static helper then adds the
        // series-specific values into that same object.
        ModuleRecordStateInfo addModuleState = base.AddModuleState;
        return GetAddModuleState(this.subModuleReadableKeys, addModuleState);
      }
    }

    public ArchivesSeriesChildListControl() : base()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }
    #region Not Used But Abstract Members

    protected override void ShowTestData()
    {
      FormTestDataViewer form = new FormTestDataViewer();
      // The current filter is applied to the query before Load, so the viewer shows only matching
      // series rows.
      Filter filter = this.GetFilterObject();
      EntitiesInfo cr = new SeriesEntities() as EntitiesInfo;
      // The connection string is looked up under the ArchivesSeries table name, so
      // dataDirectoryInfo must already hold an entry for it.
      cr.ConnectionString = this.dataDirectoryInfo.ConnectionStrings[EntityTableNames.ArchivesSeries.ToString()];
      cr.EntityForLoading.Query.AddResultColumn("Group_Nbr");
      cr.EntityForLoading.Query.AddResultColumn("Series_Nbr");
      filter.ApplyFilter(cr);
      cr.EntityForLoading.Query.Load();
      form.MainGridControl.DataSource = cr.EntityForLoading.DefaultView;
      form.Show();
    }

    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        // components is created in InitializeComponent, so it is non-null after construction; the
        // check covers disposal of a partly built control.
        if (components != null) 
        {
          components.Dispose();
        }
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
      this.components = new System.ComponentModel.Container();
    }
    #endregion

  }
}
