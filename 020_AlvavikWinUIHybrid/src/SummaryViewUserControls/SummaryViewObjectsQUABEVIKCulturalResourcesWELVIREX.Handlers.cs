using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System;

// The event handlers and helpers that the designer pieces of SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX wire up; none of its pieces
// declares them. They are taken over from SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO.3.cs, whose form this is a version of.
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX
    {
        protected string CreateCenterNumber() {
            int iNumber = 0;
            int.TryParse(this.redControlHolderCenterNumber.MainControl.Text, out iNumber);
            return QUABEVIKTriPartNumbers.BuildCenterNumber(this.redControlHolderCenterAcronym.MainControl.Text, 
                this.redControlHolderCenterSubfield2.MainControl.Text, iNumber);
        }

        private void EnableClassFields() {
            try {
                // The holders' controls may not exist yet, for example during initialisation, and
                // then nothing is changed.
                if (class1.MainControl != null && class2.MainControl != null && class3.MainControl != null && class4.MainControl != null) {
                    string cat1 = "";
                    string cat2 = "";
                    string cat3 = "";

                    if (ObjectsData.RowCount > 0) {
                        cat1 = this.Class1MainControl.Text.Trim();
                        cat2 = this.Class2MainControl.Text.Trim();
                        cat3 = this.Class3MainControl.Text.Trim();
                    }
                    if (cat1 == string.Empty) {
                        this.class2MainControl.Enabled = false;
                        this.class3MainControl.Enabled = false;
                        this.class4MainControl.Enabled = false;
                        return;
                    }
                    this.class2MainControl.Enabled = true;
                    if (cat2 == string.Empty) {
                        this.Class3MainControl.Enabled = false;
                        this.Class4MainControl.Enabled = false;
                        return;
                    }
                    this.Class3MainControl.Enabled = true;
                    if (cat3 == string.Empty) {
                        this.Class4MainControl.Enabled = false;
                        return;
                    }
                    this.Class4MainControl.Enabled = true;
                }
            } catch (Exception ex) {
                QuickForms.ShowOutput(ex.ToString(), true);
            }
        }

        bool IsGroupShared() {
            Alvavik.BusinessHybrid.DataDirectoryInfo cmShareGroup = this.DataDirectoryInfo.Redirects[EntityTableNames.archives.ToString()];
            if (cmShareGroup == null || cmShareGroup == DataDirectoryInfo) {
                QuickForms.NormalMessage("An Archives data directory is not connected to this Collections Management directory. " + Environment.NewLine +
                    "Go to System Options on the Tools Menu to set up Table Sharing.");
                return false;
            }
            return true;
        }

        private void ResetDescription() {
            redControlHolder115.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder13.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder116.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder117.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e) {
            UpdateForDiscipline();
        }

        private void class1MainControl_Validated(object sender, EventArgs e) {
            // Clears the lower classification levels only when level 1 actually changed since it
            // was last recorded, and never while controls are being bound, so loading a record
            // does not wipe its saved levels. originalClass1 starts null, so the first validated
            // edit with rows present always clears levels 2 to 4.
            if (!BindingData && ObjectsData != null && ObjectsData.RowCount > 0 && originalClass1 != ObjectsData.s_Categ_1.Trim()) {
                SetEditValue(class2, "");
                SetEditValue(class3, "");
                SetEditValue(class4, "");
                if (ObjectsData.RowCount > 0) {
                    ObjectsData.s_Categ_2 = "";
                    ObjectsData.s_Categ_3 = "";
                    ObjectsData.s_Categ_4 = "";
                }
                originalClass1 = ObjectsData.s_Categ_1.Trim();
            }
        }

        private void class1_Leave(object sender, EventArgs e) {
            ((TextEdit)class1.MainControl).DoValidate();
            BindDataControls();
        }

        private void class2MainControl_EditValueChanged(object sender, EventArgs e) {
            if (!BindingData) {
                EnableClassFields();
            }
        }

        private void class2_Enter_1(object sender, EventArgs e) {
            this.LoadClassData();
        }

        private void class3MainControl_EditValueChanged(object sender, EventArgs e) {
            if (!BindingData) {
                EnableClassFields();
            }
        }

        private void class4MainControl_EditValueChanged(object sender, EventArgs e) {
            if (!BindingData) {
                EnableClassFields();
            }
        }

        private void itemCount_Leave(object sender, EventArgs e) {
            if (itemCount.ReadOnly == true) { return; }
            if (((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue != null) {
                try {
                    this.ObjectsData.Obj_cnt =
                        Convert.ToDecimal(((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue);
                } catch {
                    ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    this.ObjectsData.Obj_cnt = 0;
                }
                // Convert.ToInt32 rounds, so an entry of 0.4 counts as zero here and leaves
                // quantity alone, while 0.6 counts as one item. For example, 3 items sets unit
                // "EA" and quantity 0.
                if (Convert.ToInt32(((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue) > 0) {
                    ((RedLookupEdit)storageUnit.ControlHandler.ControlHandled).EditValue = "EA";
                    ObjectsData.s_Unit = "EA";
                    ((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue = 0;
                    ObjectsData.Count = 0;
                } else {
                    // Item count is zero or negative here, so a positive quantity wins and the
                    // item count is zeroed. A quantity that cannot convert is ignored and leaves
                    // both fields as they are.
                    try {
                        if (Convert.ToInt32(((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue) > 0) {
                            ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
                            ObjectsData.Obj_cnt = 0;
                        }
                    } catch { }
                }
            }
        }

        private void linkLabel1_LinkClickedSendToArchives(object sender, LinkLabelLinkClickedEventArgs e) {
            if (!IsGroupShared()) { return; }
            // Sending requires a catalog number because it identifies the collection-level record
            // in archives.
            if (ObjectsData.s_Cat_nbr.Trim() == string.Empty) {
                QuickForms.NormalMessage("Catalog Number cannot be blank.");
                return;
            }
            if (DialogResult.Yes == QuickForms.Sure("Are you sure that you want to send data from Catalog Number " +
                 ObjectsData.Cat_nbr.Trim() + " to the Collection Level in the Archives Module?")) {
                if (ObjectsEntities.SendToArchivesQUABEVIK(dataDirectoryInfo)) {
                    QuickForms.NormalMessage("Catalog Nbr " + ObjectsData.Cat_nbr.Trim() + " has been added or updated in the Collection Level in the Archives Module.");
                } else {
                    QuickForms.NormalMessage("Encoutered problem while tranfering information to Archives.");
                }
            }
        }

        private void linkLabel2_LinkClickedGetFromArchives(object sender, LinkLabelLinkClickedEventArgs e) {
            if (!IsGroupShared()) {
                return;
            }
            if (ObjectsData.IsColumnNull("record_id") || ObjectsData.Record_id <= 0) {
                if (ObjectsData.IsColumnNull("record_id") || ObjectsData.Record_id <= 0) {
                    if (DialogResult.Yes == QuickForms.Sure("You must first save this record in order to get data from archives." +
                        Environment.NewLine + "Would you like to save this record in order to continue?")) {
                        if (this.TableModule.DoSave()) {
                            this.TableModule.DoModify(this.CurrentPrimaryKeyValue);
                        } else {
                            return;
                        }
                    } else {
                        return;
                    }
                }
            }
            if (DialogResult.Yes == QuickForms.Sure("Are you sure that you want to get data from Catalog Number " +
                 ObjectsData.Cat_nbr.Trim() + " from the Collection Level in the Archives Module?")) {
                // Controls are rebound only on success, so they show the values pulled from
                // archives. On failure the record is left untouched.
                if (ObjectsEntities.GetFromArchivesQUABEVIK(DataDirectoryInfo)) {
                    BindDataControls();
                    QuickForms.NormalMessage("Catalog Number " + ObjectsData.Cat_nbr.Trim() + " has been updated for this record.");
                } else {
                    QuickForms.NormalMessage("Catalog Number " + ObjectsData.Cat_nbr.Trim() + " does not exist in the Archives data directory.");
                }
            }
        }

        private void linkLabelAccession_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Both the acronym and the number part of the accession number must be present before
            // linking, otherwise the key would be incomplete.
            if (EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc1) ||
                EntitiesInfo.ColumnValueIsEmpty(ObjectsData.Acc3)) {
                QuickForms.NormalMessage("The Accession # is invalid.  It must have an acronym and nonzero number.");
                return;
            }
            // The linked accession record opens editable from Modify, View or PrintPreview, and
            // read-only from any other mode.
            EDataAccessMode editingMode = DataAccessMode == EDataAccessMode.Modify ||
                 DataAccessMode == EDataAccessMode.View ||
                 DataAccessMode == EDataAccessMode.PrintPreview ? EDataAccessMode.Modify :
                 EDataAccessMode.ReadOnly;
            FieldRecordLinker.LinkToRecordByReadablePrimaryKey(ObjectsData.Access_nbr, 
                this.dataDirectoryInfo.Name, ModuleNames.SummaryClassificationQUABEVIK.ToString(), 
                editingMode, null);
        }

        private void linkLabelCenterNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            int iNumber = 0;
            int.TryParse(this.redControlHolderCenterNumber.MainControl.Text, out iNumber);
            if (this.redControlHolderCenterAcronym.MainControl.Text.Trim() == string.Empty ||
                iNumber == 0) {
                QuickForms.NormalMessage("The Center # is invalid.  It must have an acronym and nonzero number.");
                return;
            }
            EDataAccessMode editingMode = DataAccessMode == EDataAccessMode.Modify ||
                DataAccessMode == EDataAccessMode.View ||
                DataAccessMode == EDataAccessMode.PrintPreview ? EDataAccessMode.Modify :
                EDataAccessMode.ReadOnly;
            FieldRecordLinker.LinkToRecordByReadablePrimaryKey(CreateCenterNumber(), this.dataDirectoryInfo.Name,
                ModuleNames.SummaryClassificationQUABEVIK.ToString(), editingMode, null);
        }

        private void linkLabelComponentPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            ISupplementalsViewer isv = FindSupplementalViewer();
            if (isv != null) {
                isv.ViewSupplementals.CurrentType = DataDirectoryInfo.Supplementals[StandardSupps.CulturalResourcesOBDERIO];
                isv.ActivateSupplementalViewer();
            }
        }

        private void linkLabelFiguredSpecimen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            ISupplementalsViewer isv = FindSupplementalViewer();
            if (isv != null) {
                isv.ViewSupplementals.CurrentType = DataDirectoryInfo.Supplementals[StandardSupps.FiguredSpecimens];
                isv.ActivateSupplementalViewer();
            }
        }

        private void quantity_Leave(object sender, EventArgs e) {
            if (itemCount.ReadOnly == true) { return; }
            if (((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue != null) {
                try {
                    this.ObjectsData.Count =
                        Convert.ToDecimal(((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue);
                } catch {
                    ((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue = 0;
                    this.ObjectsData.Count = 0;
                }
                if (Convert.ToInt32(((CalcEdit)quantity.ControlHandler.ControlHandled).EditValue) > 0) {
                    ((CalcEdit)itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    ObjectsData.Obj_cnt = 0;
                }
            }
        }

        private void redControlHolder115_Leave(object sender, EventArgs e) {
            ObjectsData.s_Obj_mem = redControlHolder115.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder116_Leave(object sender, EventArgs e) {
            ObjectsData.s_Obj_mem = redControlHolder116.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder117_Leave(object sender, EventArgs e) {
            ObjectsData.s_Obj_mem = redControlHolder117.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder13_Leave(object sender, EventArgs e) {
            ObjectsData.s_Obj_mem = redControlHolder13.ControlHandler.ControlHandled.Text;
            ResetDescription();
        }

        private void redControlHolder155_Leave(object sender, EventArgs e) {
            SetFiguredSpecimen();
        }

        private void redControlHolder6_Leave(object sender, EventArgs e) {
            SetComponentParts();
        }

    }
}
