/*
 * Binds a cultural-resources object record to its summary view controls and keeps the category
 * pickers consistent with the record's category values. BindDataControls settles how the fourth
 * category control works, runs the base binding, hooks row-change events, enables the tab for the
 * record's discipline, applies edit rights and loads the catalog and accession number controls
 * once. It then copies their numbers into the record. ResolveCompositeIssue and BindDataControls
 * can call each other; the binding flag stops that cycle after one round. The controlsLoaded and
 * lastRecordType fields carry state between calls, so later calls do less than the first.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraEditors.Controls;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Reports;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
    {
    /// <summary>
    /// Summary view UI for Cultural Resources.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A summary view user interface, Summary View, is the primary user interface (UI) used in human data entry data processing.
    /// </para>
    /// <para>
    /// A Summary View usually has four primary compoents...
    /// </para>
    /// </remarks>
    public partial class SummaryViewObjectsQUABEVIKCulturalResources : SummaryViewObjectsBase
        {
        #region Properties...
        #endregion

        #region Methods...

        #region BindDataControls
        /// <summary>
        /// Handle binding between data and controls.
        /// </summary>
        /// <remarks>
        /// Refine for Cultural Resources to handle a category composite.
        /// </remarks>
        public override void BindDataControls()
            {
            try
                {
                #region Enforce Control to Field Metadata Connection
                IPseudoFieldMetadata rf = class2.FieldMetadata;
                #endregion
                }
            catch (Exception exc)
                {
                // Any failure while reading the field metadata is published and binding still goes
                // on.
                ExceptionManager.Publish(exc);
                }

            // Runs only when a record is present, because the category fields are read straight
            // from the current row. Binding is true so that ResolveCompositeIssue does not call
            // back into this method.
            if (this.ObjectsData != null && this.ObjectsData.RowCount > 0)
                {
                ResolveCompositeIssue(    //... Set up cmp2 for correct grouping.
                    //... Ex. ARCHEOLOGY>>COMPOSITE
                    ((_objects)ObjectsData).s_Categ_1
                    , ((_objects)ObjectsData).s_Categ_3
                    , true
                    );
                }

            // Base binding runs after class4's field type is settled, so class4 is bound with the
            // type chosen above.
            base.BindDataControls();

            SetupDisciplineEvents();
            UpdateForDiscipline();

            // Without Edit rights on "objects" in this data directory, the photo and document edit
            // links are disabled. Nothing here enables them again.
            if (!RedSecurity.CurrentPrincipal.HasRights(                   //... Based on user rights, enable/disable controls.
                DataDirectoryInfo.Name
                , ESecurityRights.Edit
                , "objects"
                ))
                {

                linkLabel2.Enabled = false; //... Edit Photos
                linkLabel1.Enabled = false; //... Edit Documents
                }

            // The catalog and accession controls are loaded once per view instance. Later calls
            // skip this block because controlsLoaded stays true.
            if (DataDirectoryInfo != null && !this.controlsLoaded)
                {
                catalogNumber1.LoadUserControl(
                    this.redDataBinding1
                    , this.ObjectsData
                    , this.DataDirectoryInfo
                    , this.DataAccessMode
                    );
                accessionNumber1.LoadUserControl(
                    this.redDataBinding1
                    , this.ObjectsData
                    , this.DataDirectoryInfo
                    , this.DataAccessMode
                    );

                this.controlsLoaded = true;
                }

            #region If a Catalog User Control.
            if (this.catalogNumber1 != null)
                {

                // Resets the catalog control and copies its number into the record. Any exception
                // from either step is swallowed, so binding goes on.
                try
                    {
                    catalogNumber1.ResetValues();
                    ((_objects)this.ObjectsData).s_Cat_nbr = catalogNumber1.Cat_Nbr;
                    }
                catch
                    {
                    }
                }
            #endregion

            #region If an Accession User Control.
            if (this.accessionNumber1 != null)
                {

                // ResetValues runs outside the try, so only the copy of the accession number into
                // the record is guarded.
                accessionNumber1.ResetValues();

                try
                    {
                    ((_objects)this.ObjectsData).s_Access_nbr = accessionNumber1.Access_Nbr;
                    }
                catch
                    {
                    }
                }
                #endregion

            else
                {
                #region ... if the User Control doesn't exist, but the master is...
                if (this.Entities.MasterEntity is AccessionsData
                    )
                    {
                    if (this.Entities.MasterEntity.DefaultView != null
                        )
                        {
                        ((_access)(AccessionsData)this.Entities.MasterEntity).s_Access_nbr = accessionNumber1.Access_Nbr;

                        }
                    }
                #endregion
                }

            }
        #endregion

        #region LoadClassData
        /// <summary>
        /// Setup lexicon for classification data.
        /// </summary>
        protected void LoadClassData()
            {
            #region ...LoadClassData
            // Refreshes the category lexicons as a cascade: class2 is filtered by category 1,
            // class3 by category 2, and class4 through ResolveCompositeIssue using categories 1
            // and 3. Errors are shown in an output window rather than passed up.
            try
                {
                // Nothing is refreshed until all four category controls have their main control.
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
                // With no rows, all three keys stay empty, so the check below returns before any
                // lexicon is touched.
                if (this.ObjectsData.RowCount > 0)
                    {
                    c1 = ((_objects)ObjectsData).s_Categ_1.Trim();
                    c2 = ((_objects)ObjectsData).s_Categ_2.Trim();
                    c3 = ((_objects)ObjectsData).s_Categ_3.Trim();
                    }

                #region Class2 RefreshData by class1 value
                // Each stage stops at the first empty key. With c1 "ETHNOLOGY" and c2 empty, only
                // class2 is refreshed and class3 and class4 keep their current lists.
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
                // Keys are trimmed and upper-cased here because ResolveCompositeIssue compares
                // exact, case-sensitive strings. Binding is false, so a change of class4 type
                // rebinds the view.
                ResolveCompositeIssue(c1.Trim().ToUpper(), c3.Trim().ToUpper(), false);  //... Ex. Archeology and Composite, which should actually be Material.

                #endregion

                #endregion

                #endregion
                }
            catch (Exception exc)
                {

                QuickForms.ShowOutput(exc.ToString(), true);
                }
            #endregion
            }

        #endregion

        #region ResolveCompositeIssue
        /// <summary>
        /// Resolve the handling of class 3 as a composite.
        /// </summary>
        /// <param name="class1string" />
        /// <param name="class3string" />
        /// <param name="binding">True if triggered by BindData() overload.</param>
        /// <remarks>
        /// If the first category is 'ARCHEOLOGY' with a composite class 3, class 4 takes free-form text.
        /// Otherwise class 4 uses a lexicon view, 'ETHNOLOGY-MATERIAL' for 'ETHNOLOGY'.
        /// </remarks>
        protected void ResolveCompositeIssue(string class1string, string class3string, bool binding)
            {
            // Decides class4's input type from categories 1 and 3. For example, "ARCHEOLOGY" with
            // "COMPOSITE" makes class4 free-form text. "ETHNOLOGY" with "TEXTILE" keeps the
            // lexicon type and loads the "ETHNOLOGY-MATERIAL" list. "HISTORY" with "TOOLS" loads
            // the "TOOLS" list.
            if (class1string == "ARCHEOLOGY" && class3string == "COMPOSITE")
                {
                #region If need a free-form text view on class 4.
                // The type is only set, and the view only rebound, when it actually changes.
                // Repeat calls with the same categories do nothing here.
                if (class4.OverRideType != ERedFieldType.FreeFormText
                    )
                    {
                    class4.OverRideType
                        = ERedFieldType.FreeFormText;
                    // When called from LoadClassData, the controls are rebound so the new type
                    // takes effect, and focus moves to class4. When called from BindDataControls,
                    // binding is already under way, so rebinding here would start the cycle again.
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

                // With category 3 empty, class4 still gets the lexicon type, but its list is left
                // unfiltered.
                if (class3string.Trim() == String.Empty)
                    {
                    return;
                    }

                RedSubLexicon rsl = this.GetRedSubLexicon(class4);
                // The lexicon is only refreshed when class4's handler is a RedSubLexicon.
                if (rsl != null
                    )
                    {

                    // Ethnology records always use the shared material list, whatever category 3
                    // holds.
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
        #endregion

        #region GetRedSubLexicon
        /// <summary>
        /// Extrat control handler RedSubLexicon from controller object.
        /// </summary>
        /// <param name="holder">RedControlHolder</param>
        /// <returns>RedSubLexicon</returns>
        protected RedSubLexicon GetRedSubLexicon(RedControlHolder holder)
            {
            // The as-cast yields null when the holder's handler is some other kind, and no
            // exception is raised.
            return holder.ControlHandler as RedSubLexicon;
            }
        #endregion

        #region SetEditValue
        /// <summary>
        /// Extrats control handler TextEdit from controller object and inputs and validates String to EditValue.
        /// </summary>
        /// <param name="holder">
        /// RedControlHolder
        /// </param>
        /// <param name="stringValue">
        /// Value to assign.
        /// </param>
        protected void SetEditValue(RedControlHolder holder, string stringValue)
            {
            // Sets the text and then validates it at once, so the value goes through the editor's
            // validation instead of waiting for focus to leave.
            TextEdit te = holder.MainControl as TextEdit;
            te.EditValue = stringValue;
            te.DoValidate();
            }

        #endregion

        #region SetupDisciplineEvents
        /// <summary>
        /// Setup events required to synchronize disciplines.
        /// </summary>
        private void SetupDisciplineEvents()
            {
            if (ObjectsData.DefaultView != null)
                {
                // Removing the handler before adding it keeps exactly one subscription, even
                // though BindDataControls runs this on every bind. Removing a handler that was
                // never added does nothing.
                ObjectsData.DefaultView.Table.RowChanged
                    -= new DataRowChangeEventHandler(Table_RowChanged);
                ObjectsData.DefaultView.Table.RowChanged
                    += new DataRowChangeEventHandler(Table_RowChanged);
                }
            }
        #endregion

        #region GetRecordType
        /// <summary>
        /// Uses the class1 and class4 texts the user can see while class1 holds text, so the type
        /// follows unsaved edits. Otherwise it falls back to the record type of the data directory.
        /// </summary>
        public string GetRecordType()
            {
            if (!RedString.Empty(this.class1.ControlHandler.ControlHandled.Text)
                )
                {
                return
                    Entities.ObjectsEntities.GetRecordType(
                    this.class1.ControlHandler.ControlHandled.Text
                    , this.class4.ControlHandler.ControlHandled.Text
                    );

                }

            return
                ObjectsEntities.GetRecordType(this.DataDirectoryInfo);
            }
        #endregion

        #region UpdateForDiscipline
        private void UpdateForDiscipline()
            {
            // Tab states are recomputed only when the record type differs from the last one seen.
            // A later bind with the same type leaves the tabs as they are.
            string curType = this.GetRecordType();
            if (lastRecordType != curType
                )
                {
                // A newly added row counts as an existing record, so a new record still gets its
                // discipline tab.
                bool recordExists =
                    this.ObjectsData.RowCount > 0
                    || this.ObjectsData.RowState() == System.Data.DataRowState.Added
                    ; //... Need this for new records.

                // At most one discipline tab is enabled. For example, type "ARCHIVES" with a row
                // present enables only the archives tab. An unmatched type or no record disables
                // all four.
                tabPageArcheology.PageEnabled =
                    recordExists
                    && curType == "ARCHEOLOGY"
                    ;
                tabPageArchives.PageEnabled =
                    recordExists
                    && curType == "ARCHIVES"
                    ;
                tabPageEthnology.PageEnabled =
                    recordExists
                    && curType == "ETHNOLOGY"
                    ;
                tabPageHistory.PageEnabled =
                    recordExists
                    && curType == "HISTORY"
                    ;

                lastRecordType = curType;
                }
            }

        #endregion


        #region Dispose
        /// <summary>
        /// Any clean up for Dispose.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
            {
            // Designer components are released only on an explicit dispose, not from a finalizer,
            // and the base class then frees the rest.
            if (disposing && (this.components != null))
                {
                this.components.Dispose();
                }
            base.Dispose(disposing);
            }
        #endregion



        #endregion
        }
    }
