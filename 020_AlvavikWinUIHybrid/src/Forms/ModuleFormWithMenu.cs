/*
 * Hosts a module inside a child form with a menu and toolbar, saves the record being edited on a
 * timer, and puts keyboard focus back on a remembered control. After initialization the form
 * registers itself and starts a System.Threading.Timer. On each tick the timer copies the current
 * row of the master entity and of each sister entity into an XML DataSet. It stores that XML in an
 * AutosaveRecords row, or in a file when the string is too long. SaveOriginalData must run before
 * DataHasChanged can report a change. Closing the form, a successful save or an explicit removal
 * deletes the autosave row and notifies subscribers of AutosaveRecordRemovedEvent once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Language = Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Modules;
using Alvavik.WinUIHybrid.SummaryViewUserControls;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// This class supports a child form that launches modules within it.
	/// The module is responsible for supplying the menu and toolbar events.
	/// </summary>
	public class ModuleFormWithMenu : FormMainMenuBase, IModuleActivator, IRedDataForm
	{
		# region constructors and declarations

		/// <summary>
		/// The translated caption is set before InitializeComponent. Registration, the autosave
		/// timer and the idle hook are set up only outside the designer, so a design-time instance
		/// has none of them.
		/// </summary>
		public ModuleFormWithMenu()
		{
			this.Text = Language.Language.TranslateMessage("Record Details");

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			if (!DesignerCheck.InDesign())
			{
				AfterAllComponentsInitialized();
			}
		}

        /// <summary>
        /// Receives the autosave id that was just removed. The id can be null if a record was
        /// loaded but AutosaveID was never set.
        /// </summary>
        public delegate void AutosaveRemovedHandler(string autosaveId);
        /// <summary>
        /// The two caption parts are joined with a single space into the form text, so an empty
        /// detail leaves a trailing space.
        /// </summary>
        protected string captionBase = "";
        protected string captionDetail = "";
        /// <summary>
        /// This default is replaced in AfterAllComponentsInitialized by the configured number of
        /// seconds times 1000.
        /// </summary>
        protected int autosaveInterval = 60000; // In milliseconds
        /// <summary>
        /// Backing delegate for AutosaveRecordRemovedEvent. It is updated without locks through
        /// CompareExchange and set to null after it is raised.
        /// </summary>
        private AutosaveRemovedHandler eb;
        /// <summary>
        /// Its callback runs on a thread-pool thread, at the same time as the UI thread.
        /// </summary>
        private System.Threading.Timer autosaveTimer;
        /// <summary>
        /// Null until the first tick that finds changed data, then a GUID string.
        /// RemoveAutosaveRecord sets it back to null.
        /// </summary>
        private string autosaveID = null;
        /// <summary>
        /// Null means there is nothing to delete. It is created lazily by the callback or by
        /// LoadAutosaveRecords.
        /// </summary>
        private AutosaveRecords autosaveRecords = null;
        private EDataAccessMode autosaveDataAccessMode = EDataAccessMode.Manual;
        /// <summary>
        /// Snapshots taken by SaveOriginalData. DataHasChanged compares only the first row of each
        /// snapshot.
        /// </summary>
        private DataTable mainOriginal;
        /// <summary>
        /// Indexed in the order that SisterEntities.Values enumerates, which DataHasChanged relies
        /// on.
        /// </summary>
        private DataTable[] sisterOriginal;
        public bool AutosaveRecordVersionIsNotMostRecent;
        private FormAutosaveViewer formAutosaveViewer;
        private ModuleInfoBase activeModuleInfo;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Autosave, close and focus logic read this value. Setting it moves the
        /// CurrentRecordInvalid subscription to the new module.
        /// </summary>
        private ModuleInfoBase currentModuleInfo;
        /// <summary>
        /// Stays true until OnVisibleChanged parents the active module. While it is true,
        /// GiveAppropriateControlFocus does nothing.
        /// </summary>
        protected bool moduleNeedsToBeAdded = true;
        /// <summary>
        /// Cached so that ShowModule can remove the same delegate instance before adding it, which
        /// keeps a single subscription.
        /// </summary>
        private EventHandler dataEntryPanelBound;
		#endregion

		#region Properties

        public string CaptionBase
        {
            get
            {
                return captionBase;
            }
            set
            {
                // Skipping equal values avoids rewriting the text. For example, a base of "Client"
                // with a detail of "Smith" gives "Client Smith".
                if (captionBase == value)
                {
                    return;
                }
                captionBase = value;
                base.Text = CaptionBase + " " + CaptionDetail;
            }
        }

        public string CaptionDetail
        {
            get
            {
                return captionDetail;
            }
            set
            {
                if (captionDetail == value)
                {
                    return;
                }
                captionDetail = value;
                base.Text = CaptionBase + " " + CaptionDetail;
            }
        }

        /// <summary>
        /// When set before the first change, the callback does not create a new row with a fresh
        /// GUID. It updates the loaded autosaveRecords instead, and removal reports this id.
        /// </summary>
        public string AutosaveID
        {
            get
            {
                return autosaveID;
            }
            set
            {
                autosaveID = value;
            }
        }

        public EDataAccessMode AutosaveDataAccessMode
        {
            get
            {
                return autosaveDataAccessMode;
            }
            set
            {
                autosaveDataAccessMode = value;
            }
        }

        /// <summary>
        /// Write-only. It must be set before the form is shown, because the Shown handler
        /// subscribes the viewer's refresh to the removal event there.
        /// </summary>
        public FormAutosaveViewer FormAutosaveViewer
        {
            set
            {
                formAutosaveViewer = value;
            }
        }

        #endregion

        #region New Property/Method Implementation

        // <summary>
		// Registers all of the actions for this form.
		// </summary>
        // <remarks>
        // The actions, are independent of the module and relate only
        // to the window interface. There are also module related
        // actions, which need to registered with the module.
        // These are registered separately.
        // </remarks>
        protected override void RegisterActions()
		{
			// Base actions are registered first. The five window actions follow, each binding a
			// bar button of this form together with moduleActivator.
			base.RegisterActions();
			ActionRegistration.RegisterAction
				("Close", new BarItemAction
									(this.BarButtonClose,
									this.moduleActivator));
			ActionRegistration.RegisterAction
				("SaveAndClose", new BarItemAction
									(this.BarButtonSaveandClose,
									this.moduleActivator));
			ActionRegistration.RegisterAction
				("SaveAndAddAnother", new BarItemAction
									(this.BarButtonSaveandAddAnother,
									this.moduleActivator));
			ActionRegistration.RegisterAction
				("Save", new BarItemAction
									(this.BarButtonSave,
									this.moduleActivator));
			ActionRegistration.RegisterAction
				("CancelEdit", new BarItemAction
									(this.BarButtonCancel,
									this.moduleActivator));
		}
		
		#endregion
		
		/// <summary>
		/// This procedure is called after all elements of the class have been initialized.
		/// It can only be called after the global registration count property has been set
		/// and all of the components in this form have been created.
		/// </summary>
		public override void AfterAllComponentsInitialized()
		{
			// The form registers itself before base initialization. Closing unregisters it unless
			// the application is shutting down.
			GlobalFormRegistration.RegisterForm(this);
			base.AfterAllComponentsInitialized();
			SetModuleFormWithMenuItemsVisibility();
            // The configured interval is in seconds. For example, 30 becomes 30000 ms, which is
            // used both as the first delay and as the period.
            autosaveInterval = SystemOptions.Instance.AutosaveInterval * 1000;
            autosaveTimer = new System.Threading.Timer( AutosaveCallback, null, autosaveInterval, autosaveInterval);
            // Each idle event increments a counter. Actions and toolbars are refreshed only after
            // that counter passes SystemOptions.idleInterval.
            Application.Idle += new EventHandler(Application_Idle);
		}
		
		/// <summary>
        /// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are disposed here. The autosave timer is disposed by
			// ClearAutosave during Closing.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void ModuleFormWithMenu_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool cancel = false;
            // The autosave is cleared and the timer stopped before the save prompt, so this
            // happens whether or not the close goes ahead.
            ClearAutosave();
            // Assumes CurrentModuleInfo is set.
            if (CurrentModuleInfo.Module is TableModuleBase)
            {
                // A true result from the prompt cancels the close.
                bool ret = ((TableModuleBase)CurrentModuleInfo.Module).PromptToSaveIfNecessary();
                if (ret == true)
                {
                    cancel = true;
                }
            }
            if (cancel == false)
            {
                // The main window is brought forward only when the close proceeds.
                MainForm.MainApplicationForm.BringToFront();
            }
            // While the application is closing, forms are not unregistered one by one.
            if (!GlobalFormRegistration.AppClosing)
            {
                GlobalFormRegistration.UnRegisterForm(this);
            }
            e.Cancel = cancel;
        }

        private void ClearAutosave()
        {
            // The record is removed first, while the timer may still exist, and then the timer is
            // disposed.
            RemoveAutosaveRecord();
            autosaveTimer.Dispose();
        }

        /// <summary>
        /// Subscribed in the Shown handler for autosave launches. Once the module saves its data,
        /// the autosave copy is no longer needed and is deleted.
        /// </summary>
        protected void Autosave_DataSaved(Object sender, Alvavik.WinUIHybrid.Modules.DataUpdatedEventArgs e)
        {
            RemoveAutosaveRecord();
        }

        protected void OnAutosaveRemoved(string autosaveId)
        {
            // Subscribers are called at most once. Any exception they throw is swallowed so that
            // removal continues, and the list is emptied afterwards.
            if (eb != null)
            {
                try
                {
                    eb(autosaveId);
                }
                catch
                { }
                eb = null;
            }
        }

        /// <summary>
        /// Each accessor reads eb, builds the combined or reduced delegate and publishes it with
        /// CompareExchange. If another thread changed eb in between, CompareExchange returns that
        /// newer value, which differs from handler, so the loop retries with it.
        /// </summary>
        public event AutosaveRemovedHandler AutosaveRecordRemovedEvent
        {
            add
            {
                AutosaveRemovedHandler handler;
                AutosaveRemovedHandler currentHandler = eb;
                do
                {
                    handler = currentHandler;
                    AutosaveRemovedHandler newHandler = (AutosaveRemovedHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref eb, newHandler, handler);
                } while (currentHandler != handler);
            }
            remove
            {
                AutosaveRemovedHandler handler;
                AutosaveRemovedHandler current_handler = eb;
                do
                {
                    handler = current_handler;
                    AutosaveRemovedHandler new_handler = (AutosaveRemovedHandler)Delegate.Remove(handler, value);
                    current_handler = System.Threading.Interlocked.CompareExchange(ref eb, new_handler, handler);
                } while (current_handler != handler);
            }
        }

        private void RemoveAutosaveRecord()
        {
            // The null check makes a second call do nothing, for example after a save followed by
            // a close.
            if (autosaveRecords != null)
            {
                try
                {
                    // Failures while deleting or saving are ignored, so the notification, the
                    // reset and the menu refresh still happen.
                    autosaveRecords.DeleteAll();
                    autosaveRecords.Save();
                }
                catch
                { }
                // AutosaveID is read before autosaveID is set to null, so subscribers receive the
                // id being removed.
                OnAutosaveRemoved(AutosaveID);
                autosaveRecords = null;
                autosaveID = null;
                // The menu and toolbar are refreshed through Autosave.UpdateMenuAndToolbar once
                // the id is cleared.
                Autosave.UpdateMenuAndToolbar();
            }
        }
        
        /// <summary>
        /// Loads an existing row so that a later removal deletes it. The parameter hides the field,
        /// so AutosaveID must be set separately.
        /// </summary>
        public void LoadAutosaveRecords(string autosaveID)
        {
            autosaveRecords = new AutosaveRecords();
            autosaveRecords.LoadByPrimaryKey(autosaveID);
        }

        /// <summary>
        /// Returns true only for a TableModuleBase module in Add, Copy or Modify mode. Any other
        /// module or mode gives false.
        /// </summary>
        private bool CurrentDataAccessModeAddCopyOrModify()
        {
            EntitiesInfo entInfo = null;
            TableModuleBase tmb = null;
            if (CurrentModuleInfo.Module is TableModuleBase)
            {
                entInfo = ((TableModuleBase)CurrentModuleInfo.Module).MainRedView.Entities;
                tmb = CurrentModuleInfo.Module as TableModuleBase;
            }
            if (tmb != null && (tmb.DataAccessMode == EDataAccessMode.Add ||
                    tmb.DataAccessMode == EDataAccessMode.Copy ||
                    tmb.DataAccessMode == EDataAccessMode.Modify))
            {
                return true;
            }
            return false;
        }

        public void SaveOriginalData()
        {
            EntitiesInfo entInfo;

            // The cast assumes the current module is a TableModuleBase.
            entInfo = ((TableModuleBase)CurrentModuleInfo.Module).MainRedView.Entities;
            // Whole tables are copied, but only their first rows are compared later.
            mainOriginal = entInfo.MasterEntity.DefaultView.Table.Copy();
            int index = -1;
            sisterOriginal = new DataTable[entInfo.SisterEntities.Values.Count];
            foreach (BusinessEntity be in entInfo.SisterEntities.Values)
            {
                index++;
                sisterOriginal[index] = be.DefaultView.Table.Copy();
            }
        }

        /// <summary>
        /// Returns false until SaveOriginalData has filled sisterOriginal. It compares columns by
        /// index after ToString and Trim, so a value of "Smith " against "Smith" counts as
        /// unchanged, and so does DBNull against an empty string.
        /// </summary>
        private bool DataHasChanged()
        {
            EntitiesInfo entInfo;
            DataRow[] sisterData;

            entInfo = ((TableModuleBase)CurrentModuleInfo.Module).MainRedView.Entities;
            DataRow mainData = entInfo.MasterEntity.GetCurrentDataRow();
            if (sisterOriginal != null)
            {
                int index = -1;
                sisterData = new DataRow[sisterOriginal.Length];
                foreach (BusinessEntity be in entInfo.SisterEntities.Values)
                {
                    index++;
                    sisterData[index] = be.GetCurrentDataRow();
                }
                // The number of sister entities actually enumerated. It is expected to match the
                // length of the snapshot array.
                int sisterCount = index + 1;
                bool changed = false;
                DataRow row = mainOriginal.Rows[0];
                for (int i = 0; i < mainOriginal.Columns.Count; i++)
                {
                    if (row[i].ToString().Trim() != mainData[i].ToString().Trim())
                    {
                        changed = true;
                        break;
                    }
                }
                if (!changed)
                {
                    // The break below leaves only the inner column loop. Once a change is found
                    // the result stays true, because changed is never reset.
                    for (int i = 0; i < sisterCount; i++)
                    {
                        for (int j = 0; j < sisterOriginal[i].Columns.Count; j++)
                        {
                            row = sisterOriginal[i].Rows[0];
                            DataRow sisterRow = sisterData[i];
                            if (row[j].ToString().Trim() != sisterRow[j].ToString().Trim())
                            {
                                changed = true;
                                break;
                            }
                        }
                    }
                }
                return changed;
            }
            return false;
        }

        /// <summary>
        /// Runs on the timer's thread. All exceptions are published through ExceptionManager so
        /// that none escape the callback.
        /// </summary>
        private void AutosaveCallback(Object state)
        {
            try
            {
                if (CurrentModuleInfo == null)
                {
                    return;
                }
                if (!(CurrentModuleInfo.Module is TableModuleBase))
                {
                    return;
                }
                EntitiesInfo entInfo = ((TableModuleBase)CurrentModuleInfo.Module).MainRedView.Entities;
                if (entInfo.CanAutosave == false)
                {
                    // An entity that cannot autosave stops the timer with Infinite values. Nothing
                    // here restarts it.
                    autosaveTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                    return;
                }
                if (autosaveRecords == null)
                {
                    // The object is created here, but a row is added only on the first tick that
                    // finds a change.
                    autosaveRecords = new AutosaveRecords();
                }
                if (CurrentDataAccessModeAddCopyOrModify() == true)
                {
                    BusinessEntity mainEntity = entInfo.MasterEntity;
                    TableModuleBase tmb = CurrentModuleInfo.Module as TableModuleBase;
                    TableModuleInfo tmi = CurrentModuleInfo as TableModuleInfo;
                    if (DataHasChanged() == true)
                    {
                        // The first saving tick creates the row and fills its identity fields.
                        // Later ticks reuse the row and update only SavedTime and the XML.
                        if (autosaveID == null)
                        {
                            autosaveID = Guid.NewGuid().ToString();
                            autosaveRecords.AddNew();
                            autosaveRecords.Id = autosaveID;
                            autosaveRecords.Creator = RedSecurity.CurrentUser.UserName;
                            autosaveRecords.DirectoryName = CurrentModuleInfo.DataDirectory.Name;
                            autosaveRecords.ModuleName = CurrentModuleInfo.ModuleName.ToString();
                            string accessMode = Enum.GetName(typeof(EDataAccessMode), tmb.DataAccessMode);
                            // Only the first letter of the mode name is stored, so Modify gives
                            // "M", Add gives "A" and Copy gives "C".
                            autosaveRecords.Mode = accessMode.Substring(0, 1);
                            if (tmb.DataAccessMode == EDataAccessMode.Modify)
                            {
                                // Modify stores the last valid key of the edited record and Copy
                                // stores the key of the source entity. Add uses -1, which also
                                // excludes supplemental data below.
                                autosaveRecords.OriginalPK = (int)tmi.LastValidPrimaryKeyValue;
                            }
                            else if (tmb.DataAccessMode == EDataAccessMode.Copy)
                            {
                                autosaveRecords.OriginalPK = (int)entInfo.PrimaryKeyValue;
                            }
                            else
                            {
                                autosaveRecords.OriginalPK = -1;
                            }
                        }
                        autosaveRecords.SavedTime = DateTime.Now;
                        // The DataSet holds one table per entity, each a schema clone holding one
                        // row copied from the current row.
                        DataSet data = new DataSet("AutosaveData");
                        DataRow mainRow = entInfo.MasterEntity.GetCurrentDataRow();
                        DataTable dt = mainEntity.DefaultView.Table.Clone();
                        DataRow row = dt.NewRow();
                        // Copying ItemArray moves values only, so the new row is a plain added
                        // row.
                        row.ItemArray = mainRow.ItemArray;
                        dt.Rows.Add(row);
                        data.Tables.Add(dt);

                        foreach (BusinessEntity be in entInfo.SisterEntities.Values)
                        {
                            DataRow sisterRow = be.GetCurrentDataRow();
                            DataTable dt1 = be.DefaultView.Table.Clone();
                            DataRow row1 = dt1.NewRow();
                            row1.ItemArray = sisterRow.ItemArray;
                            dt1.Rows.Add(row1);
                            data.Tables.Add(dt1);
                        }
                        if (entInfo.SupportsSupplementals(CurrentModuleInfo.DataDirectory))
                        {
                            SupplementalDataBase supplemental = SupplementalDataFactory.Create(entInfo.MasterEntityTableName,CurrentModuleInfo.DataDirectory);
                            supplemental.ConnectionString = entInfo.MasterEntity.ConnectionString;
                            // Supplemental data is loaded only for an existing record with a
                            // positive key.
                            if (autosaveRecords.OriginalPK > 0)
                            {
                                supplemental.LoadById((int)autosaveRecords.OriginalPK);
                                DataTable submodule = supplemental.DefaultView.Table.Copy(); 
                                if (supplemental.DefaultView.Table != null)
                                {
                                    data.Tables.Add(submodule);
                                }
                            }
                        }
                        StringWriter strWriter = new StringWriter();
                        // WriteSchema puts the table definitions into the XML, so the data can be
                        // read back into tables with the same columns.
                        data.WriteXml(strWriter, XmlWriteMode.WriteSchema);
                        String dataString = strWriter.GetStringBuilder().ToString();
                        // Longer strings are written to a file instead. In that branch
                        // autosaveRecords is not saved, so the database row keeps its previous XML
                        // for this tick.
                        if (dataString.Length > 2147483600)
                        {
                            // Too large to save to database. Save to an autosave file.
                            string pkString;
                            // When the last valid key is not positive, "none" is used in the file
                            // name.
                            if ((int)tmi.LastValidPrimaryKeyValue > 0)
                            {
                                pkString = tmi.LastValidPrimaryKeyValue.ToString();
                            }
                            else
                            {
                                pkString = "none";
                            }
                            // Parts are joined with underscores. The date and time numbers are not
                            // zero-padded, so March gives "M3" and 9 seconds gives "S9".
                            string fileName = RedSecurity.CurrentUser.UserName + "_" + CurrentModuleInfo.DataDirectory.Name + "_" + CurrentModuleInfo.ModuleName + "_" + 
                                Enum.GetName(typeof(EDataAccessMode), tmb.DataAccessMode) + "_" +
                                pkString + "_" +
                                DateTime.Now.Year.ToString() + "M" + DateTime.Now.Month.ToString() +
                                "D" + DateTime.Now.Day.ToString() + "_timeH" + DateTime.Now.Hour.ToString() + "M" +
                                DateTime.Now.Minute.ToString() + "S" + DateTime.Now.Second.ToString() + ".auto";
                            // A subfolder of the user's local application data folder, created if
                            // it is missing.
                            DirectoryInfo dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Alvavik\");
                            if (!dirInfo.Exists)
                            {
                                dirInfo.Create();
                            }
                            String filePath = dirInfo.FullName + fileName;
                            data.WriteXml(filePath, XmlWriteMode.WriteSchema);
                        }
                        else
                        {
                            // In the normal path the XML is stored in the row and saved.
                            autosaveRecords.DatasetXml = dataString;
                            autosaveRecords.Save();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
        }
		
		/// <summary>
		/// Overrides the method in the base class in order to add the Record help group
		/// to the Navigation bar. This procedure must be called after the toolbars are
		/// setup in order to correctly identify which navigation bar buttons appear.
		/// </summary>
		protected override void SetupNavBar()
		{
			// The base navigation bar is built first so that the field help group is added after
			// it.
			base.SetupNavBar();
			AddFieldHelpGroup();
		}

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ModuleFormWithMenu
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(912, 530);
            this.Name = "ModuleFormWithMenu";
            this.Text = "ModuleFormWithMenu";
            this.Shown += new System.EventHandler(this.ModuleFormWithMenu_Shown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModuleFormWithMenu_Closing);
            this.ResumeLayout(false);

        }

		#region IModuleActivator

		/// <summary>
		/// Implements the DisplayContainer property for the IModuleActivator interface.
		/// The purpose of this property is to provide a reference to the container that
		/// NavigationModules add controls to at run time to proved the illusion of being
		/// child forms.
		/// </summary>
        /// <remarks>
        /// This member is required by the <see cref="Alvavik.WinUIHybrid.ApplicationFramework.IModuleActivator.DisplayContainer">IModuleActivator.DisplayContainer</see> interface.
        /// </remarks>
		public System.Windows.Forms.Control DisplayContainer
		{
			get 
			{
				// The same working area that ShowModule receives and that OnVisibleChanged parents
				// the module into.
				return ModuleWorkingArea; 
			}
		}

		/// <summary>
		/// Implements the ActiveModuleInfo property for the IModuleActivator interface.
		/// The ActiveModuleInfo property identifies the current active module.
		/// The purpose of this member is to support action control in the central
		/// action control area.
		/// </summary>
        /// <remarks>
        /// This member is required by the <see cref="Alvavik.WinUIHybrid.ApplicationFramework.IModuleActivator.ActiveModuleInfo">IModuleActivator.ActiveModuleInfo</see> interface.
        /// </remarks>
		public ModuleInfoBase ActiveModuleInfo
		{
			get 
			{
				return activeModuleInfo;
			}
			set
			{
				activeModuleInfo = value;
				if (!DesignerCheck.InDesign())
				{
					this.SuspendLayout();
					// AddManually leaves the parenting to OnVisibleChanged. Layout is suspended
					// around the call so the form does not redraw halfway through.
					ShowModule(activeModuleInfo, ModuleAddMode.AddManually);
					this.ResumeLayout();
				}
			}
		}

		/// <summary>
		/// Overrides the method in the base class in order to prevent the module from being added to the form
		/// while the form is being designed, and enable the module to be added to the form at the proper time.
		/// </summary>
		/// <remarks>
		/// For this method to be effective, the form must be parented in a control before the form becomes visible.
		/// </remarks>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// Runs once. After the first time the form becomes visible with an active module, that
			// module fills the working area and the flag is cleared.
			if (!DesignerCheck.InDesign() && this.Visible && moduleNeedsToBeAdded 
				&& ActiveModuleInfo != null && ActiveModuleInfo.Module != null)
			{
				((Control)ActiveModuleInfo.Module).Parent = this.ModuleWorkingArea;
				((Control)ActiveModuleInfo.Module).Dock = DockStyle.Fill;
				((Control)ActiveModuleInfo.Module).Visible = true;
				moduleNeedsToBeAdded = false;
			}
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
		/// <summary>
		/// Stores the information about the current module at current registration level.
		/// </summary>
		public ModuleInfoBase CurrentModuleInfo
		{
			get {return currentModuleInfo;}
			set 
			{
				// The old module's subscription is removed first, so only the current module's
				// invalid-record event can close this form.
				if (currentModuleInfo != null && currentModuleInfo.Module is TableModuleBase)
				{
					((TableModuleBase)currentModuleInfo.Module).CurrentRecordInvalid -=
						new EventHandler(this.ModuleFormWithMenu_CurrentRecordInvalid);
				}
				currentModuleInfo = value;
				if (currentModuleInfo != null && currentModuleInfo.Module is TableModuleBase)
				{
					// The pane caption comes from GetDeepCaption(-1).
					MainPane.Text = currentModuleInfo.GetDeepCaption(-1);
					((TableModuleBase)currentModuleInfo.Module).CurrentRecordInvalid +=
						new EventHandler(this.ModuleFormWithMenu_CurrentRecordInvalid);
				}
			}
		}

		
		/// <summary>
		/// Implements the ModifyRecordAction property for the IModuleActivator interface.
		/// This property conditions how the module will react when a call is made for record modification.
		/// </summary>
		public ModifyRecordAction ModifyRecordAction
		{
			// Always returns ModifyInCurrentForm. The setter ignores what it is given.
			get { return ModifyRecordAction.ModifyInCurrentForm; }
			set { }
		}

		/// <summary>
		/// Implements the ShowModule method for the IModuleActivator interface.
		/// The ShowModule method is the means of loading and passing data to a module.
		/// The DisplayContainer is the NavigationModuleForm, which serves as a container
		/// for the module.
		/// </summary>
		/// <param name="moduleInfo">
		/// The ModuleInfo is a structure that contains the data access mode and data information
		/// to supply to the module being loaded.
		/// </param>
		/// <param name="moduleAddMode">
		/// Indicates who will add the module to the DisplayContainer.
		/// It can either do it itself or has it done manually.
		/// </param>
		public void ShowModule(ModuleInfoBase moduleInfo, ModuleAddMode moduleAddMode)
		{
            // A null module info is ignored.
            if (moduleInfo == null)
            {
                return;
            }
            // The form's own DataAccessMode is passed on to the module collection.
            ModuleInfoCollection.ShowModule(moduleInfo, ModuleWorkingArea,
                (IModuleActivator)this, DataAccessMode, moduleAddMode);
            if (CurrentModuleInfo != null && CurrentModuleInfo.Module is TableModuleBase &&
                    ((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel != null)
            {
                // Removing and then adding the cached handler keeps exactly one subscription, even
                // when ShowModule is called repeatedly for the same panel.
                if (dataEntryPanelBound == null)
                {
                    dataEntryPanelBound = new EventHandler(DataEntryPanel_BindDataControlsFinished);
                }
                ((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel.BindDataControlsFinished -=
                    dataEntryPanelBound;
                ((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel.BindDataControlsFinished +=
                    dataEntryPanelBound;
            }
		}

        private void DataEntryPanel_BindDataControlsFinished(object sender, EventArgs e)
        {
          
            // Focus is placed only after the data controls are bound, so that they can receive it.
            GiveAppropriateControlFocus();
        }
		
		/// <summary>
		/// A version of the ShowModule method that uses a defaults setting for the ModuleAddMode setting.
		/// </summary>
		/// <param name="moduleInfo">
		/// The ModuleInfo is a structure that contains the data access mode and data information
		/// to supply to the module being loaded.
		/// </param>
		public void ShowModule(ModuleInfoBase moduleInfo)
		{
			 ShowModule(moduleInfo, ModuleAddMode.AddForMe);
		}

        private void ModuleFormWithMenu_CurrentRecordInvalid(object sender, EventArgs e)
        {
            // Closing here also runs the Closing handler, which clears the autosave and may prompt
            // to save.
            this.Close();
        }

		#endregion

        # region IRedDataForm Members

        private object currentPrimaryKeyValue;
        /// <summary>
        /// Stores the primary key value for the data being displayed on the form.
        /// </summary>
        public object CurrentPrimaryKeyValue
        {
            get { return currentPrimaryKeyValue; }
            set { currentPrimaryKeyValue = value; }
        }
        private EDataAccessMode dataAccessMode;
        /// <summary>
        /// Stores the data access mode for the data being displayed on the form.
        /// </summary>
        public EDataAccessMode DataAccessMode
        {
            get
            {
                return dataAccessMode;
            }
            set
            {
                dataAccessMode = value;
            }
        }

        #endregion

        /// <summary>
        /// Set after the first attempt, so focus is placed at most once for this form.
        /// </summary>
        private bool controlGivenFocus = false;
        /// <summary>
        /// Tries the remembered control lineage first and falls back to the first control. Either
        /// way the flag is then set to true.
        /// </summary>
        public void GiveAppropriateControlFocus()
        {
            if (moduleNeedsToBeAdded || controlGivenFocus)
            {
                return;
            }
            if (ActiveModuleInfo != null && ActiveModuleInfo is TableModuleInfo)
            {
                TableModuleInfo tMInfo = (TableModuleInfo)ActiveModuleInfo;
                if (tMInfo.StateInfo != null && tMInfo.StateInfo.ActiveControlNameLineage != null)
                {
                    controlGivenFocus = GiveSpecificControlFocus(tMInfo.StateInfo.ActiveControlNameLineage);
                }
            }
            if (!controlGivenFocus)
            {
                GiveFirstControlFocus();
            }
            controlGivenFocus = true;
        }

        /// <summary>
        /// Walks down through the active controls. Each SelectNextControl call selects the first
        /// tab stop inside the current container. The walk continues through containers and tab
        /// controls and stops at a leaf control or at a summary view designer, which hands focus to
        /// its own viewer.
        /// </summary>
        public void GiveFirstControlFocus()
        {
            if (this.Visible && CurrentModuleInfo != null && CurrentModuleInfo.Module is TableModuleBase)
            {
                ContainerControl ctrl;
                Control control;
                bool proceed = true;
                ctrl = ((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel;
                control = null;
                // The arguments mean forward, tab stops only, nested, and no wrap.
                ctrl.SelectNextControl(ctrl, true, true, true, false);
                do
                {
                    if (ctrl != null)
                    {
                        control = ctrl.ActiveControl;
                    }
                    if (control is SummaryViewViewDesigner)
                    {
                        ((SummaryViewViewDesigner)control).BringToFront();
                        ((SummaryViewViewDesigner)control).Select();
                        ((SummaryViewViewDesigner)control).SummaryViewer.GiveFirstControlFocus();
                        proceed = false;
                        break;
                    }
                    else if (control is ContainerControl)
                    {
                        ctrl = (ContainerControl)control;
                    }
                    // Tab controls are entered by selection even though they do not become the new
                    // ctrl.
                    if (control is ContainerControl || control is DevExpress.XtraTab.XtraTabControl)
                    {
                        control.SelectNextControl(control, true, true, true, false);
                    }
                    else
                    {
                        proceed = false;
                    }
                } while (proceed);
            }
            // A SingleRecordModule places its own first focus, in addition to the panel walk
            // above.
            if (ActiveModuleInfo != null && ActiveModuleInfo.Module != null &&
                ActiveModuleInfo.Module is SingleRecordModule)
            {
                ((SingleRecordModule)ActiveModuleInfo.Module).GiveFirstControlFocus();
            }
        }

        /// <summary>
        /// The lineage lists control names from outermost to innermost. lineageIndex counts matched
        /// names. The method returns true when every name matched, or early when a summary view
        /// control is found.
        /// </summary>
        private bool GiveSpecificControlFocus(string[] controlNameLineage)
        {
            int lineageIndex = 0;
            if (this.Visible && CurrentModuleInfo != null && CurrentModuleInfo.Module is TableModuleBase)
            {
                bool proceed = true;
                ContainerControl ctrl = ((TableModuleBase)CurrentModuleInfo.Module).DataEntryPanel;
                ctrl.BringToFront();
                ctrl.Select();
                Control control = null;
                do
                {
                    if (ctrl != null)
                    {
                        control = ctrl.ActiveControl;
                    }
                    // For a tab control, the matching page is selected. If names remain, the walk
                    // continues; otherwise the first control on that page is selected.
                    if (control is DevExpress.XtraTab.XtraTabControl)
                    {
                        if (ControlNameLineageMatched(controlNameLineage, ref lineageIndex, control))
                        {
                            foreach (DevExpress.XtraTab.XtraTabPage page in ((DevExpress.XtraTab.XtraTabControl)control).TabPages)
                            {
                                if (ControlNameLineageMatched(controlNameLineage, ref lineageIndex, page))
                                {
                                    ((DevExpress.XtraTab.XtraTabControl)control).SelectedTabPage = page;
                                    proceed = lineageIndex < controlNameLineage.Length;
                                    if (proceed)
                                    {
                                        break;
                                    }
                                    page.SelectNextControl(page, true, true, true, false);
                                    break;
                                }
                            }
                        }
                    }
                    else if (control is SummaryViewViewDesigner)
                    {
                        // Finds "summaryviewer1", then "panel1" after it. The name just before
                        // "panel1" identifies the tab page. If "summaryviewer1" is absent, index
                        // ends past the end of the lineage and this branch does nothing.
                        int index = 0;
                        ((SummaryViewViewDesigner)control).BringToFront();
                        ((SummaryViewViewDesigner)control).Select();
                        index = 0;
                        for (index = 0; index < controlNameLineage.Length; index++)
                        {
                            if (controlNameLineage[index].ToString().ToLower() == "summaryviewer1")
                            {
                                break;
                            }
                        }
                        index++;
                        for (; index < controlNameLineage.Length; index++)
                        {
                            if (controlNameLineage[index].ToString().ToLower() == "panel1")
                            {
                                break;
                            }
                        }
                        if (index < controlNameLineage.Length)
                        {
                            int i = 0;
                            DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
                            for (i = 0; i < ((SummaryViewViewDesigner)control).SummaryViewer.TabControl.TabPages.Count; i++)
                            {
                                if (((SummaryViewViewDesigner)control).SummaryViewer.TabControl.TabPages[i].Name.ToLower().Trim()
                                    == controlNameLineage[index - 1].ToString().ToLower().Trim())
                                {
                                    page = ((SummaryViewViewDesigner)control).SummaryViewer.TabControl.TabPages[i];
                                    ((SummaryViewViewDesigner)control).SummaryViewer.TabControl.SelectedTabPage = page;
                                    break;
                                }
                            }
                            Control summaryControl = page.Controls["panel1"];
                            // Every name after "panel1" is looked up as a child of the previous
                            // control. For example,
                            // ["summaryViewer1","tabPage2","panel1","grp","txt"] leads to panel1,
                            // then grp, then txt.
                            for (int j = (index + 1); j < controlNameLineage.Length; j++)
                            {
                                summaryControl = summaryControl.Controls[controlNameLineage[j].ToString()];
                            }
                            if (summaryControl != null)
                            {
                                summaryControl.Select();
                                summaryControl.SelectNextControl(summaryControl, true, true, true, false);
                                return true;
                            }
                        }
                    }
                    // A match advances the lineage and, if names remain and the control is a
                    // container, descends into it. Otherwise the walk moves to the next tab stop
                    // and stops when there is none.
                    if (ControlNameLineageMatched(controlNameLineage, ref lineageIndex, control))
                    {
                        proceed = lineageIndex < controlNameLineage.Length;
                        if (proceed && control is ContainerControl)
                        {
                            ctrl = (ContainerControl)control;
                        }
                    }
                    else if (proceed)
                    {
                        proceed = ctrl.SelectNextControl(control, true, true, true, false);
                    }
                } while (proceed);
            }
            return (lineageIndex == controlNameLineage.Length);
        }

        /// <summary>
        /// Recursive. It fails past the end of the lineage, or when the control already matched the
        /// previous name. On a name mismatch it tries the parent first and then the control again.
        /// For example, ["panelA","txtB"] with txtB inside panelA matches panelA and then txtB,
        /// leaving index at 2. An index advanced by a parent match is kept even if the control
        /// itself then fails.
        /// </summary>
        private bool ControlNameLineageMatched(string[] controlNameLineage, ref int index, Control control)
        {
            if (control == null || controlNameLineage == null)
            {
                return false;
            }
            if (controlNameLineage.Length <= index || (index > 0 && controlNameLineage[index - 1] == control.Name))
            {
                return false;
            }
            if (controlNameLineage[index] == control.Name)
            {
                index++;
                return true;
            }
            return (ControlNameLineageMatched(controlNameLineage, ref index, control.Parent) &&
                ControlNameLineageMatched(controlNameLineage, ref index, control));
        }

        private int IdleCounter = 0;
        private void Application_Idle( object sender, EventArgs e)
        {
            // Updates run only on the idle event after the counter exceeds idleInterval. With an
            // idleInterval of 10, that is every 11th event.
            IdleCounter++;
            if (IdleCounter > SystemOptions.idleInterval)
            {
                IdleCounter = 0;
            }
            else
            {
                return;
            }
            if (CurrentModuleInfo != null && CurrentModuleInfo.Module != null)
            {
                CurrentModuleInfo.Module.UpdateActions();
                UpdateToolbarVisibilities();
            }
        }

        private void ModuleFormWithMenu_Shown(object sender, EventArgs e)
        {
            // The cast assumes a TableModuleBase module. Autosave launches delete their autosave
            // row once the module saves.
            if (((TableModuleBase)CurrentModuleInfo.Module).MainRedView.Entities.IsAutosaveLaunch)
            {
                ((TableModuleBase)currentModuleInfo.Module).DataUpdated += Autosave_DataSaved;
                if (formAutosaveViewer != null)
                {
                    AutosaveRecordRemovedEvent += formAutosaveViewer.RefreshGridWhenUserViewsAndSavesOrCancels;
                }
            }
        }



        /// <summary>
        /// Used to satisfy the IModuleActivator interface using explict interface implementation.
        /// This approach prevents the compiler from creating a name conflict for the Name property.
        /// </summary>
        string IModuleActivator.Name
        {
            get
            {
                // The explicit implementation returns the form's own Name.
                return base.Name;
            }
        }
    }
}
