/*
 * Binds a lookup editor to rows of an authority table loaded through a RedStandardLookups object,
 * and keeps related fields on a summary view in step with the chosen entry. LoadData builds the
 * lookups object, subscribes to its DataUpdated event and calls SelectFile, which sets up the
 * filtered data view, the display and value members and the popup columns. Before each popup, and
 * before the browse dialog, the "site" and "master" filter values are copied in from the enclosing
 * data-binding view so that only matching rows load. When the value changes, the record-link
 * button's enabled state is refreshed and, for archaeology and species fields, dependent site,
 * master and context controls are updated. A static flag stops those updates from re-entering one
 * another.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Data;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Interfaces;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using DevExpress.XtraEditors.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedAuthorityFileHandler : RedAuthorityTableHandler
    {
        /// <summary>
        /// Column that the lookup returns as its edit value, while the primary key column is what
        /// the user sees.
        /// </summary>
        private const string shortenedColumn = "Shortened";
        /// <summary>
        /// Rebuilt from the lookups table name whenever the look and feel is applied, so the
        /// drop-down glyph matches the current table.
        /// </summary>
        private StandardLookupsIconTool iconTool;

        /// <summary>
        /// Replaced by a new instance on each CreateRedStandardLookups call, including the one made
        /// inside SetRepositoryLookAndFeel, so it may not be the instance that SelectFile was
        /// given.
        /// </summary>
        public RedStandardLookups redStandardLookups;
        public RedAuthorityFileHandler(IControlInformation info)
            : base(info)
        {
        }

        /// <summary>
        /// Opens the modal browse form over the authority table and, if the user picked a row and
        /// the field is editable, writes the trimmed key into the editor, validates it and returns
        /// focus to the control.
        /// </summary>
        public override void BrowseAuthorityTable()
        {
            Boolean bCancelled = false;
            // Refreshes the site/master filter values first so that the browse form sees the same
            // restricted rows as the popup.
            UpdateLookupColumnValues();

            FormBrowseModuleAuthorityTable frm = new FormBrowseModuleAuthorityTable(null, Info.DataDirectoryInfo, redStandardLookups);
            try
            {
                // The flag returned here must be passed back to RestoreStateAfterDataSourceChange
                // so the state changed for the dialog is put back after it closes.
                bCancelled = PrepareForDataSourceChange();
                frm.ShowDialog();
                RestoreStateAfterDataSourceChange(bCancelled);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
            // A null SelectedValue means nothing was chosen, and in that case the current value is
            // left untouched.
            if (LookUpEdit != null && frm.SelectedValue != null && !ReadOnly)
            {
                LookUpEdit.EditValue = frm.SelectedValue.Trim();
                LookUpEdit.DoValidate();
                ControlHandled.Focus();
            }
            // The form is disposed here because ShowDialog does not dispose it on close.
            if (frm.IsDisposed == false)
            {
                frm.Dispose();
            }
        }
        /// <summary>
        /// Skipped at design time, because loading needs field metadata and the data directory,
        /// which are only set up at run time.
        /// </summary>
        protected override void LoadData()
        {
            RepositoryItemLookUpEdit lookUpEditRepository = RepositoryHandled as RepositoryItemLookUpEdit;
            if (!DesignMode)
            {
                connectToFile(lookUpEditRepository);
            }
        }
        /// <summary>
        /// Without field metadata there is no table to read, so the editor is left unbound.
        /// </summary>
        private void connectToFile(RepositoryItemLookUpEdit lookUpEditRepository)
        {
            if (Info.FieldMetadata == null)
            {
                return;
            }
            // A fresh lookups object is built from the current override type or metadata before
            // any data is read.
            CreateRedStandardLookups();

            redStandardLookups.DataUpdated += redStandardLookups_DataUpdated;
            redStandardLookups.DataUpdated += redStandardLookups_DataUpdated;
            // SelectFile loads the rows and configures the columns, and later reloads reach the
            // editor through the DataUpdated handler.
            SelectFile(lookUpEditRepository,redStandardLookups);
        }

        /// <summary>
        /// The second argument is true only when no column filter values have been set, so an
        /// unfiltered request is distinguished from a filtered one.
        /// </summary>
        public static EntitiesInfo GetLoadedEntitiesInfo(RedStandardLookups redStandardLookups, DataDirectoryInfo dataDirectory)
        {
            return redStandardLookups.LoadData(dataDirectory, (redStandardLookups.ColumnValues.Count == 0));
        }
        internal static EntitiesInfo GetLoadedEntitiesInfo(RedStandardLookups redStandardLookups, DataDirectoryInfo dataDirectory, bool deleteRefresh)
        {
            return redStandardLookups.LoadData(dataDirectory, true, true);
        }
        /// <summary>
        /// Hooks QueryPopUp so the list can be rebuilt with current site/master filters each time
        /// the drop-down opens.
        /// </summary>
        public override void SetProperties()
        {
            base.SetProperties();
            LookUpEdit.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(Properties_QueryPopUp);
        }
        /// <summary>
        /// Returns true only when filter values were copied, which is for HierarchicalArchaeology
        /// or ArtifactArchaeologyInformation fields hosted inside a data-binding view; all other
        /// cases return false and leave ColumnValues as they were. It needs redStandardLookups to
        /// exist already.
        /// </summary>
        private bool UpdateLookupColumnValues()
        {
            if (Info.FieldMetadata != null)
            {
                if (Info.FieldMetadata.RedFieldType == ERedFieldType.HierarchicalArchaeology ||
                    Info.FieldMetadata.RedFieldType == ERedFieldType.ArtifactArchaeologyInformation)
                {
                    if (Info is Control)
                    {
                        // Is the info on an RedViewBase?
                        IRedDataBindingView rb = RedViewBase.GetRedDataBindingViewAncestor((Control)Info);
                        if (rb != null)
                        {
                            // The "as string" cast yields null when the entity value is not a
                            // string, and null is what gets stored in that case.
                            this.redStandardLookups.ColumnValues["site"] = rb.Entities.GetColumn("site") as string;
                            if (Info.FieldMetadata.RedFieldType == ERedFieldType.ArtifactArchaeologyInformation)
                            {
                                this.redStandardLookups.ColumnValues["master"] = rb.Entities.GetColumn("master") as string;
                            }
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// The data is rebound only when filter values were refreshed, so plain lookups keep their
        /// existing data source when the popup opens.
        /// </summary>
        void Properties_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.UpdateLookupColumnValues())
            {
                if (RepositoryHandled is RepositoryItemLookUpEdit)
                {
                    SelectFile((RepositoryItemLookUpEdit)RepositoryHandled, redStandardLookups);
                }
            }
        }
        /// <summary>
        /// The dataDirectory argument is not read, and loading uses Info.DataDirectoryInfo instead.
        /// </summary>
        public DataTable GetDataTable(RedStandardLookups redStandardLookups, DataDirectoryInfo dataDirectory)
        {
            UpdateLookupColumnValues();
            // The filter values are refreshed just above so the load request reflects the host
            // view's current site and master.
            EntitiesInfo loadedEntities = redStandardLookups.LoadData(Info.DataDirectoryInfo, (redStandardLookups.ColumnValues.Count == 0));
            return loadedEntities.EntityForLoading.DefaultView.Table;
        }
        /// <summary>
        /// Builds the editor's data source and popup columns from the lookups definition, and reads
        /// Info.FieldMetadata without a null check.
        /// </summary>
        private void SelectFile(RepositoryItemLookUpEdit lookUpEditRepository,  RedStandardLookups redStandardLookups)
        {
            DataTable o = GetDataTable(redStandardLookups, Info.DataDirectoryInfo);

            // A separate view is used so the row filter below does not alter the table's own
            // DefaultView.
            DataView filteredDataView = new DataView(o);

            lookUpEditRepository.Columns.Clear();
             
            lookUpEditRepository.DataSource = filteredDataView;
            // An explicit metadata filter takes priority, and the netclass class filter applies
            // only when no such filter is set.
            if (!RedString.Empty(Info.FieldMetadata.LookUpFilter))
            {
                filteredDataView.RowFilter = Info.FieldMetadata.LookUpFilter;
            }
            else if (redStandardLookups.TableName.ToLower() == "netclass")
            {
                filteredDataView.RowFilter = RedNetClass.GetRowFilterForClasses();
            }
            iconTool = new StandardLookupsIconTool(redStandardLookups.TableName);
            // SetRepositoryLookAndFeel recreates the redStandardLookups field, while the rest of
            // this method keeps using the parameter object.
            SetRepositoryLookAndFeel(lookUpEditRepository);

            // The key is shown in the text box while the "Shortened" column is stored as the
            // value.
            lookUpEditRepository.DisplayMember = redStandardLookups.PrimaryKey;
            lookUpEditRepository.ValueMember = shortenedColumn;
            lookUpEditRepository.Columns.Add(new LookUpColumnInfo(redStandardLookups.PrimaryKey, Info.FieldMetadata.FieldLabel,0));

            string description;
            // Each secondary entry becomes one or more popup columns. "a;b" gives one column per
            // name, an entry containing "+" gives a single "calculated" column, and any other
            // entry gives one column named after it.
            foreach (string item in redStandardLookups.SecdondaryFields)
            {
                description = "Description";
                // Inside the split loop a failed label lookup keeps the label of the previous
                // subitem, or "Description" for the first one, because the variable is not reset
                // per subitem.
                if (item.IndexOf(";") > -1)
                {
                    foreach (string subitem in item.Split(';'))
                    {
                        try
                        {
                            description = Info.DataDirectoryInfo[redStandardLookups.TableName].FieldData[subitem].GetAllLabel(false);
                        }
                        catch { }
                        lookUpEditRepository.Columns.Add(new LookUpColumnInfo(subitem, description,0));
                    }
                }
                else if (item.IndexOf("+") > -1)
                {
                    // The label stays "Description" for these entries, because no label lookup is
                    // made.
                    lookUpEditRepository.Columns.Add(new LookUpColumnInfo("calculated", description,0));
                }
                else
                {
                    try
                    {
                        description = Info.DataDirectoryInfo[redStandardLookups.TableName].FieldData[item].GetAllLabel(false);
                    }
                    catch { }
                    lookUpEditRepository.Columns.Add(new LookUpColumnInfo(item,description,0));
                }
            }
            // BestFit runs only once per handler, so repeated popups keep the column widths from
            // the first load.
            if (!repositoryBestFitAlready)
            {
                lookUpEditRepository.BestFit();
                repositoryBestFitAlready = true;
            }
        }
        /// <summary>
        /// Creates the custom lookup repository, applies icon, buttons and keys, and records it as
        /// the handled repository before returning it.
        /// </summary>
        public override RepositoryItem CreateRepository()
        {
            RepositoryItemLookUpEdit repositoryItemLookUp = new CustomEditors.RepositoryItemRedLookupEdit();
            SetRepositoryLookAndFeel(repositoryItemLookUp);
            return RepositoryHandled = repositoryItemLookUp;
        }
        /// <summary>
        /// Keeps the created control as TheCreator, so data updates raised on other threads can be
        /// marshalled back to its UI thread.
        /// </summary>
        public override Control CreateControl()
        {
            Control control = base.CreateControl();
            TheCreator = control;
            RepositoryHandled = LookUpEdit.Properties;
            SetRepositoryLookAndFeel(LookUpEdit.Properties);
            setReadOnly();
            return control;
        }
        /// <summary>
        /// Chooses how the lookups are defined: a non-None override type takes precedence over the
        /// field metadata.
        /// </summary>
        protected virtual void CreateRedStandardLookups()
        {
            if (info == null)
            {
                return;
            }
            if (info.OverRideType != ERedFieldType.None)
            {
                redStandardLookups = new RedStandardLookups();
                redStandardLookups.SetByFieldType(info.OverRideType);
            }
            else
            {
                redStandardLookups = new RedStandardLookups(info.FieldMetadata);
            }
        }
        /// <summary>
        /// Styles the first button with the table's icon, blanks the null text, makes F5 close the
        /// popup, and adds a "Record Link" button when the table supports linking.
        /// </summary>
        protected void SetRepositoryLookAndFeel(RepositoryItemLookUpEdit repositoryItem)
        {
            // This call replaces the redStandardLookups field with a new instance each time.
            CreateRedStandardLookups();

            iconTool = new StandardLookupsIconTool(redStandardLookups.TableName);

            repositoryItem.Buttons[0].Kind = ButtonPredefines.Glyph;
            repositoryItem.Buttons[0].Image = iconTool.ImageIcon;
            repositoryItem.NullText = "";
            repositoryItem.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F5);

            // The count check lets the link button and its handlers be added at most once, even
            // though this method runs from several places.
            if (repositoryItem.Buttons.Count == 1 && redStandardLookups.CanLink)
            {
                EditorButton buttonBarLookupGo = new EditorButton();
                buttonBarLookupGo.Kind = ButtonPredefines.Glyph;
                buttonBarLookupGo.ToolTip = "Record Link";
                buttonBarLookupGo.Image = MainGlyphLists.Glyphs.SmallImages.Images[7];
                
                repositoryItem.Buttons.Add(buttonBarLookupGo);
                repositoryItem.Buttons[1].Enabled = true;
                repositoryItem.EditValueChanged += new EventHandler(repositoryItem_EditValueChanged);
                repositoryItem.ButtonClick += new ButtonPressedEventHandler(repositoryItem_ButtonClick);
            }
        }
        /// <summary>
        /// Raised just before navigation to a linked record starts.
        /// </summary>
        public event EventHandler LinkToRequested;
        protected virtual void OnLinkToRequested(EventArgs ev)
        {
            if (LinkToRequested != null)
            {
                LinkToRequested(this, ev);
            }
        }
        /// <summary>
        /// Notifies listeners first and then asks FieldRecordLinker to open the record for the
        /// given key.
        /// </summary>
        protected void LinkToRecord(string selectedValue)
        {
            OnLinkToRequested(EventArgs.Empty);
            FieldRecordLinker.LinkToRecord(selectedValue, redStandardLookups, Info.DataDirectoryInfo);
        }
        /// <summary>
        /// Reapplies the button and repository state whenever the read-only flag changes.
        /// </summary>
        protected override void OnReadOnlyChanged(System.EventArgs ea)
        {
            base.OnReadOnlyChanged(ea);
            setReadOnly();
        }
        /// <summary>
        /// In read-only mode the drop-down button is disabled and the repository is marked
        /// read-only. Otherwise the button is enabled again. Nothing happens before the control
        /// exists.
        /// </summary>
        protected void setReadOnly()
        {
            if (ControlHandled != null)
            {
                if (ReadOnly)
                {
                    // The type check guards only the read-only branch, while the editable branch
                    // uses LookUpEdit directly.
                    if (ControlHandled is LookUpEdit && ((LookUpEdit)ControlHandled).Properties.Buttons.Count > 0)
                    {
                        LookUpEdit.Properties.Buttons[0].Enabled = false;
                    }
                }
                else
                {
                    if (LookUpEdit.Properties.Buttons.Count > 0)
                    {
                        LookUpEdit.Properties.Buttons[0].Enabled = true;
                    }
                }

                if (RepositoryHandled != null)
                {
                    RepositoryHandled.ReadOnly = ReadOnly;
                }
            }
        }
        /// <summary>
        /// The link button is recognised by its tooltip text, and nothing happens when the editor
        /// holds no value.
        /// </summary>
        public virtual void repositoryItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit LookupEdit = sender as LookUpEdit;
            if (Object.Equals(e.Button.ToolTip, "Record Link") && LookupEdit.EditValue != null)
            {
                // Text before " --" is taken as the key, so "AB12 -- Bowl" links using "AB12".
                if (LookupEdit.EditValue.ToString().IndexOf(" --") > -1)
                {
                    LinkToRecord(LookupEdit.EditValue.ToString().Substring(0, LookupEdit.EditValue.ToString().IndexOf(" --")));
                }
                else
                {
                    LinkToRecord(LookupEdit.EditValue.ToString());
                }
            }
        }
        /// <summary>
        /// Rebuilds a view over the reloaded table, applies only the metadata filter, and hands it
        /// to SetDataSource on the UI thread when the event comes from another thread.
        /// </summary>
        void redStandardLookups_DataUpdated(object sender, EventArgs e)
        {
            try
            {
                RedStandardLookups rd = sender as RedStandardLookups;
                DataView loadedDataView = new DataView();
                loadedDataView.Table = rd.LookupData.EntityForLoading.DefaultView.Table;
                if (!RedString.Empty(Info.FieldMetadata.LookUpFilter))
                {
                    loadedDataView.RowFilter = Info.FieldMetadata.LookUpFilter;
                }
                // Invoke blocks until SetDataSource has run on the thread that owns TheCreator.
                if (TheCreator != null && TheCreator.InvokeRequired)
                {
                    TheCreator.Invoke(new SetDataSourceDelegate(SetDataSource), new object[] { loadedDataView });
                }
                else
                {
                    this.SetDataSource(loadedDataView);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
        }
        /// <summary>
        /// Static, so it is shared by every handler instance: setting another control's EditValue
        /// below fires that control's change handler, and the flag makes that nested call return at
        /// once.
        /// </summary>
        private static bool updatingOtherControlValues = false;
        /// <summary>
        /// Propagates the chosen lookup row to related fields of the master entity and to their
        /// controls on the same SummaryViewer. It does nothing while the viewer is binding data,
        /// control updates are off, or the entities are saving.
        /// </summary>
        private void UpdateHierarchicalArchaeologyControlValues()
        {
            if (updatingOtherControlValues == true)
            { 
                return; 

            }
            updatingOtherControlValues = true;
            try
            {
                if (Info.FieldMetadata != null)
                {
                    if (Info.FieldMetadata.RedFieldType == ERedFieldType.HierarchicalArchaeology ||
                        Info.FieldMetadata.RedFieldType == ERedFieldType.ArtifactArchaeologyInformation ||
                        Info.FieldMetadata.RedFieldType == ERedFieldType.Species)
                    {
                        if (Info is Control)
                        {
                            // Is the info on an RedViewBase?
                            IRedDataBindingView rd = RedViewBase.GetRedDataBindingViewAncestor((Control)Info);
                            if (rd != null)
                            {
                                if (rd is SummaryViewer)
                                {
                                    if (((SummaryViewer)rd).SummaryViewDesigner.BindingData == false)
                                    {
                                        if (((RedViewBase)rd).DataAccessMode != EDataAccessMode.NoControlUpdates)
                                        {
                                            if (rd.Entities.Saving == false)
                                            {
                                                string tableName = Info.FieldMetadata.TableName.ToLower();
                                                string valStr;
                                                // A species change clears master (artifact and
                                                // context tables) and context (artifact table only),
                                                // then restores this editor's own value afterwards.
                                                if (Info.FieldMetadata.RedFieldType == ERedFieldType.Species)
                                                {
                                                    valStr = LookUpEdit.EditValue != null ? LookUpEdit.EditValue.ToString() : "";
                                                    if (tableName == "artifact" || tableName == "context")
                                                    {
                                                        // set the master control
                                                        string val = "";
                                                        rd.Entities.MasterEntity.SetColumn("master", val);
                                                        RedControlHolder h = SummaryViewer.FindFieldControl((Control)rd, "master");
                                                        if (h != null)
                                                        {
                                                            ((BaseEdit)h.ControlHandler.ControlHandled).EditValue = val;
                                                        }
                                                    }
                                                    if (tableName == "artifact")
                                                    {
                                                        // set the context control
                                                        string val = "";
                                                        rd.Entities.MasterEntity.SetColumn("context", val);
                                                        RedControlHolder h = SummaryViewer.FindFieldControl((Control)rd, "context");
                                                        if (h != null)
                                                        {
                                                            ((BaseEdit)h.ControlHandler.ControlHandled).EditValue = val;
                                                        }
                                                    }
                                                    // put the value back , it may have been blanked out above
                                                    LookUpEdit.EditValue = valStr;
                                                }

                                                // Copies the selected row's "site" column into the
                                                // entity and the site control, and clears context
                                                // for artifact records.
                                                if (Info.FieldMetadata.RedFieldType == ERedFieldType.HierarchicalArchaeology )
                                                {
                                                    if (LookUpEdit.EditValue != null && LookUpEdit.EditValue.ToString().Trim() != string.Empty)
                                                    {
                                                        // GetColumnValue reads from the row matching the
                                                        // current value, and the code assumes that row
                                                        // exists and has a "site" column.
                                                        valStr = LookUpEdit.GetColumnValue("site").ToString();
                                                        rd.Entities.MasterEntity.SetColumn("site", valStr);
                                                        RedControlHolder h = SummaryViewer.FindFieldControl((Control)rd, "site");
                                                        if (h != null)
                                                        {
                                                            ((BaseEdit)h.ControlHandler.ControlHandled).EditValue = valStr;
                                                        }
                                                    }
                                                    
                                                    if (tableName == "artifact")
                                                    {
                                                        // set the context control
                                                        string val = "";
                                                        rd.Entities.MasterEntity.SetColumn("context", val);
                                                        RedControlHolder h = SummaryViewer.FindFieldControl((Control)rd, "context");
                                                        if (h != null)
                                                        {
                                                            ((BaseEdit)h.ControlHandler.ControlHandled).EditValue = val;
                                                        }
                                                    }
                                                }
                                                // Copies both "site" and "master" from the selected
                                                // row when a value is chosen.
                                                if (Info.FieldMetadata.RedFieldType == ERedFieldType.ArtifactArchaeologyInformation)
                                                {
                                                    if (LookUpEdit.EditValue != null && LookUpEdit.EditValue.ToString().Trim() != string.Empty)
                                                    {
                                                        valStr = LookUpEdit.GetColumnValue("site").ToString();
                                                        rd.Entities.MasterEntity.SetColumn("site", valStr);
                                                        RedControlHolder h = SummaryViewer.FindFieldControl((Control)rd, "site");
                                                        if (h != null)
                                                        {
                                                            ((BaseEdit)h.ControlHandler.ControlHandled).EditValue = valStr;
                                                        }
                                                        valStr = LookUpEdit.GetColumnValue("master").ToString();
                                                        rd.Entities.MasterEntity.SetColumn("master", valStr);
                                                        RedControlHolder h2 = SummaryViewer.FindFieldControl((Control)rd, "master");
                                                        if (h2 != null)
                                                        {
                                                            ((BaseEdit)h2.ControlHandler.ControlHandled).EditValue = valStr;
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        } // end if control
                    } // end from an hierarchical archaeology
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
            finally
            {
                updatingOtherControlValues = false;
            }
        }
        /// <summary>
        /// Subscribed only when the link button was added, so Buttons[1] is always the "Record
        /// Link" button here.
        /// </summary>
        void repositoryItem_EditValueChanged(object sender, EventArgs e)
        {
            if (LookUpEdit.EditValue == null || LookUpEdit.EditValue.ToString().Trim() == string.Empty)
            {
                // A blank or whitespace value gives no record to link to, so the button is
                // disabled.
                LookUpEdit.Properties.Buttons[1].Enabled = false;
            }
            else
            {
                LookUpEdit.Properties.Buttons[1].Enabled = true;
            }
            // The cascade runs after the button state is set, and the static guard stops nested
            // change events from re-entering it.
            UpdateHierarchicalArchaeologyControlValues();
        }
    }
}
