/*
 * Hosts a summary view and drives a "modify all" edit through it. The first descendant that is
 * both an IRedDataBindingView and a SummaryViewBase is found by a depth-first search and cached.
 * LoadUserControl shows that view, stores the caller's master value table, merges it into the
 * view, and subscribes to RecordDetailsLoaded so every record load repeats the merge.
 * GetModifyAllDetails reads the resulting values back into a new Hashtable.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Summary description for ModifyAllPanel.
    /// </summary>
    public class ModifyAllPanel : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Cached after the first successful search. A null result is not cached, so later reads
        /// search again.
        /// </summary>
        IRedDataBindingView redDataBindingView = null;

        /// <summary>
        /// Keeps a reference to the caller's table, which is reapplied to the view after every
        /// record load.
        /// </summary>
        Hashtable masterEntityValueInfoHashtable;

        /// <summary>
        /// This is the control to be persisted in the layout directory
        /// there are two: the panel & the tab control.  This one (the panel)
        /// gets selected.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Windows.Forms.Control ModuleWorkingArea
        {
            get { return this; }
        }
        /// <summary>
        /// Returns null when no matching view exists. Otherwise it returns a new table filled by
        /// UpdateModifyAllValues with the arguments true and false.
        /// </summary>
        public Hashtable GetModifyAllDetails()
        {
            if (RedDataBindingView != null)
            {
                Hashtable returnHash = new Hashtable();
                RedDataBindingView.UpdateModifyAllValues(returnHash, true, false);
                return returnHash;
            }
            else
                return null;
        }


        public IRedDataBindingView RedDataBindingView
        {
            get
            {
                if (redDataBindingView == null)
                {
                    redDataBindingView = GetRedDataBindingView(ModuleWorkingArea);
                }
                return redDataBindingView;
            }
        }

        /// <summary>
        /// Pre-order search: the control itself is tested before its children, so the first match
        /// in Controls order wins. The starting control is this panel, which is not a
        /// SummaryViewBase, so the match is always a descendant.
        /// </summary>
        private IRedDataBindingView GetRedDataBindingView(Control control)
        {
            if (control is IRedDataBindingView && control is SummaryViewBase)
                return (IRedDataBindingView)control;
            else
            {
                foreach (Control c in control.Controls)
                {
                    IRedDataBindingView rdbv = GetRedDataBindingView(c);
                    if (rdbv != null)
                        return rdbv;
                }
                return null;
            }
        }

        public void LoadUserControl(Hashtable masterEntityValueInfoHashtable)
        {
            // The view is shown before the master values are stored and merged.
            RedDataBindingView.Show(-1);
            this.masterEntityValueInfoHashtable = masterEntityValueInfoHashtable;
            UpdateUserControl();

            AddRecordLoadedEventHandler();
        }

        /// <summary>
        /// If we don't find a DetailView to bind to then we don't pay attention to record movement inside
        /// it of course.  
        /// </summary>
        /// <returns></returns>
        private bool AddRecordLoadedEventHandler()
        {
            if (RedDataBindingView != null)
            {
                // Removing first keeps a single subscription even when LoadUserControl is called
                // repeatedly. Removing a handler that is not attached has no effect.
                RedDataBindingView.RecordDetailsLoaded -= new EventHandler(ModifyAllPanel_RecordDetailsLoaded);
                RedDataBindingView.RecordDetailsLoaded += new EventHandler(ModifyAllPanel_RecordDetailsLoaded);
                return true;
            }
            else
                return false;
        }

        private void ModifyAllPanel_RecordDetailsLoaded(object sender, EventArgs e)
        {
            UpdateUserControl();
        }

        /// <summary>
        /// Steps run in order: the entity's current values go into a fresh table and are pushed to
        /// the view. Then the master table is filled from the entities and pushed with the final
        /// argument true, and the controls are rebound. Master values are therefore applied after
        /// the record's own values.
        /// </summary>
        private void UpdateUserControl()
        {
            Hashtable newValues = new Hashtable();
            // The fresh table is filled first, so the record's current values are pushed before
            // the master ones.
            RedDataBindingView.Entities.ApplyValues(newValues, false);
            RedDataBindingView.UpdateModifyAllValues(newValues, false, false);
            RedDataBindingView.Entities.ApplyValues(masterEntityValueInfoHashtable, false);
            RedDataBindingView.UpdateModifyAllValues(masterEntityValueInfoHashtable, false, true);
            RedDataBindingView.BindDataControls();
        }

        public ModifyAllPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // ModifyAllPanel
            // 
            this.Name = "ModifyAllPanel";
            this.Size = new System.Drawing.Size(176, 208);

        }
        #endregion
    }
}
