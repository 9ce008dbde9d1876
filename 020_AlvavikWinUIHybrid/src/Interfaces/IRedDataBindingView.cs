using System;
using System.Collections;
using System.Collections.Specialized;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Interfaces
{
    /// <summary>
    /// View that binds one entity's record to controls and shows it by primary key.
    /// </summary>
    public interface IRedDataBindingView : IRedDataShower
    {
        RedDataBinding RedDataBinding
        {
            get;
        }

        /// <summary>
        /// Words to highlight from the last search.
        /// </summary>
        StringCollection SearchKeywords
        {
            get;
            set;
        }

        EntitiesInfo Entities
        {
            get;
            set;
        }

        InfoTextManager InfoTextManager
        {
            get;
        }

        RedHelpProvider RedHelpProvider
        {
            get;
        }

        DataDirectoryInfo DataDirectoryInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Key of the record now loaded.
        /// </summary>
        object CurrentPrimaryKeyValue
        {
            get;
        }

        string SummaryText
        {
            get;
        }

        /// <summary>
        /// True when the loaded record is locked.
        /// </summary>
        bool RecordLocked
        {
            get;
        }

        bool UserHasExpectedRights
        {
            get;
            set;
        }

        /// <summary>
        /// Raised once a record's details are loaded.
        /// </summary>
        event EventHandler RecordDetailsLoaded;

        /// <summary>
        /// Load a record, or call AddNew for a new one; BindDataControls then connects the
        /// controls.
        /// </summary>
        void LoadByPrimaryKey(object primaryKeyValue);
        void AddNew();
        void BindDataControls();

        /// <summary>
        /// Updates the default values with input hash table, and updates the current iteration of this 
        /// entity if desired by setting updateHashtable to true.
        /// </summary>
        /// <param name="entityValueInfoHashtable">The value information hash table.</param>
        /// <param name="updateHashtable">if set to <c>true</c> [update hashtable].</param>
        /// <param name="areMasterValues">if set to <c>true</c> [are master values].</param>
        void UpdateDefaultValues(Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues);

        /// <summary>
        /// Updates the modify all values with passed value hashtable.
        /// </summary>
        /// <param name="entityValueInfoHashtable">The value info hashtable.</param>
        /// <param name="updateHashtable">if set to <c>true</c> [update hashtable].</param>
        /// <param name="areMasterValues">if set to <c>true</c> [are master values].</param>
        void UpdateModifyAllValues(Hashtable entityValueInfoHashtable, bool updateHashtable, bool areMasterValues);
        /// <summary>
        /// Validates the focused control so its value is committed.
        /// </summary>
        void ValidateCurrentControl();
        void GiveFirstControlFocus();
        /// <summary>
        /// Applies value information to the controls.
        /// </summary>
        void ApplyControlInfo(Hashtable valueInfoHashtable);
        /// <summary>
        /// Returns the custom default values.
        /// </summary>
        Hashtable GetCustomDefaultValueInfoHashtable();
        /// <summary>
        /// Adds a listener that receives field help.
        /// </summary>
        void AddHelpListener(IHelpListener listener);

        /// <summary>
        /// Loads all of the related fields based on related fields applicable by the entity being bound.
        /// </summary>
        void LoadRelatedFields();
    }
}
