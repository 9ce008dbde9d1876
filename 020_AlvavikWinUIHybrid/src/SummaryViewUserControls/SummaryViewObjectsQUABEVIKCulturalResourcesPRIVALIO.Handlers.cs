using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Reports;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraTab;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System;

// The event handlers and helpers that the designer pieces of SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO wire up; none of its pieces
// declares them. They are taken over from SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO.3.cs, SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO.Handlers.cs, whose form this is a version of.
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesPRIVALIO
    {
        protected RedSubLexicon GetRedSubLexicon(RedControlHolder holder)
            {
            // This returns null when the holder's handler is not a RedSubLexicon.
            return holder.ControlHandler as RedSubLexicon;
            }

        protected void LoadClassData()
            {
            #region ...LoadClassData
            try
                {
                // If any of the four class controls has no main control yet, loading ends without
                // doing anything.
                if (this.class1.MainControl ==
                    null
                    || this.class2.MainControl == null
                    || this.class3.MainControl == null
                    || this.class4.MainControl == null
                    )
                    {
                    return;
                    }
                //... _objects ObjectsData.Rowcount might be lagging or temporarily empty...
                string c1 = string.Empty;
                string c2 = string.Empty;
                string c3 = string.Empty;
                // When there are no rows, c1 to c3 stay empty, so the method returns at the first
                // check and no term list is refreshed.
                if (this.ObjectsData.RowCount > 0)
                    {
                    c1 = ((_objects)ObjectsData).s_Categ_1.Trim();
                    c2 = ((_objects)ObjectsData).s_Categ_2.Trim();
                    c3 = ((_objects)ObjectsData).s_Categ_3.Trim();
                    }

                #region Class2 RefreshData by class1 value
                // Each level's term list is filtered by the value of the level above. A blank
                // level stops the cascade and leaves the lower lists unchanged. For example, c1 =
                // "HISTORY" with c2 = "" refreshes only the class 2 list.
                if (c1 == string.Empty)
                    {
                    return;
                    }

                #region Resolve c1 to view.

                RedSubLexicon rsl2 = this.GetRedSubLexicon(class2);
                rsl2.RefreshData(c1);

                #endregion


                #region ...class3.RefresData by class3
                if (c2 == string.Empty)
                    {
                    return;
                    }

                #region Resolve c2 to view.

                RedSubLexicon rsl3 = this.GetRedSubLexicon(class3);
                rsl3.RefreshData(c2);

                #endregion

                #endregion

                #region ...class4.RefresData by composite c1 and c2...

                #region Resolve c1 & c3 to view.

                if (c3 == string.Empty)
                    {
                    return;
                    }
                // The values are upper-cased so they match the upper-case names compared in
                // ResolveCompositeIssue.
                ResolveCompositeIssue(c1.Trim().ToUpper(), c3.Trim().ToUpper(), false);  //... Ex. Archeology and Composite, which should actually be Material.

                #endregion

                #endregion

                #endregion
                }
            catch (Exception exc)
                {

                // Errors here are shown to the user instead of being published, and the remaining
                // lists stay as they were.
                QuickForms.ShowOutput(exc.ToString(), true);
                }
            #endregion
            }

        private void ResetDescription() {
            redControlHolder115.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder13.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder116.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
            redControlHolder117.ControlHandler.ControlHandled.Text = ObjectsData.s_Obj_mem;
        }

        protected void ResolveCompositeIssue(string class1string, string class3string, bool binding)
            {
            // The comparison is exact and case-sensitive. LoadClassData upper-cases both strings
            // before calling here, but BindDataControls passes the stored category values as they
            // are.
            if (class1string == "ARCHEOLOGY" && class3string == "COMPOSITE")
                {
                #region If need a free-form text view on class 4.
                if (class4.OverRideType != ERedFieldType.FreeFormText
                    )
                    {
                    class4.OverRideType
                        = ERedFieldType.FreeFormText;
                    // With binding true, BindDataControls is already running, so the new field
                    // type is only recorded. Otherwise a full rebind applies it. That rebind calls
                    // back here with binding true, and since OverRideType already matches, no
                    // further rebind follows.
                    if (!binding)
                        {
                        BindDataControls();
                        class4.Select();
                        }
                    }
                #endregion
                }
            else
                {
                #region ... else normal Category 4 with correct lexicon view
                if (class4.OverRideType != ERedFieldType.UpperAlphaUnderbarNumeric
                    )
                    {
                    class4.OverRideType
                        = ERedFieldType.UpperAlphaUnderbarNumeric;
                    if (!binding)
                        {
                        BindDataControls();
                        class4.Select();

                        }
                    }

                // A blank class 3 still resets class 4 to the lexicon field type above, but leaves
                // its term list as it was.
                if (class3string.Trim() == String.Empty)
                    {
                    return;
                    }

                // This is null when the class 4 handler is not a RedSubLexicon, and then the term
                // list is left alone.
                RedSubLexicon rsl = this.GetRedSubLexicon(class4);
                if (rsl != null
                    )
                    {

                    // For ETHNOLOGY, class 4 always uses the ETHNOLOGY-MATERIAL view, whatever
                    // class 3 holds.
                    if (class1string == "ETHNOLOGY"
                        )
                        {
                        rsl.RefreshData("ETHNOLOGY-MATERIAL");
                        return;
                        }

                    rsl.RefreshData(class3string);
                    }
                #endregion
                }

            }

        public void SetComponentParts()
        {
            // The value is read through the holder's handled control as a BaseEdit. The cast
            // assumes the holder always wraps a DevExpress editor.
            if ((((DevExpress.XtraEditors.BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue == null) || (((DevExpress.XtraEditors.BaseEdit)redControlHolder6.ControlHandler.ControlHandled).EditValue.ToString().Replace("-", "").Trim() == string.Empty))
            {
                this.linkLabelComponentPart.Enabled = false;
                TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                return;
            }

            this.linkLabelComponentPart.Enabled = true;
            TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
        }

        public void SetFiguredSpecimen()
        {
            bool FiguredSpecimenAvailable = false;
            try
            {
                if (Special.s_Spec_25.ToLower() == "y")
                {
                    FiguredSpecimenAvailable = true;
                }
            }
            catch { }

            if (!FiguredSpecimenAvailable)
            {
                this.linkLabelFiguredSpecimen.Enabled = false;
                TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                return;
            }

            this.linkLabelFiguredSpecimen.Enabled = true;
            TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
        }

        private void class1_Leave(object sender, EventArgs e) {
            ((TextEdit)class1.MainControl).DoValidate();
            BindDataControls();
        }

        private void class2_Enter_1(object sender, EventArgs e) {
            this.LoadClassData();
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

    
        /// <summary>
        /// MATERIAL and the SPEC_3, 4, 5, 6 and 17 fields: the edit is validated into the record
        /// when the field is validated, as class1_Leave validates the class edit.
        /// </summary>
        private void ValidateHolderEdit(object sender)
        {
            RedControlHolder holder = sender as RedControlHolder;
            if (holder != null && holder.MainControl != null)
                holder.MainControl.DoValidate();
        }

        private void redControlHolder27_Validating(object sender, System.ComponentModel.CancelEventArgs e) { ValidateHolderEdit(sender); }
        private void redControlHolder77_Validating(object sender, System.ComponentModel.CancelEventArgs e) { ValidateHolderEdit(sender); }
        private void redControlHolder78_Validating(object sender, System.ComponentModel.CancelEventArgs e) { ValidateHolderEdit(sender); }
        private void redControlHolder79_Validating(object sender, System.ComponentModel.CancelEventArgs e) { ValidateHolderEdit(sender); }
        private void redControlHolder80_Validating(object sender, System.ComponentModel.CancelEventArgs e) { ValidateHolderEdit(sender); }
        private void redControlHolder83_Validating(object sender, System.ComponentModel.CancelEventArgs e) { ValidateHolderEdit(sender); }
}
}
