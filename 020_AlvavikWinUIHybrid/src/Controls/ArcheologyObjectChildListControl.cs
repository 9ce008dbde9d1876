/*
 * A WinForms user control that builds the starting values for a new archinfoitem record added
 * under an archeology parent. It loads a mapping table from objectproperties and the artifact
 * record for the current sub-module key. Each mapped artifact column value is turned into text and
 * stored in the state info under its matching object field name. The AddModuleState property
 * passes the base state into GetAddModuleState, which also records which archeology record the new
 * item relates to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    // <summary>
    // ArcheologyObjectChildListControl is the UserControl that is shown as the Object List tab when the archeologycontrol is displayed
    // reads artifact_fieldname and passes the value of that artifact column on to object_fieldname of table ArchInfoItem
    // </summary>
    // <remarks>
    // </remarks>
    public class ArcheologyObjectChildListControl : ArcheologyChildListControlBase
    {
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the artifact-to-object field mapping rows; it is created and loaded again on every
        /// GetAddModuleState call.
        /// </summary>
        MyGeneration.dOOdads.BusinessEntity objectproperties;
        MyGeneration.dOOdads.BusinessEntity artifactrecs;
        #region Constructor, Destructor

        CatalogNumber catalogNumber;

        /// <exclude/>
        public CatalogNumber catalogNumberhldr
        {
            get
            {
                return this.catalogNumber;
            }
        }
        string holdCatNbr;
        /// <exclude/>
        public override ModuleNames ModuleToEdit
        {
            get { return ModuleNames.ArcheologyCombinedWithArtifacts; }
        }

        /// <exclude/>
        public override string IDFieldName
        {
            // Same column name that GetAddModuleState uses when it sets ArcheologyRecordToRelate.
            get { return "record_id"; }
        }

        /// <summary>
        /// Retrieves state infomation and sets set some state values
        /// </summary>
        /// <param name="readableKeys"> Keys for the new record</param>
        /// <param name="stateInfo">In State information </param>
        /// <returns>Out State information</returns>
        /// <remarks></remarks>        
        public ModuleRecordStateInfo GetAddModuleState(object[] readableKeys, ModuleRecordStateInfo stateInfo)
        {
            // Any exception in this block is swallowed, so the caller still gets stateInfo back,
            // holding whatever entries were added before the failure.
            try
            {
                EntitiesInfo artEntityInfo;
                int i;
                string sArtifact_fieldname, sObject_fieldname, sColumnValue;
                object oHoldColumnValue;
                EntityTableNames slaveName;
                // Only an archeology parent gets master and field entries; any other parent table
                // goes straight to the relate step.
                switch (this.parentTableName)
                {
                    case EntityTableNames.archeology:
                        slaveName = EntityTableNames.archinfoitem;
                        // The master context is added before the per-field values.
                        ArcheologyChildListControlBase.AddStateInfo(stateInfo, slaveName, "master", this.MasterContext, false);

                        //existing method to bring back the links to fields between OBJECT and ARTIFACTRECS via MASTER tableName
                        //(& presumably the forms that edit MASTER and VOLUME data)
                        objectproperties = EntityFactory.CreateNewEntity(EntityTableNames.objectproperties);
                        objectproperties.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["objectproperties"];
                        // LoadAll is called only when the created entity is an
                        // ObjectPropertiesData; for any other type, the loop reads whatever the
                        // entity's default view already holds.
                        if (objectproperties is Alvavik.BusinessHybrid.ObjectPropertiesData)
                            (objectproperties as Alvavik.BusinessHybrid.ObjectPropertiesData).LoadAll();

                        artEntityInfo = EntitiesInfoFactory.CreateEntitiesInfo("artifact");
                        artEntityInfo.ConnectionString = this.dataDirectoryInfo.ConnectionString;
                        artEntityInfo.LoadByPrimaryKey(this.subModulePrimaryKey);

                        // Each mapping row names one artifact column to read and the object field
                        // that receives its value.
                        for (i = 0; i < objectproperties.DefaultView.Count; i++)
                        {
                            sArtifact_fieldname = objectproperties.DefaultView[i]["Artifact_fieldname"].ToString();
                            sObject_fieldname = objectproperties.DefaultView[i]["Object_fieldname"].ToString();

                            sColumnValue = "";
                            oHoldColumnValue = artEntityInfo.GetColumn(sArtifact_fieldname);
                            // A DateTime becomes a short date string in the current culture. An
                            // int becomes its decimal text, so 42 gives "42". Any other value is
                            // read with an "as string" cast, which gives null for non-string
                            // values such as decimals or DBNull.
                            if (oHoldColumnValue is DateTime)
                            {
                                sColumnValue = ((DateTime)oHoldColumnValue).ToShortDateString();
                            }
                            else if (oHoldColumnValue is int)
                            {
                                sColumnValue = oHoldColumnValue.ToString();
                            }
                            else
                            {
                                sColumnValue = artEntityInfo.GetColumn(sArtifact_fieldname) as string;
                            }
                            // Errors from a single mapping are published and then skipped, so the
                            // remaining fields are still copied.
                            try
                            {
                                ArcheologyChildListControlBase.AddStateInfo(stateInfo, slaveName, sObject_fieldname, sColumnValue, false);

                            }
                            catch(Exception ex)
                            {
                                ExceptionManager.Publish(ex);
                            }


                        }
                        break;
                }

                // Runs for every parent table and links the new item to the parent through its
                // record_id and subModulePrimaryKey.
                stateInfo.ArcheologyRecordToRelate = new EntityValueInfo(this.parentTableName.ToString(), "record_id", this.subModulePrimaryKey.ToString());
            }
            catch (Exception )
            {
            }

            return stateInfo;
        }
        /// <exclude/>
        protected override ModuleRecordStateInfo AddModuleState
        {
            get
            {
                // The base state is built first and then filled in by GetAddModuleState, using the
                // sub-module's readable keys.
                ModuleRecordStateInfo theStateInfo = base.AddModuleState;

                return GetAddModuleState(subModuleReadableKeys, theStateInfo);
            }
        }
        public ArcheologyObjectChildListControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructor, Destructor

        #region Component Designer generated code

        /// <summary>
        /// Sets only the control's name, inside a suspend/resume layout pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "ArcheologyObjectChildListControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
