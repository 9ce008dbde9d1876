using System;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid;
namespace Alvavik.WinUIHybrid.Controls
{
   public class ArcheologyContextChildListControl : ArcheologyChildListControlBase
   {
      private System.ComponentModel.IContainer components;
      public override ModuleNames ModuleToEdit
      {
         get{return ModuleNames.ArcheologyContext;}
      }
      public override string IDFieldName { get { return "record_id"; } }
      public ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, ModuleRecordStateInfo stateInfo)
      {
         return GetAddModuleState(this.parentTableName, this.subModulePrimaryKey, readableKeys, stateInfo);
      }
   public static ModuleRecordStateInfo GetAddModuleState(EntityTableNames parentTableName, int parentRecordId, object[] readableKeys, ModuleRecordStateInfo stateInfo)
   {
      //set state to record one level up from new record
      try
      {
         switch (parentTableName)
         {
           case EntityTableNames.SiteFile:
               AddStateInfo(stateInfo, EntityTableNames.ArcheologyContext, "site", readableKeys[0] as string, true);
               break;
            case EntityTableNames.MasterContext:
               AddStateInfo(stateInfo, EntityTableNames.ArcheologyContext, "site", readableKeys[0] as string, true);
               AddStateInfo(stateInfo, EntityTableNames.ArcheologyContext, "master", readableKeys[1] as string, true);
               break;
         }
         stateInfo.ArcheologyRecordToRelate = new EntityValueInfo(parentTableName.ToString(), "record_id", parentRecordId.ToString());
      }
      catch (Exception)
      {
         //ignore - state stays the same
      }
      return stateInfo;
   }
      protected override ModuleRecordStateInfo AddModuleState
      {
         get
         {
            ModuleRecordStateInfo retVal = base.AddModuleState;
            return GetAddModuleState(this.subModuleReadableKeys, retVal);
         }
      }
      public ArcheologyContextChildListControl()
      {
         InitializeComponent();
      }  
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      private void InitializeComponent()
      {
         this.SuspendLayout();
         this.Name = "ArcheologyContextChildListControl";
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
