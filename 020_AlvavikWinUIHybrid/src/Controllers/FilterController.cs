/*
 * Keeps the single filter that is active for a table module and drives the modal dialogs that
 * create, edit, pick, save and prompt for it. Each dialog method replaces the held filter only
 * when the form was not cancelled and asks for activation; otherwise the held filter stays.
 * IsActive, ActiveId and ActiveName all read that one field, with -1 and an empty name standing
 * for a filter never persisted. The save methods write it back under the current identity's name.
 */
using System;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.SystemFramework;

using Alvavik.WinUIControls;

using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class FilterController : IActivationController
    {
        protected Filter filter;
        protected DataDirectoryInfo dataDirectoryInfo;
        protected EntitiesInfo entities;

        protected TableModuleInfo tableModuleInfo;

        /// <summary>
        /// True for any held filter, saved or not, so an unsaved filter still counts as active.
        /// </summary>
        public virtual bool IsActive
        {
            get
            {
                if (filter != null)
                    return true;
                return false;
            }
        }

        public int ActiveId
        {
            get
            {
                if (filter != null && filter.IsPersisted)
                    return filter.FilterData.Id;
                return -1;
            }
        }

        public string ActiveName
        {
            get
            {
                if (filter != null && filter.IsPersisted)
                    return filter.FilterData.FilterName;
                return string.Empty;
            }
        }

        /// <summary>
        /// This controller never has a master, which is why MasterId is fixed at -1.
        /// </summary>
        public bool CanHaveMaster
        {
            get
            {
                return false;
            }
        }

        public int MasterId
        {
            get { return -1; }
        }

        public Filter Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public FilterController(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, EntitiesInfo entities)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            this.entities = entities;
        }

        public FilterController(DataDirectoryInfo dataDirectoryInfo, TableModuleInfo tableModuleInfo, EntitiesInfo entities, Filter filter)
        {
            this.dataDirectoryInfo = dataDirectoryInfo;
            this.tableModuleInfo = tableModuleInfo;
            this.entities = entities;
            Filter = filter;
        }

        public bool UpdateFilter(int filterId)
        {
            // -1 names no saved filter, so the held filter is edited instead.
            if (filterId == -1)
                return UpdateFilter();

            // The saved filter is loaded into a separate object, so the held filter stays
            // untouched until the dialog accepts.
            Filter LocalFilter = new Filter(entities.MasterEntity.MappingName, dataDirectoryInfo);
            LocalFilter.GetPersistedFilter(filterId);

            FormAdvancedFilter CurrentAdvancedFilter = new FormAdvancedFilter(this, entities, dataDirectoryInfo, LocalFilter, tableModuleInfo);
            try
            {
                CurrentAdvancedFilter.ShowDialog();

                if (!CurrentAdvancedFilter.IsCancelled() && CurrentAdvancedFilter.ShouldActivate)
                    filter = CurrentAdvancedFilter.Filter;

                // The result follows ShouldActivate even when the dialog reports a cancel, while
                // the filter is swapped only when both checks pass.
                return CurrentAdvancedFilter.ShouldActivate;
            }
            catch (Exception ex)
            {
                // Any error is shown as text and reported to the caller as a failed update.
                QuickForms.ShowOutput("[" + ex.ToString() + "]");
                return false;
            }
        }

        public bool UpdateFilter()
        {
            FormAdvancedFilter CurrentAdvancedFilter = new FormAdvancedFilter(this, entities, dataDirectoryInfo, filter, tableModuleInfo);
            try
            {
                CurrentAdvancedFilter.ShowDialog();

                if (!CurrentAdvancedFilter.IsCancelled() && CurrentAdvancedFilter.ShouldActivate)
                    filter = CurrentAdvancedFilter.Filter;

                return CurrentAdvancedFilter.ShouldActivate;
            }
            catch (Exception ex)
            {
                QuickForms.ShowOutput("[" + ex.ToString() + "]");
                return false;
            }
        }

        public bool CreateNewFilter(RecordSetViewScope viewScope)
        {
            // Passing null instead of the held filter keeps the current one out of the new dialog;
            // only the view scope is handed over, before showing it.
            FormAdvancedFilter CurrentAdvancedFilter = new FormAdvancedFilter(this, entities, dataDirectoryInfo, null, tableModuleInfo);
            try
            {
                CurrentAdvancedFilter.ViewScope = viewScope;
                CurrentAdvancedFilter.ShowDialog();

                if (!CurrentAdvancedFilter.IsCancelled() && CurrentAdvancedFilter.ShouldActivate)
                    filter = CurrentAdvancedFilter.Filter;

                return CurrentAdvancedFilter.ShouldActivate;
            }
            catch (Exception ex)
            {
                QuickForms.ShowOutput("[" + ex.ToString() + "]");
                return false;
            }
        }

        public void ClearFilter()
        {
            filter = null;
        }

        public bool OpenFilter(int recordId)
        {
            // The held filter is replaced before loading, so a failed lookup leaves the controller
            // with no filter rather than the previous one.
            filter = new Filter(entities.MasterEntity.MappingName, dataDirectoryInfo);
            filter.GetPersistedFilter(recordId);

            // A null FilterData marks a record that could not be loaded; the method then returns
            // false.
            if (filter.FilterData == null)
                filter = null;
            return filter != null;
        }

        public void LoadFilter(IActivationController activationController)
        {
            // The caller's controller, not this one, is handed to the picker form.
            FormSelectExistingFilter CurrentFormSelectExistingFilter = new FormSelectExistingFilter(activationController, entities.MasterEntity.MappingName, tableModuleInfo, dataDirectoryInfo);
            CurrentFormSelectExistingFilter.ShowDialog();
            // OpenFilter's result is dropped, so a pick that loads nothing simply leaves no filter
            // held.
            if (!CurrentFormSelectExistingFilter.IsCancelled())
                OpenFilter(CurrentFormSelectExistingFilter.SelectedFilterKey);
        }

        public bool SaveFilter(string filterName, string filterDescription, RecordSetViewScope viewScope)
        {
            // The name is required even when the filter is already persisted and the name goes
            // unused.
            if (RedString.Empty(filterName))
            {
                QuickForms.NormalMessage("You must enter a Filter Name (on the Filter Properties tab) before you can save.");
                return false;
            }

            // A saved filter is just saved again; name, description and scope apply only when it
            // is first created.
            if (Filter.IsPersisted)
                Filter.Save(RedSecurity.CurrentIdentity.Name);
            else
            {
                Filter.CreateNewPersisted(filterName, filterDescription, RedSecurity.CurrentIdentity.Name, viewScope);
                Filter.Save(RedSecurity.CurrentIdentity.Name);
            }

            return true;
        }

        public void SaveFilterAs(string filterName, string filterDescription, RecordSetViewScope viewScope)
        {
            // An unsaved filter falls through to SaveFilter, whose result is discarded here.
            if (Filter.IsPersisted)
            {
                // The current data is kept so that a cancelled properties dialog can put it back
                // after CopyFilter.
                FiltersData PersistedFilterData = Filter.FilterData;
                Filter.CopyFilter(RedSecurity.CurrentIdentity.Name);
                FormFilterProperties CurrentFormFilterProperties = new FormFilterProperties(dataDirectoryInfo, entities, Filter);
                CurrentFormFilterProperties.ShowDialog();
                if (!CurrentFormFilterProperties.IsCancelled())
                    Filter.Save(RedSecurity.CurrentIdentity.Name);
                else
                    Filter.FilterData = PersistedFilterData;
            }
            else
                SaveFilter(filterName, filterDescription, viewScope);
        }

        public virtual bool PromptIfAppropriate()
        {
            // Only filters marked PromptOnUse show the prompt, and false comes back only when that
            // prompt is cancelled.
            if (Filter.PromptOnUse)
            {
                FormFilterPrompt CurrentFormFilterPrompt = new FormFilterPrompt(entities, dataDirectoryInfo, filter);
                CurrentFormFilterPrompt.ShowDialog();
                if (CurrentFormFilterPrompt.IsCancelled())
                    return false;
            }

            return true;
        }
    }
}
