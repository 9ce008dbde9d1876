/*
 * Serves as the common base for field editor handlers. Each subclass creates or receives a
 * DevExpress editor and its repository item, then configures them for the field described by the
 * control information. The base holds the read-only flag and the handled control, and raises
 * ReadOnlyChanged and ControlHandledChanged only on real changes. The parent form is searched
 * lazily for the table module, which paste from the last record and spell checking depend on. The
 * lexicon action inserts a chosen value through the clipboard, and Dispose releases the handled
 * control unless told to bypass it.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using DevExpress.XtraEditors.Repository;

using Alvavik.SystemFramework;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Handlers
{
    // abstract all Control-specific functionality away for the independent VerifyPanel control
    public abstract class RedControlHandler : IDisposable
    {
        public bool DesignMode = false;

        protected IControlInformation info;

        /// <summary>
        /// Replacing the information raises no event, so settings already applied from the old
        /// value stay as they are.
        /// </summary>
        public IControlInformation Info
        {
            get => info;
            set
            {
                if (info == value)
                {
                    return;
                }

                info = value;
            }
        }

        private ISynchronizeInvoke theCreator;

        /// <summary>
        /// Falls back to the handled control when nothing was set. BaseEdit is a WinForms Control
        /// and therefore implements ISynchronizeInvoke. The result is null if neither exists.
        /// </summary>
        public ISynchronizeInvoke TheCreator
        {
            get
            {
                if (theCreator == null)
                {
                    return ControlHandled;
                }

                return theCreator;
            }
            set
            {
                if (theCreator == value)
                {
                    return;
                }

                theCreator = value;
            }
        }

        protected TableModuleInfo tableModuleInfo;
        /// <summary>
        /// Resolved lazily from the form hosting the control and cached once found. While the
        /// control has no form, or the form's current module is not a TableModuleInfo, null is
        /// returned and the lookup is retried on the next read. A cached value is kept even if the
        /// control later moves to another form.
        /// </summary>
        public TableModuleInfo TableModuleInfo
        {
            get
            {
                if (tableModuleInfo == null && ControlHandled != null)
                {
                    Form parentForm = ControlHandled.FindForm();

                    if ((parentForm != null) && (parentForm is IModuleActivator)
                        && ((IModuleActivator)parentForm).CurrentModuleInfo != null
                        && (((IModuleActivator)parentForm).CurrentModuleInfo is TableModuleInfo))
                    {
                        tableModuleInfo = (TableModuleInfo)((IModuleActivator)parentForm).CurrentModuleInfo;
                    }
                }

                return tableModuleInfo;
            }
        }

        protected DevExpress.XtraEditors.BaseEdit controlHandled;
        protected RepositoryItem repositoryHandled;

        public RepositoryItem RepositoryHandled
        {
            get => repositoryHandled;
            set
            {
                if (repositoryHandled == value)
                {
                    return;
                }

                repositoryHandled = value;
            }
        }

        public event EventHandler ControlHandledChanged;

        /// <summary>
        /// Raises ControlHandledChanged only when a different instance is assigned, including null.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ControlHandled
        {
            get => controlHandled;
            set
            {
                if (controlHandled == value)
                {
                    return;
                }

                controlHandled = value;
                OnControlHandledChanged(EventArgs.Empty);
            }
        }

        protected bool repositoryBestFitAlready = false;

        public event EventHandler ReadOnlyChanged;

        private bool readOnly = false;

        /// <summary>
        /// Overrides push the flag into their editors, but ReadOnlyChanged is raised only from this
        /// setter, so they must still reach it.
        /// </summary>
        public virtual bool ReadOnly
        {
            get => readOnly;
            set
            {
                if (readOnly == value)
                {
                    return;
                }

                readOnly = value;
                OnReadOnlyChanged(EventArgs.Empty);
            }
        }

        public virtual void Zoom()
        {
        }

        /// <summary>
        /// Only stores the information; the control and repository stay null until a subclass
        /// creates or assigns them.
        /// </summary>
        public RedControlHandler(IControlInformation information)
        {
            info = information;
        }

        /// <summary>
        /// Applies field-specific settings to a repository item; the combo handlers call it from
        /// CreateControl, CreateRepository and SetProperties.
        /// </summary>
        public abstract void SetRepositoryProperties(RepositoryItem item);

        /// <summary>
        /// Configures the handled control, so it can run only after controlHandled is set.
        /// </summary>
        public abstract void SetProperties();

        public abstract RepositoryItem CreateRepository();

        public abstract Control CreateControl();


        #region Zoom & stuff (from old version)

        // Set to true if control can zoom into the authority table
        public virtual bool CanBrowseAuthorityTable => false;

        // Set to true if control can open the lexicon window
        public virtual bool CanBrowseLexicon => !ReadOnly && Info.FieldMetadata != null && FieldMetadata.FieldCanBrowseLexicon(Info.FieldMetadata.RedFieldType);

        // Set to true if this control provides zanadoo functionality
        public virtual bool CanZanadoo => false;

        // Set to true if you can view the field properties
        public virtual bool CanFieldProperties => (Info.FieldMetadata != null);

        // Set to true if you can copy the value of the previous record for this field
        public virtual bool CanPastefromLastRecord => !ReadOnly && TableModuleInfo != null && TableModuleInfo.LastValidPrimaryKeyValue != null && (int)TableModuleInfo.LastValidPrimaryKeyValue != -1;

        // Set to true if user can request a spell check on the field
        public virtual bool CanCheckSpelling => !ReadOnly
                        && TableModuleInfo != null
                        && Info.FieldMetadata != null
                        && FieldMetadata.FieldCanBeSpellChecked(Info.FieldMetadata.RedFieldType);

        // Set to true if user can request a spell check on all fields
        public virtual bool CanCheckSpellingForAllFields => !ReadOnly && TableModuleInfo != null;

        // displays the authority (Aujh),. which provides us with more information about the field
        public virtual void BrowseAuthorityTable()
        {
        }

        // Display the contents in the lexicon to the user to pick a choice
        public virtual void BrowseLexicon()
        {
            // Only text editors offer Paste, so other editors do nothing here.
            if (!(ControlHandled is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }
            // The clipboard is saved first because the chosen value is passed to the editor
            // through it.
            System.Windows.Forms.IDataObject originalClipboardContents = Clipboard.GetDataObject();

            // The lookup is described by the LookupLexiconSingle field under the common
            // directory's "system" entry, not by the field being edited.
            IPseudoFieldMetadata redastFieldMetadata = SystemMetadata.Instance
                [ModulesRegistration.CommonDirectoryName]["system"].FieldData["LookupLexiconSingle"].DefaultFieldMetadata;

            GenericControlInformation redastinfo = new GenericControlInformation(SystemMetadata.Instance[ModulesRegistration.CommonDirectoryName],
                                                                                 redastFieldMetadata);
            FormBrowseLexicon formBrowseLexicon = new FormBrowseLexicon(redastinfo);

            // The dialog is modal, so FinalValue is read only after the user closes it.
            formBrowseLexicon.ShowDialog();

            // With an empty result the clipboard and the editor are left untouched.
            if (!RedString.Empty(formBrowseLexicon.FinalValue))
            {
                // Paste inserts at the caret or over the selection rather than replacing the whole
                // value; the editor then gets focus back from the dialog, and the saved clipboard
                // data is restored.
                Clipboard.SetDataObject(formBrowseLexicon.FinalValue);
                ((DevExpress.XtraEditors.TextEdit)(ControlHandled)).Paste();
                this.ControlHandled.Focus();
                Clipboard.SetDataObject(originalClipboardContents);
            }
        }

        //provide any I/O that zanadoo makes use of, e.g. NNBB or whatever
        public virtual void Zanadoo()
        {
        }

        //display the field's properties in the FIELDS table for developer modification
        public virtual void FieldProperties()
        {
            // Only a concrete FieldMetadata carries the manager whose default metadata Id
            // identifies the field's record.
            if (Info.FieldMetadata is FieldMetadata)
            {
                // The table may be redirected to another data directory, and the redirect's name
                // chooses where the field record is opened.
                string newDataDirectory = this.Info.DataDirectoryInfo.Redirects[Info.TableName].Name;

                // Opens the field's record in the field module in read-only mode.
                FieldRecordLinker.LinkToRecordByID(((FieldMetadata)Info.FieldMetadata).FieldMetadataManager.DefaultFieldMetadata.Id, newDataDirectory, ModuleNames.field.ToString(), EDataAccessMode.ReadOnly);
            }
        }

        public virtual void PastefromLastRecord()
        {
            // Repeats the CanPastefromLastRecord test: not read-only, a table module present, and
            // a last primary key that is set and not -1.
            if (!CanPastefromLastRecord)
            {
                return; // We shouldn't be able to get called, but just to make sure
            }

            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(Info.TableName);

            // Uses the connection string kept for this table in the control's data directory.
            entitiesInfo.ConnectionString = info.DataDirectoryInfo.ConnectionStrings[Info.TableName];

            entitiesInfo.LoadByPrimaryKey(TableModuleInfo.LastValidPrimaryKeyValue);

            // Any row count other than exactly one leaves the editor unchanged.
            if (entitiesInfo.MasterEntity.RowCount == 1) // If that sucker's deleted or something, bail
            {
                object linkedUniqueData = entitiesInfo.GetColumn(Info.FieldName);
                // A null column value is not pasted, so an empty field in the previous record does
                // not clear the current one.
                if ((linkedUniqueData != null) && (ControlHandled is DevExpress.XtraEditors.BaseEdit))
                {
                    // The editor gets focus before EditValue is set and is refreshed afterwards,
                    // so it shows the copied value at once.
                    ControlHandled.Focus();
                    ((DevExpress.XtraEditors.BaseEdit)ControlHandled).EditValue = linkedUniqueData;
                    ControlHandled.Refresh();
                }
            }
        }

        /// <summary>
        /// Both spelling actions do nothing without a table module and its TableModule; the check
        /// itself is done there.
        /// </summary>
        public virtual void CheckSpelling()
        {
            if ((TableModuleInfo != null) && (TableModuleInfo.TableModule != null))
            {
                TableModuleInfo.TableModule.CheckSpellingForField(Info.FieldMetadata);
            }
        }

        public virtual void CheckSpellingForAllFields()
        {
            if ((TableModuleInfo != null) && (TableModuleInfo.TableModule != null))
            {
                TableModuleInfo.TableModule.CheckSpellingForAllFields();
            }
        }
        #endregion



        /// <summary>
        /// The null check covers the case where nothing has subscribed.
        /// </summary>
        protected virtual void OnReadOnlyChanged(EventArgs ea)
        {
            if (ReadOnlyChanged != null)
            {
                ReadOnlyChanged(this, ea);
            }
        }

        public virtual void OnControlHandledChanged(EventArgs ea)
        {
            if (ControlHandledChanged != null)
            {
                ControlHandledChanged(this, ea);
            }
        }

        /// <summary>
        /// When true, Dispose leaves the handled control alone, so the control outlives the
        /// handler.
        /// </summary>
        public bool BypassDispose = false;

        public virtual void Dispose()
        {
            // Skipped when the control is already disposing, so a disposal already in progress is
            // not entered again.
            if (ControlHandled != null && !ControlHandled.Disposing && !BypassDispose)
            {
                ControlHandled.Dispose();
                // Clearing the reference raises ControlHandledChanged.
                ControlHandled = null;
            }
        }

    }
}
