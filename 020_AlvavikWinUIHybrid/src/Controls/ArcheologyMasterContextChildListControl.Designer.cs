using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
namespace Alvavik.WinUIHybrid.Controls
{
  public class ArcheologyMasterContextChildListControl : ArcheologyChildListControlBase
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

      public override ModuleNames ModuleToEdit {
        get { return ModuleNames.MasterContextEditor; }
      }
      public override string IDFieldName {
          get { return "record_id"; }
      }

      public ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, ModuleRecordStateInfo stateInfo){
          return GetAddModuleState(parentTableName, subModulePrimaryKey, readableKeys, stateInfo);
      }

      public static  ModuleRecordStateInfo GetAddModuleState(EntityTableNames parentTableName, int parentRecordId ,object[] readableKeys, ModuleRecordStateInfo stateInfo) {
		  
		  try {
			  switch (parentTableName) {
			  case EntityTableNames.Site:
				  AddStateInfo(stateInfo, EntityTableNames.MasterContext, "site", readableKeys[0] as string, true);
				  break;
			  case EntityTableNames.MasterContext:
				  AddStateInfo(stateInfo, EntityTableNames.MasterContext, "site", readableKeys[0] as string, true);
				  AddStateInfo(stateInfo, EntityTableNames.MasterContext, "master", readableKeys[1] as string, false);
				  AddStateInfo(stateInfo, EntityTableNames.MasterContext, MstrcxtData.IsSubRecordColumn, "Y");
				  break;
			  }
			  stateInfo.ArcheologyRecordToRelate = new EntityValueInfo(parentTableName.ToString(), "record_id", parentRecordId.ToString());
		  }catch (Exception ) { }
          return stateInfo;
      }

      protected override ModuleRecordStateInfo AddModuleState
      {
          get
          {
              ModuleRecordStateInfo stateInfo = base.AddModuleState;
              return this.GetAddModuleState(subModuleReadableKeys, stateInfo); 
          }
      }

    /// <summary>
    /// Creates an instance of the control.
    /// </summary>
    public ArcheologyMasterContextChildListControl()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code
    /// <summary>
    /// Designer generated code (Windows Form Designer).
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // ArcheologyMasterContextChildListControl
      // 
      this.Name = "ArcheologyMasterContextChildListControl";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
