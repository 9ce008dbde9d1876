/*
 * Runs the cultural-resources objects summary view. It masks the center acronym, subfield and
 * number editors, and enables the component-part and figured-specimen links from a special
 * setting. It binds the data controls and enables only the discipline tab that matches the current
 * record type. It also reloads linked category lexicons in order: category one feeds the second
 * field's list, category two the third, and category three the fourth. The fourth field switches
 * between memo and single-line text, and a type change rebinds the controls. The binding code
 * hooks row changes and compares against lastRecordType, so each record-type change is handled
 * once.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using MyGeneration.dOOdads;


using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using AMS.Profile;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResourcesWELVIREX : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewObjectsBase
    {
        protected  void  SetupCenterNumberTextFields()
        {
            // The error provider is tied to this control and set to show its icon without
            // blinking.
            CenterSub3ErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            CenterSub3ErrorProvider.ContainerControl = this;

            TextEdit CountryAcronymTextEdit = redControlHolderCenterAcronym.MainControl as TextEdit;

            if (CountryAcronymTextEdit != null)
            {
                CountryAcronymTextEdit.Properties.Mask.EditMask = @">LLLL";
                CountryAcronymTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
                CountryAcronymTextEdit.Properties.Mask.PlaceHolder = '\u0020';
                // Clicking the empty acronym field puts the caret at the start, so typing fills
                // the mask from its first position.
                CountryAcronymTextEdit.Click += new EventHandler(CenterSubfield1TextEdit_Click);
            }

            TextEdit centerSubfield2TextEdit = redControlHolderCenterSubfield2.MainControl as TextEdit;

            if (centerSubfield2TextEdit != null)
            {
                // One character only: the RegEx mask accepts a single upper-case letter or a
                // hyphen.
                centerSubfield2TextEdit.Properties.MaxLength = 1;
                centerSubfield2TextEdit.Properties.Mask.MaskType = MaskType.RegEx;
                centerSubfield2TextEdit.Properties.Mask.EditMask = "[A-Z]|\\-";
            }

            TextEdit centerNumberTextEdit = redControlHolderCenterNumber.MainControl as TextEdit;

            if (centerNumberTextEdit != null)
            {
                // Only allow digits.
                centerNumberTextEdit.Properties.Mask.MaskType = MaskType.RegEx;
                // One or more digits, so letters and signs cannot be typed.
                centerNumberTextEdit.Properties.Mask.EditMask = @"\d+";
            }
        }

        private void CenterSubfield1TextEdit_Click(object sender, EventArgs e)
        {
            // The caret is moved only when the field holds nothing but blanks; a filled field
            // keeps the selection the user clicked.
            if (redControlHolderCenterAcronym.MainControl.Text.Trim() == string.Empty)
            {
                (redControlHolderCenterAcronym.MainControl as TextEdit).SelectionStart = 0;
                (redControlHolderCenterAcronym.MainControl as TextEdit).SelectionLength = 0;
            }
        }

        public void SetComponentParts()
        {
            bool ComponentParts = false;

            try
            {
                // Any exception while reading the setting leaves ComponentParts false, so the link
                // stays disabled; "Y" or "y" enables it.
                if (Special.s_Spec_25.ToLower() == "y")
                {
                    ComponentParts = true;
                }
            }
            catch {}

            if (!ComponentParts)
            {
                linkLabelComponentPart.Enabled = false;
                // Supplementals are refreshed on both paths, so the viewer reflects the new link
                // state either way.
                TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                return;
            }
            linkLabelComponentPart.Enabled = true;

            TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
        }

        public void SetFiguredSpecimen()
        {
            try
            {
                // A null setting or anything other than "y" disables the link; an exception is
                // swallowed, leaving the link and supplementals unchanged.
                if ((Special.Spec_25 == null) || (Special.Spec_25.ToLower() != "y"))
                {
                    linkLabelFiguredSpecimen.Enabled = false ;
                    TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
                    return;
                }
                linkLabelFiguredSpecimen.Enabled = true ;

                TableModule.SupplementalsViewer.ViewSupplementals.RefreshSupplementals();
            }
            catch (Exception)
            {
            }
        }
        public override void BindDataControls()
        {
            try
            {
                IPseudoFieldMetadata m = class2.FieldMetadata;
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e);
            }

            base.BindDataControls();

            // Events are hooked before the tab update so later row changes are caught; the hook is
            // detached first because this method can run again.
            SetupDisciplineEvents();
            UpdateForDiscipline();

            // Without ADStructureView rights on "objects" for this directory, both link labels are
            // disabled after binding.
            if (!RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.ADStructureView, "objects"))
            {
                linkLabel2.Enabled = false;
                this.linkLabel1.Enabled = false;
            }
        }

        protected void LoadClassData()
        {
            try
            {
                // Nothing loads unless all four holders have controls created.
                if (class1.MainControl != null &&
                    class2.MainControl != null &&
                    class3.MainControl != null &&
                    class4.MainControl != null)
                {
                    string class1string = String.Empty;
                    string class2string = String.Empty;
                    string class3string = String.Empty;

                    // With no rows all three stay empty, so the method returns at the first check.
                    if (ObjectsData.RowCount > 0)
                    {
                        class1string = ObjectsData.s_Categ_1.Trim();
                        class2string = ObjectsData.s_Categ_2.Trim();
                        class3string = ObjectsData.s_Categ_3.Trim();
                    }

                    // Each level needs the one above it: an empty category stops the chain, and a
                    // non-empty one refreshes the next field's list.
                    if (class1string == String.Empty) return;
                    {// We are allowing class1string to be first, it has to be something.
                        RedSubLexicon class1handler = GetRedSubLexicon(class2);
                        class1handler.RefreshData(class1string);
                    }

                    if (class2string == String.Empty) return;
                    {// We are allowing class2string to be second, it has to be something.
                        RedSubLexicon class2handler = GetRedSubLexicon(class3);
                        class2handler.RefreshData(class2string);
                    }

                    if (class3string == String.Empty) return;
                    {
                        // Only categories one and three decide the fourth field; for "Archeology"
                        // and "Composite" the upper-cased values pick the memo type.
                        ResolveCompositeIssue(
                            class1string.Trim().ToUpper(),
                            class3string.Trim().ToUpper(), false
                        );
                    }


                }
            }
            catch
                (Exception e)
            {
                QuickForms.ShowOutput(e.ToString(), true);
            }

        }
        protected  void  ResolveCompositeIssue(
            string class1string,
            string class3string, bool binding)
        {
            // Archeology with Composite makes the fourth field a memo and skips any lexicon
            // refresh; every other pair makes it single-line text with a category-three list.
            if (class1string == "ARCHEOLOGY"
                &&
                class3string == "COMPOSITE")
            {
                // Handle archeology, the  only issue for the moment.

                if (class4.OverRideType != ERedFieldType.Memo)
                {
                    class4.OverRideType = ERedFieldType.Memo;

                    // With binding true, only the type is changed; otherwise the controls are
                    // rebound so the new type takes effect and the fourth field gets focus.
                    if (!binding)
                    {
                        BindDataControls();
                        class4.Select();
                    }
                }
                return;
            }


            if (class4.OverRideType != ERedFieldType.SingleLineText)
            {
                class4.OverRideType = ERedFieldType.SingleLineText;

                if (!binding)
                {
                    BindDataControls();
                    class4.Select();
                }
            }

            // This guard matters for callers that pass an empty category three; the field type is
            // already set by this point.
            if (class3string.Trim() == string.Empty) return;
            {
                RedSubLexicon class3handler = GetRedSubLexicon(class4);


                if (class3handler != null)
                {
                    if (class1string == "ETHNOLOGY")
                    {
                        // Ethnology uses one fixed list whatever category three says, so
                        // "ETHNOLOGY"/"Textile" loads "ETHNOLOGY-MATERIAL".
                        class3handler.RefreshData("ETHNOLOGY-MATERIAL");
                    }
                    else
                    {
                        class3handler.RefreshData(class3string);
                    }
                }
            }

        }
        protected RedSubLexicon GetRedSubLexicon(RedControlHolder holder)
        {
            // The "as" cast gives null when the handler is a different type, which
            // ResolveCompositeIssue checks before use.
            return holder.ControlHandler as RedSubLexicon;
        }
        protected void SetEditValue(RedControlHolder holder, string stringValue)
        {
            (holder.MainControl as TextEdit).EditValue = stringValue;
            (holder.MainControl as TextEdit).DoValidate();
        }
        private void SetupDisciplineEvents()
        {
            if (this.ObjectsData.DefaultView != null)
            {
                this.ObjectsData.DefaultView.Table.RowChanged -= new DataRowChangeEventHandler(Table_RowChanged);
                // Removing before adding keeps exactly one subscription however many times binding
                // runs.
                this.ObjectsData.DefaultView.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged); 
            }
        }

        public string GetRecordType()
        {
            // A non-blank category one takes precedence: the type comes from the first and fourth
            // fields' text; otherwise it comes from the data directory.
            if (!RedString.Empty(this.class1.ControlHandler.ControlHandled.Text))
            {
               return ObjectsEntities.GetRecordType( // from here we can bypass the Originals for object
                    this.class1.ControlHandler.ControlHandled.Text,
                    this.class4.ControlHandler.ControlHandled.Text); 
            }

            return ObjectsEntities.GetRecordType(dataDirectoryInfo);
        }
        private void UpdateForDiscipline()
        {
            string recordType = GetRecordType();

            // Tabs are touched only when the record type changes from the last one applied.
            if (lastRecordType != recordType)
            {
                // A newly added row counts as data even before it is saved.
                bool anyRows = this.ObjectsData.RowCount > 0 || this.ObjectsData.RowState() == DataRowState.Added;

                // At most one tab is enabled: for example "HISTORY" with one row enables only
                // History, and with no rows all four are disabled.
                this.tabPageArcheology.PageEnabled = anyRows && (recordType == "ARCHEOLOGY");
                this.tabPageArchives.PageEnabled = anyRows && (recordType == "ARCHIVES");
                this.tabPageEthnology.PageEnabled = anyRows && (recordType == "ETHNOLOGY");
                this.tabPageHistory.PageEnabled = anyRows && (recordType == "HISTORY");

                this.lastRecordType = recordType;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on an explicit dispose, before
            // the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
