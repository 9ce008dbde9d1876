/*
 * Handles the user actions on an object record's summary view: link clicks that open linked
 * accession or center-number records or a supplemental tab, the cascading class fields, two-way
 * catalog transfers with a shared Archives data directory, and the item count/quantity pair. All
 * handlers read and write the current ObjectsData row. Several handlers do nothing while
 * BindingData is set, so that values loaded by binding are not taken as user edits. The Archives
 * transfers first need IsGroupShared to succeed. The links that start them are turned on or off by
 * OnDataAccessModeChanged after the base class has updated the access mode.
 */
using System;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using System.ComponentModel;
using System.Data;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesGARNETIA : SummaryViewObjectsBase { 

        #region link label events
        #region accessions
        /// <summary>
        /// Code to link to accessions module.
        /// </summary>
        private void linkLabelAccession_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both accession parts must hold a value before any navigation is tried; if either is
            // empty the user gets a message and nothing opens.
            if (EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc1) || EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc3))
            {
                QuickForms.NormalMessage(
                    "The Accession # is invalid.  It must have an acronym and nonzero number.");
                return;
            }
            // Modify, Find and Archived all open the linked record in Modify mode; any other mode,
            // such as View, opens it read-only.
            EDataAccessMode md = ((base.DataAccessMode == EDataAccessMode.Modify) ||
                                   (base.DataAccessMode == EDataAccessMode.Find) |
                                   (base.DataAccessMode == EDataAccessMode.Archived))
                                      ? EDataAccessMode.Modify
                                      : EDataAccessMode.View;
            // The accession number is passed as a readable key, and the record is looked up in the
            // Accessions module of this same data directory.
            FieldRecordLinker.LinkToRecordByReadablePrimaryKey(ObjectsData.Access_nbr, dataDirectoryInfo.Name,
                                                               ModuleNames.Accessions.ToString(), md, null);
        }
        #endregion

        #region class events
        /// <summary>
        /// The main editor is validated before the controls are rebound from the data. Without
        /// this, the rebinding would run before the typed class value had been validated.
        /// </summary>
        private void class1_Leave(object sender, EventArgs e)
        {
            ((TextEdit)this.class1.MainControl).DoValidate();
            BindDataControls();
        }


        /// <summary>
        /// The base handler runs first, so the discipline-dependent layout is applied only after
        /// the record details are in place.
        /// </summary>
        protected override void OnRecordDetailsLoaded(EventArgs e)
        {
            base.OnRecordDetailsLoaded(e);
            UpdateForDiscipline();
        }

        /// <summary>
        /// This runs on every row change, not only when the discipline changes, so
        /// UpdateForDiscipline must be cheap and safe to repeat.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            //The user may have changed the discipline
            this.UpdateForDiscipline();
        }
        #endregion

        #region object component part
        private void linkLabelComponentPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //find the supplemental viewer that should be open.  This should always
            //be true since this link is spart of the supplemental viewer
            Interfaces.ISupplementalsViewer viewer = this.FindSupplementalViewer();
            // If no supplemental viewer is found, the click is ignored.
            if (viewer != null)
            {
                // The viewer's current type is set before it is activated, so it opens on the
                // object subclass-specific supplemental.
                viewer.ViewSupplementals.CurrentType =
                    DataDirectoryInfo.Supplementals[StandardSupps.ObjectSubclassSpecificSupp];
                viewer.ActivateSupplementalViewer();
            }
        }
        #endregion

        #region classes
        private void class2_Enter_1(object sender, EventArgs e)
        {
            // Class data is reloaded on every entry into the second class field.
            LoadClassData();
        }

        /// <summary>
        /// If the user enters something into the main control, we check to
        /// see if the value has changed.  If it has, we clear fields 2,3 and 4
        /// since
        /// the value is different than what it used to be.
        /// </summary>
        void class1MainControl_Validated(object sender, EventArgs e)
        {
            // Changes made while data is being bound are skipped, so loading a record never clears
            // its stored sub-classes.
            if (!this.BindingData)
            {
                if (ObjectsData != null && (ObjectsData.RowCount > 0))
                {
                    // The comparison uses the trimmed value. For example, with originalClass1 "A",
                    // typing "A " clears nothing, but typing "B" empties classes 2 to 4 in both
                    // the editors and the row, and originalClass1 becomes "B".
                    if (originalClass1 != ObjectsData.s_Categ_1.Trim())
                    {
                        SetEditValue(class2, "");
                        SetEditValue(class3, "");
                        SetEditValue(class4, "");
                        if (ObjectsData.RowCount > 0)
                        {
                            ObjectsData.s_Categ_2 = "";
                            ObjectsData.s_Categ_3 = "";
                            ObjectsData.s_Categ_4 = "";
                        }
                        originalClass1 = ObjectsData.s_Categ_1.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Each class level is enabled only when the level above it has a value. For example,
        /// class1 "X" with class2 empty enables class2 and disables classes 3 and 4. The value of
        /// class4 is never read because nothing depends on it.
        /// </summary>
        private void EnableClassFields()
        {
            try
            {
                /* Only act when all of the class controls are present.  Also, be careful to use local variables
                 * for validation because this method is sometimes called before BindDataControls
                 * and the ObjectsData hasn't yet been loaded. */
                if ((this.class1.MainControl != null) &&
                    (this.class2.MainControl != null) &&
                    (this.class3.MainControl != null) &&
                    (this.class4.MainControl != null))
                {
                    String class1Value = String.Empty;
                    String class2Value = String.Empty;
                    String class3Value = String.Empty;
                    // With no rows, all three values stay empty, so classes 2 to 4 are disabled.
                    if (ObjectsData.RowCount > 0)
                    {
                        class1Value = Class1MainControl.Text.Trim();
                        class2Value = Class2MainControl.Text.Trim();
                        class3Value = Class3MainControl.Text.Trim();
                    }
                    if (class1Value == String.Empty)
                    {
                        class2MainControl.Enabled = false;
                        class3MainControl.Enabled = false;
                        class4MainControl.Enabled = false;
                    }
                    else
                    {
                        class2MainControl.Enabled = true;
                        if (class2Value == String.Empty)
                        {
                            Class3MainControl.Enabled = false;
                            Class4MainControl.Enabled = false;
                        }
                        else
                        {
                            Class3MainControl.Enabled = true;
                            if (class3Value == String.Empty)
                            {
                                Class4MainControl.Enabled = false;
                            }
                            else
                            {
                                Class4MainControl.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any error is shown to the user instead of being thrown, so a failure here does
                // not break the event that called this method.
                QuickForms.ShowOutput(e.ToString(), true);
            }
        }

        private void class2MainControl_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.BindingData)
            {
                // Any change to a lower class re-runs the enabling cascade, so clearing class2 at
                // once disables classes 3 and 4.
                this.EnableClassFields();
            }
        }

        private void class3MainControl_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.BindingData)
            {
                this.EnableClassFields();
            }
        }

        private void class4MainControl_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.BindingData)
            {
                this.EnableClassFields();
            }
        }
        #endregion




        /// <summary>
        /// Gets catalog data from Archives into this record. The steps are: check that the
        /// directories share a group, make sure the record is saved, ask the user to confirm,
        /// transfer, then rebind on success.
        /// </summary>
        private void linkLabel2_LinkClickedGetFromArchives(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!IsGroupShared())
            {
                return;
            }
            // A null or non-positive record_id means the record has not been saved yet, and the
            // transfer needs a stored record.
            if (ObjectsData.IsColumnNull("record_id") || ObjectsData.Record_id <= 0)
            {
                //User can't get Number from Archives until the record is there
                if (ObjectsData.IsColumnNull("record_id") || ObjectsData.Record_id <= 0)
                {
                    if (DialogResult.Yes == QuickForms.Sure(
                        "You must first save this record in order to get data from archives." + Environment.NewLine +
                        "Would you like to save this record in order to continue?"))
                    {
                        // After a successful save the record is reopened for modification by its
                        // primary key. If the save fails or the user declines, the transfer is
                        // abandoned.
                        if (TableModule.DoSave())
                        {
                            TableModule.DoModify(CurrentPrimaryKeyValue);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            //make sure they want to continue
            if (DialogResult.Yes == QuickForms.Sure(
                "Are you sure that you want to get data from Catalog Number " +
                ObjectsData.Cat_nbr.Trim() + " from the Collection Level in the Archives Module?"))
            {

                //go to archives and get the stuff we need to transfer
                if (ObjectsEntities.GetFromArchivesQUABEVIK(DataDirectoryInfo))
                {
                    // The controls are rebound so the values just brought from Archives become
                    // visible.
                    BindDataControls();
                    QuickForms.NormalMessage(
                        "Catalog Number " + ObjectsData.Cat_nbr.Trim() + " has been updated for this record.");
                }
                else
                {
                    QuickForms.NormalMessage("Catalog Number " + ObjectsData.Cat_nbr.Trim() +
                                             " does not exist in the Archives data directory.");
                }
            }
        }

        /// <summary>
        /// Both Archives transfer links depend on this check, which succeeds only when the
        /// Cataloging table is redirected to some other data directory.
        /// </summary>
        private bool IsGroupShared()
        {
            /* Make sure that the paths are connected.  This is really controlled via a shared group, so
             * the redirect check is really not necessary.
             */
            DataDirectoryInfo archiveDirInfo = DataDirectoryInfo.Redirects[EntityTableNames.Cataloging.ToString()];
            // A null redirect, or a redirect back to this same directory, means there is no
            // separate Archives directory, so the user is told how to set up table sharing.
            if ((archiveDirInfo == null) || (archiveDirInfo == DataDirectoryInfo))
            {
                QuickForms.NormalMessage(
                    "An Archives data directory is not connected to this Collections Management directory. " +
                    Environment.NewLine +
                    "Go to System Options on the Tools Menu to set up Table Sharing.");
                return false;
            }
            return true;
        }


        public override void OnDataAccessModeChanged(EventArgs ea)
        {
            // The base call must come first, because it may change DataAccessMode. The checks
            // below rely on the updated value.
            base.OnDataAccessModeChanged(ea);
            /* We only allow users with modify access to perform this
             * operation.   Archives doesn't allow QUABEVIK Unit users to 
             * change anything, so this is consistent.
             * 
             * NOTE DataAccessMode may be changed above base.OnDataAccessModeChanged(ea), so
             * if that is not called first, DataAccessMode is the previous value
             */
            if (DataAccessMode == EDataAccessMode.Modify)
            {
                if (RedSecurity.CurrentPrincipal.
                    HasRights(dataDirectoryInfo.Name, ESecurityRights.ReadWrite, "objects"))
                {
                    linkLabel1.Enabled = true;
                    linkLabel2.Enabled = true;
                }
                else
                {
                    linkLabel2.Enabled = false;
                    linkLabel1.Enabled = false;
                }
            }
            else
            {
                linkLabel1.Enabled = false;
                linkLabel2.Enabled = false;
                if ((DataAccessMode == EDataAccessMode.Archived) ||
                    (DataAccessMode == EDataAccessMode.Find))
                {
                    linkLabel1.Enabled = false;
                    linkLabel2.Enabled = false;
                }
            }
        }




        /// <summary>
        /// Sends this record's catalog data to the Collection Level in Archives after a sharing
        /// check, a non-blank catalog number check and a confirmation. Unlike the get-from-Archives
        /// path, it does not require the record to have been saved first.
        /// </summary>
        private void linkLabel1_LinkClickedSendToArchives(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!IsGroupShared())
            {
                return;
            }

            //make sure them exist a cataloque number
            if (ObjectsData.s_Cat_nbr.Trim() == String.Empty)
            {
                QuickForms.NormalMessage("Catalog Number cannot be blank.");
            }
            else
            {
                //make sure they want to continue
                if (DialogResult.Yes == QuickForms.Sure(
                    "Are you sure that you want to send data from Catalog Number " +
                    ObjectsData.Cat_nbr.Trim() + " to the Collection Level in the Archives Module?"))
                {
                    //send the data we need to transfer to archives
                    if (ObjectsEntities.SendToArchivesQUABEVIK(dataDirectoryInfo))
                    {
                        QuickForms.NormalMessage("Catalog Nbr " + ObjectsData.Cat_nbr.Trim() +
                                                 " has been added or updated in the Collection Level in the Archives Module.");
                    }
                    else
                    {
                        QuickForms.NormalMessage("Encoutered problem while tranfering information to Archives.");
                    }
                }
            }
        }

        /// <summary>
        /// Item count and quantity are kept mutually exclusive: a positive value in one sets the
        /// other to zero. Nothing happens when the field is read-only or empty.
        /// </summary>
        private void itemCount_Leave(object sender, EventArgs e)
        {
            if (itemCount.ReadOnly)
            {
                return;
            }
            if (((CalcEdit) itemCount.ControlHandler.ControlHandled).EditValue != null)
            {
                try
                {
                    // Values that cannot be converted reset both the editor and the row to 0
                    // instead of raising an error.
                    ObjectsData.Obj_cnt = Convert.ToDecimal(((CalcEdit) itemCount.ControlHandler.ControlHandled).EditValue);
                }
                catch ////FOLLOWING LINES TAKEN FROM OBJECTS1 & OBJECTS2 
                {
                    ////  object error/failure is ignored
                    ((CalcEdit) itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    ObjectsData.Obj_cnt = 0;
                }

                // The check uses the value rounded to an integer. For example, 3 stores Obj_cnt 3,
                // sets the unit to "EA" and zeroes Count. A value of 0.4 is stored as 0.4, but it
                // rounds to 0, so this branch is skipped.
                if (Convert.ToInt32(((CalcEdit) itemCount.ControlHandler.ControlHandled).EditValue) > 0) //negative not allowed
                {
                    ((RedLookupEdit) storageUnit.ControlHandler.ControlHandled).EditValue = "EA";
                    ObjectsData.s_Unit = "EA";

                    ((CalcEdit) quantity.ControlHandler.ControlHandled).EditValue = 0;
                    ObjectsData.Count = 0;
                }
                else
                {
                    ////ignore !!
                    try
                    {
                        // When the item count is not positive and a quantity is already present,
                        // the item count is forced back to 0 so the quantity stays in use.
                        if (Convert.ToInt32(((CalcEdit) quantity.ControlHandler.ControlHandled).EditValue) > 0)
                        {
                            ((CalcEdit) itemCount.ControlHandler.ControlHandled).EditValue = 0;
                            ObjectsData.Obj_cnt = 0;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void quantity_Leave(object sender, EventArgs e)
        {
            if (itemCount.ReadOnly)
            {
                return;
            }
            //// FOLLOWING LINES TAKEN FROM OBJECTS1 & OBJECTS2
            if (((CalcEdit) quantity.ControlHandler.ControlHandled).EditValue != null)
            {
                try
                {
                    // Conversion failures reset quantity to 0 in both the editor and the row.
                    ObjectsData.Count = Convert.ToDecimal(((CalcEdit) quantity.ControlHandler.ControlHandled).EditValue);
                }
                catch ////  erroni ignored
                {
                    ((CalcEdit) quantity.ControlHandler.ControlHandled).EditValue = 0;
                    ObjectsData.Count = 0;
                }

                // For example, 2.5 stores Count 2.5 and rounds to 2, so the item count is zeroed.
                // The unit is not changed on this path.
                if (Convert.ToInt32(((CalcEdit) quantity.ControlHandler.ControlHandled).EditValue) > 0) //negative not allowed
                {
                    ((CalcEdit) itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    ObjectsData.Obj_cnt = 0;
                }
            }
        }

        private void redControlHolder6_Leave(object sender, EventArgs e)
        {
            // Component parts are recomputed each time this field is left.
            SetComponentParts();
        }

        /// <summary>
        /// The four description editors all write to the same s_Obj_mem column. ResetDescription
        /// then copies it back into all four, so the field left most recently decides the value.
        /// </summary>
        private void redControlHolder115_Leave(object sender, EventArgs e)
        {
            ObjectsData.s_Obj_mem = redControlHolder115.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder13_Leave(object sender, EventArgs e)
        {
            ObjectsData.s_Obj_mem = redControlHolder13.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder116_Leave(object sender, EventArgs e)
        {
            ObjectsData.s_Obj_mem = redControlHolder116.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder117_Leave(object sender, EventArgs e)
        {
            ObjectsData.s_Obj_mem = redControlHolder117.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }


        //here we mimic what archives does and update all the description fields from s_Obj_mem
        private void ResetDescription()
        {
            // All four editors are overwritten, including the one just edited, so they always show
            // the same text.
            redControlHolder115.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder13.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder116.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder117.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
        }


        /// <summary>
        /// fields are independent of the type of UI, but depend on supplemental data type.
        /// by default this is single field, so distinction here is less important than other uses
        /// for redControlHolder fields where the data type can change.
        /// </summary>
        private void UpdateCenterNumberFieldsDataAccessMode()
        {
            // The three center-number parts are locked or unlocked together. They are editable
            // only outside View mode and only when the user has the expected rights.
            if ((DataAccessMode != EDataAccessMode.View) && (UserHasExpectedRights))
            {
                redControlHolderCenterAcronym.ReadOnly = false;
                redControlHolderCenterSubfield2.ReadOnly = false;
                redControlHolderCenterNumber.ReadOnly = false;
            }
            else
            {
                redControlHolderCenterAcronym.ReadOnly = true;
                redControlHolderCenterSubfield2.ReadOnly = true;
                redControlHolderCenterNumber.ReadOnly = true;
            }
        }

        private void linkLabelCenterNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int result = 0;
            // A failed parse leaves result at 0. Text such as "12a", as well as "0", is therefore
            // rejected below.
            int.TryParse(redControlHolderCenterNumber.MainControl.Text, out result);
            if ((redControlHolderCenterAcronym.MainControl.Text.Trim() == String.Empty) || result == 0)
            {
                QuickForms.NormalMessage("The Center # is invalid.  It must have an acronym and nonzero number.");
                return;
            }

            // The access mode is mapped the same way as for the accession link: Modify, Find and
            // Archived open in Modify, and everything else opens in View.
            EDataAccessMode md = ((base.DataAccessMode == EDataAccessMode.Modify) ||
                                  (base.DataAccessMode == EDataAccessMode.Find) |
                                  (base.DataAccessMode == EDataAccessMode.Archived))
                                     ? EDataAccessMode.Modify
                                     : EDataAccessMode.View;
            // The key is built from the three center-number parts and looked up in the Accessions
            // module.
            FieldRecordLinker.LinkToRecordByReadablePrimaryKey(CreateCenterNumber(),
                                                               dataDirectoryInfo.Name,
                                                               ModuleNames.Accessions.ToString(), md, null);
        }

        protected string CreateCenterNumber()
        {
            int result = 0;
            // The number is parsed again here, so unparsable text becomes 0. The acronym and
            // subfield texts are passed as they are, without trimming.
            int.TryParse(redControlHolderCenterNumber.MainControl.Text, out result);
            return QUABEVIKTriPartNumbers.BuildCenterNumber(
                redControlHolderCenterAcronym.MainControl.Text,
                redControlHolderCenterSubfield2.MainControl.Text,
                result);
        }

        #endregion

        #region link label methods

        private void linkLabelFiguredSpecimen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Interfaces.ISupplementalsViewer viewer = this.FindSupplementalViewer();
            // As with the component part link, a missing viewer makes the click do nothing.
            // Otherwise the figured specimen supplemental is selected and then shown.
            if (viewer != null)
            {
                viewer.ViewSupplementals.CurrentType =
                    DataDirectoryInfo.Supplementals[StandardSupps.FiguredSpecimen];
                viewer.ActivateSupplementalViewer();
            }
        }

        private void redControlHolder155_Leave(object sender, EventArgs e)
        {
            // The edited value is stored as text in s_Spec_25 before SetFiguredSpecimen runs, so
            // that method sees the new value.
            Special.s_Spec_25 = this.redControlHolder155.ControlHandler.ControlHandled.EditValue.ToString();
            SetFiguredSpecimen();
        }

        #endregion
    }
}
