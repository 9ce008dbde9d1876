/*
 * Base module that shows and edits one database row at a time and lets the user step through the
 * primary keys of a related list. SetModuleInfomation starts a timer whose first tick loads the
 * record named by the activating form, reapplies any autosave mode and saves the form's original
 * data. Navigation works on the TableModuleSingleRecordInfo held as TableModuleInfo:
 * AllVisiblePrimaryKeyValues is the ordered key list and CurrentPrimaryKeyIndex is the position in
 * it. The CurrentPrimaryKeyValue setter keeps that position in step through
 * DetermineCurrentPrimaryKeyIndex. UpdateActions shows the four navigation actions only when
 * RelatedListModule is set and enables them from IsFirstRecord and IsLastRecord.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;


namespace Alvavik.WinUIHybrid.Modules
{
	/// <summary>
    /// “SingleRecordModule” displays data from a single row of a single database ¯ and
    /// allows the right user to insert, update and delete that row’s data.
	/// </summary>
	public class SingleRecordModule : TableModuleBase, ISingleRecordModule
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Defers the record load until after SetModuleInfomation has returned and the message loop
		/// has run. The Tick handler stops the timer at once, so each Start leads to one load after
		/// the default interval.
		/// </summary>
		private System.Windows.Forms.Timer timerLoadRecord;
        /// <summary>
        /// When null, UpdateActions hides the navigation actions and leaves their enabled state
        /// untouched.
        /// </summary>
        private ListModuleBase relatedListModule;

		public SingleRecordModule()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public TableModuleSingleRecordInfo SingleRecordModuleInfo
        {
            // The as cast yields null when TableModuleInfo is some other info type; IsFirstRecord
            // and IsLastRecord then both report true.
            get { return this.TableModuleInfo as TableModuleSingleRecordInfo; }
        }

        public ListModuleBase RelatedListModule
        {
            get { return relatedListModule; }
            set { relatedListModule = value; }
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
		}

        protected override void RegisterActions()
        {
            base.RegisterActions();

            // Registers the navigation actions by name; UpdateActions later looks them up by these
            // same names to show, hide, enable or disable them.
            RedActions.AddSupportedAction("NextRecord", this.DoNext);
            RedActions.AddSupportedAction("PreviousRecord", this.DoPrevious);
            RedActions.AddSupportedAction("FirstRecord", this.DoFirst);
            RedActions.AddSupportedAction("LastRecord", this.DoLast);
        }

        public override void SetModuleInfomation(ModuleInfoBase moduleInfo)
        {
            base.SetModuleInfomation(moduleInfo);

            // The record is not loaded here. Starting the timer pushes the load to the first Tick,
            // after the module info has been stored by the base call.
            this.timerLoadRecord.Start();
        }

        public override DataEntryPanelBase DataEntryPanel
        {
            // Removes the old panel from Controls before the new one is stored, so this setter
            // leaves at most one of its panels in the control tree. Assigning null only removes
            // the current panel.
            set
            {
                if (this.dataEntryPanel != null)
                    this.Controls.Remove(this.dataEntryPanel as Control);

                this.dataEntryPanel = value;

                if (this.dataEntryPanel != null)
                {
                    // Fill docking combined with BringToFront makes the panel the last child to be
                    // docked, so it takes whatever space the other docked children leave.
                    this.dataEntryPanel.Dock = DockStyle.Fill;
                    this.Controls.Add(this.dataEntryPanel);
                    this.dataEntryPanel.BringToFront();
                }
            }
        }

        public override void DoRefresh(bool refreshOnlyChangesIfPossible)
        {
            base.DoRefresh(refreshOnlyChangesIfPossible);

            // Summary views built by SummaryViewViewDesigner have their format reloaded after the
            // base refresh has updated the data.
            if (this.MainRedView is SummaryViewViewDesigner)
                ((SummaryViewViewDesigner)this.MainRedView).SummaryViewer.ReloadFormat(true);
        }

        protected override void LoadRecordDetails()
        {
            base.LoadRecordDetails();

            // The caption and resize hook apply only when the activator is a ModuleFormWithMenu;
            // other activators skip both.
            ModuleFormWithMenu frame = this.ModuleActivator as ModuleFormWithMenu;

            if (frame != null)
            {
                try
                {
                    // Unsubscribing before subscribing keeps exactly one handler, even though
                    // LoadRecordDetails can run many times. Removing a handler that is not
                    // attached does nothing.
                    frame.SizeChanged -= new EventHandler(form_SizeChanged);
                    frame.SizeChanged += new EventHandler(form_SizeChanged);

                    // The caption detail becomes " - " followed by the caption summary of the
                    // first row in the master entity's default view. With no rows, the existing
                    // caption detail is left unchanged.
                    if (this.MainRedView.Entities.MasterEntity.RowCount > 0)
                        frame.CaptionDetail = " - " + Entities.GetCaptionSummary(this.MainRedView.Entities.MasterEntity.DefaultView[0].Row);
                }
                catch
                {
                    // Any exception while hooking the event or building the caption clears the
                    // caption detail instead of propagating.
                    frame.CaptionDetail = "";
                }
            }
        }

        private void form_SizeChanged(object sender, EventArgs e)
        {
            // Ensures summary view repopulates when the parent form is resized

            if (this.MainRedView is SummaryViewViewDesigner)
                ((SummaryViewViewDesigner)this.MainRedView).SummaryViewer.ReloadFormat(true);
        }

        #region UpdateActions
        public override void UpdateActions()
        {
            base.UpdateActions();

            // Visibility depends only on whether a related list exists; enabled state is set
            // further down, and only in that case.
            if (this.ActionExists("NextRecord"))
                this.RedActions["NextRecord", this.ModuleActivator].Visible =
                    this.RelatedListModule != null;

            if (this.ActionExists("PreviousRecord"))
                this.RedActions["PreviousRecord", this.ModuleActivator].Visible =
                    this.RelatedListModule != null;

            if (this.ActionExists("FirstRecord"))
                this.RedActions["FirstRecord", this.ModuleActivator].Visible =
                    this.RelatedListModule != null;

            if (this.ActionExists("LastRecord"))
                this.RedActions["LastRecord", this.ModuleActivator].Visible =
                    this.RelatedListModule != null;

            // Refresh is enabled in Browse mode only and disabled in any other mode, such as New
            // or Modify.
            if (this.ActionExists("Refresh"))
                this.RedActions["Refresh", this.ModuleActivator].Enabled =
                    this.DataAccessMode == EDataAccessMode.Browse;

            // Without a related list the enabled states are left as they were, since the actions
            // are hidden.
            if (this.RelatedListModule != null)
            {
                if (this.ActionExists("NextRecord"))
                    this.RedActions["NextRecord", this.ModuleActivator].Enabled =
                        !this.IsLastRecord;

                if (this.ActionExists("PreviousRecord"))
                    this.RedActions["PreviousRecord", this.ModuleActivator].Enabled =
                        !this.IsFirstRecord;

                if (this.ActionExists("FirstRecord"))
                    this.RedActions["FirstRecord", this.ModuleActivator].Enabled =
                        !this.IsFirstRecord;

                if (this.ActionExists("LastRecord"))
                    this.RedActions["LastRecord", this.ModuleActivator].Enabled =
                        !this.IsLastRecord;
            }
        }

        public override bool IsLastRecord
        {
            get
            {
                TableModuleSingleRecordInfo info = this.SingleRecordModuleInfo;

                // True whenever navigation is impossible, so Next and Last are disabled in those
                // cases. Example with 5 keys: index 4 gives 4 >= 4, which is true, while index 3
                // gives false. An index of -1 also gives false.
                return info == null ||
                    !info.CanNavigateBetweenRecords ||
                    info.AllVisiblePrimaryKeyValues == null ||
                    info.CurrentPrimaryKeyIndex >= info.AllVisiblePrimaryKeyValues.Length - 1;
            }
        }

        public override bool IsFirstRecord
        {
            get
            {
                TableModuleSingleRecordInfo info = this.SingleRecordModuleInfo;

                // Only index 0 counts as first; an index of -1 from
                // DetermineCurrentPrimaryKeyIndex is not treated as first.
                return info == null ||
                    !info.CanNavigateBetweenRecords ||
                    info.AllVisiblePrimaryKeyValues == null ||
                    info.CurrentPrimaryKeyIndex == 0;
            }
        }
        #endregion

        #region Do navigations
        private void DoNext(object key, object sender, EventArgs e)
        {
        }

        private void DoPrevious(object key, object sender, EventArgs e)
        {
        }

        private void DoFirst(object key, object sender, EventArgs e)
        {
        }

        private void DoLast(object key, object sender, EventArgs e)
        {
        }


        /// <summary>
        /// In New mode the record is saved first and the move happens inside DoSaveAndPrevious. In
        /// Browse mode the key at the previous index becomes current and the mode is set to Browse
        /// again. Other modes, such as Modify and Copy, fall through without moving.
        /// </summary>
        public override void DoPrevious()
        {
            if (this.DataAccessMode == EDataAccessMode.New)
            {
                this.DoSaveAndPrevious();

                return;
            }

            if (this.DataAccessMode == EDataAccessMode.Browse)
            {
                // A value of -1 means there is no earlier key or no key list, and then nothing
                // changes.
                int newIndex = GetPreviousPrimaryKeyIndex();

                if (newIndex != -1)
                {
                    this.CurrentPrimaryKeyValue =
                        this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues[newIndex];

                    this.SetDataAccessMode(EDataAccessMode.Browse);
                }
            }
        }

        /// <summary>
        /// Mirrors DoPrevious in the forward direction, saving first when in New mode.
        /// </summary>
        public override void DoNext()
        {
            if (this.DataAccessMode == EDataAccessMode.New)
            {
                this.DoSaveAndNext();

                return;
            }

            if (this.DataAccessMode == EDataAccessMode.Browse)
            {
                // Example: with 3 keys and a current index of 2, index 3 is not below 3, so -1
                // comes back and the record stays.
                int newIndex = GetNextPrimaryKeyIndex();

                if (newIndex != -1)
                {
                    this.CurrentPrimaryKeyValue =
                        this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues[newIndex];

                    this.SetDataAccessMode(EDataAccessMode.Browse);
                }
            }
        }

        /// <summary>
        /// Moves only if DoSave leaves the module in Browse mode. The neighbouring record is opened
        /// through DoModify rather than by setting the key, so it comes up through the modify path
        /// instead of plain browsing.
        /// </summary>
        public void DoSaveAndPrevious()
        {
            this.DoSave();

            if (this.DataAccessMode == EDataAccessMode.Browse)
            {
                int newIndex = GetPreviousPrimaryKeyIndex();

                if (newIndex != -1)
                {
                    this.DoModify(
                        this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues[newIndex]);
                }
            }
        }

        /// <summary>
        /// Forward counterpart of DoSaveAndPrevious, with the same Browse-mode condition after
        /// saving.
        /// </summary>
        public void DoSaveAndNext()
        {
            this.DoSave();

            if (this.DataAccessMode == EDataAccessMode.Browse)
            {
                int newIndex = GetNextPrimaryKeyIndex();

                if (newIndex != -1)
                {
                    this.DoModify(
                        this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues[newIndex]);
                }
            }
        }

        /// <summary>
        /// Returns the current index + 1 when a key list exists and that index lies inside it,
        /// otherwise -1. It assumes SingleRecordModuleInfo is not null. From index -1, meaning the
        /// key was not found, it yields 0, the first key.
        /// </summary>
        private int GetNextPrimaryKeyIndex()
        {
            int newIndex = this.SingleRecordModuleInfo.CurrentPrimaryKeyIndex + 1;

            if (this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues != null &&
                newIndex < this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues.Length)
            {
                return newIndex;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Only the lower bound is checked. Index 3 gives 2 and index 0 gives -1, and from -1 the
        /// value -2 fails newIndex &gt;= 0, so -1 is returned.
        /// </summary>
        private int GetPreviousPrimaryKeyIndex()
        {
            int newIndex = this.SingleRecordModuleInfo.CurrentPrimaryKeyIndex - 1;

            if (this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues != null &&
                newIndex >= 0)
            {
                return newIndex;
            }
            else
            {
                return -1;
            }
        }

        public override object CurrentPrimaryKeyValue
        {
            get { return base.CurrentPrimaryKeyValue; }
            // Setting the key through this property also recomputes CurrentPrimaryKeyIndex, so
            // navigation starts from the new key's position.
            set
            {
                base.CurrentPrimaryKeyValue = value;

                this.DetermineCurrentPrimaryKeyIndex();
            }
        } 
        #endregion

        /// <summary>
        /// Linear search for the current key in the visible key list, run only when navigation is
        /// allowed, a list exists and the key is an Int32. For any other key type, or a null key,
        /// the previous index is kept.
        /// </summary>
        public void DetermineCurrentPrimaryKeyIndex()
        {
            if (this.SingleRecordModuleInfo != null &&
                this.SingleRecordModuleInfo.CanNavigateBetweenRecords &&
                this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues != null &&
                this.currentPrimaryKeyValue is Int32)
            {
                // Reset before searching, so a key missing from the list is reported as -1 instead
                // of keeping the old position.
                this.SingleRecordModuleInfo.CurrentPrimaryKeyIndex = -1;

                for (int i = 0; i < this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues.Length; i++)
                {
                    // The first matching position wins if the list holds the same key more than
                    // once.
                    if ((int)this.currentPrimaryKeyValue == this.SingleRecordModuleInfo.AllVisiblePrimaryKeyValues[i])
                    {
                        this.SingleRecordModuleInfo.CurrentPrimaryKeyIndex = i;
                        break;
                    }
                }
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The container owns timerLoadRecord because the timer was created with it, so
			// disposing the container also disposes the timer.
			if (disposing && components != null)
			{
				components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			this.timerLoadRecord = new System.Windows.Forms.Timer( this.components );
			this.SuspendLayout();
			// 
			// moduleMessageDisplayer
			// 
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size( 292, 18 );
			// 
			// timerLoadRecord
			// 
			this.timerLoadRecord.Tick += new System.EventHandler( this.timerLoadRecord_Tick );
			// 
			// LastAccessed
			// 
			this.LastAccessed = new System.DateTime( 2005, 3, 3, 8, 54, 40, 250 );
			// 
			// SingleRecordModule
			// 
			this.Name = "SingleRecordModule";
			this.Size = new System.Drawing.Size( 292, 156 );
			this.ResumeLayout( false );

		}
		#endregion

        private void timerLoadRecord_Tick(object sender, EventArgs e)
        {
            // Stopped first, so the load does not repeat on the next interval.
            this.timerLoadRecord.Stop();

            // ModuleActivator must implement IRedDataForm, otherwise this cast throws. The key is
            // copied before LoadRecordDetails so that the details load for that key.
            this.CurrentPrimaryKeyValue = ( ( IRedDataForm )this.ModuleActivator ).CurrentPrimaryKeyValue;

            this.LoadRecordDetails();

            if (this.ModuleActivator is ModuleFormWithMenu)
            {
                ModuleFormWithMenu module = (ModuleFormWithMenu)this.ModuleActivator;

                // A non-Undefined autosave mode held by the form is applied to this module after
                // the record has loaded.
                if (module.AutosaveDataAccessMode != EDataAccessMode.Undefined)
                {
                    this.DataAccessMode = module.AutosaveDataAccessMode;
                    this.DataAccessMode = module.AutosaveDataAccessMode;

                    // For an autosaved new record, the pending row changes are committed in memory
                    // on the master and every sister entity. These entities belong to the form's
                    // current module, which may differ from this instance. The key is then taken
                    // from the form.
                    if (module.AutosaveDataAccessMode == EDataAccessMode.New)
                    {
                        ((TableModuleBase)module.CurrentModuleInfo.Module).MainRedView.Entities.MasterEntity.AcceptChanges();

                        foreach (BusinessEntity savedEntity in ((TableModuleBase)module.CurrentModuleInfo.Module).MainRedView.Entities.SisterEntities.Values)
                        {
                            savedEntity.AcceptChanges();
                        }

                        this.CurrentPrimaryKeyValue = module.CurrentPrimaryKeyValue;
                    }
                }

                // The form's original data is saved after the load and any autosave restore, and
                // only in New, Modify or Copy mode.
                if (module.DataAccessMode == EDataAccessMode.New ||
                    module.DataAccessMode == EDataAccessMode.Modify ||
                    module.DataAccessMode == EDataAccessMode.Copy)
                {
                    module.SaveOriginalData();
                }
            }

            // Sends an Escape keystroke to the active window once loading has finished.
            SendKeys.Send("{ESC}");
        }
		#endregion
	}
}
