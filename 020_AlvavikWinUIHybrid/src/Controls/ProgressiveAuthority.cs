/*
 * Runs the actions of a lookup control. Add, edit and view open the underlying record through
 * FieldRecordLinker in the matching access mode, keyed by the current ID, the directory name and
 * the selected module. Delete removes the focused grid row after a deletion check and a
 * confirmation, then reconnects to reload the list. Security flags are recalculated from the
 * current principal's rights on the directory and lookup table, after the base class applies its
 * own.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    public class ProgressiveAuthority : ProgressiveAuthorityBase
    {
        #region Constructor
        public ProgressiveAuthority()
		{
			InitializeComponent();
        }
        #endregion
        #region Protected members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void Delete()
        {
            // Cleared before any check so this action does not let the control exit immediately; a
            // CurrentId of -1 means no record is current, and nothing more happens.
            AllowImmediateExit = false;

            if (CurrentId == -1)
                return;

            // Records that fail deleteOK are never deleted; the user gets a message instead.
            if (deleteOK())
            {
                if (QuickForms.Sure("Are you sure you want to permanently delete this record from the [" + 
                redStandardLookups.LookUpDescription + "]?") == DialogResult.Yes)
                {
                    // Deletes the row focused in the grid, then reconnects using the authority
                    // field's current value.
                    toFile.Delete(info.DataDirectoryInfo, GridViewControl.GetDataRow(GridViewControl.FocusedRowHandle));
                    connectToFile(AuthorityField.EditValue.ToString());
                }
            }
            else
                QuickForms.NormalMessage("You cannot delete [" + selectedValue + "] from the Lexicon.  Please take the proper steps to remove a term from a Lexicon from the Lexicon screen.");
        }

        protected override void Edit()
        {
            AllowImmediateExit = false;

            if (CurrentId == -1)
                return;
            FieldRecordLinker.LinkToRecordByID(CurrentId, info.DataDirectoryInfo.Name, redStandardLookups.SelectedModule.ToString(), EDataAccessMode.Modify);
        }

        protected override void Add()
        {
            // Add needs no current record: an ID of -1 with Add mode asks the linker for a new
            // one.
            FieldRecordLinker.LinkToRecordByID(-1, info.DataDirectoryInfo.Name, redStandardLookups.SelectedModule.ToString(), EDataAccessMode.Add);
        }

        protected override void View()
        {
            AllowImmediateExit = false;

            if (CurrentId == -1)
                return;
            FieldRecordLinker.LinkToRecordByID(CurrentId, info.DataDirectoryInfo.Name, redStandardLookups.SelectedModule.ToString(), EDataAccessMode.View);
        }
        #endregion
        #region SetSecurity

        public override void SetSecurity()
        {
            // The base settings run first, so these four flags override them; viewing is gated on
            // the ViewSupplemental right.
            base.SetSecurity();
            AddEnabled = RedSecurity.CurrentPrincipal.HasRights(info.DataDirectoryInfo.Name, ESecurityRights.AddRecord, redStandardLookups.TableName);
            EditEnabled = RedSecurity.CurrentPrincipal.HasRights(info.DataDirectoryInfo.Name, ESecurityRights.ModifyRecord, redStandardLookups.TableName);
            ViewEnabled = RedSecurity.CurrentPrincipal.HasRights(info.DataDirectoryInfo.Name, ESecurityRights.ViewSupplemental, redStandardLookups.TableName);
            DeleteEnabled = RedSecurity.CurrentPrincipal.HasRights(info.DataDirectoryInfo.Name, ESecurityRights.DeleteRecord, redStandardLookups.TableName);
        }
        #endregion
        #region ComponentInitialization
        private void InitializeComponent()
        {
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Name = "ProgressiveAuthority";
        }
        #endregion

 		#region Declarations
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
