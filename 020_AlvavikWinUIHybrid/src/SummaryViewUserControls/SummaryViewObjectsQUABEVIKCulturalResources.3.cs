/*
 * Event handlers and helpers for a partial summary view of object records, working on the bound
 * ObjectsData row. Link labels open the linked accession record or a supplemental viewer, and copy
 * data to or from an archives directory that is shared through a table redirect. Other handlers
 * keep dependent fields in step: the four classification levels, the mutually exclusive item count
 * and quantity, and four description editors that share one memo field. Most handlers that react
 * to edits check BindingData first, so filling controls from a loaded record does not start
 * clearing or cascading. Archive transfers need IsGroupShared to pass, and getting data also needs
 * a saved record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using AMS.Profile;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    /// <summary>
    /// View for the Objects table that is partitioned for National Parks.
    /// </summary>
    public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
    {
        /// <summary>
        /// linkLabelAccession_LinkClicked 
        /// </summary>
        private void linkLabelAccession_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Both Acc1 and Acc3 need a value before a link can be built. If either is empty, the
            // user is told why and nothing opens.
            if(EntitiesInfo.ColumnValueIsEmpty(this.ObjectsData.Acc1) || EntitiesInfo.ColumnValueIsEmpty(this.ObjectsData.Acc3))
            {
                QuickForms.NormalMessage("The Accession # is invalid.  It must have an acronym and nonzero number.");
                return;
            }
            // Modify, ReadOnly and SearchReadOnly open the accession record in Modify mode. Any
            // other current mode opens it in Search mode.
            EDataAccessMode editMode = (this.DataAccessMode == EDataAccessMode.Modify ||
                                        this.DataAccessMode == EDataAccessMode.ReadOnly ||
                                        this.DataAccessMode == EDataAccessMode.SearchReadOnly)
                                        ? EDataAccessMode.Modify
                                        : EDataAccessMode.Search;
            // The target is found by its readable key Access_nbr, in the Accessions module of this
            // same data directory.
            ApplicationFramework.FieldRecordLinker.LinkToRecordByReadablePrimaryKey(ObjectsData.Access_nbr, this.dataDirectoryInfo.Name, ModuleNames.Accessions.ToString(), editMode, null);
        }
        private void class1_Leave(object sender, System.EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)class1.MainControl).DoValidate();
            // The editor is validated first so its value is committed, and only then are the
            // controls refreshed from the data.
            this.BindDataControls();
        }
        /// <summary>
        /// Calls base method.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRecordDetailsLoaded(EventArgs e)
        {
            // The base load runs first, so the discipline layout and the figured specimen state
            // are updated from the record that was just loaded.
            base.OnRecordDetailsLoaded(e);
            this.UpdateForDiscipline();
            this.SetFiguredSpecimen();
        }
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Any change to a row of the table reapplies the discipline settings, so the view
            // follows edits as well as loads.
            this.UpdateForDiscipline();
        }
        private void linkLabelComponentPart_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ISupplementalsViewer viewer = this.FindSupplementalViewer();

            // FindSupplementalViewer can return null; in that case the click does nothing.
            if (viewer != null)
            {
                // The Component supplemental type is selected before the viewer is activated, so
                // it opens on that type.
                viewer.ViewSupplementals.CurrentType = this.DataDirectoryInfo.Supplementals[StandardSupps.Component];
                viewer.ActivateSupplementalViewer();
            }
        }

        private void class2_Enter_1(object sender, System.EventArgs e)
        {
            // Classification data for the lower levels is loaded each time the class2 field is
            // entered.
            this.LoadClassData();
        }

        private void class1MainControl_Validated(object sender, System.EventArgs e)
        {
            this.redControlHolder16.ControlHandler.BypassDispose = true;
            // This is skipped while controls are being bound, so loading a record never clears the
            // categories stored with it.
            if (!this.BindingData)
            {
                if (this.ObjectsData != null &&
                this.ObjectsData.RowCount > 0)
                {
                    // originalClass1 holds the trimmed class1 value from the last change. For
                    // example, if class1 goes from "A" to "B", the class2 to class4 editors and
                    // s_Categ_2 to s_Categ_4 are blanked, because the lower levels depend on
                    // class1. Revalidating "A" unchanged clears nothing.
                    if (this.originalClass1 != this.ObjectsData.s_Categ_1.Trim())
                    {
                        this.SetEditValue(this.class2, "");
                        this.SetEditValue(this.class3, "");
                        this.SetEditValue(this.class4, "");
                        if (this.ObjectsData.RowCount > 0)
                        {
                            this.ObjectsData.s_Categ_2 = "";
                            this.ObjectsData.s_Categ_3 = "";
                            this.ObjectsData.s_Categ_4 = "";
                        }
                        // The baseline moves to the new value, so a later validation clears the
                        // lower levels only on a further change.
                        this.originalClass1 = this.ObjectsData.s_Categ_1.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// EnableClassFields 
        /// </summary>
        private void EnableClassFields()
        {
            // Any exception is shown through ShowOutput and is not passed on to the event caller.
            try
            {
                // Enablement is changed only when all four main controls exist.
                if (class1.MainControl != null &&
                    class2.MainControl != null &&
                    class3.MainControl != null &&
                    class4.MainControl != null)
                {
                    string classValue1 = "";
                    string classValue2 = "";
                    string classValue3 = "";
                    // With no rows, all three values stay empty, so class2 to class4 end up
                    // disabled.
                    if (this.ObjectsData.RowCount > 0)
                    {
                        classValue1 = this.Class1MainControl.Text.Trim();
                        classValue2 = this.Class2MainControl.Text.Trim();
                        classValue3 = this.Class3MainControl.Text.Trim();
                    }
                    // Each level is enabled only when every level above it has text. For example,
                    // class1 "X", class2 "" and class3 "Z" give class2 enabled but class3 and
                    // class4 disabled, even though class3 holds text.
                    if (classValue1 == string.Empty)
                    {
                        this.class2MainControl.Enabled = false;
                        this.class3MainControl.Enabled = false;
                        this.class4MainControl.Enabled = false;
                    }
                    else
                    {
                        this.class2MainControl.Enabled = true;
                        if (classValue2 == string.Empty)
                        {
                            this.Class3MainControl.Enabled = false;
                            this.Class4MainControl.Enabled = false;
                        }
                        else
                        {
                            this.Class3MainControl.Enabled = true;
                            if (classValue3 == string.Empty)
                            {
                                this.Class4MainControl.Enabled = false;
                            }
                            else
                            {
                                this.Class4MainControl.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                QuickForms.ShowOutput(ex.ToString(), true);
            }
        }
        /// <summary>
        /// Each change to class2, class3 or class4 recomputes enablement, except while binding,
        /// when the values come from the record rather than the user.
        /// </summary>
        private void class2MainControl_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!this.BindingData)
            {
                this.EnableClassFields();
            }
        }

        private void class3MainControl_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!this.BindingData)
            {
                this.EnableClassFields();
            }
        }

        private void class4MainControl_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!this.BindingData)
            {
                this.EnableClassFields();
            }
        }

        private void linkLabel2_LinkClickedGetFromArchives(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Without a separate archives directory there is nowhere to get data from, and
            // IsGroupShared has already shown the message.
            if (!this.IsGroupShared())
            {
                return;
            }
            if (this.ObjectsData.IsColumnNull("record_id") || this.ObjectsData.Record_id <= 0)
            {
                if (this.ObjectsData.IsColumnNull("record_id") || this.ObjectsData.Record_id <= 0)
                {
                    // A record with a null or non-positive record_id counts as unsaved. The user
                    // must agree to save it; if they decline or the save fails, the transfer
                    // stops.
                    if (DialogResult.Yes == QuickForms.Sure("You must first save this record in order to get data from archives." +
                                                            Environment.NewLine +
                                                            "Would you like to save this record in order to continue?" ))

                    {
                        if(this.TableModule.DoSave())
                        {
                            // After a successful save, the record is reopened in Modify mode by
                            // its primary key, so the transfer goes on against the saved row.
                            this.TableModule.DoModify(this.CurrentPrimaryKeyValue);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else return;
                }
            }

            // The catalog number is shown in the confirmation so the user can see which archive
            // record will be read.
            if (DialogResult.Yes == QuickForms.Sure("Are you sure that you want to get data from Catalog Number " +
                                        this.ObjectsData.Cat_nbr.Trim() + " from the Collection Level in the Archives Module?"))
            {
                // A true result means the data was found and applied, so the controls are rebound
                // to show the new values. False is reported to the user as the catalog number
                // missing from the archives directory.
                if (this.ObjectsEntities.GetFromArchivesQUABEVIK(this.DataDirectoryInfo))
                {
                    this.BindDataControls();
                    QuickForms.NormalMessage("Catalog Number " +
                        this.ObjectsData.Cat_nbr.Trim() + " has been updated for this record.");
                }
                else
                {
                    QuickForms.NormalMessage("Catalog Number " +
                        this.ObjectsData.Cat_nbr.Trim() + " does not exist in the Archives data directory.");
                }
            }
        }

        private bool IsGroupShared()
        {
            // The redirect for the CollectionLevel table names the shared archives directory. A
            // null redirect, or one that points back to this directory, means no sharing is set
            // up.
            DataDirectoryInfo redirect = this.DataDirectoryInfo.Redirects[EntityTableNames.CollectionLevel.ToString()];
            if (redirect == null || redirect == this.DataDirectoryInfo)
            {
                QuickForms.NormalMessage("An Archives data directory is not connected to this Collections Management directory. " +
                                        Environment.NewLine + 
                                        "Go to System Options on the Tools Menu to set up Table Sharing.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// OnDataAccessModeChanged 
        /// </summary>
        /// <param name="ea"></param>
        public override void OnDataAccessModeChanged(System.EventArgs ea)
        {
            // The base handler runs first, and then the archive link labels are set for the new
            // mode.
            base.OnDataAccessModeChanged(ea);

            // Both archive links are enabled only in Modify mode when the current user has Modify
            // rights on "objects". In every other mode both links are disabled.
            if (this.DataAccessMode == EDataAccessMode.Modify)
            {
                if (RedSecurity.CurrentPrincipal.HasRights(this.dataDirectoryInfo.Name, ESecurityRights.Modify, "objects"))
                {
                    this.linkLabel1.Enabled = true;
                    this.linkLabel2.Enabled = true;
                }
                else
                {
                    this.linkLabel2.Enabled = false;
                    this.linkLabel1.Enabled = false;
                }
            }
            else
            {
                this.linkLabel1.Enabled = false;
                this.linkLabel2.Enabled = false;
            }
            if (this.DataAccessMode == EDataAccessMode.SearchReadOnly || this.DataAccessMode == EDataAccessMode.ReadOnly)
            {
                this.linkLabel1.Enabled = false;
                this.linkLabel2.Enabled = false;
            }
        }

        private void linkLabel1_LinkClickedSendToArchives(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!this.IsGroupShared())
            {
                return;
            }
            // The check uses s_Cat_nbr, and the messages show Cat_nbr. The catalog number is the
            // key sent to the archives, so it must not be blank.
            if (this.ObjectsData.s_Cat_nbr.Trim() == string.Empty)
            {
                QuickForms.NormalMessage("Catalog Number cannot be blank.");
                return;
            }
            if (DialogResult.Yes == QuickForms.Sure("Are you sure that you want to send data from Catalog Number " +
                                        this.ObjectsData.Cat_nbr.Trim() + " to the Collection Level in the Archives Module?"))
            {
                // True means the record was added or updated in the archives collection level.
                // False produces a general failure message.
                if (this.ObjectsEntities.SendToArchivesQUABEVIK(dataDirectoryInfo))
                {
                    QuickForms.NormalMessage("Catalog Nbr " +
                        this.ObjectsData.Cat_nbr.Trim() + " has been added or updated in the Collection Level in the Archives Module.");
                }
                else
                {
                    QuickForms.NormalMessage("Encoutered problem while tranfering information to Archives.");
                }
            }
        }
        private void itemCount_Leave(object sender, System.EventArgs e)
        {
            // Nothing is changed when the item count field is read-only.
            if (this.itemCount.ReadOnly) return;

            if (((DevExpress.XtraEditors.CalcEdit)this.itemCount.ControlHandler.ControlHandled).EditValue != null)
            {
                try
                {
                    // A value that cannot be converted resets both the editor and Obj_cnt to 0.
                    this.ObjectsData.Obj_cnt = Convert.ToDecimal(((DevExpress.XtraEditors.CalcEdit)this.itemCount.ControlHandler.ControlHandled).EditValue);
                }
                catch
                {
                    ((DevExpress.XtraEditors.CalcEdit)this.itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    this.ObjectsData.Obj_cnt = 0;
                }
                // Item count and quantity exclude each other. For example, an item count of 3 sets
                // the unit to "EA" and zeroes the quantity and Count. Convert.ToInt32 rounds, so
                // 0.4 becomes 0 and counts as not positive.
                if (Convert.ToInt32(((DevExpress.XtraEditors.CalcEdit)this.itemCount.ControlHandler.ControlHandled).EditValue) > 0)
                {
                    ((Alvavik.WinUIHybrid.CustomEditors.RedLookupEdit)this.storageUnit.ControlHandler.ControlHandled).EditValue = "EA";
                    this.ObjectsData.s_Unit = "EA";
                    ((DevExpress.XtraEditors.CalcEdit)this.quantity.ControlHandler.ControlHandled).EditValue = 0;
                    this.ObjectsData.Count = 0;
                }
                else
                {
                    // With no positive item count, a positive quantity wins and the item count is
                    // zeroed. Any conversion error here is ignored.
                    try
                    {
                        if (Convert.ToInt32(((DevExpress.XtraEditors.CalcEdit)this.quantity.ControlHandler.ControlHandled).EditValue) > 0)
                        {
                            ((DevExpress.XtraEditors.CalcEdit)this.itemCount.ControlHandler.ControlHandled).EditValue = 0;
                            this.ObjectsData.Obj_cnt = 0;
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// This mirrors the item count handler. A positive quantity zeroes the item count, and the
        /// unit is left as it is.
        /// </summary>
        private void quantity_Leave(object sender, System.EventArgs e)
        {
            if (this.itemCount.ReadOnly) return;

            if (((DevExpress.XtraEditors.CalcEdit)this.quantity.ControlHandler.ControlHandled).EditValue != null)
            {
                try
                {
                    this.ObjectsData.Count = Convert.ToDecimal(((DevExpress.XtraEditors.CalcEdit)this.quantity.ControlHandler.ControlHandled).EditValue);
                }
                catch
                {
                    ((DevExpress.XtraEditors.CalcEdit)this.quantity.ControlHandler.ControlHandled).EditValue = 0;
                    this.ObjectsData.Count = 0;
                }
                if (Convert.ToInt32(((DevExpress.XtraEditors.CalcEdit)this.quantity.ControlHandler.ControlHandled).EditValue) > 0)
                {
                    ((DevExpress.XtraEditors.CalcEdit)this.itemCount.ControlHandler.ControlHandled).EditValue = 0;
                    this.ObjectsData.Obj_cnt = 0;
                }
            }
        }

        private void redControlHolder6_Leave(object sender, System.EventArgs e)
        {
            // Component parts are refreshed when the focus leaves this field.
            this.SetComponentParts();
        }
        private void redControlHolder115_Leave(object sender, System.EventArgs e)
        {
            // Four editors show the same s_Obj_mem value. Leaving any of them stores its text in
            // the field, and ResetDescription copies it back to all four.
            this.ObjectsData.s_Obj_mem = redControlHolder115.ControlHandler.ControlHandled.Text;
            ResetDescription();
            
        }
        private void redControlHolder13_Leave(object sender, System.EventArgs e)
        {
            this.ObjectsData.s_Obj_mem = redControlHolder13.ControlHandler.ControlHandled.Text;
            ResetDescription();
            
        }
        private void redControlHolder116_Leave(object sender, System.EventArgs e)
        {
            this.ObjectsData.s_Obj_mem = redControlHolder116.ControlHandler.ControlHandled.Text;
            ResetDescription();
            
        }
        private void redControlHolder117_Leave(object sender, System.EventArgs e)
        {
            this.ObjectsData.s_Obj_mem = redControlHolder117.ControlHandler.ControlHandled.Text;
            ResetDescription();
            
        }

        /// <summary>
        /// All four description editors are overwritten from s_Obj_mem, so an edit in one appears
        /// in the others.
        /// </summary>
        private void ResetDescription()
        {
            redControlHolder115.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
            redControlHolder13.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
            redControlHolder116.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
            redControlHolder117.ControlHandler.ControlHandled.Text = this.ObjectsData.s_Obj_mem;
        }

        private void redLabelCaption1_Click(object sender, EventArgs e)
        {
        }

        private void linkLabelFiguredSpecimen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This works like the component part link, but opens on the FiguredNatives
            // supplemental type.
            ISupplementalsViewer viewer = this.FindSupplementalViewer();

            if (viewer != null)
            {
                viewer.ViewSupplementals.CurrentType = this.DataDirectoryInfo.Supplementals[StandardSupps.FiguredNatives];
                viewer.ActivateSupplementalViewer();
            }
        }
        /// <summary>
        /// redControlHolder19_Leave 
        /// </summary>
        private void redControlHolder19_Leave(object sender, System.EventArgs e)
        {
            // The editor value is copied into Special.s_Spec_25 as a string before the figured
            // specimen state is refreshed, so the refresh sees the new value.
            Special.s_Spec_25 = ((DevExpress.XtraEditors.BaseEdit)redControlHolder19.ControlHandler.ControlHandled).EditValue.ToString();
            this.SetFiguredSpecimen();
        }
    }
}
